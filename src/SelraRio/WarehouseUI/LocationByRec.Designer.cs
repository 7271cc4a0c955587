namespace SelraRio.WarehouseUI
{
    partial class LocationByRec
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.grpAction = new System.Windows.Forms.rdsGroupControl();
            this.lblStore = new System.Windows.Forms.Label();
            this.cmbStore = new System.Windows.Forms.ComboBox();
            this.lblLocation = new System.Windows.Forms.Label();
            this.cmbLocation = new System.Windows.Forms.ComboBox();
            this.btnSave = new System.Windows.Forms.rdsButton();
            this.grdDoc = new DevExpress.XtraGrid.GridControl();
            this.grdViewDoc = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grdGoods = new DevExpress.XtraGrid.GridControl();
            this.grdViewGoods = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.SuspendLayout();
            // grpAction
            this.grpAction.Controls.Add(this.lblStore);
            this.grpAction.Controls.Add(this.cmbStore);
            this.grpAction.Controls.Add(this.lblLocation);
            this.grpAction.Controls.Add(this.cmbLocation);
            this.grpAction.Controls.Add(this.btnSave);
            this.grpAction.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpAction.Name = "grpAction";
            this.grpAction.Size = new System.Drawing.Size(900, 60);
            this.grpAction.Text = "عمليات";
            this.lblStore.AutoSize = true;
            this.lblStore.Location = new System.Drawing.Point(850, 30);
            this.lblStore.Text = "انبار :";
            this.cmbStore.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStore.Location = new System.Drawing.Point(700, 27);
            this.cmbStore.Name = "cmbStore";
            this.cmbStore.Size = new System.Drawing.Size(145, 21);
            this.cmbStore.SelectedIndexChanged += new System.EventHandler(this.cmbStore_SelectedIndexChanged);
            this.lblLocation.AutoSize = true;
            this.lblLocation.Location = new System.Drawing.Point(640, 30);
            this.lblLocation.Text = "موقعیت :";
            this.cmbLocation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLocation.Location = new System.Drawing.Point(490, 27);
            this.cmbLocation.Name = "cmbLocation";
            this.cmbLocation.Size = new System.Drawing.Size(145, 21);
            this.btnSave.Location = new System.Drawing.Point(400, 25);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 25);
            this.btnSave.Text = "ذخیره";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // grdDoc
            this.grdDoc.Dock = System.Windows.Forms.DockStyle.Right;
            this.grdDoc.MainView = this.grdViewDoc;
            this.grdDoc.Name = "grdDoc";
            this.grdDoc.Size = new System.Drawing.Size(350, 500);
            this.grdDoc.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grdViewDoc });
            this.grdViewDoc.GridControl = this.grdDoc;
            this.grdViewDoc.Name = "grdViewDoc";
            this.grdViewDoc.OptionsBehavior.Editable = false;
            this.grdViewDoc.OptionsView.ShowGroupPanel = false;
            this.grdViewDoc.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grdViewDoc_FocusedRowChanged);
            // grdGoods
            this.grdGoods.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdGoods.MainView = this.grdViewGoods;
            this.grdGoods.Name = "grdGoods";
            this.grdGoods.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grdViewGoods });
            this.grdViewGoods.GridControl = this.grdGoods;
            this.grdViewGoods.Name = "grdViewGoods";
            this.grdViewGoods.OptionsBehavior.Editable = false;
            this.grdViewGoods.OptionsView.ShowGroupPanel = false;
            // LocationByRec
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Controls.Add(this.grdGoods);
            this.Controls.Add(this.grdDoc);
            this.Controls.Add(this.grpAction);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Name = "LocationByRec";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "مکان بر اساس رسید";
            this.Load += new System.EventHandler(this.LocationByRec_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.rdsGroupControl grpAction;
        private System.Windows.Forms.Label lblStore;
        private System.Windows.Forms.ComboBox cmbStore;
        private System.Windows.Forms.Label lblLocation;
        private System.Windows.Forms.ComboBox cmbLocation;
        private System.Windows.Forms.rdsButton btnSave;
        private DevExpress.XtraGrid.GridControl grdDoc;
        private DevExpress.XtraGrid.Views.Grid.GridView grdViewDoc;
        private DevExpress.XtraGrid.GridControl grdGoods;
        private DevExpress.XtraGrid.Views.Grid.GridView grdViewGoods;
    }
}
