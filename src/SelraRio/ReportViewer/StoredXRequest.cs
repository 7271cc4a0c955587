/*
 * A right-to-left Windows Forms report screen that shows stock per store less what has been
 * ordered, filtered by store and by dynamically built goods-property controls. On load it checks
 * the user's store access, points the viewer at a company-specific RDLC file, builds the filter
 * controls in pnlFields, fills the store picker and binds one data source. It then fills report
 * parameters from the product's key and custom properties plus a ReportDate. RefreshReport is the
 * single path that reloads data: it joins the checked stores and the panel's filter clause and
 * sends both to ReportManager. It runs on load and whenever the viewer raises ReportRefresh.
 */
namespace SelraRio.ReportViewer
{
    #region using
    
    using BusinessLogic;
    using DevExpress.XtraBars.Ribbon;
    using DevExpress.XtraEditors.Controls;
    using Janus.Windows.GridEX;
    using Microsoft.Reporting.WinForms;
    using Model;
    using Model.Table.Store;
    using SharedLibrary.Store;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;
    using Utility.Classes;
    using Utility;

    #endregion

    public partial class StoredXRequest : RibbonForm
    {
        /// <summary>
        /// Built in the constructor for the current General.ProductID and used by every
        /// RefreshReport call.
        /// </summary>
        private ReportManager objReportManager;
        /// <summary>
        /// Supplies the product's property table, which Load turns into report parameter values.
        /// </summary>
        GoodPropertyManager objProperty = new GoodPropertyManager();
        private IContainer components;
        private rdsGroupControl rdsGroupControl1;
        private rdsGroupControl grpFields;
        private ReportViewer reportViewer1;
        private Splitter splitter1;
        private Panel pnlFields;
        private SplitContainer splitContainer1;
        private Button btnRefreshFilters;
        private CheckBox checkBoxDependency;
        private Label label1;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cmbStore;
        private Label lblStore;

        public StoredXRequest()
        {
            InitializeComponent();
            objReportManager = new ReportManager(General.ProductID);
        }

        private void FillcmbStore()
        {
            try
            {
                WarehouseInOutClass warehouseInOutClass = new WarehouseInOutClass();
                // Only stores the current user can access are offered, so the report cannot be
                // filtered to stores outside that list.
                List<StoreRow> myList = new StoreManager().GetStoreListByUserAccess(General.CurrentUserID, true, null, null, true);
                cmbStore.Properties.DataSource = myList;
                cmbStore.Properties.DisplayMember = "Name";
                cmbStore.Properties.ValueMember = "StoreID";
                // The separator only affects the editor's displayed text; GetStrSelectedStore
                // builds its own comma list from the checked values.
                cmbStore.Properties.SeparatorChar = ';';
            }
            catch (Exception ex)
            {
                rdsMessageBox.Show(ex.Message, "");
            }
        }

        /// <summary>
        /// Joins the checked StoreID values with commas and drops the trailing comma, so checked 3
        /// and 7 give "3,7". With nothing checked it returns an empty string, which RefreshReport
        /// replaces with "-1".
        /// </summary>
        private string GetStrSelectedStore()
        {
            // The cast expects GetCheckedValues to return a List<object>; any other type throws
            // here, outside RefreshReport's try block.
            object[] checkedValues = ((List<object>)this.cmbStore.Properties.GetItems().GetCheckedValues()).ToArray();
            string str1 = "";
            if (checkedValues != null)
            {
                foreach (object obj in checkedValues)
                    str1 = str1 + (obj != null ? obj.ToString() : (string)null) + ",";
            }
            if (str1.Length > 1)
                str1 = str1.Substring(0, str1.Length - 1);
            return str1;
        }

        #region controles

        #region  Load

