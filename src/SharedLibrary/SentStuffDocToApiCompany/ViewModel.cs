/*
 * Holds one stored send record keyed by StuffWarehouseInOutID, with a TransferDateTime that is
 * DateTime.MinValue if never assigned.
 */
using System;

namespace SharedLibrary.SentStuffDocToApiCompany
{
    public class ViewModel
    {
        public int ID { get; set; }
        public int StuffWarehouseInOutID { get; set; }
        public int CompanyID { get; set; }
        public bool IsSuccessfullySentToApiCompany { get; set; }
        public DateTime TransferDateTime { get; set; }
        public int UserID { get; set; }
    }
}
