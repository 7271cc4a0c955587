namespace SharedLibrary.Service
{
    /// <summary>
    /// Save input for a good, keyed by GoodCode, with a product, a user code and a Json string.
    /// </summary>
    public class SaveGoodModel
    {
        public int ProductID { get; set; }
        public string GoodCode { get; set; }
        public string UserCode { get; set; }
        public string Json { get; set; }
    }
}
