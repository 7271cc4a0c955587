/*
 * Identifies a good code and carries a MainToSec flag for the formula lookup.
 */
namespace SharedLibrary.GoodCodeUnitFormula
{
    public class GetByGoodCodeIDModel
    {
        public int GoodCodeID { get; set; }

        public bool MainToSec { get; set; }
    }
}
