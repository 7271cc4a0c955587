/*
 * Runs an assembly form that matches scanned serial parts and counted batch goods against the rows
 * of one bill-of-materials revision, and on close turns what was read into a template that a later
 * opening replays. Load finds the product's good code and fills the revision list; each change of
 * revision rebuilds lstBomForGrid, the list the grid shows and the handlers read and change.
 * Scans, template lines, quick notes and grid deletes all go through KeyDownEvent, which adds,
 * fills or reduces rows. ReCalcRemainQty and FormRefresh then update remaining amounts, the grid,
 * the revision lock and the toggles. Amounts are checked against a row's planned quantity plus
 * tolerance unless admin mode applies, and also skipped for serials when there is no BOM.
 */
using DevExpress.Utils.Extensions;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using SelraRio.BusinessLogic;
using SelraRio.WarehouseUI;
using Model;
using Model.Table.GoodCode;
using Model.View;
using SharedLibrary;
using SharedLibrary.BOM;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using General = Utility.General;

namespace SelraRio.PackingUI
{
    /// <summary>
    /// فرم نهایی مونتاژ (مونتاژ پشت سر هم)
    /// </summary>
    public partial class AssemblyGoodContinuous : XtraForm
    {
        #region Properties
        /// <summary>
        /// Passed with GoodCode as the second argument of GetGoodCodeByGoodCode in LoadData. The
        /// batch path passes true in that same position when it looks up a counted good.
        /// </summary>
        public bool IsStuffGoodCode { get; set; }
        /// <summary>
        /// Code of the product being assembled. LoadData looks it up and closes the form with a
        /// message when no row comes back.
        /// </summary>
        public string GoodCode { get; set; }
        /// <summary>
        /// ID of the first row found for GoodCode. The BOM is fetched by it, and FormClosing writes
        /// it into the new template.
        /// </summary>
        private int BomGoodCodeID { get; set; }
        /// <summary>
        /// Template from an earlier run. When it has lines at load, each line is replayed as if it
        /// were scanned. FormClosing replaces this instance with one built from the rows that hold
        /// a serial or batch.
        /// </summary>
        public TemplateBomSaveModel BomTemplate { get; set; } = new TemplateBomSaveModel();
        /// <summary>
        /// -1 means no production quantity has been entered. cmbRevision_EditValueChanged treats
        /// any value at or below zero as a single unit and keeps the BOM amounts unscaled.
        /// </summary>
        private decimal _TotalGoodProductionQty = -1;
        /// <summary>
        /// Production quantity that scales every planned amount when the revision rows are rebuilt.
        /// btnGetGoodProductionQty_Click sets it from a dialog.
        /// </summary>
        public decimal TotalGoodProductionQty
        {
            set
            {
                // Each set rewrites the label, so the label shows the last value assigned.
                lblLayoutGoodProductionQty.Text = "مقدار تولید سریال ها با این الگو : " + value.ToString().TrimEnd('0') + " ";
                _TotalGoodProductionQty = value;
            }
            get => _TotalGoodProductionQty;
        }
        /// <summary>
        /// LoadData overwrites this from the BOM's IsActiveAdminMode column when a BOM exists. When
        /// true, CheckUserQty never objects, the quantity columns are hidden, and the
        /// production-quantity controls are hidden.
        /// </summary>
        public bool AdminMode { get; set; }
        /// <summary>
        /// Permissions for "btnAssemblyTemplate", loaded in the Load handler. The barcode, toggle
        /// and quick-note handlers look up their own button names in this list.
        /// </summary>
        List<ButtonPermission> lstButtonPermission;
        /// <summary>
        /// true is add mode and false is remove mode. btnAddDelete_Click flips it, and an explicit
        /// DeleteQty in KeyDownEvent forces remove mode regardless of this value.
        /// </summary>
        private bool _Action = true;
        private bool Action
        {
            get => _Action;
            set
            {
                // Remove mode shows the delete icon on the toggle button and puts focus back in
                // the barcode box for the next scan. Both branches empty the box, so a half-typed
                // barcode is never applied in the new mode.
                if (value == false)
                {
                    btnAddDelete.Image = Properties.Resources.delete24;
                    txtBarcode.Text = "";
                    txtBarcode.Focus();
                }
                else
                {
                    btnAddDelete.Image = Properties.Resources.add24;
                    txtBarcode.Text = "";
                }

                // The field is written after the UI changes. The getter reads only this field.
                _Action = value;
            }
        }
        #endregion

        /// <summary>
        /// Data-access managers created once per form and shared by all handlers below.
        /// </summary>
        private readonly GoodCodeManager objGoodCodeLogic = new GoodCodeManager();
        private readonly GoodManager objGood = new GoodManager();
        private readonly BillOfMaterialsManager objBomManager = new BillOfMaterialsManager();
        private readonly AssemblyGoodManager objAssemblyGoodManager = new AssemblyGoodManager();
        private readonly StuffBatchManager objStuffBatch = new StuffBatchManager();
        private readonly QuickNoteManager objQuickNote = new QuickNoteManager();
        /// <summary>
        /// IsActiveAutoSystemBatch comes from the constructor and decides how a batch barcode is
        /// parsed. NoBom is set by LoadData when the product has no BOM rows. With NoBom set,
        /// serials are added without quantity checks, any unknown good scanned gets its own new
        /// row, and the remaining-amount pass is skipped.
        /// </summary>
        private bool IsActiveAutoSystemBatch, NoBom;
        // دیتا لیست برای گرید ایجاد شده
        List<BOMForSerial> lstBomForGrid = new List<BOMForSerial>();
        /// <summary>
        /// Parts of the "Stuff" label format, ordered by OrderNo. They are used to split a batch
        /// barcode into its good-code and batch-ID parts, and to rebuild a batch row's barcode when
        /// the row is deleted from the grid.
        /// </summary>
        List<SerialFormatClass> lstSerialFormatOfStuff = new List<SerialFormatClass>();

        /// <summary>
        /// فرم نهایی مونتاژ (مونتاژ پشت سر هم)
        /// </summary>
        /// <param name="IsActiveAutoSystemBatch">فعال بودن سیستم اتوماتیک بچ</param>
        public AssemblyGoodContinuous(bool IsActiveAutoSystemBatch)
        {
            // Stored before the controls are built. Only the batch branch of KeyDownEvent reads
            // this value.
            this.IsActiveAutoSystemBatch = IsActiveAutoSystemBatch;
            InitializeComponent();
        }

        /// <summary>
        /// Order matters here. Permissions are loaded first, then LoadData sets AdminMode and
        /// builds the rows, and only then can the admin-dependent visibility be set.
        /// </summary>
        private void AssemblyGoodContinuous_Load(object sender, EventArgs e)
        {
            try
            {
                // Loaded before LoadData. Template lines replayed during LoadData skip the
                // permission check, but the later scan, toggle and quick-note actions read this
                // list.
                lstButtonPermission = new ObjectUserManager().GetrdsButtonsPermission(General.CurrentUserID, General.ProductID, "btnAssemblyTemplate");
                LoadData();
                // Uses the AdminMode value that LoadData has just read from the BOM, so this line
                // must stay after LoadData.
                lblLayoutGoodProductionQty.Visibility = layoutConItmGoodProductionQty.Visibility = emptySpaceItem2.Visibility = AdminMode ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

                lstSerialFormatOfStuff = SerialFormatManager.SerialFormatList.Where(w => w.LabelGroup == "Stuff").OrderBy(o => o.OrderNo).ToList(); // داخل تمپلیت سابقه ایجاد شده، بنابراین باید به صورت لوکال فراخونی شود
            }
            catch (Exception ex)
            {
                // Any failure while loading is passed to GetError, and the form keeps whatever
                // state it had reached.
                ex.GetError();
            }
        }

