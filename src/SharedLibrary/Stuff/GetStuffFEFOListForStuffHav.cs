/*
 * Pairs a GoodCodeID with a PeriodID as one argument object.
 */
namespace SharedLibrary.Stuff
{
    public class GetStuffFEFOListForStuffHav
    {
        public int GoodCodeID { get; set; }
        public int PeriodID { get; set; }

    }
}
