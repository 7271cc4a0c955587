/*
 * Handles the packing form's grid layout, weight checks, keyboard shortcuts and closing-time
 * persistence for the partial Packing form. Saved column settings in DT_ConLoc are copied into
 * clsColumns by FillGridColumnList, and ResizeGridColumns turns them into pixel widths.
 * ValidateWeight and ChangeBadWeightBackColor check weights against the product's valid-weight
 * ranges and highlight rows whose WeightStatus is false. Packing_KeyDown maps function keys onto
 * the same btn_Click handler the buttons use. On closing, the form releases the scale's serial
 * port and saves remembered property selections and the last stuff good code. The same flows write
 * some UI choices to the registry and restore the last stuff good code from JSON configuration.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout.Utils;
using SelraRio.BusinessLogic;
using SharedLibrary;
using SharedLibrary.Prop;
using System;
using System.Data;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Utility.Classes;
using Utility;

namespace SelraRio
{
    public partial class Packing : RibbonForm
    {
        #region Private 

        #region Methods

        /// <summary>
        /// Returns the date that the current moment belongs to under the shift calendar: before
        /// today's shift start it counts as the previous day. For example, with a shift starting at
        /// 07:00 (25200 s), a call at 03:15:00 (11700 s) returns yesterday's date and time, and a
        /// call at 08:00 returns now.
        /// </summary>
        private DateTime SetDateTime()
        {
            try
            {
                int CurrentDayOfWeek;
                int StartShiftTimeInSecond, CurrentTimeInSecond;

                //Set Current Day Of Week
                CurrentDayOfWeek = (int)DateTime.Now.DayOfWeek + 2;
                if (CurrentDayOfWeek > 7)
                    CurrentDayOfWeek = CurrentDayOfWeek - 7;

                //Convert StartShiftTime To Second
                try
                {
                    // Single() requires exactly one shift entry for today; no entry or a duplicate
                    // throws, and that is rethrown as a shift-definition error. The start time is
                    // reduced to seconds since midnight so it can be compared with the current
                    // time.
                    StartShiftTimeInSecond =
                                lstStartShiftTime.Where(p => p.DayOfWeek == CurrentDayOfWeek).Single().StartTime.Hour * 3600 +
                                lstStartShiftTime.Where(p => p.DayOfWeek == CurrentDayOfWeek).Single().StartTime.Minute * 60 +
                                lstStartShiftTime.Where(p => p.DayOfWeek == CurrentDayOfWeek).Single().StartTime.Second;
                }
                catch (Exception ex)
                {
                    throw new Exception("خطا در تعریف شیفتهای کاری" + "\n" + ex.InnerException);
                }

                //Convert Current Time To Second
                CurrentTimeInSecond = DateTime.Now.Hour * 3600 + DateTime.Now.Minute * 60 + DateTime.Now.Second;

                //Store Current DateTime
                if (StartShiftTimeInSecond > (CurrentTimeInSecond))
                {
                    //Previous Day
                    return DateTime.Now.AddDays(-1);
                }
                else
                {
                    //Today
                    return DateTime.Now;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Rebuilds clsColumns from DT_ConLoc, one entry per saved control row. Clearing first
        /// keeps repeated calls from duplicating entries. ResizeGridColumns later looks these
        /// entries up by name.
        /// </summary>
        private void FillGridColumnList()
        {
            try
            {
                //clear previous set
                clsColumns.Clear();

                foreach (DataRow dRow in DT_ConLoc.Rows)
                {
                    // W and IsVisible are parsed from their string form, so a non-numeric width or
                    // a non-boolean flag throws here. Every entry gets ColID 0.
                    GridColumn obj = new GridColumn
                    {
                        ColID = 0,
                        ColName = dRow["ControlName"].ToString(),
                        ColWidth = Convert.ToInt32(dRow["W"].ToString()),
                        ColVisible = Convert.ToBoolean(dRow["IsVisible"].ToString())
                    };

                    clsColumns.Add(obj);
                }

            }
            catch (Exception ex)
            { throw ex; }

        }

        /// <summary>
        /// Sets the width of every grid column, hidden ones included, from clsColumns. A column
        /// with no saved entry, or with a saved width of 0, gets an equal share of the grid width
        /// less 70 pixels. Any other saved width is a percentage of the full grid width. For
        /// example, a 1000-pixel grid with 5 visible columns gives unsaved columns (1000 − 70) / 5
        /// = 186 pixels, and a saved width of 15 gives 1000 × 15 / 100 = 150.
        /// </summary>
        private void ResizeGridColumns()
        {
            try
            {

                //Calculate Visible Column Count
                int VisibleColumnCount = GridGoods.Columns.Cast<DataGridViewColumn>().Count(c => c.Visible);


                for (int i = 0; i < GridGoods.ColumnCount; i++)
                {
                    // The lookups use Single(), so two clsColumns entries with the same name throw
                    // instead of choosing one.
                    if (!clsColumns.Where(p => p.ColName == GridGoods.Columns[i].Name).Any())
                    {
                        GridGoods.Columns[i].Width = (GridGoods.Width - 70) / VisibleColumnCount;
                    }
                    else if (clsColumns.Where(p => p.ColName == GridGoods.Columns[i].Name).Single().ColWidth == 0)
                    {
                        GridGoods.Columns[i].Width = (GridGoods.Width - 70) / VisibleColumnCount;
                    }
                    else
                        GridGoods.Columns[i].Width = GridGoods.Width * clsColumns.Where(p => p.ColName == GridGoods.Columns[i].Name).Single().ColWidth / 100;
                }

            }
            catch (Exception ex)
            { throw ex; }
        }

        /// <summary>
        /// Paints in light salmon the weight cell of every row whose WeightStatus is false. The
        /// weight column is the property whose ID equals drProduct.PropIDForValidWeight. If no such
        /// property exists, the loop runs but changes nothing.
        /// </summary>
        private void ChangeBadWeightBackColor()
        {
            try
            {

                // One style object is shared by all marked cells, so the same instance is assigned
                // to each of them.
                DataGridViewCellStyle NewCellStyle = new DataGridViewCellStyle();
                NewCellStyle.BackColor = Color.LightSalmon;
                NewCellStyle.SelectionBackColor = Color.LightSalmon;

                var FD = lstGoodProperties.FirstOrDefault(fd => fd.ID == drProduct.PropIDForValidWeight);

                foreach (DataGridViewRow row in GridGoods.Rows)
                {
                    // WeightStatus is unboxed directly, so the column must exist and hold a bool
                    // in every row.
                    if ((bool)row.Cells["WeightStatus"].Value == false)
                    {
                        if (FD is not null)
                        {
                            row.Cells[FD.Name].Style = NewCellStyle;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns false only when Weight falls outside the inclusive MinWeight–MaxWeight range of
        /// the matching lstValidWeight entry; with no matching entry it returns true. When the
        /// product has a related property, the entry is chosen by the value currently selected in
        /// that property's "cmb" + NameEng lookup. Otherwise the entry with an empty TypesID is
        /// used. For example, with a range of 9.5 to 10.5, a weight of 10.5 passes and 10.6 fails.
        /// </summary>
        private bool ValidateWeight(float Weight)
        {
            try
            {
                DataTable dtSS = new DataTable();
                var FDPropID = drProduct.PropIDForValidWeight;
                string SimilarName = "";

                if (drProduct.PropIDRelatedValidWeight != null)
                {
                    // The related property's English name is the link to its combo box on the
                    // form. A missing property leaves SimilarName empty, so the untyped range is
                    // used instead.
                    var Prop = BusinessLogic.GoodPropertyManager.GetPropertiesByID((int)drProduct.PropIDRelatedValidWeight);
                    SimilarName = Prop != null ? Prop.NameEng : "";
                }

                if (!SimilarName.IsNullOrEmpty())
                {
                    //Get cmb Types
                    LookUpEdit cmb = this.Controls.Find("cmb" + SimilarName, true)[0] as LookUpEdit;

                    // A null EditValue becomes a null TypesID, which matches no entry, so the
                    // weight is accepted. Duplicate entries for one type make Single() throw.
                    if (lstValidWeight.Where(p => p.TypesID == cmb.EditValue?.ToString()).Any())
                        if (Convert.ToSingle(lstValidWeight.Where(p => p.TypesID == cmb.EditValue?.ToString()).Single().MinWeight) > Weight ||
                            Convert.ToSingle(lstValidWeight.Where(p => p.TypesID == cmb.EditValue?.ToString()).Single().MaxWeight) < Weight)
                        {
                            return false;
                        }
                }
                else
                {
                    if (lstValidWeight.Where(p => p.TypesID == string.Empty).Any())
                        if (Convert.ToSingle(lstValidWeight.Where(p => p.TypesID == string.Empty).Single().MinWeight) > Weight ||
                            Convert.ToSingle(lstValidWeight.Where(p => p.TypesID == string.Empty).Single().MaxWeight) < Weight)
                        {
                            return false;

                        }
                }

                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        #endregion


        #region Control Events

        /// <summary>
        /// Shows the position of the first selected row against the total row count. For example,
        /// the third row of 20 displays "3/20". The grid's DataSource must be a DataTable.
        /// </summary>
        private void GridGoods_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                if (GridGoods.SelectedRows.Count > 0)
                {
                    lblCount.Text = (GridGoods.SelectedRows[0].Index + 1).ToString() + "/" + ((DataTable)GridGoods.DataSource).Rows.Count.ToString();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// A double-click does the same as the edit button (also F9), but only when the grid has
        /// rows.
        /// </summary>
        private void GridGoods_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                if (GridGoods.RowCount > 0)
                {
                    this.btn_Click(btnEdit, e);
                }

            }
            catch (Exception Ex)
            {
                HandleException.GetError(Ex, "", "",false);
            }

        }

        /// <summary>
        /// Snaps a group control that has been shrunk to 10 pixels or less down to zero in that
        /// dimension, so it collapses fully.
        /// </summary>
        private void grpFields_Resize(object sender, EventArgs e)
        {
            try
            {
                rdsGroupControl grp = (rdsGroupControl)sender;

                if (grp.Height <= 10)
                {
                    grp.Height = 0;
                }
                if (grp.Width <= 10)
                {
                    grp.Width = 0;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Key value 13 is Enter, which runs the serial search. Print-during-production mode
        /// ignores it.
        /// </summary>
        private void txtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyValue == 13 && PackingInterfaceMode != PackingFormInterfaceMode.PrintDuringPro)
                {
                    SeialSearch();
                }
            }
            catch (Exception Ex)
            {                
                HandleException.GetError(Ex, "", "", false);
            }
        }


        /// <summary>
        /// Runs the closing sequence. Stops the scale connection, saves remembered selections,
        /// drops the business objects, closes the forms tied to this one and persists the pallet
        /// navigation settings. Errors are reported through HandleException and do not cancel the
        /// close.
        /// </summary>
        private void Packing_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (WeightControl is not null)
                {
                    // The port is closed and WeightControl disposed and cleared only when the port
                    // is open; an instance whose port is closed is left as it is.
                    if (WeightControl.PandSerialPort.IsOpen)
                    {
                        WeightControl.PandSerialPort.Close();

                        
                        WeightControl.Dispose();

                        WeightControl = null;
                    }
                }


                SaveCurrentValues();

                objGood = null;
                objControlLoc = null;
                objGoodCode = null;
                if (Application.OpenForms.Cast<Form>().Any(a => a.Name.ToUpper() == "ControlStyle".ToUpper()))
                {
                    Application.OpenForms["ControlStyle"].Close();
                }



                // The companion paletting form is closed from here only when the whole MDI parent
                // is not closing. Its Tag is set to "Exit" before Close, so that form's own
                // closing code can tell this kind of close apart.
                if (e.CloseReason != CloseReason.MdiFormClosing && General.PalettingDuringProductionFormIsOpen)
                {
                    if (Application.OpenForms.Cast<Form>().Any(a => a.Name.ToUpper() == "PalettingDuringProductionForm".ToUpper()))
                    {
                        Application.OpenForms["PalettingDuringProductionForm"].Tag = "Exit";
                        Application.OpenForms["PalettingDuringProductionForm"].Close();
                    }
                }

                if (Application.OpenForms["PermissionBrowser_PackingForm"] != null)
                {
                    Application.OpenForms["PermissionBrowser_PackingForm"].Close();
                }

                if (ProgrammingForm is not null)
                {
                    ProgrammingForm.Close();
                }

                // When the pallet navigation panel is shown, its selected label language, label,
                // printer and pinned state are written to the registry. The pinned state is
                // written as "True" when the panel is in its Default state.
                if (navigationPanel.Visible)
                {
                    //اگر روی پالتینگ حین تولید فرم روشن شده باشد دیگر نیازی به قرار گرفتن مقدار آن فعال شدن ندارد
                    if (!btnOnOff_PalletNav.EditValue.ToBoolean())
                    {
                        ProductManager.Product.ActivePalettingDuringPro = true;
                    }

                    RegisteryManager.WriteStringValue(@"Software\Mirenix\IA", "IA_PaletDuringPro_LabelLanguagePalet", this.cmbLabelLanguagePalet_nav.SelectedIndex.ToString());
                    RegisteryManager.WriteStringValue(@"Software\Mirenix\IA", "IA_PaletDuringPro_LabelNamePalet", this.cmbLabelPalet_nav.SelectedIndex.ToString());
                    RegisteryManager.WriteStringValue(@"Software\Mirenix\IA", "IA_PaletDuringPro_PrinterNamePPalet", this.cmbPrinterName_nav.SelectedIndex.ToString());
                    RegisteryManager.WriteStringValue(@"Software\Mirenix\IA", "IA_PaletDuringPro_PinForm", (this.navigationPanel.State == DevExpress.XtraBars.Navigation.NavigationPaneState.Default).ToString());
                }

            }
            catch (Exception Ex)
            {                
                HandleException.GetError(Ex, "", "", false);
            }
        }

        /// <summary>
        /// Replaces the remembered property selections stored for this client IP and user. Old rows
        /// are deleted first, even if none are re-inserted, so clearing every remembered field also
        /// clears storage. Only properties that are not cleared, are marked Remember, have an
        /// integer value selected and whose ID equals their SimilarID are stored.
        /// </summary>
        private void SaveCurrentValues()
        {
            try
            {
                if (objRememberTypes is not null)
                {
                    objRememberTypes.DeleteRememberTypes(General.ClientIPAddress.ToString(), General.CurrentUserID);

                    DataTable dtRememberTypes = new DataTable("TRememberTypes");
                    dtRememberTypes.Columns.Add("IPAddress", typeof(string));
                    dtRememberTypes.Columns.Add("UserID", typeof(int));
                    // The column names and types of this table must match what InsertRememberTypes
                    // expects.
                    dtRememberTypes.Columns.Add("TypesID", typeof(int));

                    foreach (GoodPropertyModel drProp in lstProperties)
                    {
                        //فیلدهایی که در بازخوانی شده ذخیره نشده اند
                        if (drProp.ClearValue == false)
                        { 
                            if (Convert.ToBoolean(drProp.Remember.ToString()))
                            {
                                // The combo is located by the "cmb" + NameEng naming convention.
                                // An empty or non-integer selection fails TryParse and is skipped.
                                if (int.TryParse(((DevExpress.XtraEditors.LookUpEdit)(this.Controls.Find("cmb" + drProp.NameEng.ToString(), true)[0] as rdsComboBox)).EditValue?.ToString() ?? "", out var selectedPropID))
                                {
                                    if (drProp.ID == drProp.SimilarID)
                                    {
                                        DataRow dr = dtRememberTypes.NewRow();
                                        dr["IPAddress"] = General.ClientIPAddress.ToString();
                                        dr["UserID"] = General.CurrentUserID;
                                        dr["TypesID"] = selectedPropID;
                                        dtRememberTypes.Rows.Add(dr);
                                    }
                                }

                            }
                        }
                    }

                    if (dtRememberTypes.Rows.Count > 0)
                    {
                        objRememberTypes.InsertRememberTypes(dtRememberTypes);
                    }

                    // Clearing objRememberTypes makes a second call skip the save block.
                    objRememberTypes = null;
                }

                // Runs only if the remember-types save did not throw, because it sits in the same
                // try block.
                SaveLastIsStuffGoodCodeID();
            }
            catch (Exception ex)
            {
                // A foreign-key failure on FK_RememberTypes_Types is reported with a specific
                // message about properties that changed while the form was open. Any other error
                // is reported as it is.
                if (ex.Message.Contains("FK_RememberTypes_Types"))
                {
                    HandleException.GetError(new Exception("به دلیل تغییر در ویژگی ها (حذف/اضافه در زمان باز بودن فرم) امکان ذخیره آیتم های فرم (یادآور) وجود ندارد"), "", "",false);
                }
                else
                {
                    HandleException.GetError(ex, "", "",false);
                }
            }
        }

        /// <summary>
        /// Saves _LastChkGoodCode.Item2 under the key built from the form name plus
        /// ConfigLastIsStuffGoodCodeID.Item1, scoped to client IP and user. Item2 of the config
        /// tuple holds the existing configuration record ID, which LoadLastIsStuffGoodCodeID sets.
        /// </summary>
        private void SaveLastIsStuffGoodCodeID()
        {
            JsonConfigurationManager jsonConfigurationManager = new JsonConfigurationManager();
            jsonConfigurationManager.SaveJsonConfiguration(ConfigLastIsStuffGoodCodeID.Item2, this.Name + ConfigLastIsStuffGoodCodeID.Item1,
                General.ClientIPAddress.ToString(), General.CurrentUserID, _LastChkGoodCode.Item2);
        }

        /// <summary>
        /// Restores the last stuff good code saved by SaveLastIsStuffGoodCodeID. A record ID of -1
        /// means nothing is stored, and Item3 is then forced to -1. Only a positive stored ID whose
        /// good code row is marked IsStuff is applied, by calling InitCommonGoodCode and then
        /// InitStuffGoodCode.
        /// </summary>
        private void LoadLastIsStuffGoodCodeID()
        {
            try
            {

                JsonConfigurationManager jsonConfigurationManager = new JsonConfigurationManager();

                var ConfigItem = jsonConfigurationManager.GetJsonConfigurationByCustomFilter<int>(this.Name + ConfigLastIsStuffGoodCodeID.Item1,
                    General.ClientIPAddress.ToString(), General.CurrentUserID);

                ConfigLastIsStuffGoodCodeID.Item2 = ConfigItem.ID;

                ConfigLastIsStuffGoodCodeID.Item3 = (ConfigLastIsStuffGoodCodeID.Item2 == -1) ? -1 : ConfigItem.Config;

                if (ConfigLastIsStuffGoodCodeID.Item3 > 0)
                {
                    // The three good-code text boxes are cleared as soon as a positive ID is
                    // stored, before the row is loaded, so they stay empty if the lookup finds
                    // nothing or the row is not a stuff code.
                    txtGoodCode.Text = txtGoodCodeName.Text = txtSecGoodCode.Text = "";

                    var dr = objGoodCode.GetGoodCodeByID(ConfigLastIsStuffGoodCodeID.Item3);
                    if (dr.Rows.Count > 0)
                    {
                        if (dr.Rows[0]["IsStuff"].ToBoolean())
                        {
                            InitCommonGoodCode(dr.Rows[0]["GoodCode"].ToString());
                            InitStuffGoodCode(dr.Rows[0]["GoodCode"].ToString(), ConfigLastIsStuffGoodCodeID.Item3, dr.Rows[0]["SecGoodCode"].ToString(),
                               dr.Rows[0]["GoodCodeName"].ToString());
                        }
                    }


                }
            }
            finally
            {
                // There is no catch, so errors reach the caller. The finally block still resets
                // IsIn_TxtGoodCode_KeyDown on every path.
                IsIn_TxtGoodCode_KeyDown = false;
            }
        }

        /// <summary>
        /// Maps keyboard shortcuts onto the same handlers the buttons use. Print-during-production
        /// mode disables them all.
        /// </summary>
        private void Packing_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {

                if (PackingInterfaceMode == PackingFormInterfaceMode.PrintDuringPro)
                {
                    return;
                }

                // Key value 51 is the "3" key, so Shift+3 ("#") moves focus to the property
                // barcode box. It seeds the box with "#" and puts the caret after it, so scanned
                // or typed text follows the prefix.
                if (e.Shift && e.KeyValue == 51 && !txtPropBarcode.Focused)
                {
                    txtPropBarcode.Focus();
                    txtPropBarcode.Text = "#";
                    txtPropBarcode.SelectionStart = 1;
                    return;
                }

                switch (e.KeyCode)
                {
                    case Keys.F1:


                        btn_Click(btnPrintPreview, e);
                        break;
                    case Keys.F2:
                        if (btnEfficiency.Enabled && btnEfficiency.Visible)
                        {
                            btn_Click(btnEfficiency, e);
                        }
                        break;
                    case Keys.F3:
                        btn_Click(btnSave, e);
                        break;
                    case Keys.F5:
                        btn_Click(btnRefresh, e);
                        break;
                    case Keys.F12:
                        btn_Click(btnConvertToExcel, e);
                        break;
                    case Keys.F6:
                        // F6 opens the weight summary only for one company. It passes the current
                        // saloon, shift and yarn-number lookups through ChkNullCmb4ShowSumWeight.
                        if (General.CompanyName == "Selvoro")
                        {
                            ShowSumWeight frm = new ShowSumWeight(ChkNullCmb4ShowSumWeight(this.Controls.Find("cmbSaloon", true)[0] as LookUpEdit),
                                ChkNullCmb4ShowSumWeight(this.Controls.Find("cmbShift", true)[0] as LookUpEdit),
                                ChkNullCmb4ShowSumWeight(this.Controls.Find("cmbNomrehNakh", true)[0] as LookUpEdit));

                            frm.ShowDialog();
                        }

                        break;
                    case Keys.F7:
                        //اگر پالت لیبل قبلا فراخنداری شده باشد
                        if (grpPrintPaletLabel.Visible)
                        {
                            btnPrintPaletLabel_Click(btnPrintPaletLabel, e);
                            return;
                        }
                        btn_Click(btnPaletLabel, e);
                        break;
                    case Keys.End:
                        if (grpPrintPaletLabel.Visible)
                        {
                            btnLastPalet_Click(btnLastPalet, e);
                            return;
                        }
                        break;
                    case Keys.Escape:
                        if (grpPrintPaletLabel.Visible)
                        {
                            btnClosePrintPaletLabel_Click(btnClosePrintPaletLabel, e);
                            return;
                        }
                        break;
                    case Keys.F8:
                        btn_Click(btnPrint, e);
                        break;
                    case Keys.F9:
                        btn_Click(btnEdit, e);
                        break;
                    case Keys.F11:
                        btn_Click(btnDel, e);
                        break;
                    case Keys.F10:
                        btn_Click(btnOrderPermission, e);
                        break;
                    case Keys.F4:
                        // F4 clicks the print button of the open paletting-during-production form.
                        // If the flag is set but the form is not found, or it has no such button,
                        // control falls through to the navigation panel's print, which runs only
                        // when the panel is visible.
                        if (General.PalettingDuringProductionFormIsOpen)
                        {
                            if (Application.OpenForms.Cast<Form>().Any(a => a.Name.ToUpper() == "PalettingDuringProductionForm".ToUpper()))
                            {
                                rdsButton btnPrintPalet = Application.OpenForms["PalettingDuringProductionForm"].Controls.Find("btnPrint", true).OfType<rdsButton>().FirstOrDefault();
                                if (btnPrintPalet is null) return;
                                btnPrintPalet.PerformClick();
                                return;
                            }
                        }

                        if (navigationPanel.Visible)
                        {
                            btnPalletNav_Click(btnPrint_nav, e);
                        }

                        break;
                }
            }
            catch (Exception Ex)
            {               
                HandleException.GetError(Ex, "", "",false);
            }
        }

        private void txtSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Colours the search box white when it is empty and red while it holds text. The sender
        /// must be a ToolStripTextBox.
        /// </summary>
        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty((sender as ToolStripTextBox).Text))
                    (sender as ToolStripTextBox).BackColor = Color.White;
                else
                    (sender as ToolStripTextBox).BackColor = Color.Red;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Opens the column settings dialog. Afterwards it reloads DT_ConLoc when the saved layout
        /// belongs to another culture or edits were made, then rebuilds clsColumns and refreshes
        /// the grid. The reload has to come before FillGridColumnList, or the grid keeps the old
        /// widths.
        /// </summary>
        private void btnColVisible_Click(object sender, EventArgs e)
        {
            try
            {

                // Editing is refused while the loaded layout's culture differs from the current
                // language's culture.
                if (CultureID != CultureManager.CultureList.First(f => f.culture == General.LanguageCulture).ID)
                {
                    rdsMessageBox.Show("ابتدا ظاهر بازخوانی شده را ذخیره کنید", General.ResManager.GetString("msgErrorTitle"),
                                  MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    return;
                }

                // The sub-product ID is passed only when SubProductData.Item1 is true; otherwise
                // an empty string is passed.
                GridColumns GrdColumns = new GridColumns(GridGoods, SubProductData.Item1 ? SubProductData.Item2.ID.ToString() : "");
                GrdColumns.ShowDialog();
                if (DT_ConLoc.Rows.Cast<DataRow>().AsEnumerable().Any(a => a["CultureID"].ToString() != CultureID.ToString()) || GrdColumns.IsEditDone)
                {
                    DT_ConLoc = ControlLoc.GetControlLocByProductID(General.ProductID, CultureManager.CultureList.First(f => f.culture == General.LanguageCulture).ID.ToString(), 
                        SubProductData.Item1 ? SubProductData.Item2.ID.ToString() : "");
                }
                GrdColumns.Dispose();

                MaxID_ControlLoc = objControlLoc.GetMaxIDControlLoc();

                FillGridColumnList();

                RefreshGrid();
            }
            catch (Exception ex)
            {

                throw ex;
            }

        }

        /// <summary>
        /// Every grid size change, here and in the two resize handlers below, repositions the
        /// column-visibility button through ResizebtnColVisible.
        /// </summary>
        private void GridGoods_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            try
            {
                ResizebtnColVisible();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void GridGoods_Resize(object sender, EventArgs e)
        {
            try
            {
                ResizebtnColVisible();


            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void grdGoodPrePrint_Resize(object sender, EventArgs e)
        {
            try
            {
                ResizebtnColVisible();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Index 0 selects Persian label text, and any other index selects English.
        /// </summary>
        private void cmbLabelLanguage_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbLabelLanguage.SelectedIndex == 0)
                {
                    LabelLanguage = rdsTextBox.Languages.Persian;
                }
                else
                {
                    LabelLanguage = rdsTextBox.Languages.English;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Shows the advanced search dialog for the current mode and stores its filter in
        /// AdvanceSearchWhereClause, then refreshes the grid. Each dialog is created once and
        /// reused on later clicks. When serials were picked, the filter becomes an ID IN list over
        /// GoodPrePrint or Good; otherwise the dialog's own WHERE clause is used. Errors are shown
        /// in a message box.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                if (PackingInterfaceMode == PackingFormInterfaceMode.PrePrint)
                {
                    if (frmAdvanceSearchGoodPrePrint is null)
                    {
                        frmAdvanceSearchGoodPrePrint = new AdvanceSearchGoodPrePrint(IsStuffSelected);
                    }
                    frmAdvanceSearchGoodPrePrint.TopMost = true;
                    frmAdvanceSearchGoodPrePrint.ShowDialog();
                    AdvanceSearchWhereClause = frmAdvanceSearchGoodPrePrint.HaveSelectedSerials ? " AND GoodPrePrint.ID IN(" + frmAdvanceSearchGoodPrePrint.SelectedGoodsID + ")" :
                      frmAdvanceSearchGoodPrePrint.WhereClause;
                }
                else
                {
                    if (frmAdvanceSearch is null)
                    {
                        frmAdvanceSearch = new AdvanceSearch(false, IsStuffSelected);
                    }
                    frmAdvanceSearch.TopMost = true;
                    frmAdvanceSearch.ShowDialog();
                    AdvanceSearchWhereClause = frmAdvanceSearch.HaveSelectedSerials ? " AND Good.ID IN(" + frmAdvanceSearch.SelectedGoodsID + ")" : frmAdvanceSearch.WhereClause;
                }
                RefreshGrid();
            }
            catch (Exception ex)
            {
                rdsMessageBox.Show(ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Mirrors the advanced-search checkbox on btnSearch: pale green and checked when on,
        /// transparent and unchecked when off.
        /// </summary>
        private void chkAdvanceSearch_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (((CheckBox)sender).Checked)
                {
                    this.btnSearch.BackColor = Color.FromArgb(192, 255, 192);
                    this.btnSearch.Checked = true;
                }
                else
                {
                    this.btnSearch.BackColor = Color.Transparent;
                    this.btnSearch.Checked = false;
                }
            }
            catch (Exception ex)
            {
                rdsMessageBox.Show("نمایش گزارش با خطا مواجه شد\n" + ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Stores the selected day, month or year view in the registry and refreshes the grid. The
        /// ISLoad guard skips this while the form is still loading, so setting the radios at
        /// startup neither overwrites the setting nor triggers a refresh.
        /// </summary>
        private void rdoShowInfo_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (!ISLoad) return;

                if (rdoShowDayInfo.Checked)
                {
                    RegisteryManager.WriteStringValue(@"Software\Mirenix\IA", "IA_Packing_ShowInfo", "ShowDayInfo");
                }
                else if (rdoShowYearInfo.Checked)
                {
                    RegisteryManager.WriteStringValue(@"Software\Mirenix\IA", "IA_Packing_ShowInfo", "ShowYearInfo");
                }
                else if (rdoShowMonthInfo.Checked)
                {
                    RegisteryManager.WriteStringValue(@"Software\Mirenix\IA", "IA_Packing_ShowInfo", "ShowMonthInfo");
                }

                RefreshGrid();
            }
            catch (Exception ex)
            {
                rdsMessageBox.Show("نمایش گزارش با خطا مواجه شد\n" + ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
        }

        #endregion
        #endregion

    }
}
