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
<<<<<<< HEAD
        // The name the 003 callers use for no special role
=======
        // The name the report and warehouse screens use for "no role filter"
>>>>>>> main
        None = Default
    }
}
