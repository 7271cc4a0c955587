/*
 * Binds WinForms and lookup combo boxes, and a grid, to a product's property rows fetched through
 * one shared GoodPropertyManager. Each fill method fetches a DataTable and deletes the rows whose
 * SelectionMode is not wanted, walking from the last row back to the first. Binding goes through
 * the table's default view, which leaves out rows marked Deleted. Some methods can add a leading
 * "-" row with ID -1 and preset the selected index. Every method reports its exceptions through
 * HandleException.GetError and does not rethrow them. On failure the control keeps whatever
 * binding it already had.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using SharedLibrary;
using SelraRio.BusinessLogic;

namespace SelraRio.Classes
{
    public class BaseDefinitionClass
    {
        #region Declarations        
        /// <summary>
        /// One manager per instance, used by every fill method.
        /// </summary>
        GoodPropertyManager objProperty = new GoodPropertyManager();
        #endregion

        #region Methods
        /// <summary>
        /// Fills a combo with the current product's properties whose SelectionMode is 1 or 2 (4 and 5 too with isFill5and4).
        /// IsBoth only applies when IsTracking has a value; otherwise the single-kind lookup runs.
        /// </summary>
        public void FillCmbProps(ComboBox cmbProps, bool? IsTracking = null, bool IsBoth = false, bool includeMultiValueAndOther = true, bool isFill5and4 = false)
        {
            try
            {
                // Passes null when includeMultiValueAndOther is true and false when it is not. The
                // manager decides what each value filters.
                bool? mustShowMultiValue = includeMultiValueAndOther ? (bool?)null : false;

                DataTable dtPropName = new DataTable();
                if (IsBoth && IsTracking.HasValue)
                {
                    dtPropName = objProperty.GetBothPropByProductID(global::Utility.General.ProductID, IsTracking.Value, mustShowMultiValue);
                }
                else
                {
                    dtPropName = objProperty.GetPropByProductID(global::Utility.General.ProductID, IsTracking, mustShowMultiValue);
                }

                // The loop runs backward so that, if Delete removes a row outright, the rows not
                // yet visited keep their indexes.
                for (int i = dtPropName.Rows.Count - 1; i >= 0; i--)
                {
                    // The combined test keeps modes 1 and 2, plus 4 and 5 when isFill5and4 is set.
                    // For example, a mode "4" row is deleted when the flag is false and kept when
                    // it is true.
                    if (!(dtPropName.Rows[i]["SelectionMode"].ToString() == "1") && !(isFill5and4 && (dtPropName.Rows[i]["SelectionMode"].ToString() == "5" || dtPropName.Rows[i]["SelectionMode"].ToString() == "4")))
                    {
                        if (!(dtPropName.Rows[i]["SelectionMode"].ToString() == "2"))
                        {
                            dtPropName.Rows[i].Delete();
                        }
                    }
                }
                cmbProps.DataSource = dtPropName;
                // Columns[...].ToString() returns the column name, so the members end up as "ID"
                // and "Name".
                cmbProps.ValueMember = dtPropName.Columns["ID"].ToString();
                cmbProps.DisplayMember = dtPropName.Columns["Name"].ToString();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        /// <summary>
        /// Keeps only the rows whose SelectionMode is in the array. With an empty array, the combo
        /// ends up holding only the dash row, if one was requested.
        /// </summary>
        public void FillCmbPropIdForAllCombobox(int ProductID, ComboBox cmbProps, bool IsTracking, int[] SelectionMode, bool addDashItem = false, int? DefIndex = null)
        {
            try
            {
                DataTable dtPropName = new DataTable();
                dtPropName = objProperty.GetBothPropByProductID(ProductID, IsTracking, null);
                for (int i = dtPropName.Rows.Count - 1; i >= 0; i--)
                {
                    if (!SelectionMode.Contains(dtPropName.Rows[i]["SelectionMode"].ToInt32()))
                    {
                        dtPropName.Rows[i].Delete();
                    }
                }

                if (addDashItem)
                {
                    // The dash row sets only ID and Name and leaves the other columns at their
                    // defaults. Because it is inserted at index 0, a DefIndex of 0 selects it.
                    DataRow dr = dtPropName.NewRow();
                    dr["ID"] = -1;
                    dr["Name"] = "-";

                    dtPropName.Rows.InsertAt(dr, 0);
                }

                cmbProps.DataSource = dtPropName;
                cmbProps.ValueMember = dtPropName.Columns["ID"].ToString();
                cmbProps.DisplayMember = dtPropName.Columns["Name"].ToString();

                // DefIndex is applied after binding. An index outside the list throws, and the
                // catch below reports the error.
                if (DefIndex != null)
                    cmbProps.SelectedIndex = DefIndex.Value;
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        /// <summary>
        /// Lookup-editor variant of the method above. It filters the same way, then hides every
        /// generated column except Name.
        /// </summary>
        public void FillCmbPropIdForAllCombobox(int ProductID, rdsComboBox cmbProps, bool IsTracking, int[] SelectionMode, bool addDashItem = false, int? DefIndex = null)
        {
            try
            {
                DataTable dtPropName = new DataTable();
                dtPropName = objProperty.GetBothPropByProductID(ProductID, IsTracking, null);
                for (int i = dtPropName.Rows.Count - 1; i >= 0; i--)
                {
                    if (!SelectionMode.Contains(dtPropName.Rows[i]["SelectionMode"].ToInt32()))
                    {
                        dtPropName.Rows[i].Delete();
                    }
                }

                if (addDashItem)
                {
                    DataRow dr = dtPropName.NewRow();
                    dr["ID"] = -1;
                    dr["Name"] = "-";

                    dtPropName.Rows.InsertAt(dr, 0);
                }

                // The value and display members are set before the data source. ForceInitialize
                // and PopulateColumns then build one lookup column per table field, which the loop
                // below filters.
                cmbProps.Properties.ValueMember = dtPropName.Columns["ID"].ToString();
                cmbProps.Properties.DisplayMember = dtPropName.Columns["Name"].ToString();
                cmbProps.Properties.DataSource = dtPropName;
                cmbProps.Properties.ForceInitialize();
                cmbProps.Properties.PopulateColumns();

                if (cmbProps.Properties.Columns.Count > 0)
                {
                    foreach (DevExpress.XtraEditors.Controls.LookUpColumnInfo item in cmbProps.Properties.Columns)
                    {
                        if (item.FieldName != "Name")
                            item.Visible = false;
                    }

                    cmbProps.Properties.Columns["Name"].Caption = "انتخاب";
                }

                if (DefIndex != null)
                    cmbProps.ItemIndex = DefIndex.Value;
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        /// <summary>
        /// Takes modes to exclude rather than include. It collects the distinct modes actually
        /// present for the product and passes them on to the ComboBox overload, which fetches the
        /// rows again. For example, present modes {1,2,5} with {5} excluded give {1,2}.
        /// </summary>
        public void FillCmbPropIdForAllCombobox2(int ProductID, ComboBox cmbProps, bool IsTracking, int[] ExcludeSelectionMode, bool addDashItem = false, int? DefIndex = null)
        {
            try
            {
                var spm = objProperty.GetBothPropListByProductID(ProductID, IsTracking).Where(w => !ExcludeSelectionMode.Contains(w.SelectionMode)).Select(s => s.SelectionMode).Distinct().ToArray();

                FillCmbPropIdForAllCombobox(ProductID, cmbProps, IsTracking, spm, addDashItem, DefIndex);
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        /// <summary>
        /// Loads only the tracking properties and keeps just those with mode "2".
        /// </summary>
        public void FillCmbControlerByTracking(int ProductID, ComboBox cmbProps)
        {
            try
            {
                DataTable dtPropName = new DataTable();
                dtPropName = objProperty.GetPropByProductID(ProductID, true, null);
                for (int i = dtPropName.Rows.Count - 1; i >= 0; i--)
                {
                    if (!(dtPropName.Rows[i]["SelectionMode"].ToString() == "2"))
                    {
                        dtPropName.Rows[i].Delete();
                    }
                }
                // When no rows are left, the combo is unbound instead of bound to an empty table.
                if (dtPropName.Rows.Count > 0)
                {
                    cmbProps.DataSource = dtPropName;
                    cmbProps.ValueMember = dtPropName.Columns["ID"].ToString();
                    cmbProps.DisplayMember = dtPropName.Columns["Name"].ToString();
                }
                else
                {
                    cmbProps.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        /// <summary>
        /// Binds the table as given, with no filtering, and shows only its Name column under a new
        /// header.
        /// </summary>
        public void FillGrdProp(DataGridView grd, DataTable dt)
        {
            try
            {
                grd.DataSource = dt;

                foreach (DataGridViewColumn item in grd.Columns)
                {
                    if (item.Name != "Name")
                    {
                        item.Visible = false;
                    }
                    else
                    {
                        item.HeaderText = "نام ";
                    }
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }
        #endregion
    }
}
