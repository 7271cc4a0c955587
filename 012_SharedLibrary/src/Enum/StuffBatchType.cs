namespace SharedLibrary.Enum
{
    public enum StuffBatchType
    {
        AutoBatch = 1, 
        MultiBatch = 2, 
        SingelBatch = 3 ,
        /// <summary>
        /// ثبت سند ورود کالا با دریافت شماره سند ورود کالا از سند تولید
        /// </summary>
        BatchFromlabeling
    }
}
