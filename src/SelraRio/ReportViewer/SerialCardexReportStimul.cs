using System.Data;
using System.Windows.Forms;
using Utility;

namespace SelraRio.ReportViewer
{
    /// <summary>
    /// The Stimulsoft form of SerialCardexReport: the cardex rows of one serial (ReportManager
    /// GetSerialCardexInfo) as the data source SerialCardex. The serial comes from the caller
    /// (Serial) or from the text box; Enter reads it again.
    /// </summary>
    public class SerialCardexReportStimul : ManagerReportStimul
    {
        private readonly rdsTextBox txtSerial = new rdsTextBox { Dock = DockStyle.Top };

        public SerialCardexReportStimul()
        {
            Controls.Add(txtSerial);
            txtSerial.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) RefreshReport(); };
        }

        public string Serial
        {
            get => txtSerial.Text;
            set => txtSerial.Text = value;
        }

        protected override string ReportFile => "SerialCardex.mrt";
        protected override string ReportName => "SerialCardex";

        protected override DataTable GetReportRows()
        {
            return new BusinessLogic.ReportManager(General.ProductID).GetSerialCardexInfo(General.ProductID, string.IsNullOrEmpty(Serial) ? "-1" : Serial, "");
        }
    }
}
