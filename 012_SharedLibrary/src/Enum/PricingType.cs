namespace SharedLibrary.Enum
{
    /// <summary>
    /// Starts at 1, so an unset pricing method is undefined value 0.
    /// </summary>
    public enum PricingType
    {
        WeightedAverage = 1,
        SpecialIdentification = 2,
    }
}
