/*
 * Chooses which sub-serials of one good go with divided parts. Without children, the user checks
 * exactly Count entries, and all of them go to GoodID. With children, Load hands them out itself
 * and closes the form before the user acts. The caller reads lstDivideSubSerials after the form
 * closes; DialogResult is Yes only when the choice is complete.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SelraRio.BusinessLogic;

namespace SelraRio.WarehouseUI
{
	/// <summary>
	/// Picks which sub-serials of a serial go with a divided part: the user checks Count of them. Given the
	/// merged children, the sub-serials are handed out in order, Count to each child, and the form closes by itself.
	/// The choice is in lstDivideSubSerials (ID, and GoodID of the part that takes it); Yes when it is complete.
	/// </summary>
	public class WarehouseInOutDivideSubSerials : DevExpress.XtraEditors.XtraForm
	{
		private System.Windows.Forms.CheckedListBox lstSubSerials;
		private System.Windows.Forms.rdsButton btnOk;

		readonly SubSerialManager objSubSerial = new SubSerialManager();
		readonly int GoodID, Count;
		readonly List<(string Serial, int GoodID)> Children;
		List<clsSubSerial> lstAll = new List<clsSubSerial>();
		public List<clsSubSerial> lstDivideSubSerials { get; private set; } = new List<clsSubSerial>();

		public WarehouseInOutDivideSubSerials(int goodID, int count, List<(string Serial, int GoodID)> children = null)
		{
			this.InitializeComponent();
			this.GoodID = goodID;
			this.Count = count;
			this.Children = children;
		}

		private void WarehouseInOutDivideSubSerials_Load(object sender, EventArgs e)
		{
			try
			{
				this.lstAll = this.objSubSerial.GetSubSerialByGoodIDList(this.GoodID.ToString());
				this.lstSubSerials.Items.AddRange(this.lstAll.Select(s => s.SubSerial).ToArray());
				if (this.Children != null)
				{
					int i = 0;
					// Child n takes Count entries from index n×Count onward. For example, with
					// Count 2, three children and five sub-serials, the children get two, two and
					// one entries, the total is 5 rather than 6, and the result is No.
					foreach (var child in this.Children)
						foreach (var item in this.lstAll.Skip(i++ * this.Count).Take(this.Count))
							this.lstDivideSubSerials.Add(new clsSubSerial { ID = item.ID, GoodID = child.GoodID, SubSerial = item.SubSerial });
					this.DialogResult = this.lstDivideSubSerials.Count == this.Count * this.Children.Count ? DialogResult.Yes : DialogResult.No;
					// The close is posted so it runs after Load returns.
					this.BeginInvoke(new Action(this.Close));
				}
			}
			catch (Exception ex)
			{
				HandleException.GetError(ex);
			}
		}

		private void btnOk_Click(object sender, EventArgs e)
		{
			if (this.lstSubSerials.CheckedIndices.Count != this.Count)
			{
				rdsMessageBox.Show("تعداد زیرسریال های انتخاب شده باید " + this.Count + " باشد", "");
				return;
			}
			// Checked indices line up with lstAll because the list items were added from it in the
			// same order.
			this.lstDivideSubSerials = this.lstSubSerials.CheckedIndices.Cast<int>().Select(i => new clsSubSerial { ID = this.lstAll[i].ID, GoodID = this.GoodID, SubSerial = this.lstAll[i].SubSerial }).ToList();
			this.DialogResult = DialogResult.Yes;
			this.Close();
		}

		private void InitializeComponent()
		{
			this.lstSubSerials = new System.Windows.Forms.CheckedListBox();
			this.btnOk = new System.Windows.Forms.rdsButton();
			this.SuspendLayout();
			this.lstSubSerials.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lstSubSerials.CheckOnClick = true;
			this.lstSubSerials.Name = "lstSubSerials";
			this.btnOk.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.btnOk.Name = "btnOk";
			this.btnOk.Text = "تایید";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			this.ClientSize = new System.Drawing.Size(350, 400);
			this.Controls.Add(this.lstSubSerials);
			this.Controls.Add(this.btnOk);
			this.Name = "WarehouseInOutDivideSubSerials";
			this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "انتخاب زیرسریال ها";
			this.Load += new System.EventHandler(this.WarehouseInOutDivideSubSerials_Load);
			this.ResumeLayout(false);
		}
	}
}
