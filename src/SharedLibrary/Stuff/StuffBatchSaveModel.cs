/*
 * Batch save input in which every field is a string rather than a typed value, including the IDs,
 * both dates and the Visible flag.
 */
namespace SharedLibrary.Stuff
{
    public class StuffBatchSaveModel
    {
        public string StuffBatchID { get; set; }
        public string GoodCodeID { get; set; }
        public string StuffBatchName { get; set; }
        public string ProductionDate { get; set; }
        public string ExpireDate { get; set; }
        public string CompanyID { get; set; }
        public string Comment { get; set; }
        public string Visible { get; set; }
    }
}
