/*
 * Two nullable filters, ID and Visible, either of which may be left unset.
 */
namespace SharedLibrary.DashboardMenu
{
    public class QueryModel
    {
        public int? ID { get; set; }
        public bool? Visible { get; set; }
    }
}
