namespace Reports.ReportItems.ZendaBex
{
    // The report classes of the .rpt layouts that the Cached* companions create; the layouts are not
    // in the tree, so each is a plain report document that shows what the code sets on it.
    public class RecReport : global::CrystalDecisions.CrystalReports.Engine.ReportDocument
    {
    }

    public class HavReport : global::CrystalDecisions.CrystalReports.Engine.ReportDocument
    {
    }

    public class AcceptedDraft : global::CrystalDecisions.CrystalReports.Engine.ReportDocument
    {
    }
}
