namespace SharedLibrary.Enum
{
    /// <summary>
    /// Starts at 1, so an unset pricing method is undefined value 0.
    /// </summary>
    public enum PricingType
    {
        WeightedAverage = 1,
        SpecialIdentification = 2,
        // The name the invoice screen uses (last in, first out)
        LIFO = 3,
    }
}
