/*
 * Stores a text formula tying a good to one unit, with MainToSec giving its direction.
 */
namespace Model.Table.GoodCodeUnitFormula
{
    public class GoodCodeUnitFormulaRow
    {
        public int ID { get; set; }
        public int GoodCodeID { get; set; }
        public int UnitID { get; set; }
        public string Formula { get; set; }
        public bool MainToSec { get; set; }
    }
}
