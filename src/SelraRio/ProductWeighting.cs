/*
 * Looks up a scanned product serial, shows its stored properties, and checks a live scale reading
 * against the fixed weight and tolerance of the product's good code before saving the weight.
 * SerialValid resolves the serial, fills the grid, loads FixWeight and Tolerances and sets
 * HasSerial. It runs when Enter is pressed in txtSerial, or from the second constructor. Load
 * calls CreateControlsPropWeight, which builds one numeric box per weight property plus one
 * scale-reading control in pnlPropWeight, and their typed values persist in the registry. timer1
 * re-evaluates the net weight every two seconds. Save (button or F3) either writes the values
 * directly or, for an admin, falls through to the supervisor password panel, and then prints a
 * pallet label unless the form was opened with canClose.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;


using Microsoft.Reporting.WinForms;

using SelraRio.BusinessLogic;
using SelraRio.GeneralClass;
using SharedLibrary;
using SharedLibrary.Prop;

using Utility.Classes;
using Utility;

namespace SelraRio
{	
	public partial class ProductWeighting : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region ------------------------------Properties--------------------------------------------
        #region --------------config Controls------------------

        /// <summary>
        /// Created in CreateControlsPropWeight and replaced on every PrintLablePalet call; the
        /// designer's Dispose disposes whichever instance is current.
        /// </summary>
        private PackingClass cPacking;
        BusinessLogic.GoodManager ObjGood = new GoodManager(General.ProductID);
        BusinessLogic.GoodCodeManager objGoodCode = new GoodCodeManager();
        BusinessLogic.TypesValidWeightManager objTypesValidWeight = new TypesValidWeightManager();
        WarehouseInOutClass objWarehouseInOutClass = new WarehouseInOutClass();
        BusinessLogic.TypesManager objTypes = new TypesManager();
        SharedLibrary.Product.ViewModel ItmProduct = new SharedLibrary.Product.ViewModel();
        /// <summary>
        /// The scale-reading control built by CreateControlsPropWeight; its three serial ports are
        /// closed when the form closes.
        /// </summary>
        rdsWeightTextBox WeightControl;
        #endregion
        
        /// <summary>
        /// True only when set through the second constructor; then a successful save closes the
        /// form and no label is printed.
        /// </summary>
        private bool canClose;

        /// <summary>
        /// Column assignments built by SaveMode; btnAcceptEdith_Click reuses the string from the
        /// last SaveMode call, so the supervisor approves exactly those values.
        /// </summary>
        string UpdateItem = "";
        /// <summary>
        /// Stays 0 until SerialValid succeeds; with FixWeight and Tolerances both 0, only a net
        /// weight of exactly 0 falls in range.
        /// </summary>
        decimal FixWeight;
        decimal Tolerances;
        decimal SumValuePropWeight;
        /// <summary>
        /// Set only at the end of a successful SerialValid and cleared by any non-Enter key in
        /// txtSerial, so an edited serial must be validated again before saving.
        /// </summary>
        bool HasSerial;
        string Serial;
        bool Saved;
        #endregion

        public ProductWeighting()
		{
            InitializeComponent();
            // An empty configured printer name means the user picks one; otherwise the picker is
            // hidden and PrintLablePalet uses the configured name.
            if (AppConfiguration.PrinterName.Length == 0)
            {
                objWarehouseInOutClass.FillcmbPrinterName(cmbPrinterName, false);
            }
            else
            {
                cmbPrinterName.Visible = lblPrinterName.Visible = false;
            }
        }

        /// <summary>
        /// There is no try block here, so an invalid serial makes SerialValid's exception reach the
        /// caller. ItmProduct is set first because SerialValid reads its barcode property ID.
        /// </summary>
        public ProductWeighting(string serial, bool _canClose)
            : this()
        {
            canClose = _canClose;
            ItmProduct = ProductManager.Product;
            txtSerial.Text = serial.ToString();
            SerialValid();
        }
        private void frmProductWeighing_Load(object sender, EventArgs e)
		{
            try
            {
                // Only the date parts are compared, and a mismatch just warns without blocking the
                // form.
                if (GeneralMethod.ServerDateTime.ToString("yyyy/MM/dd") != DateTime.Now.ToString("yyyy/MM/dd"))
                {
                    rdsMessageBox.Show(string.Format( "تاریخ  سیستم شما با سرور متفاوت است لطفا آن را اصلاح نمایید \n تاریخ سرور {0} می باشد", GeneralMethod.ServerDateTime.ToString("yyyy/MM/dd HH:mm")),"اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

                // This throws a wrapped exception on failure, and the catch below then skips the
                // operator list and the date setup.
                CreateControlsPropWeight();

                objWarehouseInOutClass.FillcmbShiftSupervisor(cmbShiftSupervisor);
               
               DataTable dt = new DataTable();

                dt = objTypes.GetTypesByPropID("30");
                cmbOperator.ValueMember = "ID";
                cmbOperator.DisplayMember = "Name";
                cmbOperator.DataSource = dt;
                // No operator is preselected; Button_Click refuses to save while SelectedIndex is
                // -1.
                cmbOperator.SelectedIndex = -1;

                ItmProduct = ProductManager.Product;

                // Restores the operator remembered from an earlier save; Button_Click writes this
                // value only while it is empty, so the first stored operator is kept.
                if (!string.IsNullOrEmpty(RegisteryManager.GetStringValue("Software\\Mirenix\\IA", "IA_cmbOperator")))
                {
                    cmbOperator.SelectedValue = RegisteryManager.GetStringValue("Software\\Mirenix\\IA", "IA_cmbOperator");
                }
                Date.Value = DateTime.Now;

            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }

        }
        #region ----------------Events----------------
        private void Button_Click(object sender, EventArgs e)
		{
            try
            {
                Button btn = (Button)sender;

                // Dispatches on the sender's Name, so ProductWeighing_KeyDown can route F3 here by
                // passing btnSave; btnExit does nothing.
                switch (btn.Name)
                {
                    case "btnExit":
                        break;
                    case "btnSave":

                        if (!HasSerial)
                        {
                            throw new Exception("سریال معتبر وارد گردد");
                        }
                        if (cmbOperator.SelectedIndex == -1)
                        {
                            throw new Exception("کاربر نامعتبر");
                        }

                        // SaveMode catches its own exceptions, so control always returns here;
                        // Saved tells whether the weight was actually written.
                        SaveMode();

                        if (string.IsNullOrEmpty(RegisteryManager.GetStringValue("Software\\Mirenix\\IA", "IA_cmbOperator")))
                        {
                            RegisteryManager.WriteStringValue("Software\\Mirenix\\IA", "IA_cmbOperator", cmbOperator.SelectedValue.ToString());
                        }
                        // A weight that was only approved later through the supervisor panel does
                        // not close the form here, because Saved stays false on that path.
                        if (canClose && Saved)
                        {
                            this.Close();
                            this.Dispose();
                        }

                        // Selecting the whole serial lets the next scan overwrite it.
                        txtSerial.Focus();
                        txtSerial.Select(0, txtSerial.Text.Length);
                        break;
                }
            }

            catch (Exception error)
            {
                HandleException.GetError(error, "", "", false);
            }
		}
		private void PrintLablePalet()
		{
            cPacking = new PackingClass(this, General.ProductID);
            {
                try
                {
                    string PalletID;
                    // Single quotes in the serial are doubled before being embedded in the query
                    // text, and a null Serial is treated as empty.
                    DataTable dt = TransactionManager.ExecuteQuery(ObjGood.MakeGoodInfoSQLQuery_EngFields(rdsTextBox.Languages.English.ToString(), true, false, false, false, true, false) + " WHERE Good.Serial = '" + (Serial ?? "").Replace("'", "''") + "'", true);
                    // The first row's ID is used as the pallet ID for the label parameters, and
                    // the same row supplies GoodCode.
                    PalletID = dt.Rows[0]["ID"].ToString();
                    // The path is relative to the working directory and varies by company name.
                    var ReportPath = @".\Labels\" + General.CompanyName + "\\Weight\\WeightLabel.rdlc";

                    List<Barcode_SymbologyClass> lstBarcodeSymbology = new List<Barcode_SymbologyClass>();
                    string GoodCode = dt.Rows[0]["GoodCode"].ToString();

                    lstBarcodeSymbology.Add(new Barcode_SymbologyClass() { strBarcodeName = "Barcode", strBarcodeValue = "1", strSymbologyID = 1 });

                    ReportParameter[] reportParameters = cPacking.MakeParameterForLabel(Convert.ToInt32(PalletID), ReportPath, new Dictionary<string, string>(), lstBarcodeSymbology);
                    if (dt.Rows.Count == 0 || dt.Rows.Count == 0)
                    {

                        rdsMessageBox.Show("پالت مورد نظر پیدا نشد", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    else
                    {
                        // A configured printer name takes precedence over the picker, and printing
                        // stops with an exception when neither gives a name.
                        string printerName = AppConfiguration.PrinterName.Length == 0 ? cmbPrinterName.Text : AppConfiguration.PrinterName;
                        if (printerName.IsNullOrEmpty())
                            throw new Exception("پرینتر انتخاب نشده است");
                        // chkPreview decides whether the label is previewed; any exception in this
                        // method is reported and never reaches SaveMode.
                        new Printing().Run(ReportPath, printerName, lstBarcodeSymbology, GoodCode, reportParameters, dt, "", rdsTextBox.Languages.English, chkPreview.Checked);
                    }


                }
                catch (Exception e)
                {
                    HandleException.GetError(e, "", "", false);
                }
            }
		}

		private void txtGrossWeight_KeyDown(object sender, KeyEventArgs e)
		{
            try
            {
                // Enter validates the serial; every other key, including ordinary typing,
                // invalidates the current serial. A rejected serial's exception is reported by the
                // catch below.
                if (e.KeyData == Keys.Return)
                {
                    SerialValid();
                }
                else
                {
                    HasSerial = false;
                }


            }
            catch (Exception error)
            {
                HandleException.GetError(error, "", "", false);
            }
        }
        #endregion

        #region -------------------functions-------------------------
        public void SerialValid()
        {
            // Empty text does nothing and leaves HasSerial and the weights unchanged.
            if (!string.IsNullOrEmpty(txtSerial.Text))
            {
                // Serial is assigned before the lookup, so a rejected serial still replaces the
                // stored one even though HasSerial is not set.
                Serial = GeneralMethod.GetSerialFromBarcode(txtSerial.Text, ItmProduct.PropIDForBarcodeSerial);
                List<GoodInfo> goodinfo = ObjGood.GetSerialInfo(Serial, false);
                if (goodinfo.Count <= 0)
                {
                    throw new Exception("سریال نامعتبر");
                }

                SetGridSerialInfoProperty(goodinfo);

                // First throws if no property name contains the good-code label, and Rows[0]
                // throws if the code is not found; either way HasSerial is not set.
                DataTable dt = objGoodCode.GetGoodCodeByGoodCode(goodinfo.First(f => f.PropertyName.Contains("كد كالا")).PropertyValue, false);

                // A DBNull FixWeight or Tolerances becomes 0.
                FixWeight = Convert.ToDecimal(dt.Rows[0]["FixWeight"] == DBNull.Value ? 0 : dt.Rows[0]["FixWeight"]);
                lblFixWeight.Text = FixWeight.ToString();
                Tolerances = Convert.ToDecimal(dt.Rows[0]["Tolerances"] == DBNull.Value ? 0 : dt.Rows[0]["Tolerances"]);
                lblTolerances.Text = Tolerances.ToString(); ;

                HasSerial = true;
            }

        }

        private void SetGridSerialInfoProperty(List<GoodInfo> lstGoodInfo)
        {
            try
            {
                // The grid shows the GoodInfo list directly; the renames below assume it exposes
                // PropertyName and PropertyValue columns.
                grdSerialInfo.DataSource = lstGoodInfo;
                grdSerialInfo.Columns["PropertyName"].HeaderText = "نام ويژگي";
                grdSerialInfo.Columns["PropertyValue"].HeaderText = "";
                grdSerialInfo.Columns["PropertyName"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                grdSerialInfo.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
            catch (Exception ex)
            {

                HandleException.GetError(ex, "", "", false);
            }

        }
        private void SaveMode()
		{
           try
            {
           
                
                 DataTable dt = new DataTable();

                 // These are reset on every call so that values from an earlier attempt never leak
                 // into this one.
                 SumValuePropWeight = 0;
                 UpdateItem = "";
                 Saved = false;

                 foreach (Control cont in pnlPropWeight.Controls)
                 {

                     // The exact type test keeps the scale control out of the rdsTextBox branch,
                     // so only the manual boxes are summed. Example: boxes txtPallet=20 and
                     // txtCore=5 and a scale reading of 1030 give "Pallet = 20, Core = 5, Net =
                     // 1030", the first three name characters being dropped.
                     if (cont.GetType() == typeof(rdsTextBox) || cont.GetType() == typeof(rdsWeightTextBox))
                     {
                         // An empty manual box contributes "0", but the scale control's text is
                         // copied as it is.
                         UpdateItem += cont.Name.Substring(3, cont.Name.Length - 3).ToString() + " = " + (cont.GetType() == typeof(rdsTextBox) ? (string.IsNullOrEmpty((cont as rdsTextBox).Text) ? "0" : (cont as rdsTextBox).Text) : (cont as rdsWeightTextBox).txtWeight.Text) + ", ";

                         if (cont.GetType() == typeof(rdsTextBox))
                         {
                             SumValuePropWeight += string.IsNullOrEmpty((cont as rdsTextBox).Text) ? 0 : Convert.ToDecimal((cont as rdsTextBox).Text);
                         }

                     }
                 }
                 // Appending "END" and then removing ", END" trims the trailing separator after
                 // the last item.
                 UpdateItem += "END";
                 
                 UpdateItem = UpdateItem.Replace(", END", "");

                 foreach (Control cont in pnlPropWeight.Controls)
                 {
                     if (cont.GetType() == typeof(rdsWeightTextBox))
                     {
                         // Net weight is the reading minus the manual boxes. Example: FixWeight
                         // 1000, Tolerances 10, reading 1030 and sum 25 give 1005, which is inside
                         // [990, 1010], so the weight is saved.
                         if (Convert.ToDecimal((cont as rdsWeightTextBox).txtWeight.Text) - SumValuePropWeight <= FixWeight + Tolerances && Convert.ToDecimal((cont as rdsWeightTextBox).txtWeight.Text) - SumValuePropWeight >= FixWeight - Tolerances)
                         {
                             ObjGood.UpdateGoodWeight_PropWeightBySerial(Serial, UpdateItem,Extension.ToInt32(cmbOperator.SelectedValue),Date.Text );
                             Saved = true;

                             // Forms opened with canClose skip printing and are closed by
                             // Button_Click instead.
                             if (!canClose) PrintLablePalet();

                         }
                         else
                         {
                             // For non-admin users an out-of-range weight ends the method with
                             // Saved false and nothing written.
                             if (General.CurrentUserIsAdmin)//درصورت ادمین بودن شخص می تواند با رمز خود وزن را ثبت کند
                             {
                                 if (rdsMessageBox.Show("وزن نامعتبر است آیا می خواهید ثبت کنید؟", "خطا", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                                 {
                                     return;
                                 }

                                 // The panel is centred on the form; the actual write happens in
                                 // btnAcceptEdith_Click after the password check.
                                 grpSupervisor.Visible = true;
                                 grpSupervisor.Location = new Point((this.Width - grpSupervisor.Width) / 2, (this.Height - grpSupervisor.Height) / 2);
                                 grpSupervisor.Text = "وزن نا معتبر است";

                                 txtPassword.Focus();
                             }
                         }
                     }
                 }
            }
            catch (Exception error)
            {
                HandleException.GetError(error, "", "", false);
            }
		}

        /// <summary>
        /// ایجاد آیتم های ویژگی محصول
        /// </summary>

        public void CreateControlsPropWeight()
        {
            try
            {
                // Each row becomes a manual box created by PackingClass inside pnlPropWeight. The
                // box is found again by "txt" plus NameEng and its label by "lbl" plus NameEng,
                // searching the whole form.
                DataTable dt = objTypesValidWeight.GetWeightProperty();

                cPacking = new PackingClass(this, General.ProductID);

                foreach (DataRow dr in dt.Rows)
                {

                    cPacking.CreateControls(0,
                                      0, dr["Name"].ToString(), dr["Name"].ToString(), dr["NameEng"].ToString(), Convert.ToInt16(dr["InputType"]), 0, pnlPropWeight,
                                   true, true, null, 20, -1);

                    // Indexing [0] throws when no control has that name, and the catch below wraps
                    // that error.
                    var txt = Controls.Find("txt" + dr["NameEng"].ToString(), true)[0] as rdsTextBox;
                    txt.Left += 25;
                    (Controls.Find("lbl" + dr["NameEng"].ToString(), true)[0] as rdsLabel).Left += 25;
                    txt.Font = new Font("Tahoma", 12, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
                    if (!string.IsNullOrEmpty(RegisteryManager.GetStringValue("Software\\Mirenix\\IA", "IA_" + dr["NameEng"].ToString())))
                    {
                        string Value = RegisteryManager.GetStringValue("Software\\Mirenix\\IA", "IA_" + dr["NameEng"].ToString());
                        // The stored value is restored before TextChanged is hooked, so restoring
                        // does not write the registry again.
                        txt.Text = Value;
                    }
                    txt.TextChanged += new System.EventHandler(this.TextBox_TextChanged);
                }
                GoodPropertyModel PropOjbct = new GoodPropertyModel();
                // .Value throws when the product has no valid-weight property ID, which aborts
                // building the scale control.
                PropOjbct = GoodPropertyManager.GetPropertiesByID(ProductManager.Product.PropIDForValidWeight.Value);
                cPacking.CreateControls(0, 0, PropOjbct.Name, PropOjbct.Name, PropOjbct.NameEng, Convert.ToInt16(PropOjbct.InputType), (int)rdsTextBox.PropertyTypes.ValidWeight, pnlPropWeight,
                                   true, true, true, 20, -1);

                // The control created as ValidWeight is expected to be an rdsWeightTextBox; it and
                // its label move 30 pixels down below the manual boxes.
                WeightControl = Controls.Find("txt" + PropOjbct.NameEng, true)[0] as rdsWeightTextBox;
                WeightControl.Top += 30;
                (Controls.Find("lbl" + PropOjbct.NameEng, true)[0] as rdsLabel).Top += 30;
                WeightControl.Font = new Font("Tahoma", 12, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
                WeightControl.Size = new Size(155, 27);
              

            }
            catch (Exception ex)
            {
                // Only the message text of the inner error is kept; Load catches and reports this
                // exception.
                throw new Exception("ساخت آیتم های ویژگی محصول با خطا مواجه شد\n"+ ex.Message);
            }
        }

        private void TextBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                rdsTextBox txtNumber = (rdsTextBox)sender;
                // The key matches the one read in CreateControlsPropWeight. Empty text is not
                // written, so a cleared box gets its last non-empty value back on the next open.
                if (!txtNumber.Text.IsNullOrDBNullOrEmpty())
                    RegisteryManager.WriteStringValue("Software\\Mirenix\\IA", "IA_" + txtNumber.Name.Substring(3), txtNumber.Text);
            }
            catch (Exception error)
            {
                rdsMessageBox.Show(error.Message + "\nذخیره داده در رجیستری", "");
            }
        }

        #endregion

        private void btnAcceptEdith_Click(object sender, EventArgs e)
        {
            try
            {
                // Both a supervisor selection and a non-empty password are required before
                // anything is checked.
                if (cmbShiftSupervisor.SelectedItem.IsNullOrDBNullOrEmpty() || txtPassword.Text == "") return;
                // The supervisor row's stored Password is compared with General.GetHashPass of the
                // typed text, not with the plain text.
                if (((DataRowView)cmbShiftSupervisor.SelectedItem)["Password"].ToString() == General.GetHashPass(txtPassword.Text))
                {
                    grpSupervisor.Visible = false;
                    // This saves the UpdateItem from the last SaveMode without checking the weight
                    // again.
                    ObjGood.UpdateGoodWeight_PropWeightBySerial(Serial, UpdateItem, Extension.ToInt32(cmbOperator.SelectedValue), Date.Text);
                    if (!canClose) PrintLablePalet();
                    txtPassword.Text = "";
                    if (canClose)
                    {
                        this.Close();
                        this.Dispose();
                    }
                }
                else
                {
                    rdsMessageBox.Show("رمز عبور اشتباه می باشد", "");
                    txtPassword.Text = "";
                }

            }
            catch (Exception ex)
            {
                rdsMessageBox.Show(ex.Message, "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnExitgrpSupervisor_Click(object sender, EventArgs e)
        {
            // Cancelling writes nothing and clears the typed password.
            grpSupervisor.Visible = false;
            txtPassword.Text = "";
        }

        private void txtPassword_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the password box acts like pressing the accept button.
            if (e.KeyData == Keys.Return)
            {
                btnAcceptEdith_Click(sender, e);
            }
        }

        private void ProductWeighing_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview on the form lets F3 reach this handler whatever control has focus.
            if (Keys.F3 == e.KeyCode)
            {
                Button_Click(btnSave, e);
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            try
            {
                // This recomputes the same net-weight test as SaveMode every 2000 ms, but an empty
                // scale text counts here as 0.
                decimal TozinWeight = 0;
                bool IsOK = false;

                decimal Cost = 0;
                foreach (Control cont in pnlPropWeight.Controls)
                {

                    if (cont.GetType() == typeof(rdsWeightTextBox))
                    {
                        TozinWeight = Convert.ToDecimal(string.IsNullOrEmpty((cont as rdsWeightTextBox).txtWeight.Text) ? "0" : (cont as rdsWeightTextBox).txtWeight.Text);

                    }

                    if (cont.GetType() == typeof(rdsTextBox))
                    {
                        Cost += string.IsNullOrEmpty((cont as rdsTextBox).Text) ? 0 : Convert.ToDecimal((cont as rdsTextBox).Text);

                    }
                }

                // Example: before any serial, FixWeight and Tolerances are both 0, so the status
                // reads valid only when the reading equals the sum of the manual boxes.
                IsOK = (TozinWeight - Cost <= FixWeight + Tolerances && TozinWeight - Cost >= FixWeight - Tolerances);


                if (IsOK)
                {
                    lblStatus.Text = "وزن معتبر است";
                    lblStatus.ForeColor = Color.Green;
                    // Focus moves to btnSave only once a serial has been validated and an operator
                    // chosen.
                    if (HasSerial && cmbOperator.SelectedIndex > -1)
                    {
                        btnSave.Focus();

                    }
                }
                else
                {

                    lblStatus.Text = "وزن نامعتبر است";
                    lblStatus.ForeColor = Color.Red;
                }
            }
            catch (Exception ex)
            {

                HandleException.GetError(ex, "", "", false);
            }
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            try
            {
                // An exception from any Close call, including when WeightControl was never set, is
                // reported, and base.OnClosing is then not called.
                WeightControl.SadrSerialPort.Close();
                WeightControl.PandSerialPort.Close();
                WeightControl.TozinSerialPort.Close();
                base.OnClosing(e);
            }
            catch (Exception ex)
            {

                HandleException.GetError(ex, "", "", false);
            }
        }

        private void ProductWeighting_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // The same three ports are closed again from the FormClosing event.
                WeightControl.SadrSerialPort.Close();
                WeightControl.PandSerialPort.Close();
                WeightControl.TozinSerialPort.Close();
            }
            catch (Exception ex)
            {

                HandleException.GetError(ex, "", "", false);
            }
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
         General.ShowHelp(this);
        }

    }
}
