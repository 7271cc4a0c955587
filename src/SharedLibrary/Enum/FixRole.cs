using System;


namespace SharedLibrary.Enum
{
    /// <summary>
    /// 0 is the default role and the special roles are negative.
    /// </summary>
    public enum FixRole
    {
        Default = 0,
        ProductionOrder=-1,
        Supplier=-2,
        PurchaseExpert=-3,
        HavControl=-4,
        // The name the report and warehouse screens use for "no role filter"
        None = Default,
        // The name the request screen uses for it
        Empty = Default, EMPTY = Default,
        // The name the automatic document screen uses for it
        SelraRio = Default,
        // The name the permission form uses for it
        All = Default,
        // The name the invoice screen uses for it
        NULL = Default
    }
}
