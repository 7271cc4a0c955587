namespace SharedLibrary.Service
{
    /// <summary>
    /// Save input for a good code, with a UserID and a Json string.
    /// </summary>
    public class SaveGoodCodeModelMireNix
    {
        public int UserID { get; set; }
        public string Json { get; set; }
    }
}
