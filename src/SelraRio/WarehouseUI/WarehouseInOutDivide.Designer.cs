namespace SelraRio.WarehouseUI
{
    partial class WarehouseInOutDivide
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblBarcode;
        private System.Windows.Forms.rdsTextBox txtBarcode;
        private System.Windows.Forms.DataGridView grdTree;
        private System.Windows.Forms.DataGridView grdProps;
        private System.Windows.Forms.rdsButton btnDivide;
        private System.Windows.Forms.rdsButton btnDelete;
        private System.Windows.Forms.Panel pnlMove;
        private System.Windows.Forms.rdsButton btnMove;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblBarcode = new System.Windows.Forms.Label();
            this.txtBarcode = new System.Windows.Forms.rdsTextBox();
            this.grdTree = new System.Windows.Forms.DataGridView();
            this.grdProps = new System.Windows.Forms.DataGridView();
            this.btnDivide = new System.Windows.Forms.rdsButton();
            this.btnDelete = new System.Windows.Forms.rdsButton();
            this.pnlMove = new System.Windows.Forms.Panel();
            this.btnMove = new System.Windows.Forms.rdsButton();
            this.SuspendLayout();
            // lblBarcode
            this.lblBarcode.Location = new System.Drawing.Point(690, 15);
            this.lblBarcode.Size = new System.Drawing.Size(90, 20);
            this.lblBarcode.Name = "lblBarcode";
            this.lblBarcode.Text = "بارکد سریال";
            // txtBarcode
            this.txtBarcode.Location = new System.Drawing.Point(440, 12);
            this.txtBarcode.Size = new System.Drawing.Size(240, 22);
            this.txtBarcode.Name = "txtBarcode";
            this.txtBarcode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBarcode_KeyDown);
            // grdTree
            this.grdTree.Location = new System.Drawing.Point(12, 45);
            this.grdTree.Size = new System.Drawing.Size(768, 230);
            this.grdTree.Name = "grdTree";
            this.grdTree.ReadOnly = true;
            this.grdTree.AllowUserToAddRows = false;
            this.grdTree.AllowUserToDeleteRows = false;
            this.grdTree.MultiSelect = false;
            this.grdTree.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // grdProps
            this.grdProps.Location = new System.Drawing.Point(292, 285);
            this.grdProps.Size = new System.Drawing.Size(488, 170);
            this.grdProps.Name = "grdProps";
            this.grdProps.AllowUserToAddRows = false;
            this.grdProps.AllowUserToDeleteRows = false;
            this.grdProps.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "PropID", Visible = false });
            this.grdProps.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "PropName", HeaderText = "ویژگی", ReadOnly = true });
            this.grdProps.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "Value", HeaderText = "مقدار", ReadOnly = true });
            this.grdProps.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "DevideValue", HeaderText = "مقدار تفکیک" });
            // btnDivide
            this.btnDivide.Location = new System.Drawing.Point(160, 285);
            this.btnDivide.Size = new System.Drawing.Size(120, 30);
            this.btnDivide.Name = "btnDivide";
            this.btnDivide.Text = "تفکیک";
            this.btnDivide.Click += new System.EventHandler(this.btnDivide_Click);
            // btnDelete
            this.btnDelete.Location = new System.Drawing.Point(160, 325);
            this.btnDelete.Size = new System.Drawing.Size(120, 30);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Text = "حذف تفکیک";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // pnlMove
            this.pnlMove.Location = new System.Drawing.Point(160, 365);
            this.pnlMove.Size = new System.Drawing.Size(120, 34);
            this.pnlMove.Name = "pnlMove";
            this.pnlMove.Controls.Add(this.btnMove);
            // btnMove
            this.btnMove.Location = new System.Drawing.Point(0, 0);
            this.btnMove.Size = new System.Drawing.Size(120, 30);
            this.btnMove.Name = "btnMove";
            this.btnMove.Text = "انتقال مقدار";
            this.btnMove.Click += new System.EventHandler(this.btnMove_Click);
            // WarehouseInOutDivide
            this.ClientSize = new System.Drawing.Size(792, 467);
            this.Controls.Add(this.lblBarcode);
            this.Controls.Add(this.txtBarcode);
            this.Controls.Add(this.grdTree);
            this.Controls.Add(this.grdProps);
            this.Controls.Add(this.btnDivide);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.pnlMove);
            this.Name = "WarehouseInOutDivide";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.Text = "تفکیک سریال";
            this.Load += new System.EventHandler(this.WarehouseInOutDivide_Load);
            this.ResumeLayout(false);
        }
    }
}
