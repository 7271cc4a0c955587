/*
 * Fills the form's driver text boxes from a driver record looked up by ID, and turns a warehouse
 * in/out line view model into a row of a caller-supplied DataTable. The row's quantities are
 * scaled by the form's DocAction field, and the table must already have ID, GoodID,
 * PermissionLineID, Qty and Qty2 columns.
 */
namespace SelraRio.WarehouseUI
{
    using System;
    using global::System.Windows.Forms;
    using SelraRio.BusinessLogic;
    using SharedLibrary;
    using SharedLibrary.Driver;
    using SharedLibrary.WarehouseInOut;
    using DevExpress.XtraEditors;
    using Utility.Classes;
    using SharedLibrary.WarehouseInOutLine;
    using System.Data;

    /// <summary>
    /// The warehouse in out.
    /// </summary>
    public partial class WarehouseInOut : XtraForm
    {
        /// <summary>
        /// The show driver informations.
        /// </summary>
        /// <param name="DriverID">
        /// The driver id.
        /// </param>
        public void ShowDriverInformations(int DriverID)
        {
            try
            {
                Cursor.Current = AdvancedCursors.WaitCursor01;

                var _driver = new SharedLibrary.Driver.ViewModel();

                // The new instance is replaced by this lookup result, and only a non-null result
                // changes the text boxes, so an unknown ID leaves the earlier values shown.
                _driver = objDriverManager.GetDriverByID(DriverID);

                if (_driver != null)
                {
                    txtDriver.Text = _driver.Driver;
                    txtCarryMachine.Text = _driver.CarryMachine;
                    txtDriverMobile.Text = _driver.DriverMobile;
                    txtMachineNo.Text = _driver.MachineNo;
                    txtCertificationNo.Text = _driver.CertificationNo;
                }
            }
            catch (System.Exception exp)
            {
                // Restores the cursor before the message box opens so the wait cursor is not shown
                // while it waits; finally resets it on every path.
                Cursor.Current = Cursors.Default;
                rdsMessageBox.Show(exp.Message, string.Empty);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void AddWarehouseInOutLine(DataTable DTWarehouseInOutLine, SharedLibrary.WarehouseInOutLine.WarehouseInOutLineViewModel item)
        {
            // A zero quantity adds no row.
            if (item.Qty == 0)
            {
                return;
            }

            DataRow inOutLine = DTWarehouseInOutLine.NewRow();
            inOutLine["ID"] = item.ID;
            inOutLine["GoodID"] = item.GoodID;
            if (item.PermissionLineID.IsNullOrDBNull())
            {
                inOutLine["PermissionLineID"] = DBNull.Value;
            }
            else
            {
                inOutLine["PermissionLineID"] = item.PermissionLineID;
            }
            // A DocAction of zero keeps Qty unchanged; otherwise Qty is multiplied, e.g. Qty 5
            // with DocAction -1 stores -5.
            inOutLine["Qty"] = DocAction == 0 ? item.Qty : item.Qty * DocAction;
            // A null Qty2 leaves the column at its default value.
            if (item.Qty2 != null)
            {
                inOutLine["Qty2"] = (DocAction == 0) ? item.Qty2 : (item.Qty2 * DocAction);
            }

            DTWarehouseInOutLine.Rows.Add(inOutLine);
        }
    }
}
