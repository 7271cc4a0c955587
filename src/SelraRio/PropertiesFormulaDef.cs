/*
 * Edits the formula and result decimals of one property, given by ID. Load reads any existing
 * formula row for that property, and Save writes it back through
 * GoodPropertyManager.InsertUpdatePropertiesFormula. FormulaID carries the found row's ID from
 * load to save, so the same call serves both insert and update.
 */
using System;
using System.Windows.Forms;
using SelraRio.BusinessLogic;
using SharedLibrary;

namespace SelraRio
{
    /// <summary>
    /// The formula of a formula property and the decimals of its result, read and saved through
    /// GoodPropertyManager.
    /// </summary>
    public class PropertiesFormulaDef : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblFormula;
        private System.Windows.Forms.Label lblDecimalNumber;
        private System.Windows.Forms.rdsTextBox txtFormula;
        private System.Windows.Forms.rdsTextBox txtDecimalNumber;
        private System.Windows.Forms.rdsButton btnSave;

        readonly GoodPropertyManager objProperty = new GoodPropertyManager();
        readonly int PropID;
        /// <summary>
        /// Stays "-1" when load finds no row for this property, and is passed to the save call as
        /// is. Load sets it to the existing row's ID when there is one.
        /// </summary>
        string FormulaID = "-1";

        public PropertiesFormulaDef(int propertyID)
        {
            this.PropID = propertyID;
            this.InitializeComponent();
        }

        private void PropertiesFormulaDef_Load(object sender, EventArgs e)
        {
            try
            {
                var dt = objProperty.GetPropertiesFormula(PropID.ToString());
                // Only the first row is used. With no rows the boxes stay empty and FormulaID
                // keeps "-1".
                if (dt.Rows.Count > 0)
                {
                    FormulaID = dt.Rows[0]["ID"].ToString();
                    txtFormula.Text = dt.Rows[0]["Formula"].ToString();
                    txtDecimalNumber.Text = dt.Rows[0]["DecimalNumber"].ToString();
                }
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
                // Both boxes are passed as raw text, so the decimals value is not parsed or
                // range-checked here.
                objProperty.InsertUpdatePropertiesFormula(FormulaID, PropID.ToString(), txtFormula.Text, txtDecimalNumber.Text);
                // Clears the shared static formula list only after the save call returns. If the
                // save throws, the list is left alone and the form stays open.
                GoodPropertyManager.PropertiesFormulaList = null;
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

        private void InitializeComponent()
        {
            this.lblFormula = new System.Windows.Forms.Label();
            this.lblDecimalNumber = new System.Windows.Forms.Label();
            this.txtFormula = new System.Windows.Forms.rdsTextBox();
            this.txtDecimalNumber = new System.Windows.Forms.rdsTextBox();
            this.btnSave = new System.Windows.Forms.rdsButton();
            this.SuspendLayout();
            this.lblFormula.Location = new System.Drawing.Point(330, 18);
            this.lblFormula.Name = "lblFormula";
            this.lblFormula.Text = "فرمول";
            this.txtFormula.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            this.txtFormula.Location = new System.Drawing.Point(20, 15);
            this.txtFormula.Name = "txtFormula";
            this.txtFormula.Width = 300;
            this.lblDecimalNumber.Location = new System.Drawing.Point(330, 53);
            this.lblDecimalNumber.Name = "lblDecimalNumber";
            this.lblDecimalNumber.Text = "تعداد اعشار";
            this.txtDecimalNumber.Location = new System.Drawing.Point(220, 50);
            this.txtDecimalNumber.Name = "txtDecimalNumber";
            this.txtDecimalNumber.Width = 100;
            this.btnSave.Location = new System.Drawing.Point(20, 85);
            this.btnSave.Name = "btnSave";
            this.btnSave.Text = "ذخیره";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.ClientSize = new System.Drawing.Size(440, 125);
            this.Controls.Add(this.lblFormula);
            this.Controls.Add(this.lblDecimalNumber);
            this.Controls.Add(this.txtFormula);
            this.Controls.Add(this.txtDecimalNumber);
            this.Controls.Add(this.btnSave);
            this.Name = "PropertiesFormulaDef";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "تعریف فرمول ویژگی";
            this.Load += new System.EventHandler(this.PropertiesFormulaDef_Load);
            this.ResumeLayout(false);
        }
    }
}
