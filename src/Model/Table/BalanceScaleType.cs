using SharedLibrary.Enum;

namespace Model.Table
{
    /// <summary>
    /// Implicit values from 0: NoName=0 up to AandD_EK=13. Inserting a member shifts every later
    /// value.
    /// </summary>
    public enum BalanceScaleType
    {
        NoName,
        Pand,
        Calbevan,
        Tersus,
        Tozin,
        GroundPand,
        Sadr,
        Pand_PX9800,
        Pand_PX9000,
        Etemad,
        Soha_s4010,
        CalcMeters,
        AandD_EF1000,
        AandD_EK,
        // The scales that BalanceInitialize drives; None is NoName under its other name.
        None = NoName, Pand6400 = 14, Pand15000, Pand6400S, Afzoodar, Faran, Faran2, Faran3, Pioneer, Parspoyandeh, Core, Smd5Cel, Mettler, Telmarco
    }
}