        /// <summary>
        /// Finds the product, fills the revision list (which builds the rows), replays any template
        /// lines, binds the grid, and then configures columns and refreshes. If the product is not
        /// found, the form closes before any grid setup.
        /// </summary>
        private void LoadData()
        {
            DataTable dtBOM = new DataTable();
            // دریافت فرمول  ساخت کالای مورد نظر

            DataTable dtGoodCodeSelected = objGoodCodeLogic.GetGoodCodeByGoodCode(GoodCode, IsStuffGoodCode);
            // The first matching good-code row supplies the ID used to fetch the BOM.
            if (dtGoodCodeSelected.Rows.Count != 0)
            {
                BomGoodCodeID = dtGoodCodeSelected.Rows[0]["ID"].ToInt32();
                dtBOM = objBomManager.GetBillOfMaterialsByGoodCodeID(BomGoodCodeID.ToString());
            }
            else
            {
                rdsMessageBox.Show("کالای مورد نظر یافت نشد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                // The list is set to null and Close is called before returning, so GridConfig and
                // FormRefresh never run for a missing product.
                lstBomForGrid = null;
                this.Close();
                return;
            }

            // With no BOM rows, the revision box is locked and rows come only from scans. Every
            // such row is created in KeyDownEvent with fixed amounts.
            if (dtBOM.Rows.Count == 0)
            { // BOM ندارد
                NoBom = true;
                cmbRevision.Properties.ReadOnly = true;
            }
            else
            {
                // The admin flag is taken from the first BOM row.
                AdminMode = dtBOM.Rows[0]["IsActiveAdminMode"].ToBoolean();

                List<BillOfMaterialRevisionRow> lst = objBomManager.FillRevisionOfBOM(dtBOM.Rows[0]["BillOfMaterialID"].ToString()).ToList();
                #region پر کردن ورژن ها
                // Sorting IsDefault descending puts a default revision first, so selecting
                // ItemIndex 0 below picks it.
                cmbRevision.Properties.DataSource = lst.OrderByDescending(o => o.IsDefault).Select(x => new { Revname = x.RevisionName, ID = x.RevisionID });
                cmbRevision.Properties.DisplayMember = "Revname";
                cmbRevision.Properties.ValueMember = "ID";
                // Selecting the first item sets EditValue. That raises
                // cmbRevision_EditValueChanged, which builds lstBomForGrid for this revision.
                cmbRevision.ItemIndex = 0;
                // Creates one lookup column per property of the anonymous items. The loop below
                // hides every column except Revname.
                cmbRevision.Properties.PopulateColumns();
                #endregion
            }

            // پاک کردن ستون های اضافی
            if (cmbRevision.Properties.Columns.Count > 0)
            {
                // Hides the ID column and any other non-name column, so the drop-down shows only
                // revision names under the caption set below.
                foreach (LookUpColumnInfo item in cmbRevision.Properties.Columns)
                {
                    if (item.FieldName != "Revname")
                    {
                        item.Visible = false;
                    }
                }
                cmbRevision.Properties.Columns["Revname"].Caption = "انتخاب";
            }

            if (BomTemplate != null)
            {
                if (BomTemplate.Lines?.Count > 0)
                {
                    // Switching to the template's revision can raise EditValueChanged again and
                    // rebuild empty rows for that revision before the lines are replayed into
                    // them.
                    cmbRevision.EditValue = BomTemplate.RevisionID;
                    // Forces add mode so every replayed line adds its amount instead of removing
                    // it.
                    Action = true;
                    foreach (TemplateBomLineModel item in BomTemplate.Lines)
                    {
                        // Each saved line takes the same path as a scan, using its stored child
                        // ID, good code and quantity. The permission check and the barcode lookup
                        // are skipped for these lines.
                        KeyDownEvent(templateBomLineModel: item);
                    }
                }
            }

            // دیتا سورس برای گرید ایجاد کردن
            grdBOM.DataSource = lstBomForGrid;

            // Remaining amounts are computed once the replayed lines are in the list.
            ReCalcRemainQty();

            // Runs after the data source is set, because it reads grid columns that the grid
            // creates from BOMForSerial properties, such as "_Qty" and "ReadedQty".
            GridConfig();

            FormRefresh();
        }

        /// <summary>
        /// Shapes the grid: number formats, the product-info column, the QC icon column, the
        /// delete-button column, and the sort order. Cell merging depends on that sort order.
        /// </summary>
        private void GridConfig()
        {
            #region تخفی ستون های حالت مدیر

            // Admin mode hides the planned, remaining, maximum and minimum amounts, because no
            // limit applies to what is read.
            if (AdminMode)
            {
                grdViewBOM.Columns["_Qty"].Visible = false;
                grdViewBOM.Columns["RemainQty"].Visible = false;
                grdViewBOM.Columns["MaxQty"].Visible = false;
                grdViewBOM.Columns["MinQty"].Visible = false;
            }
            else
            {
                // "{0:0.####}" shows at most four decimals and drops trailing zeros. For example,
                // 2.50 shows as 2.5 and 3 shows as 3.
                grdViewBOM.Columns["_Qty"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                grdViewBOM.Columns["_Qty"].DisplayFormat.FormatString = "{0:0.####}";

                grdViewBOM.Columns["RemainQty"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                grdViewBOM.Columns["RemainQty"].DisplayFormat.FormatString = "{0:0.####}";

                grdViewBOM.Columns["MaxQty"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                grdViewBOM.Columns["MaxQty"].DisplayFormat.FormatString = "{0:0.####}";

                grdViewBOM.Columns["MinQty"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                grdViewBOM.Columns["MinQty"].DisplayFormat.FormatString = "{0:0.####}";
            }

            grdViewBOM.Columns["ReadedQty"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            grdViewBOM.Columns["ReadedQty"].DisplayFormat.FormatString = "{0:0.####}";

            #endregion

            // Guards against adding FullInfo and the QC column a second time.
            if (grdViewBOM.Columns["FullInfo"].IsNullOrEmpty())
            {
                //ایجاد ستون اطلاعات کالا
                GridColumn gridCol = new GridColumn
                {
                    FieldName = "FullInfo",
                    Name = "FullInfo",
                    Caption = "کالا",
                    UnboundType = DevExpress.Data.UnboundColumnType.String,
                    UnboundExpression = "[GoodCodeName] + ' ' + [GoodCode]",
                    OptionsColumn = { ReadOnly = true }
                };
                // FullInfo joins the good's name and code and is placed as the first visible
                // column.
                grdViewBOM.Columns.Add(gridCol);
                gridCol.VisibleIndex = 0;

                //ایجاد ستون وضعیت کنترل کیفیت
                if (!NoBom)
                {
                    // Added only when a BOM exists. The image combo maps the cell value 0, 1 or 2
                    // to the image at that index in imageCollectionGrd, and -1 to no image.
                    GridColumn gridCol2 = new GridColumn()
                    {
                        ColumnEdit = repoItemImageComboBox,
                        FieldName = "ImgStateIsRequiredCheckQC",
                        Name = "colImgStateIsRequiredCheckQC",
                        Width = 39,
                        OptionsColumn = { AllowSize = false, FixedWidth = true, ReadOnly = true, ShowCaption = false }
                    };
                    grdViewBOM.Columns.Add(gridCol2);
                    gridCol2.VisibleIndex = 1;
                }
            }
            // The delete column is found by its Name, so it is added only once.
            if (!grdViewBOM.Columns.Any(a => a.Name == "colDeleteRow"))
            {
                // افزودن ستون و جزئیات حذف
                GridColumn gridCol1 = new GridColumn();
                // A button-only editor. With the text editor disabled, the cell holds just the
                // delete button, and clicks go to repoItemButtonDeleteRow_ButtonClick.
                RepositoryItemButtonEdit repoItemButtonDeleteRow = new RepositoryItemButtonEdit();
                grdBOM.RepositoryItems.Add(repoItemButtonDeleteRow);
                repoItemButtonDeleteRow.AutoHeight = false;
                repoItemButtonDeleteRow.Buttons.Clear();
                repoItemButtonDeleteRow.Buttons.Add(new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "حذف سطر جاری"));
                repoItemButtonDeleteRow.Name = "repoItemButtonDeleteRow";
                repoItemButtonDeleteRow.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
                repoItemButtonDeleteRow.ButtonClick += repoItemButtonDeleteRow_ButtonClick;
                gridCol1.Caption = "حذف";
                gridCol1.ColumnEdit = repoItemButtonDeleteRow;
                gridCol1.Name = "colDeleteRow";
                // Not merged, so each row keeps its own delete button even when neighbouring rows
                // belong to the same good.
                gridCol1.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
                gridCol1.OptionsColumn.AllowSize = false;
                gridCol1.OptionsColumn.FixedWidth = true;
                gridCol1.Visible = true;
                gridCol1.Width = 40;
                grdViewBOM.Columns.Add(gridCol1);
            }

            // All keys sort ascending, with FullInfo first. Rows of one good therefore sit next to
            // each other, and the cell merging turned on in the designer joins their equal values.
            grdViewBOM.SortInfo.AddRange(
                new GridColumnSortInfo[] {
                new GridColumnSortInfo(grdViewBOM.Columns["FullInfo"], DevExpress.Data.ColumnSortOrder.Ascending),
                new GridColumnSortInfo(grdViewBOM.Columns["_Qty"], DevExpress.Data.ColumnSortOrder.Ascending),
                new GridColumnSortInfo(grdViewBOM.Columns["RemainQty"], DevExpress.Data.ColumnSortOrder.Ascending),
                new GridColumnSortInfo(grdViewBOM.Columns["MaxQty"], DevExpress.Data.ColumnSortOrder.Ascending),
                new GridColumnSortInfo(grdViewBOM.Columns["MinQty"], DevExpress.Data.ColumnSortOrder.Ascending),
                new GridColumnSortInfo(grdViewBOM.Columns["ReadedQty"], DevExpress.Data.ColumnSortOrder.Ascending),
                new GridColumnSortInfo(grdViewBOM.Columns["Batch_Serial"], DevExpress.Data.ColumnSortOrder.Ascending) });

            // Serial/batch and read amount are never merged, so every row shows its own values.
            grdViewBOM.Columns["Batch_Serial"].OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            grdViewBOM.Columns["ReadedQty"].OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
        }

        // متد فراخون به هنگام حذف در گرید
        private void repoItemButtonDeleteRow_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {

                // Only the Delete button kind is handled; any other button falls through without
                // action.
                DevExpress.XtraEditors.Controls.ButtonPredefines kind = e.Button.Kind;
                switch (kind)
                {
                    case DevExpress.XtraEditors.Controls.ButtonPredefines.Delete:
                        // Rows with no Batch_Serial have not been scanned yet, so there is nothing
                        // to remove and the click does nothing.
                        BOMForSerial ob = (BOMForSerial)grdViewBOM.FocusedRowObject;

                        if (ob?.Batch_Serial != null)
                        {
                            // Any answer except No continues with the removal.
                            if (rdsMessageBox.Show("آیا سطر " + ob.Batch_Serial + " حذف گردد؟", "هشدار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) != DialogResult.No)
                            {
                                txtBarcode.Text = ob.IsStuff ? ob.GoodCode + (lstSerialFormatOfStuff.Any(x => x.ItemNameEng == "BatchID" && x.ItemLenght == -1) ? ob.ChildID.ToString() : "") : ob.Batch_Serial;
                                // Only the presence of DeleteQty matters: it forces remove mode
                                // whatever the add/remove toggle shows. The row's barcode is
                                // placed in the text box so the normal remove path finds the row:
                                // a batch row's is its good code, followed by its batch ID where
                                // the Stuff format ends in a batch part, not the batch name.
                                KeyDownEvent(DeleteQty: 0);
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // Failures here show the exception message in a box instead of going to GetError.
                rdsMessageBox.Show(ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Acts only on Enter. The finally block refocuses the box and selects its text, so the
        /// next scan replaces the previous barcode even after an error.
        /// </summary>
        private void txtBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                try
                {
                    KeyDownEvent();
                }
                catch (Exception ex)
                {
                    ex.GetError();
                }
                finally
                {
                    txtBarcode.Focus();
                    txtBarcode.SelectAll();
                }
            }
        }

        /// <summary>
        /// Applies one barcode, or one template line, to lstBomForGrid. Serials are looked up
        /// first; if none matches, the barcode is treated as a counted good's batch. Any DeleteQty
        /// value forces remove mode. Each failure writes lblError and returns before the
        /// recalculation and refresh at the end.
        /// </summary>
        private void KeyDownEvent(decimal? DeleteQty = null, TemplateBomLineModel templateBomLineModel = null)
        {
            try
            {
                // بررسی مجوز
                if (templateBomLineModel == null && General.Instance.GetButtonPermission(lstButtonPermission, "btnAddDelete") == false)
                {
                    // Only interactive barcodes need the "btnAddDelete" permission; template lines
                    // pass straight on.
                    rdsMessageBox.Show("عدم دسترسی", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }

                // The error label is cleared at the start. Every rejecting branch below sets a new
                // message and returns before FormRefresh, which would otherwise blank it again.
                lblError.Text = " ";

                // آیا حالت اضافه کردن
                bool isAddAction = Action && !DeleteQty.HasValue;

                // Needs either typed text or a template line. With neither, only the scan prompt
                // is shown.
                if (!string.IsNullOrWhiteSpace(txtBarcode.Text.Trim()) || templateBomLineModel != null)
                {
                    // Barcode text is trimmed. Template lines get an empty table here and are
                    // routed by their IsStuff flag in the next test.
                    string Barcode = txtBarcode.Text.Trim();
                    // دیتا تیبل برای دایرکت قطعه
                    DataTable dtGood = templateBomLineModel == null ? objGood.GetGoodInfoByBarcode(Barcode) : new DataTable();

                    // دریافت اطلاعات بارکد وارد شده
                    if (dtGood.Rows.Count > 0 || (templateBomLineModel != null && !templateBomLineModel.IsStuff))
                    {
                        // A template serial line reloads its good by the stored child ID and takes
                        // that good's barcode, so the later steps see the same data a scan would
                        // give.
                        if (templateBomLineModel != null)
                        {
                            dtGood = objGood.GetGoodByID(templateBomLineModel.ChildID.ToString());
                            if (dtGood.Rows.Count <= 0)
                            {
                                lblError.Text = "بارکد یافت نشد";
                                return;
                            }
                            Barcode = dtGood.Rows[0]["Barcode"].ToString();
                        }
                        // Without serial warehouse quantities, a serial can be used once: it is
                        // rejected if it was already assembled into another product or is already
                        // in this list. This check applies only to additions.
                        if (General.IsActiveQtyInSerialWarehouse == false && isAddAction)
                        {
                            DataTable dtAssemblyGood = objAssemblyGoodManager.GetAssemblyGoodByChildGoodID(dtGood.Rows[0]["ID"].ToString());
                            if (dtAssemblyGood.Rows.Count > 0)
                            {
                                // Loads the earlier parent so its serial can be named in the
                                // message.
                                DataTable dtGoodFromAssemblyGood = objGood.GetGoodByID(dtAssemblyGood.Rows[0]["ParentGoodID"].ToString());

                                object serial = dtGoodFromAssemblyGood.Rows[0]["Serial"];

                                lblError.Text = "این سریال قبلا در شماره سریال " + (serial != null ? serial.ToString() : null) + "مونتاژ شده است ";
                                return;
                            }

                            if (lstBomForGrid.Any(x => x.ChildID == dtGood.Rows[0]["ID"].ToInt32()))
                            {
                                lblError.Text = "این بارکد در لیست مونتاژ موجود است";
                                return;
                            }
                        }
                        // بررسی اینکه آیا کالا در فرمول ساخت انتخاب شده، موجود هست یا ممکنه با این حالت بشه، همون بچ دوم را وارد کرد

                        if (lstBomForGrid.Any(x => x.GoodCodeID == dtGood.Rows[0]["GoodCodeID"].ToInt32()))
                        {
                            // ReadedQty becomes the planned MainQty of the good code's first row,
                            // and stays 0 in remove mode or without a BOM. ValidQty sums the
                            // positive read amounts already on this good code's rows.
                            decimal ReadedQty = 0;
                            decimal ValidQty = lstBomForGrid.Where(x => x.GoodCodeID == dtGood.Rows[0]["GoodCodeID"].ToInt32() && x.ReadedQty > 0).Sum(y => y.ReadedQty);

                            if (!NoBom && isAddAction)
                            {
                                ReadedQty = lstBomForGrid.FirstOrDefault(x => x.GoodCodeID == dtGood.Rows[0]["GoodCodeID"].ToInt32()).MainQty;
                            }

                            if (isAddAction)
                            {
                                decimal qtyOfBarcode = 0;
                                if (templateBomLineModel == null)
                                {
                                    // With the manual toggle on, a dialog asks for the amount, and
                                    // cancelling aborts the scan. With it off, the serial's own
                                    // Qty is used, or 0 when that is null.
                                    if (chkGetQty.IsOn == true)
                                    {
                                        GetQty frm = new GetQty() { ForSerialStore = true, ShowQty2 = false, lstButtonPermission = lstButtonPermission, Serial = Barcode };
                                        frm.ShowDialog();
                                        if (frm.DialogResult == DialogResult.OK)
                                        {
                                            qtyOfBarcode = frm.Qty;
                                        }
                                        else
                                        {
                                            lblError.Text = "مقدار سریال وارد نشده است";
                                            return;
                                        }
                                    }
                                    else
                                    {
                                        qtyOfBarcode = dtGood.Rows[0]["Qty"].ToDecimalNull() ?? 0;
                                    }
                                }
                                else
                                {
                                    // Template lines bring back the amount saved on close.
                                    qtyOfBarcode = templateBomLineModel.Qty;
                                }

                                // Example: MainQty 2, tolerance 0.5 and 1 already read. A serial
                                // of quantity 1 gives 2, within 2.5, and is accepted. A serial of
                                // quantity 2 gives 3, which is over 2.5 and rejected.
                                string Msgval = CheckUserQty(goodCodeID: dtGood.Rows[0]["GoodCodeID"].ToInt32(), totalQty: qtyOfBarcode + ValidQty, validQty: ReadedQty, qtyOfBarcode: qtyOfBarcode);

                                // In admin mode or without a BOM the quantity message is ignored
                                // and any amount is accepted.
                                if (!AdminMode && !NoBom && Msgval.Length > 0)
                                {
                                    lblError.Text = Msgval;
                                    return;
                                }

                                // Prefers the row already holding this serial. Otherwise it takes
                                // the good code's first row, which exists because of the Any test
                                // above.
                                BOMForSerial obj = lstBomForGrid.FirstOrDefault(x => x.GoodCodeID == dtGood.Rows[0]["GoodCodeID"].ToInt32() && x.ChildID == dtGood.Rows[0]["ID"].ToInt32());
                                if (obj.IsNullOrEmpty())
                                {
                                    obj = lstBomForGrid.First(x => x.GoodCodeID == dtGood.Rows[0]["GoodCodeID"].ToInt32());
                                }

                                // Only rows that require QC ask the verified-goods status. A null
                                // status means the serial is not checked yet and 0 means it was
                                // rejected; any other status lets the scan continue.
                                if (obj.CheckQC == true)
                                {
                                    int? VerifiedStatus = new VerifiedGoodsManager(General.ProductID).GetVerifiedStatusByID(dtGood.Rows[0]["ID"].ToInt32());
                                    if (VerifiedStatus == null || VerifiedStatus == 0)
                                    {
                                        lblError.Text = VerifiedStatus == 0 ? "رد کیفیت شده است" : "کنترل کیفیت نشده است";
                                        return;
                                    }
                                }

                                // Three outcomes. The single empty row of the good code is filled
                                // in place. The row already holding this serial gains the amount.
                                // Anything else, such as a second serial for a filled line,
                                // becomes a new row that copies the planned amount, tolerances and
                                // QC flags.
                                if (obj.ChildID == null && lstBomForGrid.Count(x => x.GoodCodeID == dtGood.Rows[0]["GoodCodeID"].ToInt32() && x.ChildID == null) == 1) // اشتراکی با موارد پایین (قرار دادن بچ در BOM) نمیخوره
                                {
                                    obj.ChildID = dtGood.Rows[0]["ID"].ToInt32();
                                    obj.Batch_Serial = Barcode;
                                    obj.ReadedQty = qtyOfBarcode;
                                    obj.State = RowStatus.New;
                                }
                                else if (obj.ChildID == dtGood.Rows[0]["ID"].ToInt32())
                                {
                                    // Reading the same serial again adds to its row. In add mode
                                    // this is reachable only with serial warehouse quantities on,
                                    // since otherwise the list check above has already returned.
                                    obj.ReadedQty += qtyOfBarcode;
                                    obj.State = RowStatus.Edited;
                                }
                                else
                                {
                                    // اطلاعات کالای خوانده شده از بارکد وارد شده
                                    DataTable dtCode = objGoodCodeLogic.GetGoodCodeByID(dtGood.Rows[0]["GoodCodeID"].ToInt32());

                                    //اگر در غیر این صورت کالای جدیدی ایجاد نما
                                    lstBomForGrid.Add(CreateBomex(
                                    LineID: null,
                                    GoodCode: dtCode.Rows[0]["GoodCode"].ToString(),
                                    GoodCodeID: dtCode.Rows[0]["ID"].ToInt32(),
                                    GoodCodeName: dtCode.Rows[0]["GoodCodeName"].ToString(),
                                    State: RowStatus.New,
                                    childID: dtGood.Rows[0]["ID"].ToInt32(),
                                    Qty: ReadedQty,
                                    IsStuff: false, ReadedQty: qtyOfBarcode, MainQty: obj.MainQty, Telorance: obj.Telorance, LowTelorance: obj.LowTelorance, BatchSerial: dtGood.Rows[0]["Barcode"].ToString(), AssemblyGoodID: -1,
                                    obj.CheckQC, isRequired: obj.IsRequired));
                                }
                            }
                            else
                            {
                                // Remove path. Only the row that holds this exact serial can be
                                // reduced.
                                decimal reduceQty = 0;
                                BOMForSerial obj = lstBomForGrid.FirstOrDefault(x => x.GoodCodeID == dtGood.Rows[0]["GoodCodeID"].ToInt32() && x.ChildID == dtGood.Rows[0]["ID"].ToInt32());

                                if (obj != null && obj.ChildID != null)
                                {
                                    if (chkGetQty.IsOn == true)
                                    {
                                        GetQty frm = new GetQty() { ForSerialStore = true, ShowQty2 = false, lstButtonPermission = lstButtonPermission, Serial = Barcode };
                                        frm.ShowDialog();
                                        if (frm.DialogResult == DialogResult.OK)
                                        {
                                            reduceQty = frm.Qty;
                                        }
                                        else
                                        {
                                            lblError.Text = "مقدار سریال وارد نشده است";
                                            return;
                                        }
                                    }
                                    else
                                    {
                                        // With the manual toggle off, the whole read amount is
                                        // removed.
                                        reduceQty = obj.ReadedQty;
                                    }
                                    // Example: with 5 read, removing 2 leaves 3 and marks the row
                                    // Edited. Removing 5 or more empties or drops the row.
                                    if (obj.ReadedQty <= reduceQty)
                                    {
                                        // When this is the good code's last row, it is reset to an
                                        // empty placeholder so the BOM line stays in the grid.
                                        // Extra rows are removed from the list.
                                        if (lstBomForGrid.Count(c => c.GoodCodeID == dtGood.Rows[0]["GoodCodeID"].ToInt32()) == 1)
                                        {
                                            obj.Batch_Serial = null;
                                            obj.ReadedQty = 0;
                                            obj.RemainQty = 0;
                                            obj.ChildID = null;
                                            obj.State = RowStatus.None;
                                        }
                                        else
                                        {
                                            lstBomForGrid.Remove(obj);
                                        }
                                    }
                                    else
                                    {
                                        obj.ReadedQty -= reduceQty;
                                        obj.State = RowStatus.Edited;
                                    }
                                }
                                else
                                {
                                    // The serial is known but is not in this assembly.
                                    lblError.Text = "این بارکد در لیست مونتاژ موجود نیست";
                                    return;
                                }
                            }
                        }
                        else
                        {
                            // The good code is not in the list. Without a BOM, the serial gets its
                            // own row with a quantity of 1; with a BOM, it is rejected.
                            if (NoBom)
                            {
                                #region در صورتی که جی دی نداشته باشیم
                                // اطلاعات کالای خوانده شده از بارکد وارد شده
                                DataTable dtCode = objGoodCodeLogic.GetGoodCodeByID(dtGood.Rows[0]["GoodCodeID"].ToInt32());
                                lstBomForGrid.Add(CreateBomex(
                                     LineID: null,
                                     GoodCode: dtCode.Rows[0]["GoodCode"].ToString(),
                                     GoodCodeID: dtCode.Rows[0]["ID"].ToInt32(),
                                     GoodCodeName: dtCode.Rows[0]["GoodCodeName"].ToString(),
                                     State: RowStatus.New,
                                     childID: dtGood.Rows[0]["ID"].ToInt32(),
                                     Qty: 1,
                                     IsStuff: false, ReadedQty: 1, MainQty: 1, Telorance: 0, LowTelorance: 0, BatchSerial: dtGood.Rows[0]["Barcode"].ToString(), AssemblyGoodID: null,
                                     checkQC: false, isRequired: false
                                     ));
                                #endregion

                            }
                            else
                            {
                                // بارکد وارد شده، در فرمول ساخت موجود نمیباشد
                                lblError.Text = "بارکد خوانده شده در فرمول ساخت انتخابی وجود ندارد";
                                return;
                            }
                        }
                    }
                    else // اگر فرمت وارد شده برای کالا بود
                    {
                        // Batch path, reached when the barcode matches no serial or the template
                        // line is a counted good.
                        DataTable dtGoodCode = new DataTable();
                        DataTable dtStuffBatch = new DataTable();
                        if (templateBomLineModel == null)
                        {
                            string strBatchPart = "";
                            string strGoodPart = "";

                            // Looks up the batch-ID part of the Stuff label format. Without it, or
                            // with a fixed length, the barcode is handled by the automatic-batch
                            // rule below.
                            SerialFormatClass batchInfo = lstSerialFormatOfStuff.FirstOrDefault(x => x.ItemNameEng == "BatchID");

                            // A batch part of length -1 means the barcode is the good code, of the
                            // GoodCode part's length, followed by a batch ID of any length.
                            // Example: with a GoodCode length of 6, a 9-character barcode splits
                            // into 6 and 3 characters, and anything shorter than 7 is rejected.
                            if (!batchInfo.IsNullOrEmpty() && batchInfo.ItemLenght == -1)
                            {
                                int GoodCodeLenght = lstSerialFormatOfStuff.FirstOrDefault(x => x.ItemNameEng == "GoodCode").ItemLenght + 1;
                                int GoodCodeStartIndex = lstSerialFormatOfStuff.FirstOrDefault(x => x.ItemNameEng == "GoodCode").ItemLenght;
                                // چک میگردد که فرمت بارکد وارد شده صحیح میباشد یا خیر
                                if (Barcode.Length >= GoodCodeLenght)
                                {
                                    // strBatchPart holds the leading good-code characters, and
                                    // strGoodPart holds the batch ID that follows them.
                                    strBatchPart = Barcode.Substring(0, GoodCodeStartIndex);
                                    strGoodPart = Barcode.Substring(GoodCodeStartIndex, Barcode.Length - GoodCodeStartIndex);
                                }
                                else
                                {
                                    lblError.Text = "فرمت بارکد وارد شده صحیح نمیباشد";
                                    return;
                                }
                            }
                            else
                            {
                                // Without that format, the barcode is refused unless automatic
                                // batches are on. In that case the whole barcode is taken as a
                                // good code.
                                if (!IsActiveAutoSystemBatch)
                                {
                                    lblError.Text = "بارکد نامعتبر"; //   به این حالت اگر بچ سیستمی نداشته باشیم و از سطه سالی را خوانده باشیم عمل میکند
                                    return;
                                }
                                else
                                {
                                    strBatchPart = Barcode;
                                }
                            }

                            // بررسی این که کد کالای داخل بارکد وارد شده قطعا کالای تعدادی است
                            dtGoodCode = objGoodCodeLogic.GetGoodCodeByGoodCode(strBatchPart, true);
                            // With automatic batches, the good code's batches are fetched by its
                            // ID and the first one is used. Otherwise the batch is fetched by the
                            // ID taken from the barcode.
                            if (IsActiveAutoSystemBatch)
                            {
                                dtStuffBatch = objStuffBatch.GetStuffBatchByParentID(dtGoodCode.Rows[0]["ID"].ToString()); //در صورت اتوماتیک بودن بچ
                            }
                            else
                            {
                                dtStuffBatch = objStuffBatch.GetStuffBatchByIDs(strGoodPart);  // در صورت غیر اتوماتیک بودن بچ
                            }
                        }
                        else
                        {
                            // Template batch lines are looked up by their stored good-code ID and
                            // batch ID.
                            dtGoodCode = objGoodCodeLogic.GetGoodCodeByID(templateBomLineModel.GoodCodeID);
                            dtStuffBatch = objStuffBatch.GetStuffBatchByIDs(templateBomLineModel.ChildID.ToString());  // در صورت غیر اتوماتیک بودن بچ

                        }

                        // No batch found means the barcode is neither a serial nor a valid batch.
                        if (dtStuffBatch.Rows.Count > 0)
                        {
                            // منظور شماره سریال مجازی تعدادی میباشد که از روی نوع کالاهای تعدادی صادر میشود

                            if (dtGoodCode.Rows.Count > 0)
                            {
                                // چک میگردد که کالا جزئیات با بچ تطابق دارند یا خیر
                                if (dtGoodCode.Rows[0]["ID"].ToInt32() != dtStuffBatch.Rows[0]["GoodCodeID"].ToInt32())
                                {
                                    // The batch belongs to a different good code than the code
                                    // part of the barcode.
                                    lblError.Text = "بارکد وارد شده صحیح نمیباشد کالا با بچ یکی نمیباشد";
                                    return;
                                }
                            }
                            else
                            {
                                // The code part matched no counted good.
                                lblError.Text = "فرمت بارکد وارد شده صحیح نمیباشد (GoodCode)";
                                return;
                            }
                            // اگر کالا انتخاب شده وجود داشته باشد
                            if (lstBomForGrid.Any(x => x.GoodCodeID == dtStuffBatch.Rows[0]["GoodCodeID"].ToInt32()))
                            {
                                // validQty is the planned MainQty (add mode with a BOM only).
                                // ReadedQty sums every row of this good code, Count is how many
                                // rows it has, and obj is the row already holding this batch.
                                decimal validQty = 0;
                                decimal ReadedQty = lstBomForGrid.Where(x => x.GoodCodeID == dtStuffBatch.Rows[0]["GoodCodeID"].ToInt32()).Sum(y => y.ReadedQty);
                                int Count = lstBomForGrid.Where(x => x.GoodCodeID == dtStuffBatch.Rows[0]["GoodCodeID"].ToInt32()).Count();
                                BOMForSerial obj = lstBomForGrid.FirstOrDefault(x =>
                                    x.GoodCodeID == dtStuffBatch.Rows[0]["GoodCodeID"].ToInt32()
                                    && x.ChildID == dtStuffBatch.Rows[0]["StuffBatchID"].ToInt32());
                                if (!NoBom && isAddAction)
                                {
                                    validQty = lstBomForGrid.FirstOrDefault(x => x.GoodCodeID == dtStuffBatch.Rows[0]["GoodCodeID"].ToInt32()).MainQty;
                                }

                                if (isAddAction)
                                {
                                    decimal QueryQtyFromStore;
                                    if (templateBomLineModel == null)
                                    {
                                        // With the manual toggle off, a batch scan takes the full
                                        // planned amount. Example: MainQty 4 adds 4 at once.
                                        if (chkGetQty.IsOn == true)
                                        {
                                            GetQty frm = new GetQty()
                                            {
                                                ForSerialStore = false,
                                                lstButtonPermission = lstButtonPermission,
                                                Serial = dtStuffBatch.Rows[0]["StuffBatchName"].ToString()
                                            };
                                            frm.ShowDialog();
                                            if (frm.DialogResult == DialogResult.OK)
                                            {
                                                QueryQtyFromStore = frm.Qty;
                                            }
                                            else
                                            {
                                                lblError.Text = "مقدار کالا/بچ وارد نشده است";
                                                return;
                                            }
                                        }
                                        else
                                        {
                                            QueryQtyFromStore = validQty;
                                        }
                                    }
                                    else
                                    {
                                        QueryQtyFromStore = templateBomLineModel.Qty;
                                    }


                                    // Same limit test as for serials: all read rows of the good
                                    // code plus this amount must stay within MainQty plus
                                    // tolerance.
                                    string Msgval = CheckUserQty(goodCodeID: dtStuffBatch.Rows[0]["GoodCodeID"].ToInt32(), totalQty: QueryQtyFromStore + ReadedQty, validQty: validQty, qtyOfBarcode: QueryQtyFromStore);

                                    // Here only admin mode lets an over-limit amount through.
                                    if (!AdminMode && Msgval.Length > 0)
                                    {
                                        lblError.Text = Msgval;
                                        return;
                                    }

                                    // With no row holding this batch, the good code's first row is
                                    // used.
                                    if (obj.IsNullOrEmpty())
                                    {
                                        obj = lstBomForGrid.FirstOrDefault(x => x.GoodCodeID == dtStuffBatch.Rows[0]["GoodCodeID"].ToInt32());
                                    }

                                    // The single empty row of the good code takes the batch. A row
                                    // that already holds a batch gains the amount. Otherwise a new
                                    // row is added with tolerances and QC flags copied from obj.
                                    if (!obj.IsNullOrEmpty() && obj.ChildID == null && Count == 1)
                                    {
                                        obj.ChildID = dtStuffBatch.Rows[0]["StuffBatchID"].ToInt32();
                                        obj.ReadedQty = QueryQtyFromStore;
                                        obj.State = RowStatus.New;
                                        obj.Batch_Serial = dtStuffBatch.Rows[0]["StuffBatchName"].ToString();
                                    }
                                    else if (!obj.IsNull() && obj.ChildID != null)
                                    {
                                        obj.ReadedQty += QueryQtyFromStore;
                                        obj.State = RowStatus.Edited;
                                    }
                                    else
                                    {
                                        lstBomForGrid.Add(CreateBomex(
                                                    LineID: null,
                                                    GoodCode: dtGoodCode.Rows[0]["GoodCode"].ToString(),
                                                    GoodCodeID: dtGoodCode.Rows[0]["ID"].ToInt32(),
                                                    GoodCodeName: dtGoodCode.Rows[0]["GoodCodeName"].ToString(),
                                                    State: RowStatus.New,
                                                    childID: dtStuffBatch.Rows[0]["StuffBatchID"].ToInt32(),
                                                    Qty: validQty,
                                                    IsStuff: true, ReadedQty: QueryQtyFromStore, MainQty: validQty, Telorance: obj.IsNull() ? 0 : obj.Telorance, LowTelorance: obj.IsNull() ? 0 : obj.LowTelorance, BatchSerial: dtStuffBatch.Rows[0]["StuffBatchName"].ToString(), AssemblyGoodID: null, checkQC: obj.CheckQC, isRequired: obj.IsRequired));
                                    }
                                }
                                else
                                {
                                    // A batch is removed as a serial is: the whole read amount,
                                    // or the amount entered with manual quantity on.
                                    decimal reduceQty = 0;
                                    if (obj != null && obj.ChildID != null)
                                    {
                                        if (chkGetQty.IsOn == true)
                                        {
                                            GetQty frm = new GetQty() { ForSerialStore = false, lstButtonPermission = lstButtonPermission, Serial = dtStuffBatch.Rows[0]["StuffBatchName"].ToString() };
                                            frm.ShowDialog();
                                            if (frm.DialogResult == DialogResult.OK)
                                            {
                                                reduceQty = frm.Qty;
                                            }
                                            else
                                            {
                                                lblError.Text = "مقدار کالا/بچ وارد نشده است";
                                                return;
                                            }
                                        }
                                        else
                                        {
                                            reduceQty = obj.ReadedQty;
                                        }
                                        if (obj.ReadedQty <= reduceQty)
                                        {
                                            // A good code with only this row is reset to an empty
                                            // placeholder rather than removed.
                                            if (Count == 1)
                                            {
                                                obj.Batch_Serial = null;
                                                obj.ReadedQty = 0;
                                                obj.RemainQty = 0;
                                                obj.ChildID = null;
                                                obj.State = RowStatus.None;
                                            }
                                            else
                                            {
                                                lstBomForGrid.Remove(obj);
                                            }
                                        }
                                        else
                                        {
                                            obj.ReadedQty -= reduceQty;
                                            obj.State = RowStatus.Edited;
                                        }
                                    }
                                    else
                                    {
                                        lblError.Text = "این بارکد در لیست مونتاژ موجود نیست";
                                        return;
                                    }
                                }
                            }
                            else
                            {// اگر کالای از این نوع وجود نداشته باشد
                                // A counted good outside the list is added with zero read and
                                // planned amounts when there is no BOM, and refused when a BOM
                                // exists.
                                if (NoBom)
                                {// بل اف متریال نداشته

                                    #region در صورتی که جی دی نداشته باشیم
                                    // اطلاعات کالای خوانده شده از بارکد وارد شده
                                    decimal validQty = 0;

                                    lstBomForGrid.Add(CreateBomex(
                                         LineID: null,
                                         GoodCode: dtGoodCode.Rows[0]["GoodCode"].ToString(),
                                         GoodCodeID: dtGoodCode.Rows[0]["ID"].ToInt32(),
                                         GoodCodeName: dtGoodCode.Rows[0]["GoodCodeName"].ToString(),
                                         State: RowStatus.New,
                                         childID: dtStuffBatch.Rows[0]["StuffBatchID"].ToInt32(),
                                         Qty: 1,
                                         IsStuff: true, ReadedQty: validQty, MainQty: 0, Telorance: 0, LowTelorance: 0, BatchSerial: dtStuffBatch.Rows[0]["StuffBatchName"].ToString(), AssemblyGoodID: null, checkQC: false, isRequired: false));
                                    #endregion

                                }
                                else
                                {
                                    // بل اف متریال داره ولی حالت تعداد ندارین، بنابراین باید اضافه شوند
                                    lblError.Text = "این بارکد در لیست کالا ها موجود نمیباشد";
                                    return;
                                }
                            }

                        }
                        else
                        {
                            //بارکد وارد شده غلط میباشد
                            lblError.Text = "بارکد معتبر نیست";
                            // The barcode matched neither a serial nor a batch.
                            return;
                        }
                    }
                    // Runs only after a successful change, so remaining amounts, the grid and the
                    // revision lock reflect the new list.
                    this.ReCalcRemainQty();
                    FormRefresh();
                }
                else // بارکد محصول را اسکن کنید
                {
                    // Nothing to apply: the box was empty and no template line was given.
                    lblError.Text = "بارکد محصول را اسکن کنید";
                }
            }
            catch (Exception ex)
            {
                ex.GetError();
            }
        }

        /// <summary>
        ///  بررسی موجودی
        /// </summary>
        /// <param name="goodCodeID">شناسه کد کالا</param>
        /// <param name="totalQty">مقدار کل قبلی به سابقه BOM</param>
        /// <param name="validQty">مقدار اعتبار برای موجودی</param>
        private string CheckUserQty(int goodCodeID, decimal totalQty, decimal validQty, decimal qtyOfBarcode)
        {
            // Builds the over-limit message or returns "". The tolerance comes from the good
            // code's first row. Example: validQty 10, tolerance 2 and totalQty 13 gives a message
            // naming 12 as the limit. Admin mode always returns "".
            BOMForSerial bOMForSerial = lstBomForGrid.FirstOrDefault(x => x.GoodCodeID == goodCodeID);
            decimal TeloranceValue = bOMForSerial != null ? bOMForSerial.Telorance : 0; // علاوه بر مقدار، از محدوه تلورانس بیشتر میتوان استفاده نمود

            if (!AdminMode && totalQty > validQty + TeloranceValue)
            {
                return $"مقدار وارد شده ({qtyOfBarcode}) از مقدار مجاز ({validQty + TeloranceValue}) بیشتر میباشد";
            }
            return "";
        }

        /// <summary>
        /// Flips add/remove mode; the Action setter swaps the icon and clears the box.
        /// </summary>
        private void btnAddDelete_Click(object sender, EventArgs e)
        {
            try
            {
                Action = !Action;
            }
            catch (Exception ex)
            {
                ex.GetError();
            }
            finally
            {
                txtBarcode.Focus();
            }
        }

        // تغییر ورژن
        private void cmbRevision_EditValueChanged(object sender, EventArgs e)
        {
            // Rebuilds lstBomForGrid from the chosen revision, so every serial and batch read so
            // far is dropped. btnDeleteAllLine_Click and btnGetGoodProductionQty_Click call this
            // to reset.
            try
            {
                // A null selection leaves the list unchanged.
                if (cmbRevision.EditValue != null)
                {
                    //لیست جزئیات بی اُم مرتبط با ورژن فعلی
                    List<GoodCodeBOM> FillGCxBOM = objBomManager.FillGCxBOM(cmbRevision.EditValue.ToInt32(), false);

                    // پاک کردن لیست اصلی و پر کردن مجدد آن
                    lstBomForGrid.Clear();

                    // ایجاد کالا با اطلاعات ورژن فعلی انتخاب شده
                    foreach (GoodCodeBOM item in FillGCxBOM)
                    {
                        // Planned amount, MainQty and both tolerances are multiplied by the
                        // production quantity when it is above zero. Example: a line qty of 2 with
                        // tolerance 0.5 and production quantity 10 becomes 20 with tolerance 5.
                        lstBomForGrid.Add(CreateBomex(
                            LineID: item.LineID,
                            GoodCode: item.GoodCode,
                            GoodCodeID: item.GoodCodeID, GoodCodeName: item.GoodCodeName,
                            State: item.State,
                            childID: null,
                            Qty: TotalGoodProductionQty <= 0 ? item.Qty : item.Qty * TotalGoodProductionQty.ToDecimal(),
                            IsStuff: item.IsStuff, Telorance: TotalGoodProductionQty <= 0 ? item.Telorance : item.Telorance * TotalGoodProductionQty.ToDecimal(), LowTelorance: TotalGoodProductionQty <= 0 ? item.LowTelorance : item.LowTelorance * TotalGoodProductionQty.ToDecimal(),
                            ReadedQty: 0, MainQty: TotalGoodProductionQty <= 0 ? item.Qty : item.Qty * TotalGoodProductionQty.ToDecimal(), BatchSerial: null, AssemblyGoodID: null, checkQC: item.CheckQC, isRequired: item.IsRequired));
                    }

                    // The same list object is bound again, then FormRefresh redraws the grid and
                    // recomputes the lock and toggles.
                    grdBOM.DataSource = lstBomForGrid;
                    FormRefresh();
                }
            }
            catch (Exception ex)
            {
                ex.GetError();
            }
        }

        /// <summary>
        /// Redraws the grid from lstBomForGrid, refocuses the barcode box, and derives the revision
        /// lock and toggle visibility from the list.
        /// </summary>
        private void FormRefresh()
        {
            // The filter is set once. It hides rows in DeletedDb state, which stay in the list;
            // ReCalcRemainQty also leaves them out.
            if (grdViewBOM.ActiveFilterCriteria == null)
            {
                DevExpress.Data.Filtering.CriteriaOperator CriteriaCondition = new DevExpress.Data.Filtering.BinaryOperator("State", RowStatus.DeletedDb, DevExpress.Data.Filtering.BinaryOperatorType.NotEqual);
                grdViewBOM.ActiveFilterCriteria = CriteriaCondition;
            }
            grdBOM.RefreshDataSource();
            grdBOM.Refresh();
            grdViewBOM.RefreshData();
            // Columns are refitted to their contents after each change.
            grdViewBOM.BestFitColumns(true);
            txtBarcode.Focus();
            txtBarcode.SelectAll();

            // Reading even one amount locks the revision, because changing it would clear the
            // list.
            cmbRevision.ReadOnly = lstBomForGrid.Any(a => a.ReadedQty > 0) ? true : false; //با خواندن حتی یک بارکد ورژن فریز میشود

            // Clears any message. KeyDownEvent's rejecting branches return before calling this, so
            // their messages stay visible.
            lblError.Text = " ";
            // نمایش تاگل چون فقط یک فرمول ساخت است
            layoutConItm_tgGetStuffQty.Visibility = (lstBomForGrid?.Any(a => a.IsStuff) == true) ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // The serial quantity toggle is shown only when serial warehouse quantities are on and
            // at least one serial row exists. The batch toggle is shown when any batch row exists.
            layoutConItm_tgGetSerialQty.Visibility = (General.IsActiveQtyInSerialWarehouse && lstBomForGrid?.Any(a => !a.IsStuff) == true) ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            // اضافه کردن حالت مونتاژ تعدادی به الگوی مونتاژ بعدی
            if (lstBomForGrid?.Any(a => a.IsStuff) == true)
            {
                throw new NotImplementedException("Stuff GoodCode, Developing...");
            }
        }

        /// <summary>
        /// ایجاد فرمت بی اُم لیست سریال
        /// </summary>
        /// <param name="childID">شماره کالای فرزند</param>
        private BOMForSerial CreateBomex(int? LineID, string GoodCode, int GoodCodeID, string GoodCodeName, RowStatus? State, int? childID, decimal Qty, bool IsStuff, decimal ReadedQty, decimal MainQty, decimal Telorance, decimal LowTelorance, string BatchSerial, int? AssemblyGoodID, bool checkQC, bool isRequired)
        {
            // Builds one grid row. A null LineID becomes 0, Qty goes to _Qty, and SavedQty starts
            // equal to ReadedQty.
            return new BOMForSerial()
            {
                LineID = LineID ?? (LineID = 0),
                GoodCode = GoodCode,
                GoodCodeID = GoodCodeID,
                GoodCodeName = GoodCodeName,
                State = State,
                ChildID = childID,
                _Qty = Qty,
                IsStuff = IsStuff,
                Telorance = Telorance,
                LowTelorance = LowTelorance,
                ReadedQty = ReadedQty,
                SavedQty = ReadedQty,
                MainQty = MainQty,
                Batch_Serial = BatchSerial,
                AssemblyGoodID = AssemblyGoodID,
                CheckQC = checkQC,
                IsRequired = isRequired,
            };
        }

        /// <summary>
        /// Applies edits made directly in the grid. A tolerance edit is copied to every row of the
        /// good code, and editing a read amount marks the row as changed.
        /// </summary>
        private void grdViewBOM_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            try
            {
                BOMForSerial _row = (BOMForSerial)((GridView)sender).GetFocusedRow();
                switch (grdViewBOM.FocusedColumn.Name)
                {
                    // Tolerance is kept as one value per good code. Example: MainQty 4 and a new
                    // tolerance of 1 give each of that good's rows _Qty 5 and tolerance 1.
                    case "colTelorance":
                        #region تلورانس در نهایت یک مقدار و برای یک کد خواهد بود
                        var gridrow = grdViewBOM.GetFocusedRow() as BOMForSerial;
                        if (gridrow is null) return; // این هم وقتی {*} را باز میکنیم هم میگیرد
                        BOMForSerial firstrow = lstBomForGrid.FirstOrDefault(x => x == gridrow);

                        var otherrows = lstBomForGrid.Where(x => x.GoodCodeID == gridrow.GoodCodeID);
                        foreach (BOMForSerial item in otherrows)
                        {
                            item._Qty = item.MainQty + firstrow.Telorance;
                            item.Telorance = firstrow.Telorance;
                        }
                        #endregion
                        break;
                    case "colReadedQty":
                        if (_row == null) return;
                        BOMForSerial bombacreding = lstBomForGrid.FirstOrDefault(x => x == _row);
                        // Only an untouched row moves to Edited, so a New row keeps its state.
                        if (bombacreding.State == RowStatus.None) bombacreding.State = RowStatus.Edited;
                        break;
                }
            }
            catch (Exception ex)
            {
                rdsMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Rejects cell edits that would break the rules KeyDownEvent enforces for scans. Filter
        /// and group rows are ignored.
        /// </summary>
        private void grdViewBOM_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            try
            {
                if (grdViewBOM.GetFocusedRow() == null || grdViewBOM.IsFilterRow(grdViewBOM.FocusedRowHandle) || grdViewBOM.IsGroupRow(grdViewBOM.FocusedRowHandle))
                {
                    return;
                }

                switch (grdViewBOM.FocusedColumn.Name)
                {
                    case "colTelorance":
                        // Tolerance is locked once any row of the good code holds a serial or
                        // batch.
                        int GCID = grdViewBOM.GetFocusedRowCellValue("GoodCodeID").ToInt32();
                        // تغییر تلرانس
                        if (lstBomForGrid.Any(x => x.GoodCodeID == GCID && x.ChildID.HasValue))
                        {
                            e.ErrorText = "امکان تغییر تلرانس وجود ندارد";
                            e.Valid = false;
                        }
                        break;
                    case "colReadedQty":
                        // The read amount must parse as a positive decimal and be above zero;
                        // removal is done with the delete button instead.
                        if (e.Value.IsPositiveDecimal() == false)
                        {
                            e.ErrorText = "مقداری عددی و مثبت وارد کنید";
                            e.Valid = false;
                            return;
                        }
                        else
                        {
                            if (e.Value.ToDecimal() <= 0)
                            {
                                e.ErrorText = "مقداری بزرگتر از صفر وارد کنید و یا از کلید حذف استفاده کنید";
                                e.Valid = false;
                                return;
                            }
                        }

                        // Without a BOM, any positive amount is accepted.
                        if (NoBom) return;
                        
                        // اگر کالای خوانده شده تعداد باشد
                        bool IsStuff = grdViewBOM.GetFocusedRowCellValue("IsStuff").ToBoolean();
                        if (IsStuff)
                        {
                            string RowState = grdViewBOM.GetFocusedRowCellValue("State").ToString();

                            decimal totalSuccessStore = 0;
                            if (AdminMode)
                            {
                                // In admin mode, a batch row must already hold a batch before its
                                // amount can be edited.
                                BOMForSerial FocusedRow = lstBomForGrid.FirstOrDefault(x => x == grdViewBOM.GetFocusedRow() as BOMForSerial);

                                // اگر بارکد وارد نشده باشد
                                if (FocusedRow.ChildID.IsNullOrEmpty())
                                {
                                    e.ErrorText = "ابتدا بچ کالا را وارد کنید";
                                    e.Valid = false;
                                    return;
                                }                            // بررسی اینکه مقدار وارد شده 0 نمیباشد

                                if (e.Value.ToString() == "0")
                                {
                                    FocusedRow.Batch_Serial = null;
                                    FocusedRow.OldChildID = FocusedRow.ChildID.Value;
                                    FocusedRow.ChildID = null;

                                    FocusedRow.DeletetReadedQty = FocusedRow.ReadedQty;
                                    FocusedRow.State = RowStatus.DeletedDb;
                                    return;
                                }
                                else
                                {
                                    var query = lstBomForGrid.Where(x => x.GoodCodeID == FocusedRow.GoodCodeID);
                                    if (query.Any(x => x.SavedQty.IsNull() || x.SavedQty == 0))
                                    {
                                        totalSuccessStore = query.Sum(y => y.ReadedQty);
                                    }
                                    else
                                    {
                                        totalSuccessStore = query.Sum(y => y.SavedQty).ToDecimal();
                                    }
                                }
                            }

                            // در خواست تجهیزات عمومی برای پیدا کردن سریال اینجا صورت میگیرد و موجودی مصرفی بخش کالای سریالی مدنظر میباشد
                            if (grdViewBOM.GetFocusedRowCellValue("Serial").IsNullOrEmpty())
                            {
                                e.ErrorText = "ابتدا بارکد محصول را وارد نماید";
                                e.Valid = false;
                                return;
                            }
                            string Serial = grdViewBOM.GetFocusedRowCellValue("Serial").ToString();
                            if (Serial.IsNullOrEmpty())
                            {
                                e.ErrorText = "ابتدا بچ مورد نظر را وارد کنید";
                                e.Valid = false;
                                return;
                            }

                            if (!AdminMode)
                            {
                                // تعداد موجودی در لیست مونتاژ که قبلا مرتبط با این کالا اسکن شده
                                int goodCodeID = grdViewBOM.GetFocusedRowCellValue("GoodCodeID").ToInt32();
                                // Only other rows in New state are added to the entered value. The sum
                                // must not exceed this row's planned quantity. Example: _Qty 10,
                                // New rows reading 6, entering 5 gives 11, which is rejected.
                                decimal savedQty = lstBomForGrid.Where(x => x.GoodCodeID == goodCodeID && x.State == RowStatus.New && x != (grdViewBOM.GetFocusedRow() as BOMForSerial)).Sum(x => x.ReadedQty);

                                if (e.Value.ToDecimal() + savedQty > grdViewBOM.GetFocusedRowCellValue("_Qty").ToDecimal())
                                {
                                    e.ErrorText = "مقدار وارد شده از مقدار مجاز بیشتر است";
                                    e.Valid = false;
                                }
                            }
                        }
                        else
                        { // اگر کالای خوانده شده تعدادی نباشد

                            // در صورتی که موجودی سریالی دارای اشکال باشد و در خطای زیر قرار بگیرد
                            if (!General.IsActiveQtyInSerialWarehouse)
                            {
                                // A serial row's amount can be edited only when serial warehouse
                                // quantities are on.
                                e.ErrorText = "امکان تغییر مقدار برای آیتم های سریالی نمیباشد";
                                e.Valid = false;
                                return;
                            }

                            // در صورتی که کالا خوانده شده از جنس تعدادی نباشد
                            // چند ستون آن کالا فعال (تعداد اسکن در ایجاد قبلی + تعداد اسکن شده جدید) نباشد (تعداد دل خواه نشود)

                            if (grdViewBOM.GetFocusedRowCellValue("ChildID").IsNullOrEmpty())
                            {
                                e.ErrorText = "ابتدا بارکد محصول را وارد نماید";
                                e.Valid = false;
                                return;
                            }
                            else
                            {
                                // Other serials of the good code plus the entered amount must stay
                                // within MainQty plus tolerance. Example: MainQty 3, tolerance 0,
                                // other rows reading 2 and entering 2 gives 4, which is rejected.
                                int _fGoodCodeID = grdViewBOM.GetFocusedRowCellValue("GoodCodeID").ToInt32();
                                decimal EnterQty = e.Value.ToDecimal(); // اسکن خواهد بود (تعدادی که باید جبران شود)
                                decimal SavedQty = lstBomForGrid.Where(x => x.GoodCodeID == _fGoodCodeID && x.ChildID != grdViewBOM.GetFocusedRowCellValue("ChildID").ToInt32() && x.ReadedQty > 0).Sum(y => y.ReadedQty);
                                decimal validQty = lstBomForGrid.FirstOrDefault(x => x.GoodCodeID == _fGoodCodeID).MainQty; // این عدد به خاطر بچ های یکسان با شماره بچی متفاوت از قبل ساخته شده پس امکان تغییر نخواهد داشت
                                string Msgval = CheckUserQty(goodCodeID: _fGoodCodeID, totalQty: EnterQty + SavedQty, validQty: validQty, qtyOfBarcode: EnterQty);

                                if (!AdminMode && Msgval.Length > 0)
                                {
                                    e.ErrorText = Msgval;
                                    e.Valid = false;
                                }
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                ex.GetError();
            }
        }

        /// <summary>
        /// Shared by both quantity toggles. Without the "btnGetQty" permission, the change is
        /// cancelled and the toggle keeps its state.
        /// </summary>
        private void chkGetQty_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // بررسی مجوز
            if (General.Instance.GetButtonPermission(lstButtonPermission, "btnGetQty") == false)
            {
                rdsMessageBox.Show("عدم دسترسی", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                e.Cancel = true;
            }
        }

        /// <summary>
        /// For each good code, sets RemainQty on all of its rows to the first row's _Qty minus the
        /// total read, leaving out DeletedDb rows. Example: _Qty 10 with rows reading 4 and 3 gives
        /// 3 on both rows. Skipped when there is no BOM.
        /// </summary>
        private void ReCalcRemainQty()
        {
            try
            {
                if (NoBom)
                {
                    return;
                }

                var query1 = lstBomForGrid.GroupBy(x => x.GoodCodeID).Select(x => x.Key).ToArray();
                if (query1.Length == 0 || query1.IsNullOrEmpty())
                {
                    return;
                }

                foreach (int GCID in query1)
                {
                    // The planned amount is taken from the good code's first row only.
                    decimal ValidQty = lstBomForGrid.FirstOrDefault(x => x.GoodCodeID == GCID)._Qty;
                    decimal ReadedQty = lstBomForGrid.Where(x => x.State != RowStatus.DeletedDb && x.GoodCodeID == GCID).Sum(x => x.ReadedQty);

                    // A zero or negative plan shows 0 remaining instead of a negative number.
                    if (ValidQty > 0)
                    {
                        lstBomForGrid.Where(x => x.GoodCodeID == GCID).ForEach(x =>
                        {
                            x.RemainQty = ValidQty - ReadedQty;
                        });
                    }
                    else
                    {
                        lstBomForGrid.Where(x => x.GoodCodeID == GCID).ForEach(x =>
                        {
                            x.RemainQty = 0;
                        });
                    }
                }
            }
            catch (Exception ex)
            {
                ex.GetError();
            }
        }

        /// <summary>
        /// Builds the template from the rows that hold a serial or batch, then may warn and either
        /// cancel the close or drop lines. Each check runs even if an earlier answer has already
        /// cancelled the close.
        /// </summary>
        private void AssemblyGoodContinuous_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                #region الگوی مونتاژ
                // The template is built before the checks, which may then remove some or all of
                // its lines.
                BomTemplate = new TemplateBomSaveModel()
                {
                    RevisionID = cmbRevision.EditValue.ToIntNull(),
                    GoodCodeID = BomGoodCodeID,
                    GoodProductionQty = TotalGoodProductionQty,
                };
                // آماده کردن لیست لاینها برای الگوی مونتاژ قبلی
                BomTemplate.Lines.AddRange(lstBomForGrid.Where(w => w.ChildID != null).Select(s => new TemplateBomLineModel
                {
                    IsStuff = s.IsStuff,
                    GoodCodeID = s.GoodCodeID,
                    ChildID = s.ChildID.Value,
                    Qty = s.ReadedQty,
                }));
                #endregion
                // The minimum and unread warnings run only when the closing-message setting is on.
                if (General.IsActiveShowGoodAssemblyFormClosingMessages)
                {
                    // A row under its MinQty only triggers the per-code test. Example: MinQty 5
                    // and rows reading 2 and 4 sum to 6, so that code is not listed.
                    if (lstBomForGrid.Any(x => x.ReadedQty > 0 && x.ReadedQty < x.MinQty))
                    {
                        IEnumerable<int> query = (from x in lstBomForGrid
                                                  group x by x.GoodCodeID into groupedMyData
                                                  select groupedMyData.Key);

                        List<int> NotValidGoodCodeIDs = new List<int>();

                        foreach (int GoodCodeID in query)
                        {
                            if (lstBomForGrid.Any(x => x.GoodCodeID == GoodCodeID && x.ReadedQty > 0))
                            {
                                decimal CurrentQty = lstBomForGrid.Where(x => x.GoodCodeID == GoodCodeID).Sum(x => x.ReadedQty);
                                decimal MinQty = lstBomForGrid.FirstOrDefault(x => x.GoodCodeID == GoodCodeID).MinQty;
                                if (CurrentQty < MinQty)
                                {
                                    NotValidGoodCodeIDs.Add(GoodCodeID.ToInt32());
                                }
                            }
                        }

                        if (NotValidGoodCodeIDs.Count > 0)
                        {
                            // Admin mode only asks. Otherwise a second confirmation removes the
                            // template lines of the codes below their minimum.
                            DialogResult dr = rdsMessageBox.Show("مقدار برخی از آیتم ها کمتر از حداقل (حد پایین تلورانس) آن میباشد " + (AdminMode ? "" : "\nو با بستن فرم تمامی آیتم ها حذف میگردد ") + "\nآیا از بستن فرم اطمینان دارید؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            if (dr == DialogResult.No)
                            {
                                e.Cancel = true;
                            }
                            else if (!AdminMode)
                            {
                                DialogResult dr2 = rdsMessageBox.Show("آیا از حذف آیتم ها اطمینان دارید ؟" + "", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                if (dr2 == DialogResult.No)
                                {
                                    e.Cancel = true;
                                }
                                else
                                {
                                    // Drops every template line of the listed good codes.
                                    BomTemplate.Lines.RemoveAll(r => NotValidGoodCodeIDs.Contains(r.GoodCodeID));
                                }

                            }
                        }
                        else if (lstBomForGrid.Any(x => x.ReadedQty <= 0))
                        {
                            // No code is under its minimum, but some rows read nothing; the user
                            // can still cancel.
                            DialogResult dr = rdsMessageBox.Show("مقدار برخی از آیتم های BOM  وارد نشده است\n آیا از بستن فرم اطمینان دارید؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            if (dr == DialogResult.No)
                            {
                                e.Cancel = true;
                            }
                        }
                    }
                    else if (lstBomForGrid.Any(x => x.ReadedQty <= 0))
                    {
                        DialogResult dr = rdsMessageBox.Show("مقدار برخی از آیتم های BOM  وارد نشده است\n آیا از بستن فرم اطمینان دارید؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        if (dr == DialogResult.No)
                        {
                            e.Cancel = true;
                        }
                    }
                }

                // Pairs each BOM row with the first template line of its good code, taking a
                // quantity of 0 when none exists.
                var requiredLines = from bomLine in lstBomForGrid
                                    join templateLine in BomTemplate.Lines
                                        on bomLine.GoodCodeID equals templateLine.GoodCodeID into joinedGroup
                                    select new
                                    {
                                        Qty = joinedGroup.FirstOrDefault()?.Qty ?? 0,
                                        bomLine.IsRequired
                                    };

                // A required line with no amount leads to two confirmations. Accepting both
                // empties the whole template.
                if (requiredLines.Any(a => a.IsRequired && a.Qty <= 0))
                {
                    DialogResult dr = rdsMessageBox.Show("برخی از آیتم های اجباری وارد نشده اند " +
                        "\nو با بستن فرم تمامی آیتم ها حذف میگردد " +
                        "\nآیا از بستن فرم اطمینان دارید؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    if (dr == DialogResult.No)
                    {
                        e.Cancel = true;
                    }
                    else
                    {
                        DialogResult dr2 = rdsMessageBox.Show("آیا از حذف آیتم ها اطمینان دارید؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        if (dr2 == DialogResult.No)
                        {
                            e.Cancel = true;
                        }
                        else
                        {
                            BomTemplate.Lines.Clear();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ex.GetError();
            }
        }

        /// <summary>
        /// Replays barcodes saved as quick notes through the normal Enter path, so permission,
        /// add/remove mode and all checks apply to each barcode.
        /// </summary>
        private void btnQuickNote_Click(object sender, EventArgs e)
        {
            try
            {
                if (General.Instance.GetButtonPermission(lstButtonPermission, "btnQuickNote") == false)
                {
                    rdsMessageBox.Show("عدم دسترسی", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }
                using (QuickNoteList frm = new QuickNoteList())
                {
                    frm.ShowDialog();
                    if (frm.DialogResult == DialogResult.Yes)
                    {
                        // The form is disabled while replaying, and the finally block re-enables
                        // it.
                        Enabled = false;
                        foreach (var item in frm.Barcodes)
                        {
                            txtBarcode.Text = item.Barcode;
                            txtBarcode_KeyDown(txtBarcode, new KeyEventArgs(Keys.Enter));
                            txtBarcode.Text = "";
                            // Each note is removed or marked used right after its scan, whether or
                            // not the scan was accepted.
                            if (item.IsDeleteBarcodeAfterUse)
                            {
                                objQuickNote.RemoveStateQuickNote(item.ID);
                            }
                            else
                            {
                                objQuickNote.UseStateQuickNote(item.ID);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ex.GetError();
            }
            finally
            {
                Enabled = true;
            }
        }

        /// <summary>
        /// Rebuilding from the selected revision clears every serial and batch read.
        /// </summary>
        private void btnDeleteAllLine_Click(object sender, EventArgs e)
        {
            try
            {
                if (rdsMessageBox.Show($"آیا تمام سطرها ({grdViewBOM.RowCount}) حذف گردد؟", "هشدار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.No)
                {
                    return;
                }
                cmbRevision_EditValueChanged(cmbRevision, new EventArgs());
            }
            catch (Exception ex)
            {
                ex.GetError();
            }
        }

        /// <summary>
        /// Asks for a production quantity and rebuilds the rows scaled by it. This clears all
        /// reads.
        /// </summary>
        private void btnGetGoodProductionQty_Click(object sender, EventArgs e)
        {
            try
            {
                if (rdsMessageBox.Show($"برای محاسبه مجدد مقادیر، آیا تمام سطرها ({grdViewBOM.RowCount}) حذف گردد؟", "هشدار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.No)
                {
                    return;
                }
                GetQty frm = new GetQty() { ForSerialStore = true, ShowQty2 = false, Serial = "تولید سریال ها از الگوی مونتاژ" };
                frm.ShowDialog();
                // Cancelling the dialog keeps the previous quantity, but the rows are still
                // rebuilt on the next line.
                TotalGoodProductionQty = frm.DialogResult == DialogResult.OK ? frm.Qty : TotalGoodProductionQty;
                cmbRevision_EditValueChanged(cmbRevision, new EventArgs());
            }
            catch (Exception ex)
            {
                ex.GetError();
            }
        }

    }
}
