/*
 * Plain row holding a driver's ID with text fields for the driver, carrying machine, machine
 * number, mobile and certification number.
 */
namespace Model.Table.Driver
{
    public class DriverRow
    {
        public int ID { get; set; }

        public string Driver { get; set; }

        public string CarryMachine { get; set; }

        public string MachineNo { get; set; }

        public string DriverMobile { get; set; }

        public string CertificationNo { get; set; }
    }
}
