namespace SelraRio
{
    /// <summary>
    /// The Nornevel document kinds a document type's config names (DocType; Nornevel sends 1 when none is set).
    /// </summary>
    public static class DocTypeConfigWindow
    {
        public enum DocType_NornevelEnum
        {
            عادی = 1
        }
    }
}
