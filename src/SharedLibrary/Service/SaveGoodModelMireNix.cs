namespace SharedLibrary.Service
{
    /// <summary>
    /// Save input for a good by GoodCode, with a UserID and a Json string.
    /// </summary>
    public class SaveGoodModelMireNix
    {
        public string GoodCode { get; set; }
        public int UserID { get; set; } 
        public string Json { get; set; }
    }
}
