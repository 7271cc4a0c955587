/*
 * Edits the links between the items of one property and the items of its n-to-n child properties.
 * The constructor builds, for each child property, a button pair and a grid in panel1. Picking an
 * item in GridProp fills every child grid with its linked items and rebuilds lstLink. The add and
 * delete buttons only change lstLink and the grids, and SaveLink writes the pending changes after
 * a confirmation. Changing the selection saves first, because the reload clears lstLink.
 */
using SelraRio.BusinessLogic;
using Model.Table.Types;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SharedLibrary;
using Model.Table.StuffAndStuffBatch;
using SelraRio.Properties;
using DevExpress.XtraLayout.Converter;
using DevExpress.XtraEditors;
using Utility;

namespace SelraRio.StuffUI
{
    public partial class ParentChildStuffPropItemsN_N : XtraForm
    {
        
        /// <summary>
        /// Property whose items fill GridProp and whose child properties get a grid each.
        /// </summary>
        int PropertyID;
        /// <summary>
        /// Optional item ID to select in GridProp once the form loads.
        /// </summary>
        int? StuffPropItemsID;
        /// <summary>
        /// Link log for the selected GridProp row. Action 0 means the link is stored and unchanged,
        /// 1 means it is added but not saved, and -1 means it is stored but marked for deletion.
        /// </summary>
        List<LinkClass> lstLink = new List<LinkClass>();
        StuffPropItemsManager objStuffPropItems = new StuffPropItemsManager();
       
