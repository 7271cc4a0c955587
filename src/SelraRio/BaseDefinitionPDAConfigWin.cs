/*
 * Edits one Windows handheld flag for this client machine. The flag is stored as a JSON
 * configuration named "PDASetting" and filtered by the client IP address, so each machine has its
 * own record. Load fetches that record, keeps its ID in ConfigID and shows the flag. Save sends
 * the ID back with a new config object, then confirms and closes.
 */
using System;
using Model.View.JsonConfiguration;
using SelraRio.BusinessLogic;
using Utility;

namespace SelraRio
{
    /// <summary>
    /// The Windows handheld settings of this client (the "PDASetting" configuration the warehouse
    /// documents read), saved through JsonConfigurationManager.
    /// </summary>
    public class BaseDefinitionPDAConfigWin : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.CheckEdit chkPdaWinActiveType1;
        private System.Windows.Forms.rdsButton btnSave;

        readonly JsonConfigurationManager objJsonConfiguration = new JsonConfigurationManager();
        /// <summary>
        /// Stays -1 if loading failed, and save then passes -1 as the record ID.
        /// </summary>
        int ConfigID = -1;

        public BaseDefinitionPDAConfigWin()
        {
            this.InitializeComponent();
        }

        private void BaseDefinitionPDAConfigWin_Load(object sender, EventArgs e)
        {
            try
            {
                // The client IP string is the filter, so two machines never share this setting.
                var pdaConfig = objJsonConfiguration.GetJsonConfigurationByCustomFilter<PDASettingConfig>("PDASetting", General.ClientIPAddress.ToString());
                ConfigID = pdaConfig.ID;
                // As the warehouse documents read it: no saved setting counts as on.
                chkPdaWinActiveType1.Checked = pdaConfig.Config?.PdaWinActiveType1 ?? true;
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Only PdaWinActiveType1 is set. Any other members of the new PDASettingConfig
                // keep their type defaults when saved.
                objJsonConfiguration.SaveJsonConfiguration(ConfigID, "PDASetting", General.ClientIPAddress.ToString(), null, new PDASettingConfig() { PdaWinActiveType1 = chkPdaWinActiveType1.Checked });
                // The confirmation and the close run only after the save call returned without
                // throwing.
                rdsMessageBox.Show("ثبت انجام شد");
                this.Close();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Controls are created in code. The Load handler wired at the end is what sets the check
        /// box from the stored value.
        /// </summary>
        private void InitializeComponent()
        {
            this.chkPdaWinActiveType1 = new DevExpress.XtraEditors.CheckEdit();
            this.btnSave = new System.Windows.Forms.rdsButton();
            this.SuspendLayout();
            this.chkPdaWinActiveType1.Location = new System.Drawing.Point(20, 15);
            this.chkPdaWinActiveType1.Name = "chkPdaWinActiveType1";
            this.chkPdaWinActiveType1.Properties.Caption = "ارتباط PDA ویندوزی نوع 1";
            this.chkPdaWinActiveType1.Width = 300;
            this.btnSave.Location = new System.Drawing.Point(20, 50);
            this.btnSave.Name = "btnSave";
            this.btnSave.Text = "ذخیره";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.ClientSize = new System.Drawing.Size(340, 90);
            this.Controls.Add(this.chkPdaWinActiveType1);
            this.Controls.Add(this.btnSave);
            this.Name = "BaseDefinitionPDAConfigWin";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "تنظیمات PDA ویندوز";
            this.Load += new System.EventHandler(this.BaseDefinitionPDAConfigWin_Load);
            this.ResumeLayout(false);
        }
    }
}
