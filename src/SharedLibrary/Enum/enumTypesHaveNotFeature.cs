namespace SharedLibrary.Enum
{
    /// <summary>The features a type can be marked as not having (TypesHaveNotFeature rows, keyed by these names).</summary>
    public enum enumTypesHaveNotFeature
    {
        AssemblyGood,
        NoAssemblyGood,
        PermissionType,
    }
}
