/*
 * Lets the user attach a description and a capture of the screen to an already logged error, then
 * sends both and confirms.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using Utility;

namespace SelraRio.BusinessLogic
{
	public partial class ReportError : Form
	{
		public string Id;
		private byte[] img;

        public ReportError()
		{
			InitializeComponent();
            // Captured in the constructor, before the form is shown, so the screenshot doesn't
            // contain this window.
            img = General.TakeScreenShot();
            picTypesImage.Image = Image.FromStream(new MemoryStream(img));
		}

		private void btnSendError_Click(object sender, EventArgs e)
		{
			try
			{
				ErrorExceptionManager errorException = new ErrorExceptionManager();
				// Id must already hold a logged error's ID, which the alert's report button sets;
				// an empty description is stored as the text "Null".
				errorException.UpdateErrorException(Id,
					string.IsNullOrEmpty(txtDescription.Text) ? "Null" : txtDescription.Text,img, false.ToString());
				Close();
				rdsMessageBox.Show("با موفقیت ارسال گردید","");
			}
			catch (Exception ex)
			{
				rdsMessageBox.Show(ex.Message, "");
			}
		}
	}
}
