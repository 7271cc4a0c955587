/*
 * Batch display row that adds good code, stuff group and company names to the batch's own fields.
 * ExpireDate is a string held next to ExpireDate_Old, and CompanyID is nullable, while
 * StuffGroupID is a plain int that defaults to 0.
 */
namespace SharedLibrary.Stuff
{
    public class StuffBatchViewModel
    {
        public int StuffBatchID { get; set; }
        public int GoodCodeID { get; set; }
        public string StuffBatchName { get; set; }
        public string ProductionDate { get; set; }
        public string ExpireDate_Old { get; set; }
        public int? CompanyID { get; set; }
        public string Comment { get; set; }
        public bool Visible { get; set; }

        public string ExpireDate { set; get; }
        public string GoodCodeName { set; get; }
        public string GoodCode { set; get; }
        public int StuffGroupID { set; get; }
        public string StuffGroupCode { set; get; }

        public string CompanyName { get; set; }
        public string CompanyNameEng { get; set; }
    }
}