        private void StoredXRequest_Load(object sender, EventArgs e)
        {
            try
            {
                List<ViewModel> buList = new StoreManager().GetStoreByUserAccess(new QueryModel()
                    {
                        UserID = new int?(General.CurrentUserID),
                        HasFullAccess = new bool?(true),
                        HasSourceAccess = new bool?(),
                        HasDestinationAccess = new bool?(),
                        IsStuffStore = new bool?(false)
                    });
                // With no accessible store, only the message is shown: no report path, data source
                // or parameters are set up.
                if (buList.Count == 0)
                    rdsMessageBox.Show("شما به هیچ انباری دسترسی ندارید", "عدم دسترسی به انبار", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                else
                {
                    BackgroundImage = General.BackgroundImage;
                    // A relative path, so the file is looked up from the process's current
                    // directory under a folder named by General.CompanyName.
                    this.reportViewer1.LocalReport.ReportPath = ".\\ReportItems\\" + General.CompanyName + "\\StoredXRequest.rdlc";
                    new PackingClass(this, General.ProductID).CreateGoodsCodeControlsForReport(pnlFields, checkBoxDependency.Checked, 20);
                    WarehouseInOutClass warehouseInOutClass = new WarehouseInOutClass();
                    FillcmbStore();
                    // Starts with no store checked, so the first load queries with the "-1" store
                    // list.
                    cmbStore.SetEditValue(null);

                    string PropName = null;
                    int i = 0;
                    ReportDataSource rDataSourceRemained = new ReportDataSource("objReportDataSource");
                    // RefreshReport writes to DataSources[0], so this must be added before any
                    // refresh runs.
                    reportViewer1.LocalReport.DataSources.Add(rDataSourceRemained);

                    // Sized to the number of parameters the RDLC defines. Slots are filled by
                    // position, not by name.
                    ReportParameter[] rParameters = new ReportParameter[reportViewer1.LocalReport.GetParameters().Count];
                    List<GoodInfo> ParamList = new List<GoodInfo>();
                    DataTable DataProp = new DataTable();

                    DataProp = objProperty.GetPropByProductID(General.ProductID, false);
                    if (DataProp.Rows.Count > 0)
                    {
                        for (int j = 0; j < DataProp.Rows.Count; j++)
                        {
                            // Only properties whose SelectionMode equals the Key or Custom enum
                            // value, compared as strings of the int, become parameters; all others
                            // are skipped.
                            if (!(DataProp.Rows[j]["SelectionMode"].ToString() == ((int)BasicProperty.SelectionMod.Key).ToString()
                            || DataProp.Rows[j]["SelectionMode"].ToString() == ((int)BasicProperty.SelectionMod.Custom).ToString()))
                                continue;
                            PropName = DataProp.Rows[j]["NameEng"].ToString();
                            GoodInfo obj = new GoodInfo()
                            {
                                PropertyName = DataProp.Rows[j]["NameEng"].ToString(),
                                PropertyValue = DataProp.Rows[j][0].ToString(),
                            };

                            ParamList.Add(obj);

                        }
                        // Loads the data before parameters are set, so the dataset matches the
                        // current filters when the viewer renders.
                        RefreshReport();
                        // Stops one short of the count. The last slot, where i ends, is then given
                        // ReportDate. Report parameters with no matching property get an empty
                        // string from FindParamsByName.
                        for (i = 0; i < reportViewer1.LocalReport.GetParameters().Count - 1; i++)
                        {
                            rParameters[i] = new ReportParameter(reportViewer1.LocalReport.GetParameters()[i].Name, FindParamsByName(ParamList, reportViewer1.LocalReport.GetParameters()[i].Name));
                        }
                    }
                    rParameters[i] = new ReportParameter("ReportDate", General.SolarDateNow());
                    reportViewer1.LocalReport.SetParameters(rParameters);
                    reportViewer1.RefreshReport();
                }
            }
            catch (Exception exc) { HandleException.GetError(exc, "", "", false); }
        }

        /// <summary>
        /// Linear search by exact, case-sensitive PropertyName. The first match wins, and an empty
        /// string is returned when nothing matches.
        /// </summary>
        private string FindParamsByName(List<GoodInfo> Params, string PropName)
        {
            for (int i = 0; i < Params.Count; i++)
            {
                if (Params[i].PropertyName == PropName)
                    return Params[i].PropertyValue;
            }
            return "";
        }

        /// <summary>
        /// Reloads the data source when the viewer's own refresh is used. The event is not
        /// cancelled, so the viewer then re-renders with the new data.
        /// </summary>
        private void reportViewer1_ReportRefresh(object sender, CancelEventArgs e)
        {
            RefreshReport();
        }

        /// <summary>
        /// Builds " AND (...)" clauses from the panel's controls. A control's field name is its
        /// Name minus the first three characters, so a combo named "cmbColor" with EditValue 4
        /// yields " AND (ColorID = 4) ". Types are matched exactly with GetType, so subclasses of
        /// these controls add nothing.
        /// </summary>
        private string GetWhereCluase()
        {
            string str1 = "";
            foreach (Control control in this.pnlFields.Controls)
            {
                if (control.GetType() == typeof(rdsComboBox))
                {
                    if (((DevExpress.XtraEditors.LookUpEdit)control).ItemIndex > -1)
                        str1 = str1 + " AND (" + ((Control)(control as DevExpress.XtraEditors.LookUpEdit)).Name.Substring(3, ((Control)(control as DevExpress.XtraEditors.LookUpEdit)).Name.Length - 3) + "ID = " + (((DevExpress.XtraEditors.LookUpEdit)control).EditValue)?.ToString() + ") ";
                }
                else if (control.GetType() == typeof(rdsTextBox))
                {
                    if (!string.IsNullOrEmpty(((Control)(control as rdsTextBox)).Text))
                    {
                        // A text box with a companion "TypeOfFilter_" lookup uses the lookup's
                        // Tuple Item1 as the operator. Without one, the text is matched with LIKE
                        // '%text%'. In both cases single quotes are doubled.
                        Control[] controlArray = this.pnlFields.Controls.Find("TypeOfFilter_" + control.Name, true);
                        if (controlArray != null && controlArray.Length != 0)
                        {
                            string str2 = "=";
                            string sign = ((controlArray[0] as DevExpress.XtraEditors.LookUpEdit).EditValue as Tuple<string, string>).Item1;
                            str1 = str1 + " AND (" + ((Control)(control as rdsTextBox)).Name.Substring(3, ((Control)(control as rdsTextBox)).Name.Length - 3) + " " + sign + " N'" + ((Control)(rdsTextBox)control).Text.Replace("'", "''") + "')";
                        }
                        else
                            str1 = str1 + " AND (" + ((Control)(control as rdsTextBox)).Name.Substring(3, ((Control)(control as rdsTextBox)).Name.Length - 3) + " LIKE N'%" + ((Control)(control as rdsTextBox)).Text.Replace("'", "''") + "%')";
                    }
                }
                else if (control.GetType() == typeof(DevExpress.XtraEditors.CheckedComboBoxEdit) && ((List<object>)((DevExpress.XtraEditors.CheckedComboBoxEdit)control).Properties.GetItems().GetCheckedValues()).Count > 0)
                    str1 = str1 + " AND (" + ((Control)(control as DevExpress.XtraEditors.CheckedComboBoxEdit)).Name.Substring(3, ((Control)(control as DevExpress.XtraEditors.CheckedComboBoxEdit)).Name.Length - 3) + "ID IN( " + General.GetStrSelectedItemCheckedComboBoxEdit(control as DevExpress.XtraEditors.CheckedComboBoxEdit, "-1") + ") )";
            }
            return str1;
        }

        private void RefreshReport()
        {
            string selectedStore = this.GetStrSelectedStore();
            try
            {
                Cursor.Current = AdvancedCursors.WaitCursor01;

                // "(1 = 1)" lets every filter clause begin with " AND" regardless of how many
                // follow.
                var Filter = " WHERE (1 = 1) ";
                Filter = Filter + PackingClass.GetPropControlWhereClauseForReport(this.pnlFields, true, false);

                int productid = General.ProductID;
                string str1 = selectedStore.Length == 0 ? "-1" : selectedStore;
                string str2 = Filter;

                // Replaces the value of the data source added in Load; any exception is shown as a
                // message and the previous data stays bound.
                this.reportViewer1.LocalReport.DataSources[0].Value = (object)this.objReportManager.GetStoredXRequestInfoSQLQuery(productid, str1, true, str2);

            }
            catch (Exception ex)
            {
                rdsMessageBox.Show("نمایش گزارش با خطا مواجه شد\n" + ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
            finally
            {
                // Runs even on failure, so the wait cursor never stays on after a query.
                Cursor.Current = Cursors.Default;
            }
        }

        #endregion

        #endregion

        private void btnRefreshFilters_Click(object sender, EventArgs e)
        {
            // Discards the current filter controls and any values typed into them, then rebuilds
            // them using the dependency checkbox's current state.
            this.pnlFields.Controls.Clear();
            new PackingClass(this, General.ProductID).CreateGoodsCodeControlsForReport(this.pnlFields, this.checkBoxDependency.Checked, 20);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides layout, this wires the Load, ReportRefresh and refresh-filters Click handlers
        /// that drive the data flow above.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StoredXRequest));
            this.rdsGroupControl1 = new System.Windows.Forms.rdsGroupControl();
            this.checkBoxDependency = new System.Windows.Forms.CheckBox();
            this.btnRefreshFilters = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbStore = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.lblStore = new System.Windows.Forms.Label();
            this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.pnlFields = new System.Windows.Forms.Panel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.grpFields = new System.Windows.Forms.rdsGroupControl();
            ((System.ComponentModel.ISupportInitialize)(this.rdsGroupControl1)).BeginInit();
            this.rdsGroupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpFields)).BeginInit();
            this.grpFields.SuspendLayout();
            this.SuspendLayout();
            // 
            // rdsGroupControl1
            // 
            this.rdsGroupControl1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rdsGroupControl1.Appearance.Options.UseBackColor = true;
            this.rdsGroupControl1.Controls.Add(this.label1);
            this.rdsGroupControl1.Controls.Add(this.cmbStore);
            this.rdsGroupControl1.Controls.Add(this.lblStore);
            this.rdsGroupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.rdsGroupControl1.Location = new System.Drawing.Point(0, 0);
            this.rdsGroupControl1.Name = "rdsGroupControl1";
            this.rdsGroupControl1.Size = new System.Drawing.Size(279, 50);
            this.rdsGroupControl1.TabIndex = 4;
            // 
            // checkBoxDependency
            // 
            this.checkBoxDependency.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBoxDependency.AutoSize = true;
            this.checkBoxDependency.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxDependency.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxDependency.Location = new System.Drawing.Point(5, 19);
            this.checkBoxDependency.Name = "checkBoxDependency";
            this.checkBoxDependency.Size = new System.Drawing.Size(156, 17);
            this.checkBoxDependency.TabIndex = 34;
            this.checkBoxDependency.Text = "فیلترها به هم وابسته باشند";
            this.checkBoxDependency.UseVisualStyleBackColor = false;
            // 
            // btnRefreshFilters
            // 
            this.btnRefreshFilters.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRefreshFilters.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRefreshFilters.Image = ((System.Drawing.Image)(resources.GetObject("btnRefreshFilters.Image")));
            this.btnRefreshFilters.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRefreshFilters.Location = new System.Drawing.Point(164, 15);
            this.btnRefreshFilters.Name = "btnRefreshFilters";
            this.btnRefreshFilters.Size = new System.Drawing.Size(106, 23);
            this.btnRefreshFilters.TabIndex = 33;
            this.btnRefreshFilters.Text = "بازخوانی فیلترها";
            this.btnRefreshFilters.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRefreshFilters.UseVisualStyleBackColor = true;
            this.btnRefreshFilters.Click += new System.EventHandler(this.btnRefreshFilters_Click);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(266, 28);
            this.label1.Margin = new System.Windows.Forms.Padding(0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(9, 13);
            this.label1.TabIndex = 42;
            this.label1.Text = "*";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmbStore
            // 
            this.cmbStore.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbStore.EditValue = "";
            this.cmbStore.Location = new System.Drawing.Point(8, 25);
            this.cmbStore.Name = "cmbStore";
            this.cmbStore.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbStore.Properties.IncrementalSearch = true;
            this.cmbStore.Properties.ShowButtons = false;
            this.cmbStore.Size = new System.Drawing.Size(224, 20);
            this.cmbStore.TabIndex = 41;
            // 
            // lblStore
            // 
            this.lblStore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblStore.AutoSize = true;
            this.lblStore.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblStore.Location = new System.Drawing.Point(235, 28);
            this.lblStore.Name = "lblStore";
            this.lblStore.Size = new System.Drawing.Size(34, 13);
            this.lblStore.TabIndex = 40;
            this.lblStore.Text = "انبار :";
            // 
            // reportViewer1
            // 
            this.reportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportViewer1.Location = new System.Drawing.Point(0, 0);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.Size = new System.Drawing.Size(721, 605);
            this.reportViewer1.TabIndex = 0;
            this.reportViewer1.ReportRefresh += new System.ComponentModel.CancelEventHandler(this.reportViewer1_ReportRefresh);
            // 
            // splitter1
            // 
            this.splitter1.Cursor = System.Windows.Forms.Cursors.VSplit;
            this.splitter1.Location = new System.Drawing.Point(0, 50);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(3, 555);
            this.splitter1.TabIndex = 2;
            this.splitter1.TabStop = false;
            // 
            // pnlFields
            // 
            this.pnlFields.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlFields.AutoScroll = true;
            this.pnlFields.BackColor = System.Drawing.Color.Transparent;
            this.pnlFields.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlFields.Location = new System.Drawing.Point(1, 43);
            this.pnlFields.Name = "pnlFields";
            this.pnlFields.Size = new System.Drawing.Size(274, 512);
            this.pnlFields.TabIndex = 24;
            // 
            // splitContainer1
            // 
            this.splitContainer1.BackColor = System.Drawing.Color.Transparent;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.grpFields);
            this.splitContainer1.Panel1.Controls.Add(this.splitter1);
            this.splitContainer1.Panel1.Controls.Add(this.rdsGroupControl1);
            this.splitContainer1.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.reportViewer1);
            this.splitContainer1.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.splitContainer1.Size = new System.Drawing.Size(1004, 605);
            this.splitContainer1.SplitterDistance = 279;
            this.splitContainer1.TabIndex = 3;
            // 
            // grpFields
            // 
            this.grpFields.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.grpFields.Appearance.Options.UseBackColor = true;
            this.grpFields.Controls.Add(this.checkBoxDependency);
            this.grpFields.Controls.Add(this.btnRefreshFilters);
            this.grpFields.Controls.Add(this.pnlFields);
            this.grpFields.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpFields.Location = new System.Drawing.Point(3, 50);
            this.grpFields.Name = "grpFields";
            this.grpFields.Size = new System.Drawing.Size(276, 555);
            this.grpFields.TabIndex = 3;
            // 
            // StoredXRequest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1004, 605);
            this.Controls.Add(this.splitContainer1);
            this.Name = "StoredXRequest";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "گزارش موجودی با کسر سفارش";
            this.Load += new System.EventHandler(this.StoredXRequest_Load);
            ((System.ComponentModel.ISupportInitialize)(this.rdsGroupControl1)).EndInit();
            this.rdsGroupControl1.ResumeLayout(false);
            this.rdsGroupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStore.Properties)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpFields)).EndInit();
            this.grpFields.ResumeLayout(false);
            this.grpFields.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
