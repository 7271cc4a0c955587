namespace SelraRio.PerformanceOfOperatorDevices
{
    /// <summary>The performance types of kind Device.</summary>
    public class Device : PODTypes
    {
        public Device() : base(SharedLibrary.Enum.PODProperties.Device, "دستگاه ها")
        {
        }
    }
}
