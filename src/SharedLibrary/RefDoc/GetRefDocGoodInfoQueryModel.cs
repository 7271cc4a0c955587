/*
 * Pairs ProductID and RefWareHouesInOutID with Take and Skip ints and a boolean Count switch.
 */
namespace SharedLibrary.RefDoc
{
    public class GetRefDocGoodInfoQueryModel
    {
        public int ProductID { get; set; }
        public int RefWareHouesInOutID { get; set; }

        public bool Count { get; set; }
        public int Take { get; set; }
        public int Skip { get; set; }
    }
}
