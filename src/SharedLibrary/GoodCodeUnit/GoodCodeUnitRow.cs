/*
 * Holds one unit row tied to a good code, with column name, data type, nullable double tolerance,
 * formula string and auto-fill flag. Its Tolerances is a double, whereas the unit ViewModel uses a
 * float.
 */
namespace SharedLibrary.GoodCodeUnit
{
    public class GoodCodeUnitRow
    {
        public int    GoodCodeUnitID { get; set; }
        public string UnitName       { get; set; }
        public string UnitEng        { get; set; }
        public string GoodColName    { get; set; }
        public double? Tolerances    { get; set; }
        public string DataType       { get; set; }
        public string Formula        { get; set; }
        public int    GoodCodeID     { get; set; }
        public bool   IsAutoFillFromBalance { get; set; }
    }
}
