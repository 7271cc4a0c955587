/*
 * A form lists the part types returned for property 117 in a read-only grid and prints a label for
 * the selected row, using a batch number and a receipt number typed by the user. Load fills the
 * grid and focuses the batch box. The print button checks the selection and both inputs, then
 * builds report parameters and one barcode entry from the same ID-receipt-batch string. It passes
 * them, with an rdlc layout path, to Printing.Run. Errors from loading or printing are caught and
 * handed to HandleException.GetError instead of propagating.
 */
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using SelraRio;
using SelraRio.BusinessLogic;
using Microsoft.Reporting.WinForms;
using SharedLibrary;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using General = Utility.General;

namespace SelraRio.PackingUI
{
	public class AssemblyTypesPrint : RibbonForm
	{
		private IContainer components;

		private rdsGroupControl grpMain;

		private Button btnPrint;

		private rdsGroupControl rdsGroupControl2;

		private DataGridView grdTypes;

		private TextBox txtRecNo;

		private TextBox txtBatchNo;

		private Label label2;

		private Label label1;

		private rdsButton btnHelp;

		/// <summary>
		/// The only data source for the grid, queried once through FillGrdTypes.
		/// </summary>
		private TypesManager objTypes = new TypesManager();

		public AssemblyTypesPrint()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Load and Shown both focus the batch box; the Load call alone may not take before the
		/// form is visible.
		/// </summary>
		private void AssemblyTypesPrint_Load(object sender, EventArgs e)
		{
			try
			{
				// The grid is filled only here, so types added while the form is open do not
				// appear until it is reopened.
				FillGrdTypes();
				txtBatchNo.Focus();
			}
			catch (Exception exc)
			{
				HandleException.GetError(exc);
			}
		}

		private void FillGrdTypes()
		{
			// Only types with property 117 are listed; the columns hidden below must exist in the
			// returned table or the indexer fails.
			DataTable dt = objTypes.GetTypesWithParentByPropID("117");
			// Binding generates the grid's columns from the table, so the header and visibility
			// settings below must come after this assignment.
			grdTypes.DataSource = dt;
			grdTypes.Columns["ID"].HeaderText = "کد";
			grdTypes.Columns["Name"].HeaderText = "قطعه";
			grdTypes.Columns["ParentName"].HeaderText = "نام قطعه";
			grdTypes.Columns["NameEng"].Visible = false;
			grdTypes.Columns["Code"].Visible = false;
			grdTypes.Columns["PropID"].Visible = false;
			grdTypes.Columns["Visible"].Visible = false;
			grdTypes.Columns["TypesImage"].Visible = false;
			grdTypes.Columns["ParentID"].Visible = false;
		}

		private void btnPrint_Click(object sender, EventArgs e)
		{
			try
			{
				// CurrentRow is null when the grid has no rows, so this check stops the print
				// before any cell is read; each throw below ends in the catch, and nothing is
				// printed.
				if (grdTypes.CurrentRow == null)
				{
					throw new Exception("ردیفی انتخاب نشده است");
				}
				// The empty checks run on untrimmed text, so a value of only spaces passes and
				// prints as an empty segment.
				if (txtBatchNo.Text.IsNullOrEmpty())
				{
					throw new Exception("شماره بچ خالی است");
				}
				if (txtRecNo.Text.IsNullOrEmpty())
				{
					throw new Exception("شماره رسید خالی است");
				}
				// Run receives this empty table, and the label values travel only in RprtParams
				// and barcodeParams.
				DataTable dt = new DataTable();
				// The label text and the barcode value carry the same ID-receipt-batch string,
				// both trimmed; the barcode adds a leading "#". For ID 12, receipt "R7", batch
				// "B3": label "12-R7-B3", barcode "#12-R7-B3". Change both together or they stop
				// matching.
				ReportParameter[] RprtParams = new ReportParameter[3]
				{
					new ReportParameter("Code", grdTypes.CurrentRow.Cells["ID"].Value.ToString() + "-" + txtRecNo.Text.Trim() + "-" + txtBatchNo.Text.Trim()),
					new ReportParameter("Name", grdTypes.CurrentRow.Cells["Name"].Value.ToString()),
					new ReportParameter("imgBarcode", "file:" + Environment.GetEnvironmentVariable("temp") + "\\imgBarcode.jpg", true)
				};
				List<Barcode_SymbologyClass> barcodeParams = new List<Barcode_SymbologyClass>
				{
					new Barcode_SymbologyClass
					{
						strBarcodeName = "Barcode",
						strBarcodeValue = "#" + grdTypes.CurrentRow.Cells["ID"].Value.ToString() + "-" + txtRecNo.Text.Trim() + "-" + txtBatchNo.Text.Trim(),
						strSymbologyID = 1
					}
				};
				// The report reads the barcode image from imgBarcode.jpg in the temp folder, so
				// the barcodeParams entry and the imgBarcode path must stay in step. The layout
				// path depends on General.CompanyName and is relative to the working directory.
				new Printing().Run(".\\Labels\\" + General.CompanyName + "\\Parts\\AssemblyTypesLabel.rdlc", "", barcodeParams, "", RprtParams, dt, "", rdsTextBox.Languages.Persian, true);
			}
			catch (Exception exc)
			{
				HandleException.GetError(exc);
			}
		}

