/*
 * Result row for a batch found by name and good code ID. ExpireDate and CompanyID are nullable,
 * while ProductionDate is kept as a string.
 */
using System;

namespace SharedLibrary.Stuff
{
    public class GetStuffbatchByStuffBatchNameAndGoodCodeIDViewModel
    {
        public int StuffBatchID { get; set; }
        public int GoodCodeID { get; set; }
        public string StuffBatchName { get; set; }
        public string ProductionDate { get; set; }
        public DateTime? ExpireDate { get; set; }
        public int? CompanyID { get; set; }

        public string Comment { get; set; }
        public bool Visible { get; set; }
    }
}
