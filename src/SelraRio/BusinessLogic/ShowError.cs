/*
 * Modal dialog that shows an exception's parts in read-only boxes; GetError fills the public
 * boxes, StrMessage and Id before calling ShowDialog.
 */
using System.Windows.Forms;
using System;

namespace SelraRio.BusinessLogic
{
    public partial class ShowError : Form
    {
	    public string StrMessage;
	    public string Id;
        public ShowError()
        {
            InitializeComponent();
        }

        private void ShowError_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Fires for Escape anywhere on the form because KeyPreview is on.
        /// </summary>
        private void ShowError_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
				this.Close();
		}

		private void sendReport_Click(object sender, EventArgs e)
		{
			// With no logged error ID nothing happens; otherwise the full text goes to
			// ReportError, and this dialog closes once that one is dismissed.
			if (Id != null)
			{
				ReportError showErrorMessage = new ReportError();
				showErrorMessage.Id = Id;
				showErrorMessage.lblErrorMessage.Text = StrMessage;
				showErrorMessage.TopMost = true;
				showErrorMessage.ShowDialog();
				this.Close();
			}
		}
	}
}
