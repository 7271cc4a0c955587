namespace SelraRio
{
    /// <summary>
    /// The mode the packing screen opens in: plain packing, or printing labels before packing,
    /// and the other modes its code tells apart.
    /// </summary>
    public enum PackingFormInterfaceMode
    {
        Normal,
        PrePrint,
        PackingByPrePrint,
        PrintDuringPro,
        Comsume,
        DoublePalletDoubleQty,
        labeling,
        Edit,
        New
    }
}
