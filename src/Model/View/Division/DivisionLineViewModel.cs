/*
 * One line of a division: the good code with optional quantity, waste percent, tolerance and order
 * number, identified by line ID.
 */
namespace Model.View.Division
{
    public class DivisionLineViewModel
    {
        public int LineID { get; set; }
        public int GoodCodeID { get; set; }
        public decimal? Qty { get; set; }
        public decimal? WastePercent { get; set; }
        public string GoodCode { get; set; }
        public string GoodCodeName { get; set; }
        public decimal? Telorance { get; set; }
        public int? OrderNo { get; set; }
    }
}