		private void AssemblyTypesPrint_Shown(object sender, EventArgs e)
		{
			txtBatchNo.Focus();
		}

		private void btnHelp_Click(object sender, EventArgs e)
		{
			General.ShowHelp(this);
		}

		protected override void Dispose(bool disposing)
		{
			// Container components are released only on an explicit dispose, not during
			// finalization.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Docks the operations group at the top and the grid group to fill the rest; tab order
		/// runs batch box, receipt box, then print.
		/// </summary>
		private void InitializeComponent()
		{
			DataGridViewCellStyle alternatingStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle defaultStyle = new DataGridViewCellStyle();
			grpMain = new rdsGroupControl();
			grdTypes = new DataGridView();
			btnPrint = new Button();
			rdsGroupControl2 = new rdsGroupControl();
			txtRecNo = new TextBox();
			txtBatchNo = new TextBox();
			label2 = new Label();
			label1 = new Label();
			btnHelp = new rdsButton();
			((ISupportInitialize)grpMain).BeginInit();
			grpMain.SuspendLayout();
			((ISupportInitialize)grdTypes).BeginInit();
			((ISupportInitialize)rdsGroupControl2).BeginInit();
			rdsGroupControl2.SuspendLayout();
			SuspendLayout();
			grpMain.Appearance.BackColor = Color.Transparent;
			grpMain.Appearance.Options.UseBackColor = true;
			grpMain.AppearanceCaption.Options.UseTextOptions = true;
			grpMain.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			grpMain.Controls.Add(grdTypes);
			grpMain.Dock = DockStyle.Fill;
			grpMain.Location = new Point(0, 58);
			grpMain.Name = "grpMain";
			grpMain.Size = new Size(509, 315);
			grpMain.TabIndex = 0;
			grpMain.Text = "قطعات";
			grdTypes.AllowUserToAddRows = false;
			grdTypes.Columns.Add(new DataGridViewImageColumn() { Name = "TypesImage", DataPropertyName = "TypesImage" });
			grdTypes.AllowUserToDeleteRows = false;
			grdTypes.AllowUserToResizeRows = false;
			alternatingStyle.BackColor = Color.FromArgb(202, 223, 234);
			alternatingStyle.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			alternatingStyle.ForeColor = Color.Black;
			alternatingStyle.SelectionBackColor = Color.Yellow;
			alternatingStyle.SelectionForeColor = Color.Black;
			grdTypes.AlternatingRowsDefaultCellStyle = alternatingStyle;
			grdTypes.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			grdTypes.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCellsExceptHeaders;
			grdTypes.BackgroundColor = Color.FromArgb(232, 234, 255);
			grdTypes.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			defaultStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			defaultStyle.BackColor = SystemColors.Window;
			defaultStyle.Font = new Font("Tahoma", 7.8f);
			defaultStyle.ForeColor = Color.FromArgb(32, 31, 53);
			defaultStyle.SelectionBackColor = Color.Yellow;
			defaultStyle.SelectionForeColor = SystemColors.ControlText;
			defaultStyle.WrapMode = DataGridViewTriState.False;
			grdTypes.DefaultCellStyle = defaultStyle;
			grdTypes.Dock = DockStyle.Fill;
			grdTypes.Location = new Point(2, 25);
			grdTypes.Name = "grdTypes";
			grdTypes.ReadOnly = true;
			grdTypes.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			grdTypes.Size = new Size(505, 288);
			grdTypes.TabIndex = 134;
			btnPrint.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			btnPrint.BackColor = SystemColors.ControlLight;
			btnPrint.Image = Properties.Resources.printer24;
			btnPrint.ImageAlign = ContentAlignment.MiddleRight;
			btnPrint.Location = new Point(12, 21);
			btnPrint.Name = "btnPrint";
			btnPrint.Size = new Size(89, 35);
			btnPrint.TabIndex = 3;
			btnPrint.Text = "چاپ";
			btnPrint.UseVisualStyleBackColor = false;
			btnPrint.Click += btnPrint_Click;
			rdsGroupControl2.Appearance.BackColor = Color.Transparent;
			rdsGroupControl2.Appearance.Options.UseBackColor = true;
			rdsGroupControl2.AppearanceCaption.Options.UseTextOptions = true;
			rdsGroupControl2.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			rdsGroupControl2.Controls.Add(btnHelp);
			rdsGroupControl2.Controls.Add(txtRecNo);
			rdsGroupControl2.Controls.Add(txtBatchNo);
			rdsGroupControl2.Controls.Add(label2);
			rdsGroupControl2.Controls.Add(label1);
			rdsGroupControl2.Controls.Add(btnPrint);
			rdsGroupControl2.Dock = DockStyle.Top;
			rdsGroupControl2.Location = new Point(0, 0);
			rdsGroupControl2.Name = "rdsGroupControl2";
			rdsGroupControl2.Size = new Size(509, 58);
			rdsGroupControl2.TabIndex = 0;
			rdsGroupControl2.Text = "عملیات";
			txtRecNo.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			txtRecNo.Location = new Point(123, 28);
			txtRecNo.Name = "txtRecNo";
			txtRecNo.Size = new Size(120, 23);
			txtRecNo.TabIndex = 2;
			txtBatchNo.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			txtBatchNo.Location = new Point(329, 29);
			txtBatchNo.Name = "txtBatchNo";
			txtBatchNo.Size = new Size(120, 23);
			txtBatchNo.TabIndex = 1;
			label2.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			label2.AutoSize = true;
			label2.Location = new Point(249, 32);
			label2.Name = "label2";
			label2.Size = new Size(83, 17);
			label2.TabIndex = 1;
			label2.Text = "شماره رسید";
			label1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			label1.AutoSize = true;
			label1.Location = new Point(455, 33);
			label1.Name = "label1";
			label1.Size = new Size(65, 17);
			label1.TabIndex = 0;
			label1.Text = "شماره بچ";
			btnHelp.ImageOptions.Image = Properties.Resources.index_16x16;
			btnHelp.ImageOptions.Location = ImageLocation.MiddleCenter;
			btnHelp.Location = new Point(0, 0);
			btnHelp.Margin = new Padding(3, 4, 3, 4);
			btnHelp.Name = "btnHelp";
			btnHelp.Size = new Size(25, 25);
			btnHelp.TabIndex = 43;
			btnHelp.Click += btnHelp_Click;
			Appearance.Options.UseFont = true;
			AutoScaleDimensions = new SizeF(8f, 17f);
			AutoScaleMode = AutoScaleMode.Font;
			BackgroundImageLayoutStore = ImageLayout.Stretch;
			BackgroundImageStore = Properties.Resources.Gray;
			ClientSize = new Size(509, 373);
			Controls.Add(grpMain);
			Controls.Add(rdsGroupControl2);
			Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			KeyPreview = true;
			MinimizeBox = false;
			Name = "AssemblyTypesPrint";
			RightToLeft = RightToLeft.Yes;
			ShowIcon = false;
			StartPosition = FormStartPosition.CenterScreen;
			Text = "چاپ قطعات";
			Load += AssemblyTypesPrint_Load;
			Shown += AssemblyTypesPrint_Shown;
			((ISupportInitialize)grpMain).EndInit();
			grpMain.ResumeLayout(false);
			((ISupportInitialize)grdTypes).EndInit();
			((ISupportInitialize)rdsGroupControl2).EndInit();
			rdsGroupControl2.ResumeLayout(false);
			rdsGroupControl2.PerformLayout();
			ResumeLayout(false);
		}
	}
}
