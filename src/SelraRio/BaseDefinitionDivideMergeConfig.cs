/*
 * Edits, for one product, which of its properties are used when a serial is divided and when
 * serials are merged. Each entry carries a flag and a default value. On load, both lookups are
 * filled with the product's properties, showing Name and returning ID, and then both grids are
 * bound. Every add or delete calls GoodPropertyManager and sets ReLoadSetting. It then rebinds
 * both grids from fresh queries, so the grids never hold rows that were edited locally. Errors are
 * reported by HandleException.GetError, which leaves the grids as they were.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using SelraRio.BusinessLogic;
using SharedLibrary;

namespace SelraRio
{
    /// <summary>
    /// The product's properties for dividing a serial (GetPropsForSplitSerial) and for merging serials
    /// (GetPropsForMergeSerial, which MergeGood reads), each with its default value. ReLoadSetting tells
    /// BaseDefinition that the product's settings must be read again.
    /// </summary>
    public partial class BaseDefinitionDivideMergeConfig : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Starts false and becomes true after any successful add or delete. Nothing here sets it
        /// back, so the caller can read it after the form closes.
        /// </summary>
        public bool ReLoadSetting { get; set; }

        /// <summary>
        /// Fixed at construction. Every lookup, grid query and insert is scoped by it.
        /// </summary>
        private readonly int ProductID;
        private readonly GoodPropertyManager objGoodProperty = new GoodPropertyManager();

        public BaseDefinitionDivideMergeConfig(int productID)
        {
            InitializeComponent();
            ProductID = productID;
        }

        private void BaseDefinitionDivideMergeConfig_Load(object sender, EventArgs e)
        {
            try
            {
                foreach (var cmb in new[] { cmbSplitProp, cmbMergeProp })
                {
                    // Queried once per lookup, so each combo gets its own data source rather than
                    // sharing one.
                    cmb.Properties.DataSource = objGoodProperty.GetPropByProductID(ProductID);
                    cmb.Properties.DisplayMember = "Name";
                    cmb.Properties.ValueMember = "ID";
                    // The default columns are replaced by the single Name column, so the dropdown
                    // shows names while EditValue holds the ID.
                    cmb.Properties.Columns.Clear();
                    cmb.Properties.Columns.Add(new LookUpColumnInfo("Name", "ویژگی"));
                }
                FillGrids();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        private void FillGrids()
        {
            // Both grids are rebound together, even when only one list changed.
            grdSplit.DataSource = objGoodProperty.GetPropsForSplitSerial(ProductID);
            grdMerge.DataSource = objGoodProperty.GetPropsForMergeSerial(ProductID);
        }

        private void btnAddSplit_Click(object sender, EventArgs e)
        {
            try
            {
                // EditValue is null until a property is picked. In that case a warning is shown
                // and nothing is saved.
                if (cmbSplitProp.EditValue == null)
                {
                    rdsMessageBox.Show("ویژگی انتخاب نشده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // The check runs before the insert. If it throws, the catch reports it, the insert
                // never happens, and ReLoadSetting is unchanged.
                objGoodProperty.CHKPropsValidsForSplitSerials(cmbSplitProp.EditValue.ToString());
                // The lookup's ID is converted with ToInt32. An empty default value text is passed
                // through as it is.
                objGoodProperty.InsertPropsForSplitSerials(cmbSplitProp.EditValue.ToInt32(), ProductID, chkIsPropsForSplit.Checked, txtSplitDefaultValue.Text);
                ReLoadSetting = true;
                FillGrids();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        private void btnDeleteSplit_Click(object sender, EventArgs e)
        {
            try
            {
                // Null when the grid is empty or no row is focused. The click then does nothing
                // and shows no message.
                DataRow row = grdViewSplit.GetFocusedDataRow();
                if (row == null)
                    return;
                // Deletes by the ID column of the focused grid row.
                objGoodProperty.DeletePropsForSplitSerials(row["ID"].ToInt32());
                ReLoadSetting = true;
                FillGrids();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        private void btnAddMerge_Click(object sender, EventArgs e)
        {
            try
            {
                if (cmbMergeProp.EditValue == null)
                {
                    rdsMessageBox.Show("ویژگی انتخاب نشده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // Merge entries go straight to insert, with no validity call like the one made
                // before a split insert.
                objGoodProperty.InsertPropsForMergeSerials(cmbMergeProp.EditValue.ToInt32(), ProductID, chkIsPropsForMerge.Checked, txtMergeDefaultValue.Text);
                ReLoadSetting = true;
                FillGrids();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        private void btnDeleteMerge_Click(object sender, EventArgs e)
        {
            try
            {
                DataRow row = grdViewMerge.GetFocusedDataRow();
                if (row == null)
                    return;
                objGoodProperty.DeletePropsForMergeSerials(row["ID"].ToInt32());
                ReLoadSetting = true;
                FillGrids();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }
    }
}
