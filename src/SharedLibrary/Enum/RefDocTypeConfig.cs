namespace SharedLibrary.Enum { 
    public enum RefDocTypeConfig
    {
        /// <summary>
        /// No zero member, so an unset config matches no check level.
        /// </summary>
        NoCheck = 1, 
        FullCheck = 2, 
        CheckSerialAndQty = 3,
        // The names the warehouse document screen uses
        All = FullCheck, OnlyLessRefDoc = CheckSerialAndQty
    }
}
