/*
 * Holds a unit like GoodCodeUnitRow but without GoodCodeID or Formula, and with Tolerances
 * narrowed from double to float.
 */
namespace SharedLibrary.GoodCodeUnit
{
    public class ViewModel
    {
        public int GoodCodeUnitID { get; set; }

        public string UnitName    { get; set; }
        public string UnitEng     { get; set; }
        public string GoodColName { get; set; }

        public float? Tolerances { get; set; }

        public string DataType   { get; set; }

        public bool IsAutoFillFromBalance { get; set; }
    }
}
