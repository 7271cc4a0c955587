/*
 * Holds a single non-nullable ID, which reads zero if never set.
 */
namespace SharedLibrary.DashboardMenu.DashboardMenuParameter
{
    public class QueryModel
    {
        public int ID { get; set; }
    }
}
