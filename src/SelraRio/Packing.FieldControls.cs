    /*
     * Builds the packing form's input fields, fills them from a good-code lookup, queries the
     * serial grid, and picks the label file and printer for printing. LoadControls must run first:
     * it asks cPacking.CreateControls for each field, finds each new control again by its "txt",
     * "cmb", "dpk" or "lbl" prefix plus the name, and stores it in a form field. The key and click
     * handlers, FindLabelPath_Printer and RefreshGrid all read those fields later. RefreshGrid
     * builds one SQL string from strSQL and the current filters, asks ShowTotalPage for the page
     * count, then hands the query to FillGrid. The methods share form state such as drProduct,
     * PackingInterfaceMode, IsStuffSelected, the dtLabelPaths cache and the
     * IsIn_TxtGoodCode_KeyDown flag.
     */
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using SelraRio.BusinessLogic;
    using System.Runtime.Remoting.Contexts;
    using Stimulsoft.Report;
    using SharedLibrary;
    using DevExpress.XtraBars.Ribbon;
    using DevExpress.XtraEditors;
    using DevExpress.Export;
    using SelraRio;
    using Janus.Windows.GridEX.Export;
    using Janus.Windows.GridEX;
    using System.Runtime.InteropServices;
    using System.Runtime.Remoting;
