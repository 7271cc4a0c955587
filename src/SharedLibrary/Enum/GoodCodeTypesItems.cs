namespace SharedLibrary.Enum
{
    /// <summary>
    /// The kind of a good code (GoodCodeTypesID); a service (2) is held in no store, as the invoice
    /// screen saves its lines without a store.
    /// </summary>
    public enum GoodCodeTypesItems
    {
        Good = 1,
        Service = 2
    }

    /// <summary>The name the invoice screen's remaining-quantity check uses for the same kinds.</summary>
    public enum GoodCodeTypes
    {
        Goods = GoodCodeTypesItems.Good,
        Services = GoodCodeTypesItems.Service
    }
}
