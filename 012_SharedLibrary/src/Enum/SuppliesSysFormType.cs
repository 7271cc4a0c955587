namespace SharedLibrary.Enum
{
    /// <summary>
    /// The step of the supplies system a SuppliesSys screen or supplies report works on; the number
    /// is the SuppliesTypeID the server filters by. Request*/Req* are two spellings of one step.
    /// </summary>
    public enum SuppliesSysFormType
    {
        ReqGood = 1,
        ReqGoodAccept = 2,
        ReqBuy = 3,
        ReqBuyAccept = 4,
        Inquiry = 5,
        InquiryAccept = 6,
        InquiryManagement = 7,
        OrderBuy = 8,
        BuyAccept = 9,
        Consumption = 10,
        InventoryControl = 11,
        Asset = 12,
        OutTransfer = 13,
        ReqPermitReserve = 14,
        ReqProduce = 15,
        ReqSupply = 16,
        SupplieReqGood = 17,
        RequestGood = ReqGood,
        RequestBuy = ReqBuy,
    }
}
