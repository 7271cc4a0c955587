namespace SelraRio
{
    partial class GameTetris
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
            this.components = new System.ComponentModel.Container();
            this.pnlBoard = new System.Windows.Forms.Panel();
            this.lblScore = new System.Windows.Forms.Label();
            this.btnNewGame = new System.Windows.Forms.rdsButton();
            this.tmrFall = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // pnlBoard
            // 
            this.pnlBoard.BackColor = System.Drawing.Color.Black;
            this.pnlBoard.Location = new System.Drawing.Point(12, 12);
            this.pnlBoard.Name = "pnlBoard";
            this.pnlBoard.Size = new System.Drawing.Size(250, 500);
            this.pnlBoard.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlBoard_Paint);
            // 
            // lblScore
            // 
            this.lblScore.AutoSize = true;
            this.lblScore.Location = new System.Drawing.Point(275, 20);
            this.lblScore.Name = "lblScore";
            this.lblScore.Text = "امتیاز : 0";
            // 
            // btnNewGame
            // 
            this.btnNewGame.Location = new System.Drawing.Point(275, 50);
            this.btnNewGame.Name = "btnNewGame";
            this.btnNewGame.Size = new System.Drawing.Size(90, 25);
            this.btnNewGame.TabStop = false;
            this.btnNewGame.Text = "بازی جدید";
            this.btnNewGame.Click += new System.EventHandler(this.btnNewGame_Click);
            // 
            // tmrFall
            // 
            this.tmrFall.Interval = 500;
            this.tmrFall.Tick += new System.EventHandler(this.tmrFall_Tick);
            // 
            // GameTetris
            // 
            this.ClientSize = new System.Drawing.Size(380, 525);
            this.Controls.Add(this.pnlBoard);
            this.Controls.Add(this.lblScore);
            this.Controls.Add(this.btnNewGame);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "GameTetris";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تتریس";
            this.Load += new System.EventHandler(this.GameTetris_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GameTetris_KeyDown);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.GameTetris_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Panel pnlBoard;
        private System.Windows.Forms.Label lblScore;
        private System.Windows.Forms.rdsButton btnNewGame;
        private System.Windows.Forms.Timer tmrFall;
    }
}
