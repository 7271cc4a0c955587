/*
 * Builds a small top-docked prompt: a bold question label and a check box inside a bordered panel.
 * Toggling the check box writes its state to the registry so the choice outlives the control.
 */
using Utility.Classes;

namespace SelraRio;

public class CustomMsgB : DevExpress.XtraEditors.XtraUserControl
{
	public CustomMsgB()
	{
		System.Windows.Forms.Panel panel = new System.Windows.Forms.Panel
		{
			Location = new System.Drawing.Point(0, 0),
			BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D,
			Dock = System.Windows.Forms.DockStyle.Fill
		};
		DevExpress.XtraEditors.LabelControl text = new DevExpress.XtraEditors.LabelControl
		{
			Text = "آیا لیست لیبلها و پرینترها جهت چاپ بر روی محصول خالی شود؟",
			Location = new System.Drawing.Point(1, 1),
			AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical,
			Dock = System.Windows.Forms.DockStyle.Top,
			Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Bold)
		};
		DevExpress.XtraEditors.CheckEdit ceKeep = new DevExpress.XtraEditors.CheckEdit
		{
			Text = "انتخاب پیش فرض شود",
			Location = new System.Drawing.Point(1, 20),
			AutoSize = true,
			Dock = System.Windows.Forms.DockStyle.Bottom
		};
		// The handler runs on every toggle, checking or unchecking, so the stored value tracks the
		// box's current state.
		ceKeep.CheckedChanged += new System.EventHandler(CeKeep_CheckedChanged);
		panel.Controls.Add(text);
		panel.Controls.Add(ceKeep);
		Controls.Add(panel);
		Dock = System.Windows.Forms.DockStyle.Top;
		// With Dock set to Top, the parent sets the width, so only the height of 80 takes effect.
		base.Size = new System.Drawing.Size(120, 80);
		panel.SendToBack();
	}

	private void CeKeep_CheckedChanged(object sender, System.EventArgs e)
	{
		try
		{
			// The comma is part of the stored text: checking the box writes "True," and unchecking
			// it writes "False,".
			RegisteryManager.WriteStringValue("Software\\Mirenix\\IA", "IA_msgTypes_DontShow", ((DevExpress.XtraEditors.CheckEdit)sender).Checked.ToString() + ",", true);

		}
		catch (System.Exception ex)
		{
			throw ex;
		}
	}
}
