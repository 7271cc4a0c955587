using System;
using System.Windows.Forms;

namespace SelraRio
{
    /// <summary>
    /// Chooses the area of the packing form a property's field is placed in (the packing form's
    /// grpFields1 to grpFields4); SelectedID is the chosen area, null for none.
    /// </summary>
    public class SelectControlLoc : DevExpress.XtraEditors.XtraForm
    {
        public string SelectedID { get; set; }

        public SelectControlLoc()
        {
            this.SuspendLayout();
            for (int i = 0; i <= 4; i++)
            {
                var btn = new System.Windows.Forms.rdsButton
                {
                    Name = "btnLoc" + i,
                    Tag = i == 0 ? null : i.ToString(),
                    Text = i == 0 ? "بدون ناحيه" : "ناحيه " + i,
                    Location = new System.Drawing.Point(20, 15 + i * 35),
                    Width = 200
                };
                btn.Click += new EventHandler(this.btnLoc_Click);
                this.Controls.Add(btn);
            }
            this.ClientSize = new System.Drawing.Size(240, 195);
            this.Name = "SelectControlLoc";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "انتخاب ناحیه";
            this.ResumeLayout(false);
        }

        private void btnLoc_Click(object sender, EventArgs e)
        {
            this.SelectedID = (string)((Control)sender).Tag;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
