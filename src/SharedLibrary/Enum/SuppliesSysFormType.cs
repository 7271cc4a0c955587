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
        Consumption = 10,
        InventoryControl = 11,
        Asset = 12,
        ReqPermitReserve = 14,
        ReqProduce = 15,
        RequestGood = ReqGood,
        RequestBuy = ReqBuy,
        // The report switch names the accept steps BuyAccept and OutTransfer, the menu a supply request ReqSupply/SupplieReqGood.
        BuyAccept = ReqBuyAccept,
        OutTransfer = ReqGoodAccept,
        ReqSupply = ReqGood,
        SupplieReqGood = ReqGood,
    }
}
