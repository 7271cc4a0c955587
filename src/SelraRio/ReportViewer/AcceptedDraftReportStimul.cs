namespace SelraRio.ReportViewer
{
    /// <summary>
    /// The warehouse document report for the non-Crystal setting: the accepted-draft report
    /// screen on its report-viewer path.
    /// </summary>
    public class AcceptedDraftReportStimul : AcceptedDraftReport
    {
        public AcceptedDraftReportStimul(int _WarehouseInOutID, string _ReportName, bool _IsEnglishField = false) : base(_WarehouseInOutID, _ReportName, _IsEnglishField)
        {
            IsCrystalReport = false;
        }
    }
}
