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
        // Other names the 005 callers use
        Update = Edit,
        // Other names the 003 callers use
        Insert = New, LabelPrinted = 5
    }
}
