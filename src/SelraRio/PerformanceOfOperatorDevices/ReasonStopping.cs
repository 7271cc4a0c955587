namespace SelraRio.PerformanceOfOperatorDevices
{
    /// <summary>The performance types of kind ReasonStopping.</summary>
    public class ReasonStopping : PODTypes
    {
        public ReasonStopping() : base(SharedLibrary.Enum.PODProperties.ReasonStopping, "علل توقف")
        {
        }
    }
}
