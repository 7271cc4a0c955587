/*
 * Sets up the packing form when it loads: culture, good-code input, button wiring for the chosen
 * interface mode, and restoring the user's last choices from the registry and from remembered
 * types per client IP and user. frmPacking_Load runs the steps in a fixed order, and several
 * helpers in this file rely on state set earlier, such as drProduct, PackingInterfaceMode and the
 * "cmb"-prefixed property combos. Each helper re-throws to the load handler, whose single catch
 * reports the error and skips every step after it. Optional Adam device polling is connected here,
 * and the LED counter display is started here.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using SelraRio.BusinessLogic;
using SharedLibrary;
using rdsControls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using System.Linq;
using System.Net.Sockets;
using System.ComponentModel.Design;
using DevExpress.Utils.Drawing;
using DevExpress.Utils;
using System.Data.SqlClient;
using Model.View;
using SelraRio.GeneralClass;
using SelraRio;
using Advantech.Adam;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraBars.Ribbon;
using Utility.Classes;
using General = Utility.General;

namespace SelraRio
{
    public partial class Packing : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        private void frmPacking_Load(object sender, EventArgs e)
        {
            try
            {
                #region Culture
                // Only fills in CultureID when it is still 0, so a value set before load is kept;
                // First throws if no culture matches General.LanguageCulture.
                if (CultureID == 0) CultureID = CultureManager.CultureList.First(f => f.culture == General.LanguageCulture).ID;
                #endregion

                // The number of rows in the product's good-code format sets how many placeholder
                // characters txtGoodCode gets below.
                lenghtGoodCode = objGoodCodeFormat.GetGoodCodeFormatByProductID(General.ProductID + "", false).Rows.Count;
                // ISWithoutGoodCode is only ever set to true here, when no property has
                // SelectionMode 1; it is not reset to false.
                if (GoodPropertyManager.PropertyList.Where(w => w.SelectionMode == 1).Count() == 0)
                    ISWithoutGoodCode = true;

                // Server and local time are compared as "yyyy/MM/dd HH:mm" strings, so the check
                // works at minute precision: 10:15 against 10:16 differs, while 10:15:05 against
                // 10:15:50 does not. The prompt appears only when they differ, and the clock is
                // changed only if the user answers Yes.
                if ((GeneralMethod.ServerDateTime.ToEnglishDate("yyyy/MM/dd HH:mm") != DateTime.Now.ToDateTime("en-US").ToEnglishDate("yyyy/MM/dd HH:mm")) &&
                    rdsMessageBox.Show("تاریخ و ساعت سیستم شما با سرور متفاوت است \n آیا تغییر کند؟ " +
               "\n تاریخ سرور " + GeneralMethod.ServerDateTime.ToEnglishDate("yyyy/MM/dd HH:mm") + " می باشد",
               "اخطار", MessageBoxButtons.YesNo,
               MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    try
                    {
                        // The instance is never used afterwards, so all of its work happens in the
                        // constructor, which is given the local UTC offset. A failure is reported
                        // without stopping the rest of the load.
                        SetSystemTimeFromServer temp = new SetSystemTimeFromServer(DateTimeOffset.Now.Offset.Hours, DateTimeOffset.Now.Offset.Minutes);
                    }
                    catch (Exception ex)
                    {
                        HandleException.GetError(ex, "خطا در تنظیم خودکار تاریخ و ساعت", "", false);
                    }
                }
                // Tracking properties are left out; a property whose IsTracking is false or null
                // is kept.
                lstProperties = GoodPropertyManager.PropertyList.Where(p => p.IsTracking == false || p.IsTracking.IsNull()).ToList();

                LoadControls();
                GetSizeControlsManual();
                GetSizeControlsAuto();
                SetControlsAnchor();
                LoadTypesHaveNotFeature();
                LoadPropertiesDefValue();

                // Only top-level controls whose runtime type name is exactly "SplitContainer"
                // match, so a subclass with another name gets no background.
                foreach (Control ctrl in this.Controls)
                    if (ctrl.GetType().Name == "SplitContainer")
                    {
                        ctrl.BackgroundImageLayout = ImageLayout.Stretch;
                        ctrl.BackgroundImage = General.BackgroundImage;
                    }

                #region txtGoodCode
                // One underscore per format row, for example 6 rows give "______".
                for (int i = 0; i < lenghtGoodCode; i++)
                {
                    txtGoodCode.Text += "_";
                }

                // The handlers are attached only after the placeholder text is written, so filling
                // it does not run txtGoodCode_TextChanged.
                this.txtGoodCode.TextChanged += new System.EventHandler(this.txtGoodCode_TextChanged);

                this.txtGoodCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGoodCode_KeyPress);
                #endregion

                #region  SetGoodCodeWithoutScan
                var stuffBatch = objGoodCode.GetCountVisibleStuffBatchFromPacking();
                bool tmpIsStuffSelected;
                // IsStuffSelected is the inverse of the stored flag and is used only when a
                // visible stuff batch exists. A stored "True" gives false and "False" gives true.
                // If there is no batch or the value does not parse, it falls back to false.
                if (stuffBatch > 0 && bool.TryParse(RegisteryManager.GetStringValue(@"Software\Mirenix\IA", "IA_GoodCodeCommon_SerialOrStuff"), out tmpIsStuffSelected))
                    IsStuffSelected = !tmpIsStuffSelected;
                else
                    IsStuffSelected = false;
                // The query is rebuilt to match the mode that was just chosen.
                ReSetSqlQuery(IsStuffSelected);
                #endregion

                // The permission list fetched here is what the field-group checks at the end of
                // load test against.
                lstButtonPermission = new ObjectUserManager().GetrdsButtonsPermission(General.CurrentUserID, General.ProductID, this.Name);

                FillGridColumnList();
                // In labeling mode none of the toolbar buttons are routed to btn_Click.
                // ControlSetEventInterface does the wiring instead, and the column-visibility
                // button is shown and placed over the grid corner.
                if (PackingInterfaceMode != PackingFormInterfaceMode.labeling)
                {
                    btnSave.Click += new EventHandler(btn_Click);
                    btnEfficiency.Click += new EventHandler(btn_Click);
                    btnEdit.Click += new EventHandler(btn_Click);
                    btnGroupEdit.Click += new EventHandler(btn_Click);
                    btnPrint.Click += new EventHandler(btn_Click);
                    btnPrintPreview.Click += new EventHandler(btn_Click);
                    btnDel.Click += new EventHandler(btn_Click);
                    btnRefresh.Click += new EventHandler(btn_Click);
                    btnGridSetting.Click += new EventHandler(btn_Click);
                    btnSubSerials.Click += new EventHandler(btn_Click);
                    btnAssembly.Click += new EventHandler(btn_Click);
                    btnAssemblyTemplate.Click += new EventHandler(btn_Click);
                    btnAutoDocument.Click += new EventHandler(btn_Click);
                    btnPaletLabel.Click += new EventHandler(btn_Click);
                    btnConvertToExcel.Click += new EventHandler(btn_Click);
                    btnProductionProgramming.Click += new EventHandler(btn_Click);
                    btnFillPropFromWebS.Click += new EventHandler(btn_Click);
                    btnOrderPermission.Click += new EventHandler(btn_Click);

                    btnColVisible.Visible = toolSDDownBtnSelLanThemes.Visible = false; 
                }
                else
                {
                    ControlSetEventInterface();
                    btnColVisible.Visible = true;
                    ResizebtnColVisible();
                    btnShowTypesImage.Enabled = false;
                    btnSearch.Enabled = false;
                }

               
                string oldFormName = FormName;
                FormName = "Packing";
                FormName = oldFormName;
                // Pallet navigation is configured in every mode except PrePrint.
                if (PackingInterfaceMode != PackingFormInterfaceMode.PrePrint)
                    ConfigPalletingNav();
                DataTable dtLastSelectedTypeByIP = objRememberTypes.GetRememberTypesByIPAddress_UserID(General.ClientIPAddress.ToString(), General.CurrentUserID);
                foreach (System.Data.DataRow dr in dtLastSelectedTypeByIP.Rows)
                {
                    // Each remembered row names a property, and its combo is found by the "cmb" +
                    // PropertyNameEng naming rule. Rows with no matching control are skipped.
                    if (this.Controls.Find("cmb" + dr["PropertyNameEng"].ToString(), true).Count() > 0)
                    {
                        (this.Controls.Find("cmb" + dr["PropertyNameEng"].ToString(), true)[0] as rdsComboBox).EditValue = dr["TypesID"].ToInt32();
                    }
                }
                    // Runs after the remembered types are applied and before the registry
                    // settings.
                    SetShowInfoRadioButtonValue();

                ShowSumWeight();
                SetConfigFromRegistery();
                RefreshGrid();
                ResizeGridColumns();
                #region labels

                // This must run before the printer restore below, because Fillcmblabels is what
                // makes cmbPrinterName visible and fills its items.
                Fillcmblabels();
                objWarehouseInOutClass.FillcmblabelsPalet(cmbLabelPalet);

                #endregion

                chkEnableGroupPrinting.Checked = ProductManager.Product.EnableGroupPrinting;

                // The stored value is an index into cmbLabels. It is applied only when it is below
                // the item count, so "2" with 5 labels selects the third label and "7" is ignored.
                if (!string.IsNullOrEmpty(RegisteryManager.GetStringValue(@"Software\Mirenix\IA", "IA_Packing_labelName")) && cmbLabels.Items.Count > 0)
                    if (RegisteryManager.GetStringValue(@"Software\Mirenix\IA", "IA_Packing_labelName").ToInt32() < cmbLabels.Items.Count)
                        cmbLabels.SelectedIndex = int.Parse(RegisteryManager.GetStringValue(@"Software\Mirenix\IA", "IA_Packing_labelName"));

                // The printer index is restored only when the combo was made visible and filled,
                // with the same upper-bound check as the label index.
                if (cmbPrinterName.Visible && !RegisteryManager.GetStringValue(@"Software\Mirenix\IA",
                        "IA_Packing_PrinterName").IsNullOrEmpty() && cmbPrinterName.Items.Count > 0)
                    if (RegisteryManager.GetStringValue(@"Software\Mirenix\IA", "IA_Packing_PrinterName")
                            .ToInt32() < cmbPrinterName.Items.Count)
                        cmbPrinterName.SelectedIndex =
                            RegisteryManager.GetStringValue(@"Software\Mirenix\IA", "IA_Packing_PrinterName")
                                .ToInt32();

                if (!drProduct.EnableSubSerialForm.Value) btnSubSerials.Visible = false;

                // A null or DBNull setting counts as false.
                ControlPackWeightInPacking = !drProduct.ControlPackWeightInPacking.IsNullOrDBNull() && drProduct.ControlPackWeightInPacking.Value;
                PropIDForWeightPalletting = drProduct.PropIDForWeightPalletting != null ? drProduct.PropIDForWeightPalletting.Value : (int?)null;
                if (PropIDForWeightPalletting != null)
                {
                    GetWeightPropNameEng();
                }
                PropIDForPackWeight = drProduct.PropIDForPackWeight != null ? drProduct.PropIDForPackWeight.Value : (int?)null;
                if (PropIDForPackWeight != null)
                {
                    GetPackWeightPropNameEng();
                }
                // This assumes a combo exists named "cmb" plus the Adam property's NameEng.
                // Changing its value reconnects to the device through InitializeAdam.
                if (PropIDForAdam != null)
                {
                    LookUpEdit cmbPropIDForAdam =
                  this.Controls.Find("cmb" + GoodPropertyManager.GetPropertiesByID(PropIDForAdam.Value).NameEng, true)[0] as LookUpEdit;

                    cmbPropIDForAdam.EditValueChanged += CmbAdam_SelectedIndexChanged;
                }

                // A second pass over the remembered types sets each combo again and also asks
                // cPacking to refresh it, now that the Adam handler and product settings are in
                // place.
                foreach (DataRow dr in dtLastSelectedTypeByIP.Rows)
                {
                    if (Controls.Find("cmb" + dr["PropertyNameEng"].ToString(), true).Any())
                    {
                        ((rdsComboBox)Controls.Find("cmb" + dr["PropertyNameEng"].ToString(), true)[0]).EditValue = dr["TypesID"].ToInt32();
                        cPacking.RefreshComboBox(Controls.Find("cmb" + dr["PropertyNameEng"].ToString(), true)[0], false);
                    }
                }

                if (PropIDForAdam != null) InitializeAdam();

                // Without stuff mode the good code and name come from the current combo
                // selections; in stuff mode the last stuff good code is loaded instead.
                if (!IsStuffSelected)
                    cPacking.SetGoodCodeAndName();
                else
                {
                    LoadLastIsStuffGoodCodeID();
                }

                // Both flags are set only after every setup step above has run.
                cPacking.IsRefreshCombo = true;
                ISLoad = true;

                // In Normal mode a field group is disabled only when ButtonPermissionIsNull
                // reports the btnA entry as not null for this form and the user's permission list
                // does not grant it.
                if (PackingInterfaceMode == PackingFormInterfaceMode.Normal)
                {
                    var redsButtons = new ObjectUserManager().IsExistsInObjects(General.ProductID, this.Name);

                    //فیلد 1
                    if (!General.Instance.ButtonPermissionIsNull(redsButtons, "btnA1") && !General.Instance.GetButtonPermission(lstButtonPermission, "btnA1"))
                        grpFields1.Enabled = false;

                    //فیلد 2
                    if (!General.Instance.ButtonPermissionIsNull(redsButtons, "btnA2") && !General.Instance.GetButtonPermission(lstButtonPermission, "btnA2"))
                        grpFields2.Enabled = false;

                    //فیلد 3
                    if (!General.Instance.ButtonPermissionIsNull(redsButtons, "btnA3") && !General.Instance.GetButtonPermission(lstButtonPermission, "btnA3"))
                        grpFields3.Enabled = false;

                    //فیلد 4
                    if (!General.Instance.ButtonPermissionIsNull(redsButtons, "btnA4") && !General.Instance.GetButtonPermission(lstButtonPermission, "btnA4"))
                        grpFields4.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                // Any failure in the steps above ends the load at that point and is reported here
                // without being thrown further.
                HandleException.GetError(ex, "", "", false);
            }
        }

        /// <summary>
        /// Each setting overrides its control only when the registry value is non-empty. Otherwise
        /// the control keeps its designer value, except for these fixed defaults: auto refresh on,
        /// LED port index 0, shift personnel 1 and LED off.
        /// </summary>
        private void SetConfigFromRegistery()
        {
            try
            {
                if (!string.IsNullOrEmpty(RegisteryManager.GetStringValue(@"Software\Mirenix\IA", "IA_TopN")))
                {
                    txtTopRowShow.Text = RegisteryManager.GetStringValue(@"Software\Mirenix\IA", "IA_TopN");
                }

                if (!string.IsNullOrEmpty(RegisteryManager.GetStringValue(@"Software\Mirenix\IA", "IA_PakingAutoRefreshForm")))
                {
                    chkAutoRefreshForm.Checked = RegisteryManager.GetStringValue(@"Software\Mirenix\IA", "IA_PakingAutoRefreshForm").ToBoolean();
                }
                else
                {
                    chkAutoRefreshForm.Checked = true;
                }

                if (!string.IsNullOrEmpty(RegisteryManager.GetStringValue(@"Software\Mirenix\IA", "IA_AdamTimer")))
                {
                    txtAdamTimer.Text = RegisteryManager.GetStringValue(@"Software\Mirenix\IA", "IA_AdamTimer");
                }

                // Timer interval in milliseconds, 100 when the text box is empty. Non-numeric text
                // goes to ToInt32, and any exception it throws propagates to the load handler.
                AdamTimer.Interval = txtAdamTimer.Text.IsNullOrEmpty() ? 100 : txtAdamTimer.Text.ToInt32();

                if (!string.IsNullOrEmpty(RegisteryManager.GetStringValue(@"Software\Mirenix\IA", "IA_PeoductWeigt")))
                {
                    chkEnableTozin.Checked = Convert.ToBoolean(RegisteryManager.GetStringValue(@"Software\Mirenix\IA", "IA_PeoductWeigt"));
                }

                if (!string.IsNullOrEmpty(RegisteryManager.GetStringValue(@"Software\Mirenix\IA", "IA_Comment1")))
                {
                    txtComment1.Text = RegisteryManager.GetStringValue(@"Software\Mirenix\IA", "IA_Comment1");
                }

                if (!string.IsNullOrEmpty(RegisteryManager.GetStringValue(@"Software\Mirenix\IA", "IA_Comment2")))
                {
                    txtComment2.Text = RegisteryManager.GetStringValue(@"Software\Mirenix\IA", "IA_Comment2");
                }

                if (!string.IsNullOrEmpty(RegisteryManager.GetStringValue(@"Software\Mirenix\IA", "IA_Comment3")))
                {
                    txtComment3.Text = RegisteryManager.GetStringValue(@"Software\Mirenix\IA", "IA_Comment3");
                }

                if (!string.IsNullOrEmpty(RegisteryManager.GetStringValue(@"Software\Mirenix\IA", "IA_PrintCount")))
                {
                    txtPrintCount.Text = RegisteryManager.GetStringValue(@"Software\Mirenix\IA", "IA_PrintCount");
                }
                if (!string.IsNullOrEmpty(RegisteryManager.GetStringValue(@"Software\Mirenix\IA", "IA_Packing_LEDPort")))
                {
                    cmbLEDPort.SelectedItem = RegisteryManager.GetStringValue(@"Software\Mirenix\IA", "IA_Packing_LEDPort");
                }
                else cmbLEDPort.SelectedIndex = 0;

                if (!string.IsNullOrEmpty(RegisteryManager.GetStringValue(@"Software\Mirenix\IA", "IA_Packing_CreateComment")))
                {
                    txtLEDComment.Text = RegisteryManager.GetStringValue(@"Software\Mirenix\IA", "IA_Packing_CreateComment");
                }
                if (!string.IsNullOrEmpty(RegisteryManager.GetStringValue(@"Software\Mirenix\IA", "IA_Packing_ShiftPersonnelID")))
                {
                    // The stored personnel ID is used only if some row of the combo's DataTable
                    // has that ID; otherwise the value falls back to 1.
                    cmbShiftPersonnel.EditValue = ((DataTable)cmbShiftPersonnel.Properties.DataSource).Rows.Cast<DataRow>().Any(a => a["ID"].ToInt32() == RegisteryManager.GetStringValue(@"Software\Mirenix\IA", "IA_Packing_ShiftPersonnelID").ToInt32()) ? RegisteryManager.GetStringValue(@"Software\Mirenix\IA", "IA_Packing_ShiftPersonnelID").ToInt32() : 1;
                }
                else
                {
                    cmbShiftPersonnel.EditValue = 1;
                }

                if (!string.IsNullOrEmpty(RegisteryManager.GetStringValue(@"Software\Mirenix\IA", "IA_Packing_EnableLED")))
                {
                    chkEnableLED.Checked = Convert.ToBoolean(RegisteryManager.GetStringValue(@"Software\Mirenix\IA", "IA_Packing_EnableLED"));
                }
                else chkEnableLED.Checked = false;

                // The LED counter needs drProduct.PropIDForLED. Without it only a message is shown
                // and chkEnableLED stays checked, so pnlEnableLED is still enabled below.
                if (chkEnableLED.Checked)
                {
                    if (!drProduct.PropIDForLED.IsNullOrDBNull())
                    {
                        PropNameEngForLED = GoodPropertyManager.GetPropertiesByID(drProduct.PropIDForLED.Value).NameEng;

                        ShowProductionCounter(PropNameEngForLED);
                    }
                    else
                    {
                        rdsMessageBox.Show("ویژگی تاثیر گذار در نمایش تابلو مشخص نشده است\n این قابلیت را غیرفعال و یا تنظیمات مورد نظر را انجام دهید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    }
                }

                if (chkEnableLED.Checked) pnlEnableLED.Enabled = true;
                else pnlEnableLED.Enabled = false;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// grpFields2 controls stick to the left and grpFields3 controls to the right. The other
        /// groups use Top only, so their controls keep their horizontal position relative to the
        /// container's size.
        /// </summary>
        private void SetControlsAnchor()
        {
            //anchor controls 
            foreach (Control ctrl in grpFields1.Controls)
            {
                ctrl.Anchor = AnchorStyles.Top;
            }

            foreach (Control ctrl in grpFields2.Controls)
            {
                ctrl.Anchor = AnchorStyles.Left | AnchorStyles.Top;

                // The match is by exact runtime type name. Matching labels in grpFields2 stop
                // using their own fore color.
                if (ctrl.GetType().Name == "rdsLabel")
                    ((LabelControl)ctrl).Appearance.Options.UseForeColor = false;
            }

            foreach (Control ctrl in grpFields3.Controls)
            {
                ctrl.Anchor = AnchorStyles.Right | AnchorStyles.Top;
            }

            foreach (Control ctrl in grpFields4.Controls)
            {
                ctrl.Anchor = AnchorStyles.Top;
            }

            foreach (Control ctrl in grprdsButtons.Controls)
            {
                ctrl.Anchor = AnchorStyles.Top;
            }

        }

        private void CmbAdam_SelectedIndexChanged(object sender, EventArgs e)
        {
            InitializeAdam();
        }
        /// <summary>
        /// Reconnects to the Adam device whose IP is the text shown in the Adam property combo. The
        /// socket array is sized by the combo's data-source count, but only slot 0 is created and
        /// connected.
        /// </summary>
        private void InitializeAdam()
        {
            try
            {
                if (PropIDForAdam != null)
                {
                    cmbPropIDForAdam = this.Controls.Find("cmb" + GoodPropertyManager.GetPropertiesByID(PropIDForAdam.Value).NameEng, true)[0] as LookUpEdit;
                    CurrentAdamIP = cmbPropIDForAdam.Text;
                    AdamCount = ((System.Collections.ICollection)cmbPropIDForAdam.Properties.DataSource).Count;

                    m_Adam6000Type = Adam6000Type.Adam6050;
                    // Existing sockets are disconnected before the array is replaced, so a
                    // reconnect does not leave earlier connections open.
                    if (adamModbus != null)
                        foreach (AdamSocket oldSocket in adamModbus)
                            if (oldSocket != null) oldSocket.Disconnect();
                    adamModbus = new AdamSocket[AdamCount];
                    adamModbus[0] = new AdamSocket();
                    // Each of the three timeouts is set to 1000.
                    adamModbus[0].SetTimeout(1000, 1000, 1000);

                    // Both timers are enabled only on a successful connect. On failure a message
                    // is shown and the timers keep whatever state they had.
                    if (adamModbus[0].Connect(CurrentAdamIP, ProtocolType.Tcp, m_iPort))
                    {
                        AdamTimer.Enabled = true;
                        AdamJobsTimer.Enabled = true;
                    }
                    else
                    {
                        rdsMessageBox.Show("Connect to Adam Advantech failed.\n IP : " + CurrentAdamIP + " ", "Error");
                    }
                }

                lblAdamCount.Text = lblAdamCountText.ToString();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void GetWeightPropNameEng()
        {
        }

        /// <summary>
        /// Leaves PackWeightPropField unchanged when the property ID is null or the property is not
        /// found.
        /// </summary>
        private void GetPackWeightPropNameEng()
        {
            if (PropIDForPackWeight == null) return;

            var drGoodProperty = GoodPropertyManager.GetPropertiesByID(PropIDForPackWeight.Value);
            if (drGoodProperty != null)
            {
                PackWeightPropField = drGoodProperty.NameEng;
            }
        }

        /// <summary>
        /// Counts production for this client IP, shift, user, product date and the selected value
        /// of the given property combo, starting from the registry timestamp or "2000/01/01
        /// 00:00:00". The count is then shown in the title and sent to the LED port.
        /// </summary>
        private void ShowProductionCounter(string PropNameEng)
        {
            try
            {
                string count = objGood.GetProductionCountByFilter(General.ClientIPAddress.ToString(), Convert.ToInt32(cmbShift.EditValue), Convert.ToInt32(General.CurrentUserID), dpkProductDate.Text,
                 (!string.IsNullOrEmpty(RegisteryManager.GetStringValue(@"Software\Mirenix\IA", "IA_Packing_CreateDateTimeCounter")) ? RegisteryManager.GetStringValue(@"Software\Mirenix\IA", "IA_Packing_CreateDateTimeCounter").ToString() : "2000/01/01 00:00:00"), Convert.ToInt32((this.Controls.Find("cmb" + PropNameEng, true)[0] as rdsComboBox).EditValue));
                // The title is rebuilt from DefFormText on each call, so repeated calls replace
                // the count instead of appending another one.
                this.Text = DefFormText;

                this.Text += "                  تعداد تولید : ";
                this.Text += "( ";
                this.Text += count;
                this.Text += " )";

                // The comment sent to the LED falls back to the same default timestamp string when
                // the registry value is empty.
                string createComment = !string.IsNullOrEmpty(RegisteryManager.GetStringValue(@"Software\Mirenix\IA", "IA_Packing_CreateComment")) ? RegisteryManager.GetStringValue(@"Software\Mirenix\IA", "IA_Packing_CreateComment").ToString() : "2000/01/01 00:00:00";

                General.SendDataToLED(cmbLEDPort.Text, count, createComment);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void Fillcmblabels()
        {
            try
            {
                // Outside PrePrint, a product that has label rows or a label property hides the
                // file-based label list and returns early, so the printer list is not filled
                // either.
                if (PackingInterfaceMode != PackingFormInterfaceMode.PrePrint && (dtProductLabel.Rows.Count != 0 || drProduct.PropIDForLabel != null))
                {
                    cmbLabels.Visible = false;
                    return;
                }

                var defaultPath = PackingInterfaceMode == PackingFormInterfaceMode.PrePrint ? LabelPathGoodPrePrint : @".\Labels\" + General.CompanyName + "\\Packing";

                // The installed printers are listed when in PrePrint mode or when no printer name
                // is configured.
                if (PackingInterfaceMode == PackingFormInterfaceMode.PrePrint || AppConfiguration.PrinterName.Length == 0)
                {
                    cmbPrinterName.Visible = true;
                    cmbPrinterName.Items.Clear();
                    cmbPrinterName.Items.AddRange(System.Drawing.Printing.PrinterSettings.InstalledPrinters.Cast<string>().ToArray());
                }

                cmbLabels.Items.Clear();
                // Only files whose last dot-separated part is "mrt" are listed, and any path
                // containing "Eng.mrt" is skipped. For example "Box.mrt" shows as "Box", while
                // "BoxEng.mrt" is left out.
                if (Directory.Exists(defaultPath))
                    foreach (var item in Directory.GetFiles(defaultPath))
                        if (!item.ToString().Contains("Eng.mrt") && item.ToString().SplitAndGetLastOne('.') == "mrt")
                            cmbLabels.Items.Add(item.ToString().SplitAndGetLastOne('\\').Replace(".mrt", ""));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void SetShowInfoRadioButtonValue()
        {
            try
            {
                // Any value other than the year or month keys, including an empty one, selects the
                // day option.
                if (RegisteryManager.GetStringValue(@"Software\Mirenix\IA", "IA_Packing_ShowInfo") == "ShowYearInfo")
                {
                    rdoShowYearInfo.Checked = true;
                }
                else if (RegisteryManager.GetStringValue(@"Software\Mirenix\IA", "IA_Packing_ShowInfo") == "ShowMonthInfo")
                {
                    rdoShowMonthInfo.Checked = true;
                }
                else
                {
                    rdoShowDayInfo.Checked = true;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Places the column-visibility button over the grid's top corner, sized to the row-header
        /// width and column-header height. It sits at the right edge for right-to-left languages
        /// and 5 pixels from the left otherwise.
        /// </summary>
        private void ResizebtnColVisible()
        {
            try
            {
                btnColVisible.Width = GridGoods.RowHeadersWidth;
                btnColVisible.Height = GridGoods.ColumnHeadersHeight;
                btnColVisible.Top = GridGoods.Top;
                btnColVisible.Left = General.LanguageIsRtl ? GridGoods.Left + GridGoods.Width - btnColVisible.Width : 5;

                // In PrePrint mode positioning is left to the pre-print grid's layout handler.
                // Otherwise btnGridSetting is put in the same spot.
                if (PackingInterfaceMode == PackingFormInterfaceMode.PrePrint)
                {
                    grdViewGoodPrePrint_Layout(grdViewGoodPrePrint, new EventArgs());
                }
                else
                {
                    btnGridSetting.Width = GridGoods.RowHeadersWidth;
                    btnGridSetting.Height = GridGoods.ColumnHeadersHeight;
                    btnGridSetting.Top = GridGoods.Top;
                    // Using btnColVisible.Width gives the same result here, because both widths
                    // were just set to RowHeadersWidth.
                    btnGridSetting.Left = General.LanguageIsRtl ? GridGoods.Left + GridGoods.Width - btnColVisible.Width : 5;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }

}
