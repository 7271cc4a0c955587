/*
 * Lets the user pick an active tracking process for a type chosen through a chain of property
 * combo boxes built at run time in pnlParent. On Shown, FindParentProperty builds those combos
 * from the root ancestor down to the product's tracking-process property. pnlParentResize then
 * lays them out and records that property's combo in cmbName. If TypesIDForCmd is set,
 * FindParentPropertyAndSetValue preselects the chain and locks the panel. Changing a combo or the
 * filter text refills the grid from a cached list. Confirming stores the selected row's ID and
 * every combo's value, then closes with OK.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using SelraRio.BusinessLogic;
using SelraRio.Properties;
using Model.Table.TrackingProcess;
using SharedLibrary;
using SharedLibrary.Product;
using SharedLibrary.Prop;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Utility;

namespace SelraRio
{
    public partial class TrackingProcessList : DevExpress.XtraEditors.XtraForm
    {
        private ViewModel ProductConfig;
        /// <summary>
        /// Null until CloseOK succeeds; then maps each combo's Tag (property ID) to its EditValue
        /// as an int.
        /// </summary>
        public Dictionary<int, int> SelectedPropInTrackingProcess { get; set; }

        SequenceManager objSeq = new SequenceManager();

        TrackingProcessManager objTrackingProcessList = new TrackingProcessManager();

        /// <summary>
        /// Set before showing the form; when it has a value, Shown preselects that type's chain and
        /// disables pnlParent.
        /// </summary>
        public int? TypesIDForCmd { get { return _TypesIDForCmd; } set { _TypesIDForCmd = value; } }
        /// <summary>
        /// Stays null unless the dialog is confirmed with a selected row.
        /// </summary>
        public int? TrackingProcessID { get { return _TrackingProcessID; } }


        private int? _TypesIDForCmd = null;
        private int? _TrackingProcessID = null;


        /// <summary>
        /// Loaded from the manager on the first fill only; because the check is Count == 0, an
        /// empty result is fetched again on every fill.
        /// </summary>
        List<TrackingProcessRow> ListActiveTrackingProcess = new List<TrackingProcessRow>();

        /// <summary>
        /// Empty until pnlParentResize finds the combo whose Tag equals the product's
        /// PropIDForTrackingProcess; until then the filter handler's lookup fails and its error is
        /// shown in a message box.
        /// </summary>
        string cmbName = "";

        public TrackingProcessList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Keeps rows whose TypesID equals typesID and whose upper-cased name contains the
        /// upper-cased filter text, after Arabic characters in the filter are replaced with Persian
        /// ones. All columns except TrackingProcessName and TrackingProcessDesc are hidden, but the
        /// hidden ID column is still read by CloseOK.
        /// </summary>
        private void FillTrackingProcessListGrid(int typesID)
        {
            try
            {
                if (ListActiveTrackingProcess.Count == 0)
                    ListActiveTrackingProcess = objTrackingProcessList.GetIsActiveTrackingProcess().ToList();
                
                grdTrackingProcessList.DataSource = ListActiveTrackingProcess.Where(W => W.TypesID == typesID &&
                                                W.TrackingProcessName.ToUpper().Contains(SharedLibrary.Extension.ReplaceArabicCharToPersian(txtTrackingProcessListFilter.Text.ToUpper()))).ToList();

                foreach (DataGridViewColumn item in grdTrackingProcessList.Columns)
                {
                    if (item.Name != "TrackingProcessName" && item.Name != "TrackingProcessDesc")
                    {
                        item.Visible = false;
                    }
                }
            }
            catch (Exception ex)
            {
                rdsMessageBox.Show(ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtFilter_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // A null or DBNull selection becomes -1, which only matches rows whose TypesID is
                // -1.
                FillTrackingProcessListGrid(((this.Controls.Find(cmbName, true)[0] as rdsComboBox).EditValue).IsNullOrDBNull() ? -1 : ((this.Controls.Find(cmbName, true)[0] as rdsComboBox).EditValue).ToInt32());
            }
            catch (Exception ex)
            {
                rdsMessageBox.Show(ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Recurses to the parent before creating its own controls, so ancestors are added to
        /// pnlParent first. A RelationType of 3 stops the climb. The lookups below expect
        /// CreateControls to add a combo named "cmb" plus NameEng and a label named "lbl" plus
        /// NameEng.
        /// </summary>
        private void FindParentProperty(int PropID)
        {

            var Prop = new PackingClass(this, General.ProductID);

            GoodPropertyModel propItemInfo = new GoodPropertyModel();

            try
            {
                propItemInfo = GoodPropertyManager.GetPropertiesByID(PropID);

                if (!propItemInfo.ParentID.IsNullOrDBNull())
                {
                    if (propItemInfo.RelationType != 3
                    )
                    {
                        FindParentProperty(Convert.ToInt32(propItemInfo.ParentID));

                    }
                }

                Prop.CreateControls(propItemInfo.ID, propItemInfo.SimilarID.Value, propItemInfo.Name, "Name", propItemInfo.NameEng,
                            Convert.ToInt32(propItemInfo.InputType), 1, pnlParent, false, true, null, 2);

                (this.Controls.Find("cmb" + propItemInfo.NameEng, true)[0] as rdsComboBox).Anchor = AnchorStyles.Top | (General.LanguageIsRtl ? AnchorStyles.Right : AnchorStyles.Left);

                (this.Controls.Find("lbl" + propItemInfo.NameEng, true)[0] as rdsLabel).Anchor = AnchorStyles.Top | (General.LanguageIsRtl ? AnchorStyles.Right : AnchorStyles.Left);


                (this.Controls.Find("cmb" + propItemInfo.NameEng, true)[0] as rdsComboBox).EditValueChanging += CmbChild_EditValueChanging;
            }
            catch (Exception ex)
            {
                // Any failure, including a null SimilarID, goes to HandleException and leaves the
                // remaining chain unbuilt.
                HandleException.GetError(ex);
            }
        }

        /// <summary>
        /// Every level's combo uses this handler, so the grid is refilled with the incoming value
        /// of whichever combo changed, before that value is committed.
        /// </summary>
        private void CmbChild_EditValueChanging(object sender, ChangingEventArgs e)
        {
            try
            {
                FillTrackingProcessListGrid(e.NewValue.ToInt32());
            }
            catch (Exception ex)
            {
                rdsMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Sets parent combos before this one by recursing on ParentID first. An unknown typesID
        /// does nothing. If this type's property has no combo directly in pnlParent, its ancestors
        /// are not set either.
        /// </summary>
        private void FindParentPropertyAndSetValue(int typesID)
        {
            TypesClass objTypesClass = new TypesClass();

            try
            {
                objTypesClass = TypesManager.TypesAllList.FirstOrDefault(fd => fd.ID == typesID);

                if (!objTypesClass.IsNull())
                {
                    GoodPropertyModel propItemInfo = GoodPropertyManager.GetPropertiesByID(objTypesClass.PropID);

                    Control[] cmbControls = pnlParent.Controls.Find("cmb" + propItemInfo.NameEng, false);
                    if (cmbControls.Length > 0)
                    {
                        rdsComboBox cmb = cmbControls[0] as rdsComboBox;

                        if (!objTypesClass.ParentID.IsNullOrDBNull())
                        {
                            FindParentPropertyAndSetValue(objTypesClass.ParentID.Value);
                        }

                        cmb.EditValue = objTypesClass.ID;
                    }
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        /// <summary>
        /// Any exception, such as PropIDForTrackingProcess having no value, closes the form with no
        /// message. pnlParentResize must run here because it fills cmbName, which the filter box
        /// needs.
        /// </summary>
        private void TrackingProcessList_Shown(object sender, EventArgs e)
        {
            try
            {
                FindParentProperty(ProductManager.Product.PropIDForTrackingProcess.Value);
                pnlParentResize();

                if (_TypesIDForCmd.HasValue)
                {
                    FindParentPropertyAndSetValue(_TypesIDForCmd.Value);
                    pnlParent.Enabled = false;
                }
            }
            catch
            {
                this.Close();
            }
        }

        /// <summary>
        /// In right-to-left mode, combos sit 15 px from pnlParent.Left and labels at 15+150+10,
        /// which assumes a 150 px combo. Otherwise each combo is offset from the centre and its
        /// label is placed 5 px to its left. For example, a 334 px panel and a 150 px combo give
        /// 167-37 = 130, and the label's Left is 130 minus (its preferred width + 5).
        /// </summary>
        private void pnlParentResize()
        {
            try
            {
                foreach (Control item in pnlParent.Controls)
                {
                    if (item.GetType() == typeof(rdsComboBox))
                    {
                        if (General.LanguageIsRtl)
                        {
                            item.Left = (pnlParent.Left + 15);
                        }
                        else
                        {
                            item.Left = ((pnlParent.Width / 2) - (item.Width / 4));
                            (this.Controls.Find("lbl" + item.Name.Substring(3), true)[0] as rdsLabel).Left = (item.Left - ((this.Controls.Find("lbl" + item.Name.Substring(3), true)[0] as rdsLabel).PreferredSize.Width + 5));
                        }



                        if (item.Tag.ToInt32() == ProductManager.Product.PropIDForTrackingProcess.Value)
                        {
                            cmbName = item.Name;
                        }

                    }
                    else if (item.GetType() == typeof(rdsLabel))
                    {
                        if (General.LanguageIsRtl)
                            item.Left = (pnlParent.Left + 15) + 150 + 10;// if rdsComboBox then Width = 150 and plus 10
                    }
                }

                // Assumes one label and one combo per property. For example, 6 controls give 3
                // rows, so the height is 3*23+6 = 75.
                pnlParent.Height = ((pnlParent.Controls.Count / 2) * 23) + 6;
            }
            catch (Exception ex)
            {
                rdsMessageBox.Show(ex.Message, "Error");
            }
        }

        private void CloseOK()
        {
            try
            {
                // MultiSelect is off, so at most one row is selected.
                if (grdTrackingProcessList.SelectedRows.Count > 0)
                {
                    _TrackingProcessID = grdTrackingProcessList.SelectedRows[0].Cells["ID"].Value.ToInt32();

                    SelectedPropInTrackingProcess = new Dictionary<int, int>();

                    foreach (var item in pnlParent.Controls.OfType<rdsComboBox>())
                    {
                        // A repeated Tag makes Add throw; the error is shown and the dialog stays
                        // open.
                        SelectedPropInTrackingProcess.Add(item.Tag.ToInt32(), item.EditValue.ToInt32());
                    }

                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                else
                {
                    rdsMessageBox.Show("رکورد معتبری وجود ندارد!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                rdsMessageBox.Show(ex.Message, "Error");
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            CloseOK();
        }

        private void grdTrackingProcessList_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            CloseOK();
        }
    }
}
