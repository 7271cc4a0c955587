namespace SelraRio
{
    /// <summary>The pallet properties whose items Palet/GetPaletPropertiesItems lists.</summary>
    public enum PaletPropItems
    {
        PaletType
    }
}
