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
        BatchFromlabeling,
        // Other names the stuff document screen uses for the same types
        CalculatedBatch = AutoBatch, System = SingelBatch, Warehouse = SingelBatch, Always = BatchFromlabeling, FromLabeling = BatchFromlabeling, BatchFromLabeling = BatchFromlabeling
    }
}
