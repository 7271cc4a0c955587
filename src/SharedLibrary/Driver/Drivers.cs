/*
 * Carries driver and vehicle records: a query by optional ID, a view row, and a save shape with
 * the same five text fields.
 */
namespace SharedLibrary.Driver
{
    public class QueryModel
    {
        public int? ID { get; set; }
    }
    public class ViewModel
    {
        public int ID { get; set; }
        public string Driver { get; set; }
        public string CarryMachine { get; set; }
        public string DriverMobile { get; set; }
        public string MachineNo { get; set; }
        public string CertificationNo { get; set; }
    }
    public class SaveModel
    {
        /// <summary>
        /// Nullable, unlike ViewModel.ID, so a save can go out without a key.
        /// </summary>
        public int? ID { get; set; }
        public string CarryMachine { get; set; }
        public string DriverMobile { get; set; }
        public string Driver { get; set; }
        public string MachineNo { get; set; }
        public string CertificationNo { get; set; }
    }
}
