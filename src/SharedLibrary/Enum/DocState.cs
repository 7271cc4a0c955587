using System;


namespace SharedLibrary.Enum
{
    /// <summary>
    /// Action done on a document. Values start at 1.
    /// </summary>
    public enum DocState
    {
        New = 1,
        Edit = 2,
        Delete = 3,
       RePrint=4,
        // Other names some callers use
        Update = Edit,
        // More names that other callers use
        Insert = New, LabelPrinted = 5
    }
}
