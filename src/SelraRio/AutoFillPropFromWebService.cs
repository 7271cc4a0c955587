/*
 * Lists entries in a grid and, when a row is selected, copies that entry's text into a named text
 * box on the open packing window. On load, PackingClass builds a product-code field and report
 * controls in grpProperty, two fixed entries are added to lstWebService, and the grid is bound to
 * that list. On a selection change, the packing window is found through PackingForm, list entries
 * are matched to the selected row by GoodCode, and each match's PropValue is written into the
 * control named by its ControlName. Errors in both handlers go to HandleException.GetError and do
 * not propagate.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SelraRio.BusinessLogic;
using SelraRio.Properties;
using Utility;

namespace SelraRio
{
    /// <summary>
    /// PackingForm reads MdiParent.MdiChildren, so if the form is shown without an MdiParent, the
    /// resulting exception is reported by the selection handler's catch.
    /// </summary>
    public class AutoFillPropFromWebService : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Controls
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button btnRefreshWebS;
        private System.Windows.Forms.Panel pnlDetail;
        private System.Windows.Forms.DataGridView GridWebS;
        private System.Windows.Forms.rdsGroupControl grpProperty;
        #endregion

        #region PackingForm
        /// <summary>
        /// Each read filters MdiChildren again, up to three times on the error path, so the result
        /// reflects the windows open at that moment.
        /// </summary>
        private Form PackingForm
        {
            get
            {
                // The packing window is found by its MDI child name, "_mnuAction" plus the
                // product's English name; if it is not open, null is returned and selecting a row
                // changes nothing.
                if (MdiParent.MdiChildren.Where(p => p.Name == "_mnuAction" + General.ProductNameEng).Any())
                {
                    // More than one matching child is treated as an error, so the user is told how
                    // many are open instead of one being picked at random.
                    if (MdiParent.MdiChildren.Where(p => p.Name == "_mnuAction" + General.ProductNameEng).Count() > 1)
                    {
                        throw new Exception("فقط یک پنجره جهت بسته بندی و لیبلینگ محصول باید باز کنید" +
                            "\n" + string.Format("هم اکنون {0} پنجره باز است",
                            MdiParent.MdiChildren.Where(p => p.Name == "_mnuAction" + General.ProductNameEng).Count()));
                    }
                    else
                    {
                        // Single cannot fail here because the checks above found exactly one
                        // match.
                        return MdiParent.MdiChildren.Where(p => p.Name == "_mnuAction" + General.ProductNameEng).Single();
                    }
                }
                else
                {
                    return null;
                }
            }
        }
        #endregion

        //Main
        TypesManager objTypes = new TypesManager();
        /// <summary>
        /// Field initializers run before the constructor, so this manager takes the value
        /// General.ProductID has when the form is created.
        /// </summary>
        GoodManager objGood = new GoodManager(General.ProductID);
        GoodPropertyManager objProperty = new GoodPropertyManager();
        /// <summary>
        /// The grid is bound to this plain List, which raises no change notifications, so entries
        /// added after binding do not appear until DataSource is set again.
        /// </summary>
        List<WebServiceCol_renraVel> lstWebService = new List<WebServiceCol_renraVel>();

        //Resources
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductionProgramming));

        public AutoFillPropFromWebService()
        {
            InitializeComponent();
            // The icon is loaded from ProductionProgramming's resources, not this form's.
            this.Icon = (System.Drawing.Icon)resources.GetObject("stop");
        }

        private void AutoFillPropFromWebService_Load(object sender, EventArgs e)
        {
            try
            {
                PackingClass objFormClass = new PackingClass(this, General.ProductID);
                // The product-code field is built before the report controls so it appears first
                // in grpProperty.
                objFormClass.CreateControls(0, 0, "کدکالا", "Name", "GoodCode", 6, 0, grpProperty, true, true, null, 20, -1);
                objFormClass.CreateControlsForReport(grpProperty, true, null, null, true);

                // PropValue ends with a newline, so the target box receives the code followed by a
                // line break, not the bare code.
                lstWebService.Add(new WebServiceCol_renraVel { GoodCode = "0101010080010100", WarehouseCode = "10101", TotalCount = 10, CountInPack = 10, ControlName = "txtGoodCode", PropValue = "0101010080010100\n" });
                lstWebService.Add(new WebServiceCol_renraVel { GoodCode = "0101010080010000", WarehouseCode = "20202", TotalCount = 1, CountInPack = 1, ControlName = "txtGoodCode", PropValue = "0101010080010000\n" });
                // Binding creates one column per public property of WebServiceCol_renraVel, so the
                // grid shows six columns.
                GridWebS.DataSource = lstWebService;
            }
            catch (Exception ex)
            {
                // An exception partway through leaves the form open with only the controls and
                // entries created before it.
                HandleException.GetError(ex, "", "", false);
            }
        }

        private void GridWebS_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                Form objPackingForm = null;
                // PackingForm can throw, so it is read only after a row is known to be selected;
                // that exception is reported by the catch below.
                if (GridWebS.SelectedRows.Count > 0 && PackingForm != null)
                {
                    // PackingForm is read again here, so the MDI children are scanned a second
                    // time.
                    objPackingForm = PackingForm;
                }
                if (objPackingForm != null)
                {
                    // Only rows whose GoodCode equals the selected row's GoodCode are copied; with
                    // the sample list that is always exactly one entry. The cell value is read by
                    // the column name "GoodCode", which here comes from the bound property name.
                    foreach (WebServiceCol_renraVel x in lstWebService.Where(p => p.GoodCode == GridWebS.SelectedRows[0].Cells["GoodCode"].Value.ToString()))
                    {
                        // The value is written only when a control with that name exists anywhere
                        // in the packing form's control tree and its exact type is rdsTextBox; a
                        // subclass or other control type is skipped without error.
                        if (objPackingForm.Controls.Find(x.ControlName, true).Count() > 0 && objPackingForm.Controls.Find(x.ControlName, true)[0].GetType() == typeof(rdsTextBox))
                        {
                            ((objPackingForm.Controls.Find(x.ControlName, true)[0] as rdsTextBox) as Control).Text = x.PropValue;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // This includes the exception PackingForm throws when more than one packing window
                // is open.
                HandleException.GetError(ex, "", "", false);
            }
        }

        #region Events
        private void btnRefreshWebS_Click(object sender, EventArgs e)
        {
        }
        #endregion

        private void CallWebService()
        {
        }

        /// <summary>
        /// The designer container is disposed only on explicit disposal, while base.Dispose runs in
        /// both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Docking runs in reverse order of Controls.Add, so pnlDetail is docked first. In the
        /// 512×653 client area, the 38-pixel panel takes the bottom, leaving a height of 615.
        /// grpProperty then takes 278 pixels on the right, and the grid fills the remaining 234
        /// pixels.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnRefreshWebS = new System.Windows.Forms.Button();
            this.pnlDetail = new System.Windows.Forms.Panel();
            this.GridWebS = new System.Windows.Forms.DataGridView();
            this.grpProperty = new System.Windows.Forms.rdsGroupControl();
            this.pnlDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridWebS)).BeginInit();
            this.SuspendLayout();
            this.btnRefreshWebS.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnRefreshWebS.Image = global::SelraRio.Properties.Resources.refresh24;
            this.btnRefreshWebS.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRefreshWebS.Location = new System.Drawing.Point(197, 5);
            this.btnRefreshWebS.Name = "btnRefreshWebS";
            this.btnRefreshWebS.Size = new System.Drawing.Size(119, 30);
            this.btnRefreshWebS.TabIndex = 100;
            this.btnRefreshWebS.Text = "بازخوانی اطلاعات";
            this.btnRefreshWebS.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRefreshWebS.UseVisualStyleBackColor = true;
            this.btnRefreshWebS.Click += new System.EventHandler(this.btnRefreshWebS_Click);
            this.pnlDetail.BackColor = System.Drawing.Color.Transparent;
            this.pnlDetail.Controls.Add(this.btnRefreshWebS);
            this.pnlDetail.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlDetail.Location = new System.Drawing.Point(0, 615);
            this.pnlDetail.Name = "pnlDetail";
            this.pnlDetail.Size = new System.Drawing.Size(512, 38);
            this.pnlDetail.TabIndex = 104;
            this.GridWebS.AllowUserToAddRows = false;
            this.GridWebS.AllowUserToDeleteRows = false;
            this.GridWebS.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(167)))), ((int)(((byte)(167)))));
            this.GridWebS.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.GridWebS.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.GridWebS.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.GridWebS.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(167)))), ((int)(((byte)(167)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GridWebS.DefaultCellStyle = dataGridViewCellStyle2;
            this.GridWebS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridWebS.Location = new System.Drawing.Point(0, 0);
            this.GridWebS.MultiSelect = false;
            this.GridWebS.Name = "GridWebS";
            this.GridWebS.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GridWebS.Size = new System.Drawing.Size(234, 615);
            this.GridWebS.TabIndex = 105;
            this.GridWebS.SelectionChanged += new System.EventHandler(this.GridWebS_SelectionChanged);
            this.grpProperty.BackColor = System.Drawing.Color.Transparent;
            this.grpProperty.Dock = System.Windows.Forms.DockStyle.Right;
            this.grpProperty.Location = new System.Drawing.Point(234, 0);
            this.grpProperty.Margin = new System.Windows.Forms.Padding(0);
            this.grpProperty.Name = "grpProperty";
            this.grpProperty.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.grpProperty.Size = new System.Drawing.Size(278, 615);
            this.grpProperty.TabIndex = 106;
            this.grpProperty.TabStop = false;
            base.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.BackgroundImage = global::SelraRio.Properties.Resources.Gray;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            base.ClientSize = new System.Drawing.Size(512, 653);
            base.Controls.Add(this.GridWebS);
            base.Controls.Add(this.grpProperty);
            base.Controls.Add(this.pnlDetail);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            base.KeyPreview = true;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "AutoFillPropFromWebService";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            base.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.AutoFillPropFromWebService_Load);
            this.pnlDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridWebS)).EndInit();
            this.ResumeLayout(false);
        }
    }

    /// <summary>
    /// Each instance is one grid row. ControlName selects the target control on the packing form,
    /// and PropValue is the text written into it.
    /// </summary>
    class WebServiceCol_renraVel
    {
        public string GoodCode { get; set; }
        public string WarehouseCode { get; set; }
        public int TotalCount { get; set; }
        public int CountInPack { get; set; }
        public string ControlName { get; set; }
        public string PropValue { get; set; }
    }
}
