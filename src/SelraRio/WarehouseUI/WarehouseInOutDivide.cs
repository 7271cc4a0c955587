/*
 * Splits a scanned serial into a new divided serial, puts a divided child back into its parent, or
 * carries the scanned serial's values into another serial of its family. Load reads the product's
 * split properties once and, when a fixed barcode is given, feeds it through the same Return
 * handler a user would trigger. LoadSerial is the hub: it checks the barcode, fills both grids and
 * sets dtGood, which every button reads. Each button reloads the serial after saving so the grids
 * show the new state.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Model.View;
using SelraRio.BusinessLogic;
using SelraRio.GeneralClass;
using SharedLibrary;
using General = Utility.General;

namespace SelraRio.WarehouseUI
{
    /// <summary>
    /// Divides a serial, in the merge screen's pattern: the scanned serial's family (its parent and divided
    /// children) and the product's split properties, where the part to divide off is entered. Divide makes
    /// the new serial; Delete puts a divided child back into its parent; Move carries the scanned serial's
    /// amount into the serial chosen in the family (shown where the product's divide settings ask for it).
    /// A serial not received is divided only with the btnCanDiviNotRec permission.
    /// </summary>
    public partial class WarehouseInOutDivide : DevExpress.XtraEditors.XtraForm
    {
        private List<Model.View.ButtonPermission> lstButtonPermission;
        private readonly GoodManager objGood = new GoodManager();
        private readonly GoodPropertyManager objProp = new GoodPropertyManager();
        private readonly WarehouseInOutManager objWarehouse = new WarehouseInOutManager();
        /// <summary>
        /// Taken from ProductManager.Product when the form is built; its settings decide whether
        /// Move is shown and are passed to the saves as the serial-warehouse quantity switch.
        /// </summary>
        private SharedLibrary.Product.ViewModel drProduct;
        /// <summary>
        /// The current product's split properties, one property-grid row each in table order; an
        /// empty table makes Load stop before anything else is set up.
        /// </summary>
        private DataTable PropsForSplitSerial;
        /// <summary>
        /// The scanned good's single row plus an added TransNo column; null until a serial loads
        /// without error, which is how Divide tells that nothing is loaded.
        /// </summary>
        private DataTable dtGood;
        private readonly string FixBarcode;
        /// <summary>
        /// When above zero, each load writes it into the DevideValue cell of the first split
        /// property, so a caller can prefill the part to split off.
        /// </summary>
        private readonly decimal DivideValue;
        private readonly object Caller;

        public WarehouseInOutDivide(string _FixBarcode, decimal _DivideValue, object _Caller)
        {
            InitializeComponent();
            FixBarcode = _FixBarcode;
            DivideValue = _DivideValue;
            Caller = _Caller;
            drProduct = ProductManager.Product;
        }

        private void WarehouseInOutDivide_Load(object sender, EventArgs e)
        {
            try
            {
                PropsForSplitSerial = objProp.GetPropsForSplitSerial(General.ProductID);
                if (PropsForSplitSerial.Rows.Count == 0)
                {
                    rdsMessageBox.Show("تنظیمات مربوط به این فرم انجام نشده است", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    return;
                }
                lstButtonPermission = new ObjectUserManager().GetrdsButtonsPermission(General.CurrentUserID, General.ProductID, Name);
                pnlMove.Visible = drProduct.ExtraConfigsForDividedSerials.VisibleMoveAmountSerialToSerial;
                if (!FixBarcode.IsNullOrEmpty())
                {
                    txtBarcode.Text = FixBarcode;
                    // A synthetic Return sends the fixed barcode through the same checks and
                    // loading path as a typed one.
                    txtBarcode_KeyDown(txtBarcode, new KeyEventArgs(Keys.Return));
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        private void txtBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData == Keys.Return && !txtBarcode.Text.Trim().IsNullOrEmpty())
                    LoadSerial(txtBarcode.Text.Trim());
            }
            catch (Exception ex)
            {
                // Selecting the text after a failed load lets the next scan replace it at once.
                txtBarcode.SelectAll();
                HandleException.GetError(ex);
            }
        }

        private void LoadSerial(string barcode)
        {
            // State is cleared before any check can throw, so a rejected barcode leaves dtGood
            // null and the grids empty rather than showing the previous serial.
            dtGood = null;
            grdTree.DataSource = null;
            grdProps.Rows.Clear();
            var dr = objGood.CanDividedOrMergeThisBarcode(barcode);
            if (dr.Rows.Count == 0)
                throw new Exception("سریال وجود ندارد");
            // TransNo above zero with IsExist zero or less is always refused; TransNo zero with
            // IsExist zero or less passes only with the btnCanDiviNotRec permission; IsExist above
            // zero passes both tests.
            if (dr.Rows[0]["TransNo"].ToInt32() > 0 && dr.Rows[0]["IsExist"].ToInt32() <= 0)
                throw new Exception(" به دلیل حواله انبار\n امکان تفکیک سریال وجود ندارد");
            if (dr.Rows[0]["TransNo"].ToInt32() == 0 && dr.Rows[0]["IsExist"].ToInt32() <= 0 && !General.Instance.GetButtonPermission(lstButtonPermission, "btnCanDiviNotRec"))
                throw new Exception(" رسید نشده است\n امکان تفکیک سریال وجود ندارد");
            // Single quotes are doubled so a barcode containing one stays inside the filter's
            // string literal.
            var dtTree = objGood.GetGoodInfoForTreeOfDivide("Barcode = '" + barcode.Replace("'", "''") + "'");
            grdTree.DataSource = dtTree;
            // The tree query names the barcode column in Persian, as the good info query does.
            dtGood = objGood.GetGoodByID(dtTree.Rows.Cast<DataRow>().First(r => r["بارکد"].ToString() == barcode)["ID"].ToString());
            // TransNo is copied from the check row onto the good row, so it reaches
            // SaveDivideSerials along with the rest of the good.
            dtGood.Columns.Add("TransNo");
            dtGood.Rows[0]["TransNo"] = dr.Rows[0]["TransNo"];
            // Each grid row gets a property's value on the scanned good; only the first row can
            // get the prefilled DivideValue, and the others start blank.
            foreach (DataRow prop in PropsForSplitSerial.Rows)
                grdProps.Rows.Add(prop["ID"], prop["Name"], ValueOf(dtGood.Rows[0], prop), prop == PropsForSplitSerial.Rows[0] && DivideValue > 0 ? DivideValue.ToString() : "");
        }

        /// <summary>A property's value on a good: a type property's value is its type's English name.</summary>
        private static string ValueOf(DataRow good, DataRow prop)
        {
            // Modes 1 and 2 keep a type ID in the column NameEng plus "ID" (NameEng Color reads
            // ColorID), which is looked up in TypesManager.TypesList; an unmatched ID gives null.
            // Other modes read the NameEng column directly.
            int mode = prop["SelectionMode"].ToInt32();
            if (mode != 1 && mode != 2)
                return good[prop["NameEng"].ToString()].ToString();
            string typesID = good[prop["NameEng"] + "ID"].ToString();
            return TypesManager.TypesList.FirstOrDefault(t => t.ID.ToString() == typesID)?.NameEng;
        }

        /// <summary>The split properties with the entered part (DevideValue) and the value of <paramref name="to"/> (Value).</summary>
        private List<PropXValue> PropValues(DataRow to)
        {
            var lst = new List<PropXValue>();
            foreach (DataGridViewRow row in grdProps.Rows)
            {
                // Each grid row is matched back to its property by the hidden PropID cell, so the
                // list follows the grid's order.
                DataRow prop = PropsForSplitSerial.Rows.Cast<DataRow>().First(p => p["ID"].ToString() == row.Cells["PropID"].Value.ToString());
                // Only properties with a ParentID get a parent column, and typesParentID is read
                // from the scanned good even when Value comes from another row.
                string parentCol = prop["ParentID"].IsNullOrDBNull() ? "" : objWarehouse.GetParentColNameInGood(prop["ID"].ToInt32());
                lst.Add(new PropXValue
                {
                    propID = prop["ID"].ToInt32(),
                    propName = prop["NameEng"].ToString(),
                    propSelectionMode = prop["SelectionMode"].ToInt32(),
                    typesParentID = parentCol == "" ? (int?)null : dtGood.Rows[0][parentCol].ToInt32(),
                    Value = ValueOf(to, prop),
                    DevideValue = row.Cells["DevideValue"].Value?.ToString() ?? ""
                });
            }
            return lst;
        }

        private void btnDivide_Click(object sender, EventArgs e)
        {
            try
            {
                if (dtGood == null)
                {
                    rdsMessageBox.Show("ابتدا سریال را وارد کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtBarcode.Focus();
                    return;
                }
                // EndEdit commits a cell still being edited; without it, the value just typed
                // would not be in the cell yet.
                grdProps.EndEdit();
                var lst = PropValues(dtGood.Rows[0]);
                if (lst.All(p => p.DevideValue.IsNullOrEmpty()))
                {
                    rdsMessageBox.Show("مقدار تفکیک وارد نشده است", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // The period with status 3 is used; if there is none, FirstOrDefault gives the
                // default pair, so Key is 0 and -1 is passed as the store.
                var period = General.ActivePeriod.FirstOrDefault(p => p.Value.PeriodStatusID == 3);
                var result = objGood.SaveDivideSerials(dtGood, lst, GeneralMethod.ServerDateTime, General.CurrentUserID, "", "", drProduct.IsActiveQtyInSerialWarehouse,
                                                       period.Key, period.Value?.StoreID ?? -1);
                // When Item2 is non-empty, Item2 and Item3 are added to the success message.
                rdsMessageBox.Show("تفکیک با موفقیت انجام شد" + (result.Item2.IsNullOrEmpty() ? "" : "\nحواله " + result.Item2 + " - رسید " + result.Item3), "");
                LoadSerial(txtBarcode.Text.Trim());
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                DataRow child = (grdTree.CurrentRow?.DataBoundItem as DataRowView)?.Row;
                // Only a row with a ParentID is a divided child; the family's root has none and is
                // refused here.
                if (child == null || child["ParentID"].IsNullOrDBNull())
                {
                    rdsMessageBox.Show("سریال تفکیک شده ای انتخاب نشده است", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                if (rdsMessageBox.Show("آیا از حذف اطمینان دارید؟", "حذف", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    return;
                var props = PropsForSplitSerial.Rows.Cast<DataRow>().Select(p => GoodPropertyManager.GetPropertiesByID(p["ID"].ToInt32())).ToList();
                objWarehouse.DeleteDividedSerials(child["ID"].ToInt32(), props, child["ParentID"].ToInt32(), drProduct.IsActiveQtyInSerialWarehouse);
                rdsMessageBox.Show("حذف با موفقیت انجام شد", "");
                LoadSerial(txtBarcode.Text.Trim());
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        private void btnMove_Click(object sender, EventArgs e)
        {
            try
            {
                DataRow to = (grdTree.CurrentRow?.DataBoundItem as DataRowView)?.Row;
                if (dtGood == null || to == null || to["ID"].ToString() == dtGood.Rows[0]["ID"].ToString())
                {
                    rdsMessageBox.Show("سریال مقصد انتخاب نشده است", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // The target's good row is read by ID so PropValues can take its property columns.
                DataRow toGood = objGood.GetGoodByID(to["ID"].ToString()).Rows[0];
                var lst = PropValues(toGood);
                // After this loop, Value holds the target's value and DevideValue the scanned
                // serial's value for each property; any amount typed in the grid is replaced.
                foreach (var item in lst)
                    item.DevideValue = ValueOf(dtGood.Rows[0], PropsForSplitSerial.Rows.Cast<DataRow>().First(p => p["ID"].ToInt32() == item.propID));
                objGood.SaveDivideMoveAmountSerialToSerial(dtGood.Rows[0]["ID"].ToString(), to["ID"].ToString(), lst, "", dtGood.Rows[0]["Serial"] + " to " + toGood["Serial"]);
                rdsMessageBox.Show("انتقال با موفقیت انجام شد", "");
                LoadSerial(txtBarcode.Text.Trim());
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }
    }
}
