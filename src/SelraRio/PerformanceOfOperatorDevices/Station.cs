namespace SelraRio.PerformanceOfOperatorDevices
{
    /// <summary>The performance types of kind Station.</summary>
    public class Station : PODTypes
    {
        public Station() : base(SharedLibrary.Enum.PODProperties.Station, "ایستگاه ها")
        {
        }
    }
}
