namespace SharedLibrary.Enum
{
    /// <summary>
    /// The pricing method of a document type, sent as DocTypePricing when the document types are
    /// read; the numbers are those of PricingType.
    /// </summary>
    public enum DocTypePricingType
    {
        CalculationWeightedAverage = PricingType.WeightedAverage,
        ByRelatedFile = PricingType.SpecialIdentification,
    }
}
