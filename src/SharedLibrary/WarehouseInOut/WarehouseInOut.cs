/*
 * Carries warehouse in/out document headers: a status lookup row, a save model, a view model, and
 * a small model that names one document by ID and period. SaveModel and ViewModel list mostly the
 * same header fields, but a few differ in type or name, so mapping between them needs care.
 */
using System;

namespace SharedLibrary.WarehouseInOut
{
    /// <summary>
    /// Same three fields as WarehouseInOutStatus.
    /// </summary>
    public class WarehouseStatusViewModel
    {
        public int WarehouseStatusID { get; set; }
        public string WarehouseStatusName { get; set; }
        public string WarehouseStatusNameEng { get; set; }
    }
    public class SaveModel
    {
        public int ID { get; set; }
        public int DocNo { get; set; }
        public int? UserID { get; set; }
        /// <summary>
        /// TransDate is a nullable DateTime, while DocDate, PermissionDate and RequestDate are
        /// plain strings.
        /// </summary>
        public DateTime? TransDate { get; set; }
        public string DocDate { get; set; }
        public int DocTypeID { get; set; }
        public int FromToID { get; set; }
        public int StoreID { get; set; }
        public string PermissionNo { get; set; }
        public string PermissionDate { get; set; }
        /// <summary>
        /// Driver, CarryMachine, DriverMobile, MachineNo and CertificationNo match the text fields
        /// of Driver.SaveModel.
        /// </summary>
        public string Driver { get; set; }
        public string Barname { get; set; }
        public string CarryMachine { get; set; }
        public string DriverMobile { get; set; }
        public string MachineNo { get; set; }
        public string RequestNo { get; set; }
        public string RequestDate { get; set; }
        public int? CurrencyID { get; set; }
        public string Description { get; set; }
        public string CustomerAddress { get; set; }
        public int? RequestID { get; set; }
        public int? CostCenterID { get; set; }
        public string CertificationNo { get; set; }
        public int? StoreDestinationID { get; set; }
        public string BeamNo { get; set; }
        public string IncomingNo { get; set; }
        public string Subject1 { get; set; }
        public string Subject2 { get; set; }
        public string Subject3 { get; set; }
        public string Subject4 { get; set; }
        /// <summary>
        /// Subject5 and Subject6 are nullable ints here but strings in ViewModel; Subject1 to
        /// Subject4 are strings in both.
        /// </summary>
        public int? Subject5 { get; set; }
        public int? Subject6 { get; set; }
        public string AttachmentPath { get; set; }
        /// <summary>
        /// Spelled PeriodID here and periodID in ViewModel, which matters to any case-sensitive
        /// name mapping.
        /// </summary>
        public int PeriodID { get; set; }
        public int? LoadingTypeID { get; set; }
        /// <summary>
        /// A plain int, so an unset status goes out as 0.
        /// </summary>
        public int StatusID { get; set; }
        public int? WareHouseRefID { get; set; }
    }
    public class ViewModel
    {
        public int ID { get; set; }
        public int DocNo { get; set; }
        public int? UserID { get; set; }
        public DateTime? TransDate { get; set; }
        public string DocDate { get; set; }
        public int DocTypeID { get; set; }
        public int FromToID { get; set; }
        public int StoreID { get; set; }
        public string PermissionNo { get; set; }
        public string PermissionDate { get; set; }
        public string Driver { get; set; }
        public string Barname { get; set; }
        public string CarryMachine { get; set; }
        public string DriverMobile { get; set; }
        public string MachineNo { get; set; }
        public string RequestNo { get; set; }
        public string RequestDate { get; set; }
        public int? CurrencyID { get; set; }
        public string Description { get; set; }
        public string CustomerAddress { get; set; }
        public int? RequestID { get; set; }
        public int? CostCenterID { get; set; }
        public string CertificationNo { get; set; }
        public int? StoreDestinationID { get; set; }
        public string BeamNo { get; set; }
        public string IncomingNo { get; set; }
        public string Subject1 { get; set; }
        public string Subject2 { get; set; }
        public string Subject3 { get; set; }
        public string Subject4 { get; set; }
        /// <summary>
        /// Strings here, so values from SaveModel's int? Subject5 and Subject6 need converting.
        /// </summary>
        public string Subject5 { get; set; }
        public string Subject6 { get; set; }
        public string AttachmentPath { get; set; }
        public int periodID { get; set; }
        public int? LoadingTypeID { get; set; }
        public int StatusID { get; set; }
        public int? WareHouseRefID { get; set; }
        /// <summary>
        /// Present only in ViewModel, next to WareHouseRefID.
        /// </summary>
        public string WareHouseRefDocNo { get; set; }
    }
    /// <summary>
    /// Both members are nullable, so either may be left out.
    /// </summary>
    public class CommanModel
    {
        public int? WarehouseInOutID { get; set; }
        public int? PeriodID { get; set; }
    }
}
