/*
 * Fills four per-integration document-type grids on the BaseDefinitionApi form from the table
 * returned by DocTypeManager.GetDocType, then restores each row's selection and settings from an
 * ApiCompanyMethod. Each Fill method clears its grid and adds one row per doc type by cloning the
 * grid's RowTemplate and filling its cells in order. It checks a row when the method's UseFor has
 * that doc-type ID, and then copies keyed settings from UseForConfig for the same ID. Three of the
 * methods append extra rows with negative IDs, so those IDs share one key space with the real doc
 * types in UseFor and UseForConfig. Every method catches its own exceptions and passes them to
 * HandleException.GetError, so a failed fill leaves its grid empty or partly filled rather than
 * throwing to the caller.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SelraRio.BusinessLogic;
using Model.Table;
using SharedLibrary;
using Utility;
using ApiCompanyModel = Model.Table.ApiCompanyModel;

namespace SelraRio
{
    public partial class BaseDefinitionApi : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// MethodID chooses the grid: methods 5 and 6 use dgvHamkaran2DocTypeConfig, and any other
        /// value, a null method included, uses dgvHamkaranDocTypeConfig. Unlike the other Fill
        /// methods this one has no early return on null, so a null method still lists every doc
        /// type with nothing selected.
        /// </summary>
        public void FillLstDocTypeHamkaran(ApiCompanyModel.ApiCompanyMethod apiCompanyMethod)
        {
            try
            {
                var DModels = new DataTable();
                var DocTypeManager = new DocTypeManager();
                // GetDocType runs before either grid is cleared, so if it throws, the catch runs
                // and both grids keep the rows from the previous call.
                DModels = DocTypeManager.GetDocType(General.ProductID.ToString(), "0");

                // The four transfer rows are appended only when GetDocType returned at least one
                // row, so an empty table gives empty grids. IDs -1 and -2 are DocGroup 1 and IDs
                // -3 and -4 are DocGroup 2. These IDs are the keys looked up in UseFor and
                // UseForConfig, so changing them would stop entries already stored for these rows
                // from matching.
                if (DModels.Rows.Count > 0)
                {
                    var dr = DModels.NewRow();
                    dr["ID"] = -1;
                    dr["Name"] = "رسید انتقال بین انبار";
                    dr["DocGroup"] = 1;//سریالی
                    dr["DocGroupName"] = "سریالی";
                    DModels.Rows.Add(dr);
                    dr = DModels.NewRow();
                    dr["ID"] = -2;
                    dr["Name"] = "حواله انتقال بین انبار";
                    dr["DocGroup"] = 1;
                    dr["DocGroupName"] = "سریالی";
                    DModels.Rows.Add(dr);

                    dr = DModels.NewRow();
                    dr["ID"] = -3;
                    dr["Name"] = "رسید انتقال بین انبار";
                    dr["DocGroup"] = 2;//تعدادی
                    dr["DocGroupName"] = "تعدادی";
                    DModels.Rows.Add(dr);
                    dr = DModels.NewRow();
                    dr["ID"] = -4;
                    dr["Name"] = "حواله انتقال بین انبار";
                    dr["DocGroup"] = 2;
                    dr["DocGroupName"] = "تعدادی";
                    DModels.Rows.Add(dr);
                }

                dgvHamkaranDocTypeConfig.AutoGenerateColumns = false;
                // Both grids are cleared on every call so repeated fills do not stack rows; only
                // the grid made visible below receives new rows.
                dgvHamkaranDocTypeConfig.Rows.Clear();

                dgvHamkaran2DocTypeConfig.AutoGenerateColumns = false;
                dgvHamkaran2DocTypeConfig.Rows.Clear();
                // With a null method both comparisons are true, because null is neither 5 nor 6,
                // so the first grid is shown. The second grid's visibility is always the inverse
                // of the first.
                dgvHamkaranDocTypeConfig.Visible = apiCompanyMethod?.MethodID != 5 && apiCompanyMethod?.MethodID != 6;
                dgvHamkaran2DocTypeConfig.Visible = !dgvHamkaranDocTypeConfig.Visible;


                // For methods 5 and 6 four extra columns are hidden in the grid that is shown.
                // Otherwise three of them are made visible in the grid that is hidden, while
                // ReferenceType keeps its visibility and gets a one-item list with ID 0.
                if (apiCompanyMethod?.MethodID == 6 || apiCompanyMethod?.MethodID == 5)
                {
                    dgvHamkaran2DocTypeConfig.Columns["CounterpartEntityCode_Hamkaran2Col"].Visible = dgvHamkaran2DocTypeConfig.Columns["ItemReferenceType_Hamkaran2Col"].Visible = dgvHamkaran2DocTypeConfig.Columns["ReferenceType_Hamkaran2Col"].Visible = dgvHamkaran2DocTypeConfig.Columns["TransportVoucherID_Hamkaran2Col"].Visible = false;
                }
                else
                {
                    dgvHamkaran2DocTypeConfig.Columns["CounterpartEntityCode_Hamkaran2Col"].Visible = dgvHamkaran2DocTypeConfig.Columns["ItemReferenceType_Hamkaran2Col"].Visible = dgvHamkaran2DocTypeConfig.Columns["TransportVoucherID_Hamkaran2Col"].Visible = true;
                    ReferenceType_Hamkaran2Col.DataSource = new List<CommonRow>() { new CommonRow() { ID = 0, Name = "غیرفعال" } };
                }
                // Only method 6 shows CheckBaseDoc. Method 5 uses the same grid without that
                // column, although its cells still receive a value.
                dgvHamkaran2DocTypeConfig.Columns["CheckBaseDoc_Hamkaran2Col"].Visible = apiCompanyMethod?.MethodID == 6;

                foreach (DataRow row in DModels.Rows)
                {
                    if (apiCompanyMethod?.MethodID == 5 || apiCompanyMethod?.MethodID == 6)
                    {
                        // Cloning RowTemplate gives each data row a fresh row carrying the
                        // template's settings. CreateCells builds cells from the grid's columns
                        // and assigns the values by position, so this list must follow the column
                        // order exactly: ID, IsSelect false, group name plus name, two empty
                        // strings, three zeros and true.
                        var rowTemplate = (DataGridViewRow)dgvHamkaran2DocTypeConfig.RowTemplate.Clone();

                        rowTemplate.CreateCells(dgvHamkaran2DocTypeConfig,
                            row["ID"].ToInt32(),
                            false,
                            row["DocGroupName"].ToString() + " " + row["Name"].ToString(),
                            "",
                            "",
                            0,
                            0,
                            0,
                            true);
                        // Rows.Add returns the new row's index, which the lines below use to
                        // address its cells by column name.
                        var dataGridViewRow = dgvHamkaran2DocTypeConfig.Rows.Add(rowTemplate);
                        // A row is checked only when UseFor contains its ID; the null-conditional
                        // stops a null method from throwing here.
                        if (apiCompanyMethod?.UseFor != null && apiCompanyMethod.UseFor.Any(a => a.Key == row["ID"].ToInt32()))
                        {
                            dgvHamkaran2DocTypeConfig.Rows[dataGridViewRow].Cells["IsSelect_Hamkaran2Col"].Value = true;

                            // Stored settings are read only for rows that are selected. An ID
                            // present in UseForConfig but missing from UseFor keeps the
                            // placeholder values set by CreateCells.
                            if (apiCompanyMethod.UseForConfig != null && apiCompanyMethod.UseForConfig.Any(a => a.Key == row["ID"].ToInt32()))
                            {
                                // Each key is read from this ID's UseForConfig entry with
                                // GetValueOfDictionary, which is given a per-key default as its
                                // third argument: null for the specification ref, empty text for
                                // the counterpart code, 0 for the three numeric fields and true
                                // for CheckBaseDoc.
                                var (InventoryVoucherSpecificationRef, CounterpartEntityCode, ReferenceType, ItemReferenceType, TransportVoucherID, CheckBaseDoc) = (
                                    GetValueOfDictionary<string>(apiCompanyMethod.UseForConfig[row["ID"].ToInt32()], "InventoryVoucherSpecificationRef", null),
                                    GetValueOfDictionary<string>(apiCompanyMethod.UseForConfig[row["ID"].ToInt32()], "CounterpartEntityCode", ""),
                                    GetValueOfDictionary<int>(apiCompanyMethod.UseForConfig[row["ID"].ToInt32()], "ReferenceType", 0),
                                    GetValueOfDictionary<int>(apiCompanyMethod.UseForConfig[row["ID"].ToInt32()], "ItemReferenceType", 0),
                                    GetValueOfDictionary<int>(apiCompanyMethod.UseForConfig[row["ID"].ToInt32()], "TransportVoucherID", 0),
                                    GetValueOfDictionary<bool>(apiCompanyMethod.UseForConfig[row["ID"].ToInt32()], "CheckBaseDoc", true)
                                    );
                                dgvHamkaran2DocTypeConfig.Rows[dataGridViewRow].Cells["InventoryVoucherSpecificationRef_Hamkaran2Col"].Value = InventoryVoucherSpecificationRef;
                                dgvHamkaran2DocTypeConfig.Rows[dataGridViewRow].Cells["CounterpartEntityCode_Hamkaran2Col"].Value = CounterpartEntityCode;
                                dgvHamkaran2DocTypeConfig.Rows[dataGridViewRow].Cells["ReferenceType_Hamkaran2Col"].Value = ReferenceType;
                                dgvHamkaran2DocTypeConfig.Rows[dataGridViewRow].Cells["ItemReferenceType_Hamkaran2Col"].Value = ItemReferenceType;
                                dgvHamkaran2DocTypeConfig.Rows[dataGridViewRow].Cells["TransportVoucherID_Hamkaran2Col"].Value = TransportVoucherID;
                                dgvHamkaran2DocTypeConfig.Rows[dataGridViewRow].Cells["CheckBaseDoc_Hamkaran2Col"].Value = CheckBaseDoc;
                            }
                        }

                    }
                    else
                    {
                        // Other methods use the simpler grid, whose cells are ID, IsSelect false,
                        // the bare name and three empty text cells. Because the group name is left
                        // out, rows -1 and -3 show the same text, as do rows -2 and -4, and only
                        // their IDs tell them apart.
                        var rowTemplate = (DataGridViewRow)dgvHamkaranDocTypeConfig.RowTemplate.Clone();

                        rowTemplate.CreateCells(dgvHamkaranDocTypeConfig,
                            row["ID"].ToInt32(),
                            false,
                            row["Name"].ToString(),
                            "",
                            "",
                            "");
                        var dataGridViewRow = dgvHamkaranDocTypeConfig.Rows.Add(rowTemplate);
                        if (apiCompanyMethod?.UseFor != null && apiCompanyMethod.UseFor.Any(a => a.Key == row["ID"].ToInt32()))
                        {
                            dgvHamkaranDocTypeConfig.Rows[dataGridViewRow].Cells["IsSelect"].Value = true;

                            if (apiCompanyMethod.UseForConfig != null && apiCompanyMethod.UseForConfig.Any(a => a.Key == row["ID"].ToInt32()))
                            {
                                // In this grid the keys carry an _Item suffix and match the names
                                // of the target columns; all three default to null.
                                var (Description, Additional1, Additional2) = (
                                    GetValueOfDictionary<string>(apiCompanyMethod.UseForConfig[row["ID"].ToInt32()], "Description_Item", null),
                                    GetValueOfDictionary<string>(apiCompanyMethod.UseForConfig[row["ID"].ToInt32()], "Additional1_Item", null),
                                    GetValueOfDictionary<string>(apiCompanyMethod.UseForConfig[row["ID"].ToInt32()], "Additional2_Item", null)
                                    );
                                dgvHamkaranDocTypeConfig.Rows[dataGridViewRow].Cells["Description_Item"].Value = Description;
                                dgvHamkaranDocTypeConfig.Rows[dataGridViewRow].Cells["Additional1_Item"].Value = Additional1;
                                dgvHamkaranDocTypeConfig.Rows[dataGridViewRow].Cells["Additional2_Item"].Value = Additional2;
                            }
                        }

                    }
                }


            }
            catch (Exception ex)
            {
                // Any failure, including one from GetDocType or an unknown column name, goes to
                // HandleException.GetError, and the method then returns normally.
                HandleException.GetError(ex);
            }
        }

        /// <summary>
        /// Fills the Nornevel grid from GetDocType and sets column headers and visibility by
        /// MethodID. A null method leaves the grid empty and the columns as they were.
        /// </summary>
        public void FillLstDocTypeNornevel(ApiCompanyModel.ApiCompanyMethod apiCompanyMethod)
        {
            try
            {
                dgvNornevelDocTypeConfig.AutoGenerateColumns = false;
                // Clearing comes before the null check, so a null method still empties the grid.
                dgvNornevelDocTypeConfig.Rows.Clear();

                if (apiCompanyMethod == null)
                {
                    return;
                }




                SelraRio.BusinessLogic.DocTypeManager DocTypeManager = new DocTypeManager();
                // The doc types are fetched after the null check, so a null method makes no
                // GetDocType call.
                var DModels = DocTypeManager.GetDocType(General.ProductID.ToString(), "0");
                // The combined transfer rows exist only for method 105 with rdNornevelMireNix
                // checked. They reuse IDs -2 and -4 and get ActionCode -1 so the 105 filter below
                // keeps them.
                if (DModels.Rows.Count > 0 && rdNornevelMireNix.Checked && apiCompanyMethod.MethodID==105)
                {
                    var dr = DModels.NewRow();
                    dr["ID"] = -2;
                    dr["Name"] = "حواله و رسید انتقال بین انبار";
                    dr["DocGroup"] = 1;//سریالی
                    dr["ActionCode"] = -1;
                    dr["DocGroupName"] = "سریالی";
                    DModels.Rows.Add(dr);
                    dr = DModels.NewRow();
                    dr["ID"] = -4;
                    dr["Name"] = "حواله و رسید انتقال بین انبار";
                    dr["DocGroup"] = 2;//تعدادی
                    dr["ActionCode"] = -1;
                    dr["DocGroupName"] = "تعدادی";
                    DModels.Rows.Add(dr);
                }
                // The initial 1 is never used as is: the switch either overwrites it or throws.
                var DocGroup = 1;//سریالی

                // Methods 3 and 102 map to 1, and methods 4, 5, 103, 104 and 105 map to -1. The
                // value serves twice: as the ActionCode that method 105 must match, and to choose
                // the column layout at the end.
                switch (apiCompanyMethod.MethodID)
                {
                    case 4: DocGroup = -1;
                        break;
                    case 5: DocGroup = -1;
                        break;
                    case 3: DocGroup = 1;
                        break;
                    case 103: DocGroup = -1;
                        break;
                    case 104: DocGroup = -1;
                        break;
                    case 102: DocGroup = 1;
                        break;
                    case 105: DocGroup = -1;
                        break;
                    default:
                        // Any other MethodID throws here. The catch reports the error after the
                        // grid has already been cleared, so the grid stays empty and the headers
                        // and column visibility from the previous call stay in place.
                        throw new NotImplementedException();
                }
                
                var docAction = DocGroup;
                // filterDoc is true for every method except 105, and while it is true the Where
                // lets every row through. Only method 105 keeps rows whose ActionCode equals
                // docAction, which is -1. For example, with method 105 a doc type whose ActionCode
                // is 1 is skipped, while the two added rows with ActionCode -1 are kept.
                var filterDoc = apiCompanyMethod.MethodID != 105;
                foreach (DataRow row in DModels.Rows.Cast<DataRow>().Where(row => (filterDoc || (int)row["ActionCode"] == docAction)).ToList())
                {
                    var rowTemplate = (DataGridViewRow)dgvNornevelDocTypeConfig.RowTemplate.Clone();

                    // The values follow this grid's column order: ID, IsSelect false, the group
                    // name and the name in separate cells, then six empty text cells for the
                    // settings columns.
                    rowTemplate.CreateCells(dgvNornevelDocTypeConfig,
                        row["ID"].ToInt32(),
                        false,
                        row["DocGroupName"].ToString(),
                        row["Name"].ToString(),
                        "",
                        "",
                        "",
                        "",
                        "",
                        "");
                    var dataGridViewRow = dgvNornevelDocTypeConfig.Rows.Add(rowTemplate);
                    // A row is selected by the same rule as the other grids; no null-conditional
                    // is needed because a null method has already returned.
                    if (apiCompanyMethod.UseFor != null && apiCompanyMethod.UseFor.Any(a => a.Key == row["ID"].ToInt32()))
                    {
                        dgvNornevelDocTypeConfig.Rows[dataGridViewRow].Cells["IsSelect_NornevelCol"].Value = true;

                        if (apiCompanyMethod.UseForConfig != null && apiCompanyMethod.UseForConfig.Any(a => a.Key == row["ID"].ToInt32()))
                        {
                            // DocType defaults to the integer value of DocType_NornevelEnum.عادی,
                            // IsReturnHav to false, and the text settings to null.
                            var (Number, SLAccountCode, Tax, Duty, DocType, UserID, IsReturnHav) = (
                                GetValueOfDictionary<string>(apiCompanyMethod.UseForConfig[row["ID"].ToInt32()], "Number", null),
                                GetValueOfDictionary<string>(apiCompanyMethod.UseForConfig[row["ID"].ToInt32()], "SLAccountCode", null),
                                GetValueOfDictionary<string>(apiCompanyMethod.UseForConfig[row["ID"].ToInt32()], "Tax", null),
                                GetValueOfDictionary<string>(apiCompanyMethod.UseForConfig[row["ID"].ToInt32()], "Duty", null),
                                GetValueOfDictionary<int>(apiCompanyMethod.UseForConfig[row["ID"].ToInt32()], "DocType", DocTypeConfigWindow.DocType_NornevelEnum.عادی.ToInt32()),
                                GetValueOfDictionary<string>(
                                    apiCompanyMethod.UseForConfig[row["ID"].ToInt32()],
                                    "UserID",
                                    null
                                ),
                                GetValueOfDictionary<bool>(apiCompanyMethod.UseForConfig[row["ID"].ToInt32()],
                                    "IsReturnHav",
                                    false)
                            );
                            dgvNornevelDocTypeConfig.Rows[dataGridViewRow].Cells["Number_NornevelCol"].Value = Number;
                            dgvNornevelDocTypeConfig.Rows[dataGridViewRow].Cells["SLAccountCode_NornevelCol"].Value = SLAccountCode;
                            dgvNornevelDocTypeConfig.Rows[dataGridViewRow].Cells["Tax_NornevelCol"].Value = Tax;
                            dgvNornevelDocTypeConfig.Rows[dataGridViewRow].Cells["Duty_NornevelCol"].Value = Duty;
                            dgvNornevelDocTypeConfig.Rows[dataGridViewRow].Cells["DocType_NornevelCol"].Value = DocType;
                            dgvNornevelDocTypeConfig.Rows[dataGridViewRow].Cells["UserID_NornevelCol"].Value = UserID;
                            dgvNornevelDocTypeConfig.Rows[dataGridViewRow].Cells["IsReturnHav_NornevelCol"].Value = IsReturnHav;
                        }

                    }

                }

                // The headers are reset to their default text on every call, so the method 5
                // labels set below do not carry over to a later call for another method.
                dgvNornevelDocTypeConfig.Columns["SLAccountCode_NornevelCol"].HeaderText = "کد معین";
                dgvNornevelDocTypeConfig.Columns["UserID_NornevelCol"].HeaderText = "UserID";

                // All five columns are shown first, and each branch below then hides what its
                // layout does not use. The SLAccountCode and UserID columns are never hidden here.
                dgvNornevelDocTypeConfig.Columns["Number_NornevelCol"].Visible = 
                    dgvNornevelDocTypeConfig.Columns["Tax_NornevelCol"].Visible =
                        dgvNornevelDocTypeConfig.Columns["Duty_NornevelCol"].Visible = 
                            dgvNornevelDocTypeConfig.Columns["DocType_NornevelCol"].Visible= 
                                dgvNornevelDocTypeConfig.Columns["IsReturnHav_NornevelCol"].Visible = 
                                    true;
                // DocGroup 1 covers methods 3 and 102: tax and duty stay visible and IsReturnHav
                // is hidden. The two assignments of true repeat the state set just above.
                if (DocGroup==1)
                {
                    dgvNornevelDocTypeConfig.Columns["Tax_NornevelCol"].Visible = true;
                    dgvNornevelDocTypeConfig.Columns["Duty_NornevelCol"].Visible = true;
                    dgvNornevelDocTypeConfig.Columns["IsReturnHav_NornevelCol"].Visible = false;
                }
                else if(apiCompanyMethod.MethodID==5)
                {
                    // Method 5 reuses the SLAccountCode and UserID columns under different headers
                    // and hides the other five settings columns, so only those two settings remain
                    // visible.
                    dgvNornevelDocTypeConfig.Columns["SLAccountCode_NornevelCol"].HeaderText = "SaleTypeNumber";
                    
                    dgvNornevelDocTypeConfig.Columns["UserID_NornevelCol"].HeaderText = "Creator";

                    dgvNornevelDocTypeConfig.Columns["Number_NornevelCol"].Visible = dgvNornevelDocTypeConfig.Columns["Tax_NornevelCol"].Visible =
                        dgvNornevelDocTypeConfig.Columns["Duty_NornevelCol"].Visible = dgvNornevelDocTypeConfig.Columns["DocType_NornevelCol"].Visible = dgvNornevelDocTypeConfig.Columns["IsReturnHav_NornevelCol"].Visible = false;
                }
                else
                {
                    // Methods 4, 103, 104 and 105 end here: tax and duty are hidden and
                    // IsReturnHav is shown.
                    dgvNornevelDocTypeConfig.Columns["Tax_NornevelCol"].Visible = dgvNornevelDocTypeConfig.Columns["Duty_NornevelCol"].Visible = false;
                    dgvNornevelDocTypeConfig.Columns["IsReturnHav_NornevelCol"].Visible = true;
                }

            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }


        /// <summary>
        /// Fills the Negasht grid with the doc types plus eight added rows, and adds good-property
        /// names to the FinalGoodInfoType combo column. A null method returns after the grid is
        /// cleared.
        /// </summary>
        public void FillLstDocTypeNegasht(ApiCompanyModel.ApiCompanyMethod apiCompanyMethod)
        {
            try
            {
                dgvNegashtDocTypeConfig.AutoGenerateColumns = false;
                dgvNegashtDocTypeConfig.Rows.Clear();

                if (apiCompanyMethod == null)
                {
                    return;
                }


                var DModels = new DocTypeManager().GetDocType(General.ProductID.ToString(), "0");
                // The added rows appear only when GetDocType returned rows. IDs -1 to -4 are the
                // same transfer rows as in the Hamkaran fill; IDs -10 and -11 (DocGroup 1) and -12
                // and -13 (DocGroup 2) add two more document kinds per group. All of them act as
                // keys in UseFor and UseForConfig.
                if (DModels.Rows.Count > 0)
                {
                    var dr = DModels.NewRow();
                    dr["ID"] = -1;
                    dr["Name"] = "رسید انتقال بین انبار";
                    dr["DocGroup"] = 1;//سریالی
                    dr["DocGroupName"] = "سریالی";
                    DModels.Rows.Add(dr);
                    dr = DModels.NewRow();
                    dr["ID"] = -2;
                    dr["Name"] = "حواله انتقال بین انبار";
                    dr["DocGroup"] = 1;
                    dr["DocGroupName"] = "سریالی";
                    DModels.Rows.Add(dr);

                    dr = DModels.NewRow();
                    dr["ID"] = -3;
                    dr["Name"] = "رسید انتقال بین انبار";
                    dr["DocGroup"] = 2;//تعدادی
                    dr["DocGroupName"] = "تعدادی";
                    DModels.Rows.Add(dr);
                    dr = DModels.NewRow();
                    dr["ID"] = -4;
                    dr["Name"] = "حواله انتقال بین انبار";
                    dr["DocGroup"] = 2;
                    dr["DocGroupName"] = "تعدادی";
                    DModels.Rows.Add(dr);


                    dr = DModels.NewRow();
                    dr["ID"] = -10;
                    dr["Name"] = "کسری";
                    dr["DocGroup"] = 1;//سریالی
                    dr["DocGroupName"] = "سریالی";
                    DModels.Rows.Add(dr);
                    dr = DModels.NewRow();
                    dr["ID"] = -11;
                    dr["Name"] = "اضافی";
                    dr["DocGroup"] = 1;
                    dr["DocGroupName"] = "سریالی";
                    DModels.Rows.Add(dr);

                    dr = DModels.NewRow();
                    dr["ID"] = -12;
                    dr["Name"] = "کسری";
                    dr["DocGroup"] = 2;//تعدادی
                    dr["DocGroupName"] = "تعدادی";
                    DModels.Rows.Add(dr);
                    dr = DModels.NewRow();
                    dr["ID"] = -13;
                    dr["Name"] = "اضافی";
                    dr["DocGroup"] = 2;//تعدادی
                    dr["DocGroupName"] = "تعدادی";
                    DModels.Rows.Add(dr);
                }

                // Property names are appended only while the column holds exactly two items, so
                // once an append adds names, later calls skip it and the items are not duplicated.
                // If GetPropertiesBySelectionMode returns nothing, the count stays at two and the
                // lookup runs again on the next call.
                if (FinalGoodInfoType_NegashtCol.Items.Count == 2)
                {
                    // Only the NameEng values are added, so a stored FinalGoodInfoType has to be
                    // one of these names or one of the two existing items to be shown as a combo
                    // value.
                    FinalGoodInfoType_NegashtCol.Items.AddRange(GoodPropertyManager.GetPropertiesBySelectionMode(0).Select(s => s.NameEng).ToArray());
                }

                foreach (DataRow row in DModels.Rows)
                {
                    var rowTemplate = (DataGridViewRow)dgvNegashtDocTypeConfig.RowTemplate.Clone();

                    // The cells are ID, IsSelect false, the label, four empty text cells, and the
                    // DocGroup as text in the last column.
                    rowTemplate.CreateCells(dgvNegashtDocTypeConfig,
                        row["ID"].ToInt32(),
                        false,
                        row["DocGroupName"].ToString() + " " + row["Name"].ToString(),
                        "",
                        "",
                        "",
                        "",
                        row["DocGroup"].ToString());
                    var dataGridViewRow = dgvNegashtDocTypeConfig.Rows.Add(rowTemplate);
                    if (apiCompanyMethod.UseFor != null && apiCompanyMethod.UseFor.Any(a => a.Key == row["ID"].ToInt32()))
                    {
                        dgvNegashtDocTypeConfig.Rows[dataGridViewRow].Cells["IsSelect_NegashtCol"].Value = true;

                        if (apiCompanyMethod.UseForConfig != null && apiCompanyMethod.UseForConfig.Any(a => a.Key == row["ID"].ToInt32()))
                        {
                            // All four settings are text that defaults to null; the
                            // FinalGoodInfoType value goes into the combo column filled above.
                            var (CompanyCode, TransactionTypeId, ReferenceDraft, FinalGoodInfoType) = (
                                GetValueOfDictionary<string>(apiCompanyMethod.UseForConfig[row["ID"].ToInt32()], "CompanyCode", null),
                                GetValueOfDictionary<string>(apiCompanyMethod.UseForConfig[row["ID"].ToInt32()], "TransactionTypeId", null),
                                GetValueOfDictionary<string>(apiCompanyMethod.UseForConfig[row["ID"].ToInt32()], "ReferenceDraft", null),
                                GetValueOfDictionary<string>(apiCompanyMethod.UseForConfig[row["ID"].ToInt32()], "FinalGoodInfoType", null)

                            );
                            dgvNegashtDocTypeConfig.Rows[dataGridViewRow].Cells["CompanyCode_NegashtCol"].Value = CompanyCode;
                            dgvNegashtDocTypeConfig.Rows[dataGridViewRow].Cells["TransactionTypeId_NegashtCol"].Value = TransactionTypeId;
                            dgvNegashtDocTypeConfig.Rows[dataGridViewRow].Cells["ReferenceDraft_NegashtCol"].Value = ReferenceDraft;
                            dgvNegashtDocTypeConfig.Rows[dataGridViewRow].Cells["FinalGoodInfoType_NegashtCol"].Value = FinalGoodInfoType;
                        }

                    }

                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        /// <summary>
        /// Fills the Hesabfa grid with the GetDocType rows only, with no added rows, so negative
        /// transfer IDs never appear in it. A null method returns after the grid is cleared.
        /// </summary>
        public void FillLstDocTypeHesabfa(ApiCompanyModel.ApiCompanyMethod apiCompanyMethod)
        {
            try
            {
                dgvHesabfaDocTypeConfig.AutoGenerateColumns = false;
                dgvHesabfaDocTypeConfig.Rows.Clear();

                if (apiCompanyMethod == null)
                {
                    return;
                }


                // The doc types are fetched after the null check, so a null method makes no
                // GetDocType call.
                var DModels = new DocTypeManager().GetDocType(General.ProductID.ToString(), "0");

                foreach (DataRow row in DModels.Rows)
                {
                    var rowTemplate = (DataGridViewRow)dgvHesabfaDocTypeConfig.RowTemplate.Clone();

                    // The cells are ID, IsSelect false, the label, two check cells set to false,
                    // and the DocGroup as text.
                    rowTemplate.CreateCells(dgvHesabfaDocTypeConfig,
                        row["ID"].ToInt32(),
                        false,
                        row["DocGroupName"].ToString() + " " + row["Name"].ToString(),
                        false,
                        false,
                        row["DocGroup"].ToString());
                    var dataGridViewRow = dgvHesabfaDocTypeConfig.Rows.Add(rowTemplate);
                    if (apiCompanyMethod.UseFor != null && apiCompanyMethod.UseFor.Any(a => a.Key == row["ID"].ToInt32()))
                    {
                        dgvHesabfaDocTypeConfig.Rows[dataGridViewRow].Cells["IsSelect_HesabfaCol"].Value = true;

                        if (apiCompanyMethod.UseForConfig != null && apiCompanyMethod.UseForConfig.Any(a => a.Key == row["ID"].ToInt32()))
                        {
                            // Both flags default to false, the same as their initial cells, so a
                            // selected row whose config lacks a key shows the same unchecked box
                            // as a fresh row.
                            var (deleteOldReceipts, IsUpdateDocNoToHesabfa) = (
                                GetValueOfDictionary<bool>(apiCompanyMethod.UseForConfig[row["ID"].ToInt32()], "deleteOldReceipts", false),
                                GetValueOfDictionary<bool>(apiCompanyMethod.UseForConfig[row["ID"].ToInt32()], "IsUpdateDocNoToHesabfa", false)
                            );
                            dgvHesabfaDocTypeConfig.Rows[dataGridViewRow].Cells["deleteOldReceipts_HesabfaCol"].Value = deleteOldReceipts;
                            dgvHesabfaDocTypeConfig.Rows[dataGridViewRow].Cells["IsUpdateDocNoToHesabfa_HesabfaCol"].Value = IsUpdateDocNoToHesabfa;
                        }

                    }

                }
            }
            catch (Exception ex)
            {
                // Errors are reported here and not rethrown, so the caller cannot tell a failed
                // fill from an empty one.
                HandleException.GetError(ex);
            }
        }
    }
}
