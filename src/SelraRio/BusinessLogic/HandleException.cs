/*
 * Turns an exception into user feedback: GetError plays an error sound and picks a user-facing
 * Persian message, either from known exception texts or from the caller's msg. It then logs the
 * exception through ErrorExceptionManager to get an error ID, and shows either a sliding alert or
 * a modal ShowError details dialog. The alert path goes through MyAlertControl, one shared
 * instance whose report button opens ReportError for the stored ID and text. When the error ID is
 * null, neither path lets the user open a report. Any failure inside GetError becomes a plain
 * message box.
 */
using System;
using System.Media;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using SharedLibrary;
using Utility;

namespace SelraRio.BusinessLogic
{
	public static class HandleException
	{
		/// <summary>
		/// Shared across calls; each GetError call overwrites it before reading it, so it holds
		/// only the latest call's chosen message.
		/// </summary>
		private static string OwnMessage;

		public static void GetError(this Exception ex, string msg = "", string SoundRoot = "", bool ShowPopUp = false)
		{
			try
			{
				// An empty SoundRoot means the default relative path, which is resolved against
				// the process's current directory.
				if (SoundRoot == "")
				{
					SoundRoot = @".\Sound\Error.wav";
				}
				SoundPlayer player = new SoundPlayer(SoundRoot);
				// If the sound file can't be loaded, no sound is played, but the error is still
				// logged and shown in the normal way.
				try
				{
					player.Play();
				}
				catch (Exception)
				{
				}
				if (ex.Message.ToUpper().Contains("Cannot perform runtime binding on a null reference".ToUpper()))
				{
					OwnMessage = "پارامترهای ارسال شده به API صحیح نمی باشد.";
				}
				else if (ex.Message.ToUpper().Contains("REFERENCE") && ex.Message.ToUpper() != "OBJECT REFERENCE NOT SET TO AN INSTANCE OF AN OBJECT.")
				{
					OwnMessage = "آيتم مورد نظر در قسمت ديگري از \nبرنامه مورد استفاده قرار گرفته است";
				}
				else if (ex.Message.Contains("Violation of UNIQUE KEY constraint ") && msg == "")
				{
					OwnMessage = "آیتم مورد نظر تکراری است";
				}
				else if (ex.Message.Contains("Divide by zero error encountered" ))
				{
					OwnMessage = "خطای منطقی تقسیم بر صفر -- موجودی لحظه ای صفر شده است";
				}
				else
				{
					OwnMessage = msg;
				}

				// Full text handed to ShowError as StrMessage, which becomes the body of the
				// ReportError form if the user sends a report.
				string e = "msg" + OwnMessage + "\n Help Link:" + ex.HelpLink +
									 "\n InnerException: " + ex.InnerException +
									 "\n Message:" + ex.Message +
									 "\n Source:" + ex.Source +
									 "\n StackTrace:" + ex.StackTrace +
									 "\n TargetSiteName:" + ex.TargetSite?.Name;
				string ErrorID = null;
				ErrorExceptionManager ErrorException = new ErrorExceptionManager();
				// Messages carrying this marker are not logged, so ErrorID stays null: the alert
				// then hides its report button and ShowError's send button does nothing.
				if (!ex.Message.Contains("آدرس API بررسی شود"))
					ErrorID = ErrorException.InsertErrorException(string.IsNullOrEmpty(ex.Message) ? "" : ex.Message
												 , ex.InnerException == null ? "Null" : ex.InnerException.ToString()
												 , ex.StackTrace == null ? "Null" : ex.StackTrace.ToString()
												 , General.ClientIPAddress == null ? "Null" : General.ClientIPAddress.ToString()
												 , General.ClientOS
												 , "Null"
												 , null
												 , General.CurrentUserName
												 , "True");

				if (ShowPopUp)
				{
					MyAlertControl instance = MyAlertControl.GetAlertControl();
					instance.ShowAlertControl("خطا", OwnMessage + "\n" + ex.Message.ToString(), ErrorID);
				}
				else
				{
					using (ShowError showErrorMessage = new ShowError())
					{
						showErrorMessage.Id = ErrorID;
						showErrorMessage.lblOwnMessage.Text = OwnMessage;
						showErrorMessage.lblHelpLink.Text = ex.HelpLink;
						showErrorMessage.lblInnerException.Text = ex.InnerException != null ? ex.InnerException.ToString() : "";
						// Turns each bare \n into \r\n, because a multiline TextBox breaks lines
						// only on \r\n; the lookbehind leaves existing \r\n pairs as they are.
						showErrorMessage.lblMessage.Text = Regex.Replace(ex.Message.ToString(), @"(?<!\r)\n", "\r\n");
						showErrorMessage.lblSource.Text = ex.Source == null ? "" : ex.Source.ToString();
						showErrorMessage.lblStackTrace.Text = ex.StackTrace == null ? "" : ex.StackTrace.ToString();
						showErrorMessage.lblTargetSite.Text = ex.TargetSite == null ? "" : ex.TargetSite.ToString();
						showErrorMessage.StrMessage = e;
						showErrorMessage.TopMost = true;
						showErrorMessage.ShowDialog();
					}
				}
			}
			catch (Exception exc)
			{
				// Any failure above, from logging or from building the dialog, ends here and shows
				// both the original message and the new one.
				rdsMessageBox.Show(ex.Message + "\n" + exc.Message, "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error,
						  MessageBoxDefaultButton.Button1);
			}
		}
	}

