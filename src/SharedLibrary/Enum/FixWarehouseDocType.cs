/*
 * Document kinds numbered -10 to -13; DefiDoc and AddidoDoc are aliases that share the values of
 * KasriTedadi and EzafiTedadi.
 */
using System;


namespace SharedLibrary.Enum
{
    public enum FixWarehouseDocType
    {
        KasriSerial = -10,
        EzafiSerial = -11,
        KasriTedadi = -12,
        EzafiTedadi = -13,
        // Names the fix-warehouse form uses
        DefiDoc = KasriTedadi,
        AddidoDoc = EzafiTedadi
    }
}
