/*
 * Makes a given count of serials in FIFO order for the current product and shows them in a grid.
 * The property ID given to the constructor drives both steps. Load lists that property's types,
 * and the click checks the input, then binds the result of MakeSerialWithFIFO to grdSerials.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using SelraRio.BusinessLogic;
using Utility;

namespace SelraRio.WarehouseUI
{
    /// <summary>
    /// Makes serials in FIFO order for the product: the given count of one type of the product's FIFO
    /// property (Products.PropIDForFIFO; -1 when none is set), over GoodManager.MakeSerialWithFIFO,
    /// and lists the serials made.
    /// </summary>
    public partial class MakeFiFoSerial : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// -1 means no type has to be picked before making serials.
        /// </summary>
        private readonly int PropIDForFIFO;
        private readonly GoodManager objGood = new GoodManager();

        public MakeFiFoSerial(int PropIDForFIFO)
        {
            InitializeComponent();
            this.PropIDForFIFO = PropIDForFIFO;
        }

        private void MakeFiFoSerial_Load(object sender, EventArgs e)
        {
            try
            {
                cmbTypes.Properties.DataSource = new TypesManager().GetTypesByPropID(PropIDForFIFO.ToString());
                cmbTypes.Properties.DisplayMember = "Name";
                cmbTypes.Properties.ValueMember = "ID";
                cmbTypes.Properties.Columns.Clear();
                cmbTypes.Properties.Columns.Add(new LookUpColumnInfo("Name", "نوع"));
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        private void btnMakeSerial_Click(object sender, EventArgs e)
        {
            try
            {
                // A type is required only when a property is set. With -1 the empty lookup may be
                // left blank.
                if (PropIDForFIFO != -1 && cmbTypes.EditValue == null)
                {
                    rdsMessageBox.Show("نوع انتخاب نشده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // "0" and "-3" are rejected, and "5" passes. Text that does not parse as an Int32
                // throws and is reported by the catch.
                if (txtCount.Text == "" || Convert.ToInt32(txtCount.Text) <= 0)
                {
                    rdsMessageBox.Show("مقداری عددی و مثبت وارد کنید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // The count goes as text. With no type chosen, an empty string is sent.
                grdSerials.DataSource = objGood.MakeSerialWithFIFO(General.ProductID, txtCount.Text, cmbTypes.EditValue?.ToString() ?? "");
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }
    }
}
