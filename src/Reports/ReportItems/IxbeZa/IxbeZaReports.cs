namespace Reports.ReportItems.IxbeZa
{
    // The report class of the .rpt layout that CachedAcceptedDraft creates; the layout is not in the
    // tree, so it is a plain report document that shows what the code sets on it.
    public class AcceptedDraft : global::CrystalDecisions.CrystalReports.Engine.ReportDocument
    {
    }
}