        public ParentChildStuffPropItemsN_N(int _PropertyID,int? _StuffPropItemsID=null)
        {
            InitializeComponent();
            PropertyID = _PropertyID;
            StuffPropItemsID = _StuffPropItemsID;
            StuffPropertyRow dr = new StuffPropertyRow();
            dr = StuffPropertiesManager.GetStuffPropertiesByID(PropertyID);
            this.Text=dr.Name;
            List<StuffPropertyRow> lstChildPropertyKindList = new List<StuffPropertyRow>();
            lstChildPropertyKindList = StuffPropertiesManager.GetChild_n_n_ByParentID(PropertyID);
            
            for (int i = 0; i < lstChildPropertyKindList.Count; i++)
            {
                 // Each child gets an equal share of panel1's current height, raised to 80 by
                 // CreateChildControls. For example, 650 px over 3 children gives 216 each, and
                 // over 10 children gives 65, which becomes 80. With no children the loop body
                 // never runs, so there is no division by zero.
                 CreateChildControls(lstChildPropertyKindList[i], panel1.Height / lstChildPropertyKindList.Count,i);
             }
        }
        /// <summary>
        /// ControlCount is the child's index, so each block starts at y = index × ControlsHeight.
        /// The add button sits at x 14 with the delete button 30 px below it, the grid is at x 47,
        /// and the label is at x 350.
        /// </summary>
        private void CreateChildControls(StuffPropertyRow dr, int ControlsHeight,int ControlCount)
        {


            if (ControlsHeight < 80)
                ControlsHeight = 80;

            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();

            Button btnAdd = new Button();
            btnAdd.Image = Resources.add16;
            btnAdd.Location = new Point(14, ControlCount * ControlsHeight);
            // Both buttons are named "btn" + NameEng. The click handlers strip the first three
            // characters and look up "grd" + the rest to reach this block's grid.
            btnAdd.Name = "btn" + dr.NameEng;
            btnAdd.Size = new Size(27, 25);
            btnAdd.TabIndex = 20;
            btnAdd.UseVisualStyleBackColor = true;
            // Holds the child property ID, which btnAddProperty_Click uses to choose the dialog's
            // list.
            btnAdd.Tag = dr.ID;
            btnAdd.Click += btnAddProperty_Click;


            Button btnDelete = new Button();
            btnDelete.Image = Resources.delete16;
            btnDelete.Location = new Point(14, 30 + ControlCount * ControlsHeight);
            btnDelete.Name = "btn" + dr.NameEng;
            btnDelete.Size = new Size(27, 25);
            btnDelete.TabIndex = 20;
            btnDelete.UseVisualStyleBackColor = true;
            btnDelete.Click += btnDeleteProperty_Click;

            DataGridView grd = new DataGridView();
            grd.AllowUserToAddRows = false;
            grd.AllowUserToDeleteRows = false;
            grd.AllowUserToResizeColumns = true;
            grd.AllowUserToResizeRows = false;
            dataGridViewCellStyle11.BackColor = Color.FromArgb(224, 224, 224);
            dataGridViewCellStyle11.ForeColor = Color.Black;
            dataGridViewCellStyle11.SelectionBackColor = Color.FromArgb(167, 167, 167);
            grd.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle11;
            grd.BackgroundColor = Color.WhiteSmoke;
            grd.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = Color.White;
            dataGridViewCellStyle12.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle12.ForeColor = Color.Black;
            dataGridViewCellStyle12.SelectionBackColor = Color.FromArgb(167, 167, 167);
            dataGridViewCellStyle12.SelectionForeColor = Color.White;
            dataGridViewCellStyle12.WrapMode = DataGridViewTriState.False;
            grd.DefaultCellStyle = dataGridViewCellStyle12;
            grd.Location = new Point(47, ControlCount * ControlsHeight);
            grd.MultiSelect = false;
            grd.Name = "grd" + dr.NameEng;
            grd.ReadOnly = true;
            grd.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grd.Size = new Size(300, ControlsHeight-4);
            grd.TabIndex = 19;
            // FillGridLink reads this child property ID to query the links for this grid.
            grd.Tag = dr.ID;
            grd.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;


           Label  Lbl1 = new Label();
            Lbl1.AutoSize = true;
            Lbl1.Location = new Point(350, 6 + ControlCount * ControlsHeight);
            Lbl1.Name = "lbl" + dr.NameEng;
            Lbl1.Size = new Size(65, 13);
            Lbl1.TabIndex = 0;
            Lbl1.Text = dr.Name + " :"; 
         

            panel1.Controls.Add(btnAdd);
            panel1.Controls.Add(btnDelete);
            panel1.Controls.Add(grd);
            panel1.Controls.Add(Lbl1);
        }
        private void btnAddProperty_Click(object sender, EventArgs e)
        {
            try
            {
                // Looks up the property by the button's Tag and passes its ID to the TypesList
                // dialog.
                string Typ = StuffPropertiesManager.GetStuffPropertiesByID((Convert.ToInt32((sender as Button).Tag))).ID.ToString();
                TypesList F = new TypesList(true, Convert.ToInt32(Typ));
                F.ShowDialog();
                if (F.lstTypesFiled.Where(p => { return p.IsSelected == true; }).Any())
                {
                    foreach (TypesFieldRow obj in F.lstTypesFiled.Where(p => { return p.IsSelected == true; }))
                    {
                        // Needs a selected row in GridProp. Without one, the indexer throws and
                        // the catch reports the error.
                        LinkClass fd = lstLink.FirstOrDefault(lk => lk.ChildID == obj.ID && lk.ParentID == GridProp.SelectedRows[0].Cells["ID"].Value.ToInt32());
                        string controlTag = (sender as Button).Name.Substring(3, (sender as Button).Name.Length - 3);
                        DataGridView grd = (DataGridView)(panel1.Controls.Find("grd" + controlTag, true)[0]);

                        // A row is added only when the link is new or was marked for deletion,
                        // which was also removed from the grid. Links with Action 0 or 1 are
                        // already shown, so choosing them again adds nothing.
                        if (fd.IsNull() || fd.Action == -1)
                        {
                            grd.Rows.Add(new object[] { obj.ID.ToString(), obj.PropID.ToString(), obj.Name.ToString(), obj.NameEng.ToString() });
                        }
                        if (fd.IsNull())
                        {
                            // A new link is queued with Action 1.
                            lstLink.Add(new LinkClass() {Action=1, ChildID = obj.ID, ParentID = GridProp.SelectedRows[0].Cells["ID"].Value.ToInt32() });
                        }
                        else if (fd.Action == -1)
                        {
                            // Un-marks a stored link that was deleted in this session, so SaveLink
                            // leaves it untouched.
                            fd.Action = 0;
                        }
                    }
                }
                F.Dispose(); F = null;
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
                return;
            }

        }
        private void btnDeleteProperty_Click(object sender, EventArgs e)
        {
            try
            {
                string controlTag = (sender as Button).Name.Substring(3, (sender as Button).Name.Length - 3);
                DataGridView grd = (DataGridView)(panel1.Controls.Find("grd" + controlTag, true)[0]);
                if (grd.SelectedRows.Count > 0)
                {
                    // First throws if the row has no matching link, and the catch reports it.
                    LinkClass fd = lstLink.First(lk => lk.ChildID == grd.SelectedRows[0].Cells["ID"].Value.ToInt32() && lk.ParentID == GridProp.SelectedRows[0].Cells["ID"].Value.ToInt32());

                    // A stored link is marked with -1 so SaveLink deletes it. An unsaved added
                    // link (Action 1) is simply dropped, so nothing is written for it.
                    if (fd.Action == 0)
                    {
                        fd.Action = -1;
                    }
                    else
                    {
                        lstLink.Remove(fd);
                    }


                    grd.Rows.Remove(grd.SelectedRows[0]);

                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
                return;
            }

        }
       
        private void ParentChildStuffPropItemsN_N_Load(object sender, EventArgs e)
        {


            {
                try
                {
                    FillGrid();
                    // If an item ID was passed to the constructor, the matching row is selected.
                    // SingleOrDefault throws when two rows share that ID.
                    if (StuffPropItemsID.HasValue)
                    {
                        if (GridProp.RowCount > 0)
                        {
                            DataGridViewRow dar = GridProp.Rows.Cast<DataGridViewRow>().
                           SingleOrDefault(sd => sd.Cells["ID"].Value.ToInt32() == StuffPropItemsID.Value);
                            if (dar != null)
                                General.SetGridSelectedIndex(GridProp, dar.Index);
                        }
                    }


                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
        }
        private void FillGrid()
        {

            try
            {               
                DataTable dt = new DataTable();
                dt = objStuffPropItems.GetStuffPropItemsByPropID(PropertyID);
                GridProp.DataSource = dt;
                // ID, PropID and Visible stay in the bound table for lookups but are hidden.
                GridProp.Columns["ID"].Visible = false;
                GridProp.Columns["PropID"].Visible = false;
                GridProp.Columns["Name"].HeaderText = "نام ويژگی";
                GridProp.Columns["NameEng"].HeaderText = "نام انگليسي ويژگی";
                GridProp.Columns["Visible"].HeaderText = "نمایش";
                GridProp.Columns["Visible"].Visible = false;

            }
            catch (Exception ex)
            {
               
                HandleException.GetError(ex, "", "", false);
                return;
            }


        }
        private void GridProp_SelectionChanged(object sender, EventArgs e)
        {
            // lstLink still holds the previous row's changes, and ShowChildStuffPropItems clears
            // it. Those changes are therefore saved first. If the user declines the prompt, they
            // are lost.
            if (lstLink.Any(a => a.Action != 0))
                SaveLink();

            ShowChildStuffPropItems();
        }
        private void ShowChildStuffPropItems()
        {
            // The log is rebuilt from scratch. If nothing is selected, it stays empty and the
            // child grids are not refilled.
            lstLink.Clear();
            if (GridProp.SelectedRows.Count > 0)
            {
                foreach (Object obj in panel1.Controls)
                {
                    // Matches the exact DataGridView type among panel1's controls, which are the
                    // grids built by CreateChildControls.
                    if (obj.GetType().ToString() == typeof(DataGridView).ToString())
                    {
                        FillGridLink((obj as DataGridView));
                    }
                }
            }
        }
        private void FillGridLink(DataGridView grd)
        {
            try
            {
                grd.Rows.Clear();
                // Columns are created only on the first fill. Later fills just clear and re-add
                // rows.
                if (grd.Columns.Count == 0)
                {
                    grd.Columns.Add("ID", "ID");
                    grd.Columns.Add("PropID", "PropID");
                    grd.Columns.Add("Name", "نام");
                    grd.Columns.Add("NameEng", "نام لاتین");
                    grd.Columns["ID"].Visible = false;
                    grd.Columns["PropID"].Visible = false;
                }
                DataTable dt = new DataTable();
                dt = StuffPropItemsManager.GetStuffPropItemsByParentChildID((int?)GridProp.SelectedRows[0].Cells["ID"].Value, (int)grd.Tag);
                foreach (DataRow r in dt.Rows)
                {
                    grd.Rows.Add(new object[] { r["ID"].ToString(), r["PropID"].ToString(), r["Name"].ToString(), r["NameEng"].ToString() });
                    // Each loaded row is logged with Action 0, so deleting it later marks it with
                    // -1 instead of dropping it.
                    lstLink.Add(new LinkClass() { ID = null, Action = 0, ChildID = (r["ID"]).ToInt32(), ParentID = GridProp.SelectedRows[0].Cells["ID"].Value.ToInt32() });
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {

                SaveLink();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }

        }
        private void SaveLink()
        {
            // Any answer other than Yes returns with lstLink unchanged.
            if (rdsMessageBox.Show(General.ResManager.GetString("msgSaveQuestion"), General.ResManager.GetString("msgTitleSave"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) != System.Windows.Forms.DialogResult.Yes) return;
            // Iterates a snapshot of the pending entries. Action 1 entries are saved and Action -1
            // entries are deleted.
            foreach (LinkClass obj in lstLink.Where(w => w.Action != 0).ToList())
            {
                if (obj.Action > 0)
                {
                    objStuffPropItems.SaveStuffLink(obj.ParentID.ToString(), obj.ChildID.ToString(), "0", false);
                }
                else if (obj.Action < 0)
                {
                    objStuffPropItems.DeleteStuffLink(obj.ParentID.ToString(), obj.ChildID.ToString());
                }
            }
            // The static StuffPropItemsAllList is reset to null after the writes, as
            // btnDelete_Click also does after a delete.
            StuffPropItemsManager.StuffPropItemsAllList = null;
            // Afterwards, deleted entries leave the log and the rest become 0, so lstLink matches
            // the stored links again.
            this.lstLink.RemoveAll(l => l.Action < 0);
            this.lstLink.ForEach(l => l.Action = 0);
        }


        private void btnReload_Click(object sender, EventArgs e)
        {
            // Reloads the child grids and discards unsaved link changes, because lstLink is
            // cleared and rebuilt without a save prompt.
            ShowChildStuffPropItems();
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            General.ShowHelp(this);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // The default button is No. The delete runs only on Yes.
                if (rdsMessageBox.Show("آیا " + this.Text +" انتخابی حذف گردد؟", "هشدار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.No)
                    return;
                TransactionManager.BeginTransaction();
                // "-1" marks that no single row is selected. With MultiSelect off, SelectedRows
                // holds zero or one row.
                string PropItemID = GridProp.Rows.Count == 0 || GridProp.SelectedRows.Count != 1 ? "-1" : GridProp.SelectedRows[0].Cells["ID"].Value.ToString();
                if (PropItemID != "-1")
                {
                    objStuffPropItems.DeleteStuffPropItemByID(PropItemID);
                    StuffPropItemsManager.StuffPropItemsAllList = null;
                    FillGrid();
                }
                // The transaction is ended even when nothing was deleted. Any exception rolls it
                // back in the catch.
                TransactionManager.EndTransaction();
            }
            catch (Exception ex)
            {
                TransactionManager.RollBackTransaction();
                HandleException.GetError(ex, "", "", false);
                return;
            }
        }

    }
}
