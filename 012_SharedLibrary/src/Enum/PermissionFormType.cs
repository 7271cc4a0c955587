namespace SharedLibrary.Enum
{
    public enum PermissionFormType
    {
        /// <summary>
        /// Null is -100, not 0, so default(PermissionFormType) is also undefined; Null marks no
        /// form explicitly.
        /// </summary>
        Null = -100,

        Exit = 1,
        Receipt = 2,
        Move = 3,
        Produce = 4,
        ExitStuff = 5,
        ReciptStuff = 6,
        MoveStuff = 7,
        Midlevel = 8,
        TopLevel = 9,
        OnlineOrder = 10,
        StuffMidLevel = 11,
        StuffTopLevel = 12
    }
}
