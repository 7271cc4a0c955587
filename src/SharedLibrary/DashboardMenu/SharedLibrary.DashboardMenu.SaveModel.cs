/*
 * Same fields as the dashboard view model, except that ID is nullable here and may be left unset.
 */
namespace SharedLibrary.DashboardMenu
{
    public class SaveModel
    {
        public int? ID { get; set; }
        public string Name { get; set; }
        public string NameEng { get; set; }
        public string ReportName { get; set; }
        public bool Visible { get; set; }
    }
}
