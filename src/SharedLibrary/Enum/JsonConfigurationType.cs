namespace SharedLibrary.Enum
{
    /// <summary>The form names the JSON configurations are stored under.</summary>
    public enum JsonConfigurationType
    {
        AutoDocInAssemblyGoodConfig,
    }
}
