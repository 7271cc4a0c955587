/*
 * One batch record. ProductionDate is a string while ExpireDate is a nullable DateTime, so the two
 * dates need different parsing and comparison. CompanyID is optional.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace SharedLibrary.Stuff
{
    public class GetStuffbatchByStuffBatchNameAndGoodCodeIDWinViewModel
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
