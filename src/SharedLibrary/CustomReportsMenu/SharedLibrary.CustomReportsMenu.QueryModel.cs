/*
 * Both filters are nullable, so Visible can express true, false or unset.
 */
namespace SharedLibrary.CustomReportsMenu
{
    public class QueryModel
    {
        public int? ID { get; set; }
        public bool? Visible { get; set; }
    }
}
