namespace SelraRio.PerformanceOfOperatorDevices
{
    /// <summary>The performance types of kind Person.</summary>
    public class Person : PODTypes
    {
        public Person() : base(SharedLibrary.Enum.PODProperties.Person, "اشخاص")
        {
        }
    }
}