using Utility;

    namespace SelraRio
    {
        public partial class Packing : RibbonForm
        {
            #region playLabel Method
            /// <summary>
            /// Returns the rows that name the label file and printer, and picks one of three
            /// sources. PrePrint mode, or a product with no label rows and no label property, gets
            /// a new one-row table built from the combo text. A product with no label rows but with
            /// PropIDForLabel gets rows looked up by the good's type ID. Any other product gets
            /// dtProductLabel itself. GoodID is read only on the preview or reprint path, and
            /// LabelGroupID only on a database lookup.
            /// </summary>
            private DataTable FindLabelPath_Printer(int GoodID, string cmbLabelsText, bool IsPreviewOrRePrint, int LabelGroupID = 1)
            {
                try
                {

                    DataTable dtLabelPath = new DataTable();

                    // Whether this nullable ID has a value decides between the fixed-file branch
                    // and the type-based lookup branch below.
                    int? PropIDForLabel = drProduct.PropIDForLabel;

                    if (PackingInterfaceMode == PackingFormInterfaceMode.PrePrint || (dtProductLabel.Rows.Count == 0 && !PropIDForLabel.HasValue))
                    {
                        if (String.IsNullOrEmpty(cmbLabelsText))
                            throw new Exception("فایل لیبل محصول مشخص نشده است\n" + (PackingInterfaceMode == PackingFormInterfaceMode.PrePrint ? LabelPathGoodPrePrint : ""));

                        // The combo's text is used when the combo is visible or has a selection;
                        // otherwise the configured printer is used. A visible combo with empty
                        // text still counts as chosen, so it reaches the empty-name error below.
                        string strPrinterName = (this.cmbPrinterName.Visible || this.cmbPrinterName.SelectedItem != null) ? cmbPrinterName.Text : AppConfiguration.PrinterName;
                        if (strPrinterName.IsNullOrEmpty())
                            throw new Exception("پرینتر انتخاب نشده است");

                        // Both columns hold strings, and callers read them by the names LabelPath
                        // and PrinterName.
                        DataColumn dcLabelPath = new DataColumn("LabelPath");
                        DataColumn dcPrinterName = new DataColumn("PrinterName");

                        dtLabelPath.Columns.Add(dcLabelPath);
                        dtLabelPath.Columns.Add(dcPrinterName);

                        // The path is relative to the working directory. For example, combo text
                        // "Box" gives .\Labels\<CompanyName>\Packing\Box.mrt, or
                        // .\Labels\<CompanyName>\Packing\GoodPrePrint\Box.mrt in PrePrint mode.
                        dtLabelPath.Rows.Add(@".\Labels\" + General.CompanyName + @"\Packing\" + (PackingInterfaceMode == PackingFormInterfaceMode.PrePrint ? @"GoodPrePrint\" : "") + cmbLabelsText + ".mrt", strPrinterName);
                    }
                    else if (dtProductLabel.Rows.Count == 0 && PropIDForLabel.HasValue)
                    {
                        // NameEng serves two uses: it names the combo as "cmb" plus NameEng, and
                        // it names the good-row column as NameEng plus "ID".
                        string name = GoodPropertyManager.GetPropertiesByID(PropIDForLabel.ToInt32()).NameEng;

                        string TypesID = "-1";

                        // Controls.Find searches nested controls. If no control has this name, the
                        // [0] index throws, so LoadControls must already have created it.
                        rdsComboBox cmbTypes = base.Controls.Find("cmb" + name, true)[0] as rdsComboBox;

                        // On preview or reprint, or when the combo is empty, the type is read from
                        // the stored good row instead of from the screen. GetGoodByID must then
                        // return at least one row.
                        if (IsPreviewOrRePrint || cmbTypes.EditValue.IsNullOrDBNullOrEmpty())
                        {
                            // بدست آوردن تایپ کد برای پرینت مجدد و یا خطای تایپ نشدن کالا بر روی پالت ، پیدا کردن تایپ کد از طریق کالا خروجی
                            TypesID = objGood.GetGoodByID(GoodID.ToString()).Rows[0][name + "ID"].ToString();
                        }
                        else
                        {
                            //پیدا کردن تایپ کد زمان تولید
                            TypesID = cmbTypes.EditValue.ToString();
                        }

                        //پیدا کردن مسیر فایل برای تایپ کد نخاب شده
                        List<DataRow> currentRow = dtLabelPaths.Rows.Cast<DataRow>().Where(w => w["TypesID"].ToString() == TypesID).ToList();
                        // On a cache miss the rows are read from the database and then appended to
                        // dtLabelPaths, so later calls for the same type skip the query.
                        if (currentRow.Count == 0)
                        {
                            dtLabelPath = objTypesLabel.FindLabelPathByTypesIDLabelGroupID(TypesID, LabelGroupID);

                            // The first time through, the cache has no columns. Clone copies only
                            // the schema (columns and key) from the query result.
                            if (dtLabelPaths.Columns.Count == 0)
                                dtLabelPaths = dtLabelPath.Clone();

                            // With OverwriteChanges, rows are appended, or they replace rows with
                            // the same primary key if the cloned schema has one.
                            dtLabelPaths.Load(dtLabelPath.CreateDataReader(), LoadOption.OverwriteChanges);
                        }
                        else
                        {
                            // CopyToDataTable builds a new table from the cached rows, so the
                            // caller never gets the cache itself. It throws on an empty list,
                            // which the count check above rules out.
                            dtLabelPath = currentRow.CopyToDataTable();
                        }
                    }
                    else if (dtProductLabel.Rows.Count > 0)
                    {
                        // This hands back the same dtProductLabel instance, not a copy, so any
                        // change the caller makes affects the form's table.
                        dtLabelPath = dtProductLabel;
                    }

                    return dtLabelPath;

                }
                catch (Exception exp)
                {
                    // The label-file and printer errors raised above reach the caller through this
                    // catch.
                    throw exp;
                }
            }
            #endregion

            /// <summary>
            /// Builds the grid query as strSQL plus a WHERE clause, an optional sub-product filter
            /// and optional paging, then fills the grid. Normal mode can divert to the serial-range
            /// search. PrePrint mode shows only rows that are not removed, and it has its own sort
            /// order.
            /// </summary>
            private void RefreshGrid()
            {
                try
                {

                    string strNewSQL = "";
                    string SubProductFilter = "";
                    // Item1 turns on the sub-product filter. The ID list comes from StuffGroupID
                    // when a stuff is selected, and from TypesID otherwise. For example, TypesID
                    // {3,7} gives "And <SubProductPropNameEng>ID IN(3,7)". An empty list becomes
                    // IN(-1), which keeps the SQL valid.
                    if (SubProductData.Item1)
                    {
                        string strIn = IsStuffSelected ? (SubProductData.Item2.StuffGroupID.Length == 0 ? "-1" : String.Join(",", SubProductData.Item2.StuffGroupID))
                                                       : (SubProductData.Item2.TypesID.Length == 0 ? "-1" : String.Join(",", SubProductData.Item2.TypesID));
                        if (IsStuffSelected)
                            SubProductFilter += "And StuffGroupID IN(" + strIn + ")";
                        else
                            SubProductFilter += "And " + this.SubProductPropNameEng + "ID IN(" + strIn + ")";
                    }

                    if (PackingInterfaceMode != PackingFormInterfaceMode.PrePrint)
                    {

                        // Text in either serial box hands the whole refresh to SeialSearch and
                        // returns, so FillGrid is not called here.
                        if ((txtSearchFrom.Text != "") || (txtSearchTo.Text != ""))
                        {
                            // Clear الگوریتم بازداشتن مجدد نتایج جستجو
                            SeialSearch();
                            return;
                        }

                        strNewSQL = strSQL;
                        string strWhere = " WHERE (1 = 1) ";

                        // Users without the ShowAllUserSerials permission see only their own rows,
                        // and only in Normal mode.
                        if (!General.Instance.GetButtonPermission(lstButtonPermission, "ShowAllUserSerials") && PackingInterfaceMode == PackingFormInterfaceMode.Normal)
                        {
                            strWhere += " AND PackingUser.ID = " + General.CurrentUserID.ToString() + " ";
                        }

                        // The return above means txtSearchFrom is always empty here. So the date
                        // filter applies whenever advanced search is off or its clause is empty;
                        // otherwise the advanced clause is used.
                        if ((txtSearchFrom.Text == "" && this.btnSearch.Checked == false) || (this.btnSearch.Checked == true && string.IsNullOrEmpty(this.AdvanceSearchWhereClause) && txtSearchFrom.Text == ""))
                        {
                            // ProductDate is compared as text. A picker text of 2021/03/15 matches
                            // that exact day, '2021' for the year (first 4 characters), or
                            // '2021/03' for the month (first 7).
                            if (this.rdoShowDayInfo.Checked)
                                strWhere += " AND ProductDate = '" + dpkProductDate.GetText("yyyy/MM/dd") + "'";
                            else if (this.rdoShowYearInfo.Checked)
                                strWhere += " AND Substring(ProductDate,1,4) = '" + dpkProductDate.GetText("yyyy") + "'";
                            else if (this.rdoShowMonthInfo.Checked)
                                strWhere += " AND Substring(ProductDate,1,7) = '" + dpkProductDate.GetText("yyyy/MM") + "'";
                        }
                        else if (txtSearchFrom.Text == "" && this.btnSearch.Checked == true)
                        {
                            // The advanced clause is appended as written, so it must begin with
                            // its own AND.
                            strWhere += this.AdvanceSearchWhereClause;
                        }

                        strWhere += SubProductFilter;

                        strNewSQL += strWhere;

                        // The count query keeps the first 7 characters of strSQL ("SELECT ") and
                        // drops everything up to the first "FROM". For example, "SELECT a, b FROM
                        // T" becomes "SELECT FROM T", and ShowTotalPage then inserts Count(*) at
                        // index 7. This needs strSQL to start with that 7-character prefix and
                        // needs no earlier FROM.
                        if (!string.IsNullOrEmpty(this.txtTopRowShow.Text))
                            ShowTotalPage(strSQL.Remove(7, strSQL.IndexOf("FROM") - 7) + strWhere);
                        else
                        {
                            // With no page size the label shows a single page: Tag 1 and the text
                            // "از {1}".
                            lblCountItem.Tag = 1;
                            lblCountItem.Text = "از {1}";
                        }

                        // This runs after the page count is updated and before txtPositionItem is
                        // read for the offset.
                        resetTxtPosition();

                        if (!string.IsNullOrEmpty(this.txtTopRowShow.Text))
                        {
                            // Both boxes must hold integers, or Convert.ToInt32 throws a
                            // FormatException.
                            int ModNumber = Convert.ToInt32(this.txtPositionItem.Text);
                            int TopRowShow = Convert.ToInt32(this.txtTopRowShow.Text);

                            // OFFSET/FETCH requires an ORDER BY, so the sort order is added only
                            // when paging is on.
                            strNewSQL += "\n ORDER BY ProductDate DESC, Good.CreateDateTime DESC, Serial DESC \n";
                            // The page number and page size give the offset. For example, page 3
                            // with 50 rows per page gives OFFSET 100 ROWS FETCH NEXT 50 ROWS ONLY;
                            // page 1 gives OFFSET 0.
                            strNewSQL += " OFFSET " + ((ModNumber - 1) * TopRowShow).ToString() + "  ROWS FETCH NEXT " + TopRowShow.ToString() + " ROWS ONLY ";
                        }
                    }

                    else
                    {
                        strNewSQL = strSQL;
                        // In PrePrint mode removed rows are always excluded. There is no per-user
                        // restriction and no serial-range search.
                        string strWhere = " WHERE (IsRemoved = 0)  ";

                        // The advanced clause and the date filter never both apply. The clause is
                        // used only when search is on and the clause is non-empty; the next block
                        // covers every other case.
                        if (btnSearch.Checked && !this.AdvanceSearchWhereClause.IsNullOrEmpty())
                        {
                            strWhere += this.AdvanceSearchWhereClause;
                        }

                        if (!btnSearch.Checked || this.AdvanceSearchWhereClause.IsNullOrEmpty())
                        {
                            if (this.rdoShowDayInfo.Checked)
                                strWhere += " AND ProductDate = '" + dpkProductDate.GetText("yyyy/MM/dd") + "'";
                            else if (this.rdoShowYearInfo.Checked)
                                strWhere += " AND Substring(ProductDate,1,4) = '" + dpkProductDate.GetText("yyyy") + "'";
                            else if (this.rdoShowMonthInfo.Checked)
                                strWhere += " AND Substring(ProductDate,1,7) = '" + dpkProductDate.GetText("yyyy/MM") + "'";
                        }

                        strWhere += SubProductFilter;

                        strNewSQL += strWhere;

                        if (!string.IsNullOrEmpty(this.txtTopRowShow.Text))
                            ShowTotalPage(strSQL.Remove(7, strSQL.IndexOf("FROM") - 7) + strWhere);
                        else
                        {
                            lblCountItem.Tag = 1;
                            lblCountItem.Text = "از {1}";
                        }

                        resetTxtPosition();

                        if (!string.IsNullOrEmpty(this.txtTopRowShow.Text))
                        {
                            int ModNumber = Convert.ToInt32(this.txtPositionItem.Text);
                            int TopRowShow = Convert.ToInt32(this.txtTopRowShow.Text);

                            // Pre-print rows sort by creation time, then by serial, both newest
                            // first.
                            strNewSQL += "\n ORDER BY GoodPrePrint.CreateDateTime DESC,GoodPrePrint.Serial DESC \n";
                            strNewSQL += " OFFSET " + ((ModNumber - 1) * TopRowShow).ToString() + "  ROWS FETCH NEXT " + TopRowShow.ToString() + " ROWS ONLY ";
                        }
                    }

                    // FillGrid receives the finished query; on the serial-search path this point
                    // is never reached.
                    FillGrid(strNewSQL);

                    if (this.PackingInterfaceMode == PackingFormInterfaceMode.PrePrint)
                        ResizeGridColumns();

                }
                catch (Exception exp)
                {
                    throw exp;
                }
            }

            /// <summary>
            /// Counts the filtered rows and writes the page count into lblCountItem.Tag and the
            /// number inside the braces of its text.
            /// </summary>
            private void ShowTotalPage(string strSQL_Count)
            {
                try
                {
                    DataTable dtTemp = new DataTable();
                    // The count query returns one row holding the total number of matching rows.
                    dtTemp = TransactionManager.ExecuteQuery(strSQL_Count.Insert(7, " Count(*) AS [Count] "), true);
                    // A plain Count(*) always returns one row, so the else branch runs only if the
                    // query returns none.
                    if (dtTemp.Rows.Count > 0)
                    {
                        if (!string.IsNullOrEmpty(this.txtTopRowShow.Text))
                        {
                            // Page count is the row count divided by the page size, rounded up.
                            // For example, 101 rows at 50 per page gives 2 + 1 = 3, and 0 rows
                            // gives 0. Mixing int with uint makes the result a long. A page size
                            // of 0 throws DivideByZeroException.
                            this.lblCountItem.Tag = dtTemp.Rows[0][0].ToInt32() / Convert.ToUInt32(this.txtTopRowShow.Text) + (dtTemp.Rows[0][0].ToInt32() % Convert.ToUInt32(this.txtTopRowShow.Text) == 0 ? 0 : 1);
                        }
                        else
                        {
                            this.lblCountItem.Tag = 1;
                        }

                        // The old text is passed in so that everything before the brace is kept.
                        this.lblCountItem.Text = ReSetText_lblCountItem(this.lblCountItem.Text, this.lblCountItem.Tag.ToString());
                    }
                    else
                    {
                        this.lblCountItem.Tag = 1;
                        this.lblCountItem.Text = ReSetText_lblCountItem(this.lblCountItem.Text, "1");
                    }
                }
                catch (Exception exp)
                {
                    throw exp;
                }
            }

            /// <summary>
            /// Replaces whatever follows the first '{' with the new number and a closing brace. For
            /// example, "P {12}" with "3" is cut to "P {", then becomes "P {3}". Text with no '{'
            /// is emptied, so the result is just "3}".
            /// </summary>
            private string ReSetText_lblCountItem(string str, string num)
            {
                str = str.Remove(str.IndexOf('{') + 1);
                return str.Insert(str.IndexOf('{') + 1, num + "}");
            }

            /// <summary>
            /// Creates the fixed fields (good code, name, secondary code, pallet, optional tracking
            /// barcode, date, shifts, customer), then one field for each non-tracking good
            /// property. Each control is found again by name right after it is created, so every
            /// later Find relies on the naming rule CreateControls applies.
            /// </summary>
            private void LoadControls()
            {
                try

                {
                    // ایجاد کنترل کد کالا
                    cPacking.CreateControls(0, 0, "کد کالا", "Name", "GoodCode", 6, 0, grpFields1, true, true, null, 20);

                    // If the control is missing, the [0] index throws. If the control has a
                    // different type, the as cast leaves the field null.
                    txtGoodCode = base.Controls.Find("txtGoodCode", true)[0] as rdsTextBox;

                    //تنظيم جهت متن باکس کد کالا علر روی از چپ به راست
                    txtGoodCode.RightToLeft = RightToLeft.No;

                    //بدست آوردن اسمبلی هلدرکالا برای انتظاقمان با محصولات که ښخش مجزایی برایشان تعریف شده است
                    txtGoodCode.ReadOnly = !ISWithoutGoodCode;

                    // The three handlers tie the code box to its search button and to the
                    // Enter-key lookup in TxtGoodCode_KeyDown.
                    txtGoodCode.LocationChanged += new EventHandler(TxtGoodCode_LocationChanged);
                    txtGoodCode.SizeChanged += new EventHandler(TxtGoodCode_SizeChanged);
                    txtGoodCode.KeyDown += new KeyEventHandler(TxtGoodCode_KeyDown);

                    // ایجاد کنترل شرح کالا
                    cPacking.CreateControls(0, 0, "شرح کالا", "Name", "GoodCodeName", 6, 6, grpFields1, true, true, null, 20);

                    txtGoodCodeName = base.Controls.Find("txtGoodCodeName", true)[0] as rdsMultilineTextBox;
                    txtGoodCodeName.RightToLeft = RightToLeft.Yes;
                    txtGoodCodeName.ReadOnly = true;

                    btnSearchGoodCode = new Button();
                    btnSearchGoodCode.Name = "btnSearchGoodCode";
                    // The button is square, with each side equal to the code box's height.
                    btnSearchGoodCode.Size = new Size(txtGoodCode.Height, txtGoodCode.Height);
                    btnSearchGoodCode.Image = SelraRio.Properties.Resources.find16;
                    btnSearchGoodCode.FlatStyle = FlatStyle.Flat;
                    grpFields1.Controls.Add(btnSearchGoodCode);
                    btnSearchGoodCode.BringToFront();
                    // The click handler opens the good-code picker and then reuses the key
                    // handlers.
                    btnSearchGoodCode.Click += BtnSearchGoodCode_Click; ;

                    // ایجاد کنترل کد فرعی
                    cPacking.CreateControls(0, 0, "کد فرعی", "Name", "SecGoodCode", 6, 0, grpFields1, true, true, null, 20);

                    txtSecGoodCode = base.Controls.Find("txtSecGoodCode", true)[0] as rdsTextBox;
                    txtSecGoodCode.KeyDown += new KeyEventHandler(txtSecGoodCode_KeyDown);
                    txtSecGoodCode.RightToLeft = RightToLeft.No;

                    // ایجاد کنترل شماره پالت
                    cPacking.CreateControls(0, 0, "شماره پالت", "Name", "Palet", 6, 0, grpFields1, true, true, null, 20);
                    txtPalet = base.Controls.Find("txtPalet", true)[0] as rdsTextBox;

                    //ایحاد کنترل کد بارکد ردیابی
                    if (drProduct.HasTracking)
                    {
                        // This field exists only for products with tracking, so txtPreSerial stays
                        // unassigned for all other products.
                        cPacking.CreateControls(0, 0, "بارکـد ردیابی محصـول", "Name", "PreSerial", 6, 0, grpFields1, true, true, null, 20, -1);
                        txtPreSerial = base.Controls.Find("txtPreSerial", true)[0] as rdsTextBox;
                        txtPreSerial.KeyDown += txtPreSerial_KeyDown;
                        toolStripLabel1.Text = "بارکـد ردیابی";
                    }

                    // ایجاد کنترل تاریخ محصول
                    cPacking.CreateControls(-1, -1, "تاريخ لیبلینگ", "Name", "ProductDate", 6, 3, grpFields1, true, true, null, 20);

                    // ایجاد کنترل شیفت تولید
                    cPacking.CreateControls(-1, -1, "شیفت تولید", "Name", "Shift", 6, 2, grpFields1, false, false, null);

                    // مقدار دهی اطلاعات کمبو باکس
                    cmbShift = (LookUpEdit)base.Controls.Find("cmbShift", true)[0];

                    // تعیین ستون های قابل مشاهده
                    cmbShift.Properties.DataSource = new ShiftTimeManager().GetShift();
                    cmbShift.Properties.DisplayMember = "ShiftName";
                    cmbShift.Properties.ValueMember = "ID";

                    // The lookup's columns are generated from the data source before they are
                    // filtered. The Columns["ShiftName"] index below requires that column in the
                    // shift data.
                    cmbShift.Properties.ForceInitialize();
                    cmbShift.Properties.PopulateColumns();

                    if (cmbShift.Properties.Columns.Count > 0)
                    {
                        foreach (DevExpress.XtraEditors.Controls.LookUpColumnInfo item in cmbShift.Properties.Columns)
                        {
                            // Every column except ShiftName is hidden in the drop-down list.
                            if (item.FieldName != "ShiftName")
                                item.Visible = false;
                        }

                        cmbShift.Properties.Columns["ShiftName"].Caption = "انتخاب";
                    }

                    // The first shift is selected by default.
                    cmbShift.ItemIndex = 0;

                    // ایجاد کنترل شیفت پرسنل
                    cPacking.CreateControls(-1, -1, "شیفت پرسنل", "ShiftPersonnelName", "ShiftPersonnel", 6, 2, grpFields1, false, false, null);

                    // مقدار دهی اطلاعات کمبو باکس
                    cmbShiftPersonnel = (LookUpEdit)base.Controls.Find("cmbShiftPersonnel", true)[0];
                    // Only the data source and value member are set here. Changing this combo
                    // raises cmbShiftPersonnel_SelectedValueChanged.
                    cmbShiftPersonnel.Properties.DataSource = new ShiftPersonnelManager().GetShiftPersonnel();
                    cmbShiftPersonnel.Properties.ValueMember = "ID";

                    cmbShiftPersonnel.EditValueChanged += new System.EventHandler(this.cmbShiftPersonnel_SelectedValueChanged);

                    // ایجاد کنترل سرپرست شیفت
                    cPacking.CreateControls(-1, -1, "سرپرست شیفت", "ShiftSupervisorName", "ShiftSupervisor", 6, 2, grpFields1, false, false, null);

                    // مقدار دهی اطلاعات کمبو باکس
                    cmbShiftSupervisor = (LookUpEdit)base.Controls.Find("cmbShiftSupervisor", true)[0];
                    // The supervisor combo gets only its value member in this method; no rows are
                    // assigned here.
                    cmbShiftSupervisor.Properties.ValueMember = "ID";

                    // ایجاد کنترل مشتری
                    cPacking.CreateControls(-1, -1, "مشتری", "Name", "FromTo", 6, 2, grpFields1, false, false, null);

                    cmbFromTo = (LookUpEdit)base.Controls.Find("cmbFromTo", true)[0];

                    objWarehouseInOutClass.FillFixedcmbFromTo(cmbFromTo);

                    // The customer combo starts on the row whose display text is "-", if such a
                    // row exists. The cast assumes the combo's rows are FromToManager.clsFromTo
                    // objects.
                    object ValueEditCmbFromTo = cmbFromTo.Properties.GetDataSourceRowByDisplayValue("-");
                    if (!ValueEditCmbFromTo.IsNullOrDBNullOrEmpty())
                        cmbFromTo.EditValue = ((FromToManager.clsFromTo)ValueEditCmbFromTo).ID;

                    dpkProductDate = (Rds.UI.DateTimeSelector)base.Controls.Find("dpkProductDate", true)[0];
                    // Changing the product date runs DatePicker_SelectedDateTimeChanging.
                    dpkProductDate.ValueChanged += new EventHandler(this.DatePicker_SelectedDateTimeChanging);

                    // تنظیم کنترل ها

                    cPacking.IsRefreshCombo = false;

                    //بدست آوردن ویژگی های کالا
                    lstGoodProperties = GoodPropertyManager.PropertyList.Where(p => p.IsTracking == false || p.IsTracking.IsNull()).ToList();

                    // Each remaining property gets a control in the group control named grpFields
                    // plus its LocationID, and that group must exist.
                    foreach (var item in this.lstGoodProperties)
                    {

                        //پیدا کردن و یا بر آوردن ای دی شبیه برای اسامی تشابه
                        if (!item.SimilarID.HasValue)
                            if (item.SelectionMode != 1 || item.SelectionMode != 2)
                                item.SimilarID = item.ID;

                        // Properties that still have no SimilarID get no control. Instead, an
                        // error box names the property and the loop moves on.
                        if (item.SimilarID.HasValue)
                        {
                            cPacking.CreateControls(
                                item.ID,
                                item.SimilarID.Value,
                                item.Name,
                                "Name",
                                item.NameEng,
                                item.InputType,
                                item.SelectionMode,
                               (rdsGroupControl)base.Controls.Find("grpFields" + item.LocationID.ToString(), true)[0],
                               true,
                               true,
                               true,
                               20
                               );

                            // Text properties respond to keys: the same-parts serial property uses
                            // KeyUp, and every other text property uses KeyDown. Date properties
                            // start empty. If several weight properties exist, WeightControl keeps
                            // the last one.
                            if (item.SelectionMode == 0)
                            {
                                var txtBox = (base.Controls.Find("txt" + item.NameEng, true)[0] as rdsTextBox);

                                if (drProduct.ConfigsForSamePartsSerial.IsActive && item.ID == drProduct.ConfigsForSamePartsSerial.PropIdSamePartsSerial)
                                {
                                    txtBox.KeyUp += this.TextBox_KeyUp;
                                }
                                else
                                {
                                    txtBox.KeyDown += this.TextBox_KeyDown;
                                }
                            }
                            else if (item.SelectionMode == 3)
                            {
                                var txtDate = (base.Controls.Find("dpk" + item.NameEng, true)[0] as Rds.UI.DateTimeSelector);
                                txtDate.Value = null;
                            }
                            else if (item.SelectionMode == 4)
                            {
                                this.WeightControl = (base.Controls.Find("txt" + item.NameEng, true)[0] as rdsWeightTextBox);
                            }

                        }
                        else
                        {
                            rdsMessageBox.Show("SimilarID is Null" + "\n" + " PropertyName = " + item.NameEng, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }

                        #region TextWMax
                        // The input type is set only on controls whose type is exactly rdsTextBox,
                        // because the comparison is exact; controls of a derived type are skipped.
                        if (base.Controls.Find("grpFields" + item.LocationID.ToString(), true)[0]
                                .Controls.Find("txt" + item.NameEng, true).Count() > 0)
                        {
                            if (base.Controls.Find("grpFields" + item.LocationID.ToString(), true)[0].Controls.Find("txt" + item.NameEng, true)[0].GetType() == typeof(rdsTextBox))
                                (base.Controls.Find("grpFields" + item.LocationID.ToString(), true)[0]
                                .Controls.Find("txt" + item.NameEng.ToString(), true)[0] as rdsTextBox).TextType = rdsTextBox.GetInputTypeByIndex(item.InputType);
                        }
                        #endregion

                    }

                    #region WeightAutomationComboBox
                    // Selected_RelatedProperty is split on '_' as a property name and a value. For
                    // example, "Grade_5" sets cmbGrade to "5" and locks it. Only the first two
                    // parts are used, and nothing happens if that combo does not exist.
                    foreach (var item in lstGoodProperties.Where(p => p.SelectionMode == 4))
                    {
                        if (!String.IsNullOrEmpty(((this.Controls.Find("txt" + item.NameEng, true)[0]) as rdsWeightTextBox).Selected_RelatedProperty)
                            && ((this.Controls.Find("txt" + item.NameEng, true)[0]) as rdsWeightTextBox).Selected_RelatedProperty.Split('_').Count() > 1
                            && this.Controls.Find("cmb" + ((this.Controls.Find("txt" + item.NameEng, true)[0]) as rdsWeightTextBox).Selected_RelatedProperty.Split('_')[0], true).Count() > 0)
                        {

                            ((this.Controls.Find("cmb" + ((this.Controls.Find("txt" + item.NameEng, true)[0]) as rdsWeightTextBox).Selected_RelatedProperty.Split('_')[0], true)[0]) as LookUpEdit).EditValue = ((this.Controls.Find("txt" + item.NameEng, true)[0]) as rdsWeightTextBox).Selected_RelatedProperty.Split('_')[1];
                            (this.Controls.Find("cmb" + ((this.Controls.Find("txt" + item.NameEng, true)[0]) as rdsWeightTextBox).Selected_RelatedProperty.Split('_')[0], true)[0] as LookUpEdit).Enabled = false;
                        }
                    }
                    #endregion

                    if (this.PackingInterfaceMode == PackingFormInterfaceMode.PrePrint)
                    {
                        // In PrePrint mode, click events are attached starting from the form
                        // itself.
                        this.AddClickEventToControls(this);
                    }
                }
                catch (Exception exp)
                {
                    throw exp;
                }
            }
            /// <summary>
            /// On Enter, and only when no stuff is selected, looks up the typed good code. It then
            /// fills the secondary code, the name, the SelectionMode 1 combos and a default
            /// quantity. The flag is set for the whole run and cleared in finally. Errors go to
            /// HandleException.GetError and are not passed on.
            /// </summary>
            private void TxtGoodCode_KeyDown(object sender, KeyEventArgs e)
            {
                IsIn_TxtGoodCode_KeyDown = true;
                try
                {
                    if (e.KeyCode == Keys.Return && !IsStuffSelected)
                    {
                        if (string.IsNullOrEmpty(txtGoodCode.Text))
                            return;

                        // The code that was looked up is kept in Tag.
                        txtGoodCode.Tag = txtGoodCode.Text;
                        GoodCodeManager objGoodCodeManager = new GoodCodeManager();

                        DataTable dtGoodCode = new DataTable();
                        dtGoodCode = objGoodCodeManager.GetGoodCodeByGoodCode(txtGoodCode.Text, false);

                        // An unknown code sets the EditValue of each property combo to false and
                        // stops; the name and secondary code keep their old text.
                        if (dtGoodCode.Rows.Count == 0)
                        {
                            foreach (var item in lstGoodProperties)
                            {
                                if ((base.Controls.Find("cmb" + item.NameEng, true)).Count() > 0)
                                    (((base.Controls.Find("cmb" + item.NameEng, true)[0]) as LookUpEdit)).EditValue = false;
                            }

                            return;
                        }
                        else if (dtGoodCode.Rows.Count > 1)
                            throw new Exception(String.Format("کد اصلی {0} در بانک اطلاعاتی تکراری تعریف شده است", txtGoodCode.Text));
                        else if (!dtGoodCode.Rows[0]["Visible"].ToBoolean())
                            throw new Exception(string.Format("کد اصلی {0} غیرفعال می باشد.", dtGoodCode.Rows[0]["GoodCode"]));

                        // The secondary code is overwritten only when the record has one.
                        if (!(string.IsNullOrEmpty(dtGoodCode.Rows[0]["SecGoodCode"].ToString())))
                            txtSecGoodCode.Text = dtGoodCode.Rows[0]["SecGoodCode"].ToString();

                        foreach (var item in lstGoodProperties)
                        {
                            // Only SelectionMode 1 combos are filled. Each reads the column
                            // NameEng plus "ID" from the record.
                            if (item.SelectionMode == 1 && (base.Controls.Find("cmb" + item.NameEng, true)).Count() > 0)
                                ((base.Controls.Find("cmb" + item.NameEng, true)[0]) as LookUpEdit).EditValue = dtGoodCode.Rows[0][item.NameEng + "ID"].ToInt32();
                        }

                        txtGoodCodeName.Text = dtGoodCode.Rows[0]["GoodCodeName"].ToString();

                        (txtSecGoodCode.Parent as rdsGroupControl).Text = "";
                        (txtSecGoodCode.Parent as rdsGroupControl).Tag = null;

                        SetQtyText();

                        // If the quantity box is still empty, its default comes from
                        // lstPropertiesDefValueGrid, matched on the qty property's SimilarID or,
                        // failing that, its ID. Both txtQty and lblQty must exist.
                        if (string.IsNullOrEmpty(base.Controls.Find("txtQty", true)[0].Text.Trim()))
                        {
                            var qtyProp = lstGoodProperties.FirstOrDefault(p => p.NameEng.ToLower() == "qty");
                            if (qtyProp != null)
                            {
                                var lstDefaultProp = lstPropertiesDefValueGrid.FirstOrDefault(d => d.PropID == (qtyProp.SimilarID ?? qtyProp.ID));
                                if (lstDefaultProp != null)
                                {
                                    base.Controls.Find("lblQty", true)[0].Tag = null;
                                    base.Controls.Find("txtQty", true)[0].Text = lstDefaultProp.Value;
                                }
                            }
                        }


                    }

                }
                catch (Exception exp)
                {
                    HandleException.GetError(exp, "", "", false);
                }
                finally
                {
                    IsIn_TxtGoodCode_KeyDown = false;
                }
            }

            /// <summary>
            /// Clears the code boxes, opens the picker as a modal dialog and applies the selected
            /// good. A common good replays Enter on the two code boxes; a stuff goes through
            /// InitStuffGoodCode.
            /// </summary>
            private void BtnSearchGoodCode_Click(object sender, EventArgs e)
            {
                try
                {
                    txtGoodCode.Text = txtGoodCodeName.Text = txtSecGoodCode.Text = "";

                    GoodCode frmGoodCode = new GoodCode(true);
                    frmGoodCode.ShowDialog();

                    if (frmGoodCode.IsSelectedItem)
                    {
                        // IsStuffSelected has to be set before the replayed keys below, because
                        // TxtGoodCode_KeyDown does nothing when it is true.
                        IsStuffSelected = frmGoodCode.GoodCodeSelected.IsStuffSelected;

                        InitCommonGoodCode(frmGoodCode.GoodCodeSelected.GoodCode);

                        if (!IsStuffSelected)
                        {
                            // TxtGoodCode_KeyDown returns early on an empty box, so this call does
                            // work only if txtGoodCode already holds text here.
                            TxtGoodCode_KeyDown(txtGoodCode, new KeyEventArgs(Keys.Return));
                            txtSecGoodCode_KeyDown(txtSecGoodCode, new KeyEventArgs(Keys.Return));
                        }
                        else
                        {
                            InitStuffGoodCode(frmGoodCode.GoodCodeSelected.GoodCode, frmGoodCode.GoodCodeSelected.ID, frmGoodCode.GoodCodeSelected.SecGoodCode, frmGoodCode.GoodCodeSelected.GoodCodeName
                                );
                        }
                    }
                }
                catch (Exception exp)
                {
                    HandleException.GetError(exp, "", "", false);
                }
                finally
                {
                    // Whichever path ran, the flag is false when this handler ends.
                    IsIn_TxtGoodCode_KeyDown = false;
                }
            }
        }
    }
