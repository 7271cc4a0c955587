/*
 * Turns the packing screen's field values into a saved good and finds the good code that good
 * belongs to. InsertOrGet_GoodCode runs first and yields the good code ID. It reuses the
 * _LastChkGoodCode cache when it can, and otherwise looks the code up or creates it from the
 * selection-mode 1 lookups. InsertGoodsInfo then reads each property's control by a txt, cmb or
 * dpk prefix plus its NameEng. For a normal save it builds a comma-led column list and a matching
 * value list; in pre-print mode it builds a name-to-value dictionary instead. FillGrid runs a
 * listing query and binds it either to the DevExpress pre-print grid or to GridGoods, then applies
 * column visibility.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using SelraRio.BusinessLogic;
using SharedLibrary;
using SharedLibrary.GoodPrePrint;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Utility.Classes;
using Utility;


namespace SelraRio
{
    public partial class Packing : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Returns whatever InsertGood or InsertGoodPrePrint returns. Single-value properties are
        /// appended grouped by selection mode in a fixed order (0, 8, 4, 2, 3, 5). That keeps
        /// columnName and columnValue aligned one entry per property, both led by a comma, e.g.
        /// ",Color,Size" and ", N'Red', N'L'".
        /// </summary>
        private string InsertGoodsInfo(int GoodCodeID, int SerialCount, string SerialNo)
        {
            int ProductYear = 0;
            int DayOFYear = 0;
            try
            {
                // Only pre-print mode gets a dictionary, so every valuePairs?.Add below does
                // nothing otherwise. Dictionary.Add throws on a repeated key, so two entries with
                // the same name (including the added "ID" and "FromToID" keys) make the save fail.
                Dictionary<string, object> valuePairs = null;
                if (PackingInterfaceMode == PackingFormInterfaceMode.PrePrint)
                    valuePairs = new Dictionary<string, object>();
                string columnName = "";
                string columnValue = "";
                foreach (var item in lstGoodProperties.Where(p => p.SelectionMode == 0 && p.IsMultiValue == false))
                {
                    var samePartsSerial = "";
                    // Input types 1, 2, 4 and 5 are written as a bare 0 instead of an empty quoted
                    // string when their box is blank.
                    bool isNumTxt = (item.InputType == 1 || item.InputType == 2 || item.InputType == 4 || item.InputType == 5) ? true : false;
                    // For the property configured as the same-parts serial, the value saved is the
                    // serial kept in the box's ToolTip by TextBox_KeyUp, not the typed text. With
                    // an empty ToolTip the property is left out of the insert altogether.
                    if (drProduct.ConfigsForSamePartsSerial.IsActive && drProduct.ConfigsForSamePartsSerial.PropIdSamePartsSerial == item.ID)
                    {
                        var txtSamePartsSerial = Controls.Find("txt" + item.NameEng, true)[0] as rdsTextBox;
                        if (txtSamePartsSerial.ToolTip.IsNullOrEmpty())
                            continue;
                        samePartsSerial = txtSamePartsSerial.ToolTip;
                    }
                    columnName += ",";
                    columnName += item.NameEng;
                    columnValue += ", N'";
                    // A same-parts serial is always written as quoted text, even for a numeric
                    // input type.
                    if (samePartsSerial != "")
                        isNumTxt = false;

                    var text = Controls.Find("txt" + item.NameEng, true)[0].Text;
                    if (isNumTxt && text.IsNullOrEmpty())
                    {
                        // Drops the N' just appended, so a blank numeric box gives ", 0" instead
                        // of an empty string: ", N'" becomes ", ", then ", 0".
                        columnValue = columnValue.Remove(columnValue.Length - 2);
                        columnValue += "0";
                    }
                    else
                        columnValue += (samePartsSerial.IsNullOrEmpty() ? text : samePartsSerial).Replace("'", "''") + "'";

                    // The dictionary gets the serial if there is one; otherwise a numeric type
                    // gets the parsed decimal (0 when blank or not a number) and any other type
                    // gets the raw text.
                    valuePairs?.Add(item.NameEng, samePartsSerial.IsNullOrEmpty() ? (isNumTxt ? (object)(text.ToDecimalNull() ?? 0) : text) : samePartsSerial);

                }
                foreach (var item in lstGoodProperties.Where(p => p.SelectionMode == 8 && p.IsMultiValue == false))
                {
                    columnName += ",";
                    columnName += item.NameEng;
                    columnValue += ", N'";
                    Controls.Find("txt" + item.NameEng, true)[0].Focus();
                    bool isNumTxt = (item.InputType == 1 || item.InputType == 2 || item.InputType == 4 || item.InputType == 5) ? true : false;
                    if (isNumTxt && Controls.Find("txt" + item.NameEng, true)[0].Text.IsNullOrEmpty())
                    {
                        columnValue = columnValue.Remove(columnValue.Length - 2);
                        columnValue += "0";
                    }
                    else
                        columnValue += Controls.Find("txt" + item.NameEng, true)[0].Text.Replace("'", "''") + "'";

                    // Mode-8 values always go into the dictionary as a decimal, and as 0 when the
                    // box is empty.
                    valuePairs?.Add(item.NameEng, !Controls.Find("txt" + item.NameEng, true)[0].Text.IsNullOrEmpty() ? Controls.Find("txt" + item.NameEng, true)[0].Text.ToDecimal() : 0);
                }

                foreach (var item in lstGoodProperties.Where(p => p.SelectionMode == 4 && p.IsMultiValue == false))
                {
                    columnName += ",";
                    columnName += item.NameEng;
                    // Weights are quoted without the N prefix.
                    columnValue += ",'";
                    var txtWeight = Controls.Find("txt" + item.NameEng, true)[0];
                    float grossWeight;
                    // A weight control keeps its number in WeightText; any other control found
                    // under that name is read through Text.
                    if (txtWeight.GetType() == typeof(rdsWeightTextBox))
                        grossWeight = ((rdsWeightTextBox)txtWeight).WeightText.IsNullOrEmpty() ? 0f : ((rdsWeightTextBox)txtWeight).WeightText.ToSingle();
                    else
                        grossWeight = txtWeight.Text.IsNullOrEmpty() ? 0f : txtWeight.Text.ToSingle();

                    float packWeight = 0f;
                    // The pack weight comes from a text box, or failing that from a lookup named
                    // after PackWeightPropField. For the lookup its display text is parsed, and no
                    // selected value counts as 0.
                    if (ControlPackWeightInPacking)
                    {
                        if (Controls.Find("txt" + PackWeightPropField, true).Count() != 0)
                        {
                            var txtPackWeight = Controls.Find("txt" + PackWeightPropField, true)[0];
                            packWeight = txtPackWeight.Text.IsNullOrEmpty() ? 0f : txtPackWeight.Text.ToSingle();
                        }
                        else if (Controls.Find("cmb" + PackWeightPropField, true).Count() != 0)
                        {
                            var cmbPackWeight = (LookUpEdit)Controls.Find("cmb" + PackWeightPropField, true)[0];
                            packWeight = cmbPackWeight.EditValue.IsNull() ? 0f : cmbPackWeight.Text.ToSingle();
                        }
                    }

                    // Net weight = gross − pack − pallet, e.g. 25.5 − 0.5 − 2 = 23. An empty or
                    // zero gross weight stays 0 rather than going negative.
                    float netWeight = grossWeight == 0f ? 0f : grossWeight - packWeight - PaletWeight.GetValueOrDefault();
                    columnValue = columnValue + netWeight.ToString() + "'";
                    valuePairs?.Add(item.NameEng, netWeight);
                }

                foreach (var item in lstGoodProperties.Where(p => p.SelectionMode == 2 && p.IsMultiValue == false))
                {
                    columnName += ",";
                    // Lookup properties are stored as their selected ID, unquoted, in the column
                    // NameEng + "ID".
                    columnName = columnName + item.NameEng + "ID";
                    columnValue += ",";
                    var value = ((rdsComboBox)Controls.Find("cmb" + item.NameEng, true)[0]).EditValue;
                    columnValue += value;
                    // A lookup with nothing chosen ends the save with a message naming the
                    // property; the half-built strings are then discarded.
                    if (value == null)
                        throw new Exception(" برای <" + item.Name + "> مقداری انتخاب نشده است");

                    valuePairs?.Add(item.NameEng + "ID", ((rdsComboBox)Controls.Find("cmb" + item.NameEng, true)[0]).EditValue);
                    // In pre-print mode the lookup's display name is also kept, under the plain
                    // NameEng.
                    valuePairs?.Add(item.NameEng, ((rdsComboBox)Controls.Find("cmb" + item.NameEng, true)[0]).GetColumnValue("Name"));
                }

                foreach (var item in lstGoodProperties.Where(p => p.SelectionMode == 3 && p.IsMultiValue == false))
                {
                    columnName += ",";
                    columnName += item.NameEng;
                    columnValue += ",'";
                    columnValue = columnValue + ((Rds.UI.DateTimeSelector)Controls.Find("dpk" + item.NameEng, true)[0]).Text.Replace("'", "''") + "'";
                    valuePairs?.Add(item.NameEng, ((Rds.UI.DateTimeSelector)Controls.Find("dpk" + item.NameEng, true)[0]).Text);
                }

                foreach (var item in lstGoodProperties.Where(p => p.SelectionMode == 5 && p.IsMultiValue == false))
                {
                    columnName += ",";
                    columnName += item.NameEng;
                    columnValue += ",'";
                    // Mode-5 dates are written in yyyy/MM/dd form through ToEnglishDate, while
                    // mode-3 dates are written as the selector's own text.
                    columnValue = columnValue + ((DateTimePicker)Controls.Find("dpk" + item.NameEng, true)[0]).Value.ToEnglishDate("yyyy/MM/dd") + "'";
                    valuePairs?.Add(item.NameEng, ((DateTimePicker)Controls.Find("dpk" + item.NameEng, true)[0]).Value.ToEnglishDate("yyyy/MM/dd"));
                }

                PersianCalendar objPersianCalendar = new PersianCalendar();

                // Pre-print mode, and the one configured company name combined with the Controler
                // user group, may save with any chosen date. Everyone else has the product date
                // reset to SetDateTime's date whenever the two dates differ.
                if (PackingInterfaceMode == PackingFormInterfaceMode.PrePrint ||
                    (General.CompanyName == "Lanmerix" && General.CurrentUserGroups == "Controler"))
                {
                }
                else
                {
                    if (dpkProductDate.Value.ToDateTime("en-US").Date != SetDateTime().ToDateTime("en-US").Date)
                        dpkProductDate.Value = SetDateTime();
                }
                ProductYear = objPersianCalendar.GetYear((DateTime)dpkProductDate.Value);
                DayOFYear = objPersianCalendar.GetDayOfYear((DateTime)dpkProductDate.Value);
                // Combines the last two digits of the Persian year with the day of the year padded
                // to 3 digits: year 1402, day 45 gives "02" + "045", stored as the int 2045. The
                // int drops the leading zero; the pre-print path pads it back to "02045".
                DayOFYear = Convert.ToInt32(ProductYear.ToString().Substring(2, 2) + DayOFYear.ToString("0##"));
                string ProductDate = dpkProductDate.Text;
                // The pre-serial is the tracking barcode stored in the panel's Tag by
                // txtPreSerial_KeyDown, not the box text. It is "" when the box doesn't exist or
                // no barcode was accepted.
                string PreSerialNo = Controls.Find("txtPreSerial", true).Length == 0 ? "" : (txtPreSerial.Parent.Tag != null ? txtPreSerial.Parent.Tag.ToString() : "");
                string FromToData = cmbFromTo.EditValue.IsNullOrEmpty() ? "" : cmbFromTo.EditValue.ToString();
                valuePairs?.Add("FromToID", cmbFromTo.EditValue);
                if (PackingInterfaceMode != PackingFormInterfaceMode.PrePrint)
                {
                    // With palleting during production active, the pallet is LastPalletID when the
                    // product's setting is −2. Otherwise it is the ID returned for the pallet text
                    // by InsertUpdateGetPaletID.
                    if (ActivePalettingDuringPro && IsProPalet)
                        PaletID = (drProduct.PropID4PalettingDuringPro == -2 ? LastPalletID : objPallet.InsertUpdateGetPaletID(txtPalet.Text, "", ""));

                    // A normal save hands the built column and value strings to InsertGood
                    // together with the shift, date and pallet fields.
                    return objGood.InsertGood(GoodCodeID.ToString(), DayOFYear.ToString(), ProductDate, cmbShift.EditValue.ToString(), cmbShiftPersonnel.EditValue.ToString(), cmbShiftSupervisor.EditValue.ToString(), FromToData, txtPalet.Text, PaletID, General.CurrentUserID.ToString(), columnName, columnValue, PreSerialNo, SerialCount, SerialNo, null);
                }
                else
                    return objGoodPrePrint.InsertGoodPrePrint(new SaveModel() { GoodCodeID = GoodCodeID, UserID = General.CurrentUserID, UserName = General.CurrentUserName, ProductDate = ProductDate, DayOFYear = DayOFYear.ToString().PadLeft(5, '0'), ShiftID = cmbShift.EditValue.ToInt32(), ShiftPersonnelID = cmbShiftPersonnel.EditValue.ToInt32(), ShiftSupervisorID = cmbShiftSupervisor.EditValue.ToInt32(), SerialCount = SerialCount, PropValue = valuePairs });
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Returns the good code ID, creating the code when it is new. The result is −1 when no
        /// code is found and the screen works without good codes. It is −2 when the code is
        /// incomplete, the unit dialog is aborted, or a stuff code isn't flagged as stuff. Each
        /// successful path stores (text, ID, unit) in _LastChkGoodCode, so the next call with the
        /// same text and a positive ID returns at once.
        /// </summary>
        private int InsertOrGet_GoodCode()
        {
            DataTable dt = new DataTable();
            try
            {
                string ColumnName = "";
                string ColumnValue = "";
                int GoodCodeiD = 0;
                int GoodCodeUnitID = -1;

                if (_LastChkGoodCode.txtGoodCode == txtGoodCode.Text && _LastChkGoodCode.GoodCodeID > 0)
                    return _LastChkGoodCode.GoodCodeID;

                dt = IsStuffSelected ?
                    objGoodCode.GetGoodCodeByID(ConfigLastIsStuffGoodCodeID.Item3) :
                    objGoodCode.GetGoodCodeByGoodCode(txtGoodCode.Text, false);

                if (!IsStuffSelected)
                {
                    if (dt.Rows.Count == 0 && ISWithoutGoodCode == true)
                        return -1;
                    if (SubProductData.IsActive)
                    {
                        if (dt.Rows.Count == 0)
                        {
                            var SubProductProp = lstGoodProperties.FirstOrDefault(p => p.SelectionMode == 1 && p.NameEng == SubProductPropNameEng);
                            // With sub-product labelling on, a new code's sub-product lookup value
                            // must be one of the sub-product's types; an existing code is checked
                            // by its stored column instead. Setting the cached ID to −1 before
                            // throwing stops the next call from reusing it.
                            if (SubProductProp != null && !SubProductData.Data.TypesID.Contains(((rdsComboBox)Controls.Find("cmb" + SubProductProp.NameEng, true)[0]).EditValue.ToInt32()))
                            {
                                _LastChkGoodCode.GoodCodeID = -1;
                                throw new Exception("کد کالای انتخابی برای لیبلینگ «" + SubProductData.Data.Name + "» نمی باشد");
                            }


                        }
                        else if (dt.Columns.Contains(SubProductPropNameEng + "ID") && !SubProductData.Data.TypesID.Contains(dt.Rows[0][SubProductPropNameEng + "ID"].ToInt32()))
                        {
                            _LastChkGoodCode.GoodCodeID = -1;
                            throw new Exception("کد کالای انتخابی برای لیبلینگ «" + SubProductData.Data.Name + "» نمی باشد");

                        }
                    }
                    if (dt.Rows.Count == 0)
                    {
                        // A blank code, or one containing '_', is not created.
                        if (txtGoodCode.Text.IsNullOrEmpty() ||
                            txtGoodCode.Text.Contains('_') == true)
                            return -2;
                        // A new code is built from every selection-mode 1 lookup's selected ID, in
                        // the same comma-led form, e.g. ",ColorID,SizeID" with ",3,7".
                        foreach (var item in lstGoodProperties.Where(p => p.SelectionMode == 1))
                        {
                            ColumnName += ",";
                            ColumnName = ColumnName + item.NameEng + "ID";
                            ColumnValue += ",";
                            ColumnValue += ((rdsComboBox)Controls.Find("cmb" + item.NameEng, true)[0]).EditValue;
                        }
                        GoodCodeUnitID = drProduct.DefaultGoodCodeUnitID;
                        // When the product allows creating codes without a default unit, the unit
                        // is asked for in a borderless modal built around grpGoodCodeUnit. The
                        // lookup's data is loaded once, and only its UnitName column is shown.
                        if (drProduct.InsertAutoGCWithoutDefGCUnit)
                        {
                            if (cmbGoodCodeUnit.Properties.DataSource.IsNull())
                            {
                                cmbGoodCodeUnit.Properties.DataSource = objGoodCode.GetGoodCodeUnit();
                                cmbGoodCodeUnit.Properties.ValueMember = "GoodCodeUnitID";
                                cmbGoodCodeUnit.Properties.DisplayMember = "UnitName";
                                cmbGoodCodeUnit.Properties.ForceInitialize();
                                cmbGoodCodeUnit.Properties.PopulateColumns();
                                if (cmbGoodCodeUnit.Properties.Columns.Count > 0)
                                {
                                    foreach (DevExpress.XtraEditors.Controls.LookUpColumnInfo item in cmbGoodCodeUnit.Properties.Columns)
                                        if (item.FieldName != "UnitName")
                                            item.Visible = false;
                                    cmbGoodCodeUnit.Properties.Columns["UnitName"].Caption = "انتخاب";
                                }
                            }
                            else
                                cmbGoodCodeUnit.SendKey(new KeyEventArgs(Keys.Control | Keys.Back | Keys.Space | Keys.RButton | Keys.MButton));

                            grpGoodCodeUnit.Visible = true;
                            var frmGoodCodeUnit = new Form();
                            frmGoodCodeUnit.Name = "frmGoodCodeUnit";
                            frmGoodCodeUnit.KeyPress += new KeyPressEventHandler(FrmGoodCodeUnit_KeyPress);
                            frmGoodCodeUnit.KeyPreview = true;
                            frmGoodCodeUnit.FormBorderStyle = FormBorderStyle.None;
                            grpGoodCodeUnit.Location = new Point(0, 0);
                            frmGoodCodeUnit.Size = grpGoodCodeUnit.Size;
                            frmGoodCodeUnit.StartPosition = FormStartPosition.Manual;
                            // Centred horizontally on this form, and placed one dialog height
                            // below the top of the goods grid on screen.
                            frmGoodCodeUnit.Location = new Point((Width - frmGoodCodeUnit.Width) / 2, GridGoods.PointToScreen(Point.Empty).Y + frmGoodCodeUnit.Height);
                            // Adding the group to the new form moves it out of its current parent,
                            // which is why the chosen unit is read back through the dialog's
                            // controls.
                            frmGoodCodeUnit.Controls.Add(grpGoodCodeUnit);
                            frmGoodCodeUnit.ShowDialog();


                            // Any result other than Abort takes the unit selected, including
                            // closing the dialog some other way.
                            if (frmGoodCodeUnit.DialogResult != DialogResult.Abort)
                            {
                                GoodCodeUnitID = ((LookUpEdit)frmGoodCodeUnit.Controls.Find("cmbGoodCodeUnit", true)[0]).EditValue.ToInt32();
                            }
                            else
                                return -2;
                        }

                        // The table returned by the insert replaces dt, so the checks below read
                        // the new row.
                        dt = objGoodCode.InsertGoodCode(txtGoodCode.Text, GoodCodeUnitID, ColumnName, ColumnValue);
                    }
                }
                else
                {
                    // A stuff code must exist and be flagged IsStuff; otherwise the result is −2.
                    if (dt.Rows.Count == 0 ||
                        dt.Rows[0]["IsStuff"].ToBoolean() == false)
                        return -2;
                    if (SubProductData.IsActive && dt.Columns.Contains("StuffGroupID") && !SubProductData.Data.StuffGroupID.Contains(dt.Rows[0]["StuffGroupID"].ToInt32()))
                    {
                        _LastChkGoodCode.GoodCodeID = -1;
                        throw new Exception("کد کالای انتخابی برای لیبلینگ «" + SubProductData.Data.Name + "» نمی باشد");
                    }

                }

                // Applies to found and newly created codes alike: a code that isn't visible cannot
                // be packed.
                if (dt.Columns.Contains("Visible") && !dt.Rows[0]["Visible"].ToBoolean())
                    throw new Exception("کد کالای انتخابی غیرفعال می باشد");

                if (dt.Columns.Contains("GoodCodeName"))
                    GoodCodeName = dt.Rows[0]["GoodCodeName"].ToString();

                // The ID comes from the first column of the first row. The cached unit comes from
                // the row's GoodCodeUnitID column when there is one, otherwise from the unit
                // chosen above (−1 when none was chosen).
                GoodCodeiD = Convert.ToInt32(dt.Rows[0][0]);
                _LastChkGoodCode = (txtGoodCode.Text, GoodCodeiD, dt.Columns.Contains("GoodCodeUnitID") ? dt.Rows[0]["GoodCodeUnitID"].ToInt32() : GoodCodeUnitID);

                return GoodCodeiD;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Any failure is rethrown as a new exception carrying only the message, and the default
        /// cursor is restored in every case.
        /// </summary>
        private void FillGrid(string strQuery)
        {
            try
            {
                DataTable dt = new DataTable();
                Cursor.Current = AdvancedCursors.WaitCursor01;

                dt = TransactionManager.ExecuteQuery(strQuery, true);
                // An empty result in packing-by-pre-print mode can come back with no columns. The
                // column names are then read from the query's metadata, skipping rows that report
                // an error, so the grid still shows its headers.
                if (PackingInterfaceMode == PackingFormInterfaceMode.PackingByPrePrint && dt.Columns.Count == 0)
                {
                    DataTable dtColumns = TransactionManager.GetColumnNamesOfQuery(strQuery);
                    foreach (DataRow dr in dtColumns.Rows.Cast<DataRow>().Where(w => w["error_message"].IsNullOrDBNullOrEmpty()).ToList())
                        dt.Columns.Add(dr["ColumnName"].ToString());
                }

                if (PackingInterfaceMode == PackingFormInterfaceMode.PrePrint)
                {
                    grdGoodPrePrint.Visible = true;
                    grdGoodPrePrint.DataSource = dt;

                    if (grdViewGoodPrePrint.Columns.Count > 0)
                    {
                        foreach (DevExpress.XtraGrid.Columns.GridColumn col in grdViewGoodPrePrint.Columns)
                        {
                            // Internal columns are hidden, every column is read-only, and whole
                            // rows can be multi-selected for printing.
                            col.Visible = !(new string[] { "ID", "IsSelect", "حذف شده", "IsStuff" }).Contains(col.FieldName);
                            col.OptionsColumn.ReadOnly = true;
                        }

                        grdViewGoodPrePrint.OptionsSelection.MultiSelect = true;
                        grdViewGoodPrePrint.OptionsSelection.MultiSelectMode = GridMultiSelectMode.RowSelect;
                        grdViewGoodPrePrint.OptionsView.ColumnAutoWidth = true;
                        grdViewGoodPrePrint.BestFitColumns();
                    }
                    // Pre-print mode stops here and leaves GridGoods as it was.
                    return;
                }

                GridGoods.DataSource = dt;



                if (GridGoods.Columns.Count > 0)
                {

                    // A column with no saved setting in clsColumns is shown. SingleOrDefault
                    // allows at most one setting per column name.
                    foreach (DataGridViewColumn col in GridGoods.Columns)
                        col.Visible = !clsColumns.Where(p => p.ColName == col.Name).Any() ? true : clsColumns.SingleOrDefault(p => p.ColName == col.Name).ColVisible;

                    // ID and IsStuff are hidden after the saved settings are applied, so no
                    // setting can show them.
                    GridGoods.Columns["ID"].Visible = false;
                    GridGoods.Columns["IsStuff"].Visible = false;

                    // With a valid-weight property set, WeightStatus is hidden and the bad-weight
                    // colouring is applied after binding.
                    if (drProduct.PropIDForValidWeight.HasValue)
                        GridGoods.Columns["WeightStatus"].Visible = false;
                }

                if (drProduct.PropIDForValidWeight.HasValue)
                    ChangeBadWeightBackColor();
            }
            catch (Exception exp)
            {
                throw new Exception(exp.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }


    }
}
