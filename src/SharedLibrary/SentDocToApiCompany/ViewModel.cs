/*
 * Holds one stored send record with its own ID and a TransferDateTime, which reads
 * DateTime.MinValue when never set.
 */
using System;

namespace SharedLibrary.SentDocToApiCompany
{
    public class ViewModel
    {
        public int ID { get; set; }
        public int WarehouseInOutID { get; set; }
        public int CompanyID { get; set; }
        public bool IsSuccessfullySentToApiCompany { get; set; }
        public DateTime TransferDateTime { get; set; }
        public int UserID { get; set; }
    }
}
