/*
 * A borderless, centred form that shows one title label and closes itself 1.5 seconds after it
 * first appears.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace SelraRio.PackingUI;

/// <summary>
/// The start-up splash that Login shows modally; it closes itself after a short while.
/// </summary>
public class Splash : XtraForm
{
	private IContainer components;

	private Label lblTitle;

	private Timer tmrClose;

	public Splash()
	{
		InitializeComponent();
	}

	private void tmrClose_Tick(object sender, EventArgs e)
	{
		// The timer is stopped before Close so that it fires only once.
		tmrClose.Stop();
		Close();
	}

	private void Splash_Shown(object sender, EventArgs e)
	{
		// Starting the timer on Shown, not in the constructor, counts the delay from when the form
		// is visible.
		tmrClose.Start();
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
		components = new Container();
		lblTitle = new Label();
		tmrClose = new Timer(components);
		SuspendLayout();
		lblTitle.Dock = DockStyle.Fill;
		lblTitle.Font = new Font("Tahoma", 14f, FontStyle.Bold);
		lblTitle.Name = "lblTitle";
		lblTitle.Text = "SelraRio";
		lblTitle.TextAlign = ContentAlignment.MiddleCenter;
		tmrClose.Interval = 1500;
		tmrClose.Tick += tmrClose_Tick;
		ClientSize = new Size(400, 200);
		Controls.Add(lblTitle);
		FormBorderStyle = FormBorderStyle.None;
		Name = "Splash";
		ShowInTaskbar = false;
		StartPosition = FormStartPosition.CenterScreen;
		Shown += Splash_Shown;
		ResumeLayout(false);
	}
}
