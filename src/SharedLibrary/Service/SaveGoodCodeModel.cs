namespace SharedLibrary.Service
{
    /// <summary>
    /// Save input for a good code, with a product, a user code and a Json string.
    /// </summary>
    public class SaveGoodCodeModel
    {
        public int ProductID { get; set; }
        public string UserCode { get; set; }
        public string Json { get; set; }
    }
}
