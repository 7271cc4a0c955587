namespace SharedLibrary.PropXValue
{
    /// <summary>
    /// A property value row for a good.
    /// </summary>
    public class PropXValueViewModel
    {
        // Do not change the properties' sort order!
        public string PropName { get; set; }
        /// <summary>
        /// The order of properties is part of the contract and must not change.
        /// </summary>
        public int PropID { get; set; }
        public int PropSelectionMode { get; set; }
        public string Value { get; set; }
        /// <summary>
        /// The value split up for properties that allow more than one selection.
        /// </summary>
        public string DivideValue { get; set; }
        public int? TypesParentID { get; set; }
        // Do not change the properties' sort order!
    }
}