	public class MyAlertControl : DevExpress.XtraEditors.XtraUserControl
	{
		#region Fields
		/// <summary>
		/// The only instance, created when the type is first used; the private constructor means
		/// GetAlertControl always returns this same control.
		/// </summary>
		private readonly static MyAlertControl _MyAlertControlInstance = new MyAlertControl();
		/// <summary>
		/// These two fields hold the values from the latest ShowAlertControl call.
		/// AControl_ButtonClick reads them, so with several alerts open every report button uses
		/// these last values.
		/// </summary>
		private string TextInfo;
		private string ErrorExceptionID;
		private DevExpress.Utils.SvgImageCollection svgImageCollection1;
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraBars.Alerter.AlertControl aControl;
		#endregion

		public static MyAlertControl GetAlertControl()
		{
			return _MyAlertControlInstance;
		}

		#region Constructor
		private MyAlertControl()
		{
			InitializeComponent();
			InitProperties();
		}

		private void InitProperties()
		{
			aControl.ControlBoxPosition = DevExpress.XtraBars.Alerter.AlertFormControlBoxPosition.Top;
			aControl.FormDisplaySpeed = DevExpress.XtraBars.Alerter.AlertFormDisplaySpeed.Moderate;
			aControl.FormLocation = DevExpress.XtraBars.Alerter.AlertFormLocation.BottomRight;
			aControl.FormShowingEffect = DevExpress.XtraBars.Alerter.AlertFormShowingEffect.SlideHorizontal;
			// Alerts close by themselves after 5000 ms, and at most five can be on screen at once.
			aControl.AutoFormDelay = 5000;
			aControl.ShowCloseButton = true;
			aControl.ShowPinButton = true;
			aControl.PopupMenu = null;
			aControl.ShowToolTips = true;
			aControl.AutoHeight = true;
			aControl.AllowHotTrack = false;
			aControl.FormMaxCount = 5;
			aControl.AppearanceCaption.Font = new System.Drawing.Font("IRANSans", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
			aControl.AppearanceText.Font = new System.Drawing.Font("IRANSans", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
			
			RightToLeft = RightToLeft.Yes;
		}

		#endregion


		#region Events
		private void AControl_ButtonClick(object sender, DevExpress.XtraBars.Alerter.AlertButtonClickEventArgs e)
		{
			ReportError showErrorMessage = new ReportError();
			showErrorMessage.Id = ErrorExceptionID;
			showErrorMessage.lblErrorMessage.Text = TextInfo;
			showErrorMessage.TopMost = true;
			showErrorMessage.ShowDialog();
		}

		private void aControl_BeforeFormShow(object sender,
			DevExpress.XtraBars.Alerter.AlertFormEventArgs e)
		{
			// Width is fixed at 300 and height is capped at 250: a form 320 high becomes 300×250,
			// while one 180 high keeps 180.
			e.AlertForm.Size = new System.Drawing.Size(300, Math.Min(250, e.AlertForm.Size.Height));
			e.AlertForm.RightToLeft = RightToLeft.Yes;
		}
		#endregion

		#region Methods
		public void ShowAlertControl(string caption, string textInfo, string errorExceptionID, bool ShowForError = true)
		{
			TextInfo = textInfo;
			// Buttons[0] is the report button added in InitializeComponent; it shows only for
			// errors that have an ID.
			aControl.Buttons[0].Visible = ShowForError && !errorExceptionID.IsNullOrEmpty();
			if (ShowForError)
			{
				// Only the error path updates the ID, so an info alert leaves the previous ID in
				// place.
				ErrorExceptionID = errorExceptionID;
				aControl.Show(FindForm(), caption, textInfo, "", svgImageCollection1[0], null, true);
			}
			else
				aControl.Show(FindForm(), caption, textInfo,"", (System.Drawing.Image)Logic.Properties.Resources.InfoIcon_48, null, true);
		}

		#endregion

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MyAlertControl));
			this.aControl = new DevExpress.XtraBars.Alerter.AlertControl(this.components);
			this.svgImageCollection1 = new DevExpress.Utils.SvgImageCollection(this.components);
			((System.ComponentModel.ISupportInitialize)(this.svgImageCollection1)).BeginInit();
			this.SuspendLayout();
			// 
			// svgImageCollection1
			// 
			this.svgImageCollection1.Add("alert", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.alert"))));
			this.aControl.Images = this.svgImageCollection1[0];
			// 
			// aControl
			// 
			DevExpress.XtraBars.Alerter.AlertButton alertButton1 = new DevExpress.XtraBars.Alerter.AlertButton();
			alertButton1.Hint = "Send error report to MireNix Company!";
			alertButton1.Image = global::Logic.Properties.Resources.Attach16;
			alertButton1.Name = "alertBtnSendReport";
			this.aControl.Buttons.Add(alertButton1);
			this.aControl.BeforeFormShow += new DevExpress.XtraBars.Alerter.AlertFormEventHandler(this.aControl_BeforeFormShow);
			this.aControl.ButtonClick += new DevExpress.XtraBars.Alerter.AlertButtonClickEventHandler(this.AControl_ButtonClick);
			// 
			// MyAlertControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "MyAlertControl";
			this.Size = new System.Drawing.Size(150, 150);
			((System.ComponentModel.ISupportInitialize)(this.svgImageCollection1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
