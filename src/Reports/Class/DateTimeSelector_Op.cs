/*
 * A DevExpress user control that pairs a comparison-operator lookup with a date editor and turns
 * both into a condition fragment. The constructor binds the operator tuples to the lookup. Each
 * read of Value goes through GetData, which reads both editors at that moment, so nothing is
 * cached.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SharedLibrary;

namespace Reports.Class
{
  /// <summary>
  /// Date filter with an operator; Value is a condition fragment to append after a column name in a
  /// query.
  /// </summary>
  public class DateTimeSelector_Op : UserControl
  {
    private System.ComponentModel.IContainer components = null;
    private DevExpress.XtraEditors.DateEdit dtpDate;
    private DevExpress.XtraEditors.LookUpEdit cbTypeOfFilter;

    public string Value
    {
      get
      {
        return GetData();
      }
    }

    public string NameOfDTP { get; set; } = "dtpExpireDate";

    public DateTimeSelector_Op()
    {
      this.InitializeComponent();
      // Runs before any object initializer, so a NameOfDTP set later does not rename these child
      // controls.
      this.dtpDate.Name = this.NameOfDTP;
      this.cbTypeOfFilter.Name = "TypeOfFilter_" + this.NameOfDTP;
      this.cbTypeOfFilter.Properties.AppearanceDropDownHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.cbTypeOfFilter.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
      this.cbTypeOfFilter.Properties.ShowFooter = false;
      List<Tuple<string, string>> tupleList = new List<Tuple<string, string>>();
      tupleList.AddRange(new Tuple<string, string>[5]
      {
        new Tuple<string, string>("=", "برابر"),
        new Tuple<string, string>("<", "کوچکتر"),
        new Tuple<string, string>("<=", "کوچکترمساوی"),
        new Tuple<string, string>(">", "بزرگتر"),
        new Tuple<string, string>(">=", "بزرگترمساوی")
      });
      // Each tuple is an operator symbol plus a caption shown beside it in the popup. With
      // DisplayMember set to Item1, the closed editor shows only the symbol.
      this.cbTypeOfFilter.Properties.DataSource = tupleList;
      // No ValueMember is set, so EditValue is the whole tuple, which GetData casts back. Setting
      // a ValueMember would break that cast.
      this.cbTypeOfFilter.Properties.DisplayMember = "Item1";
      this.cbTypeOfFilter.Properties.ForceInitialize();
      this.cbTypeOfFilter.Properties.PopulateColumns();
      // Blanks both column captions; assumes PopulateColumns produced Item1 and Item2.
      if (this.cbTypeOfFilter.Properties.Columns.Count > 0)
        this.cbTypeOfFilter.Properties.Columns[0].Caption = this.cbTypeOfFilter.Properties.Columns[1].Caption = "";
      // Preselects the first entry, "=".
      this.cbTypeOfFilter.ItemIndex = 0;
    }

    private string GetData()
    {
      // With no date, the result is an empty string, so a caller appending it adds no condition at
      // all.
      if (this.dtpDate.EditValue.IsNullOrEmpty())
        return "";
      // Falls back to equality when no operator is chosen.
      string str = "=";
      if (this.cbTypeOfFilter.EditValue != null)
        str = ((Tuple<string, string>) this.cbTypeOfFilter.EditValue).Item1;
      // Date is parsed with en-US culture and written as yyyy/MM/dd in quotes, e.g. " >=
      // '2020/01/05'". Time of day is dropped.
      return " " + str + " '" + this.dtpDate.EditValue.ToDateTime("en-US").ToEnglishDate("yyyy/MM/dd") + "'";
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    /// <summary>
    /// dtpDate is added before cbTypeOfFilter. This lets the left-docked lookup take its 40 pixels
    /// first, and the Fill-docked date editor then takes the remaining width. The mask uses the
    /// same yyyy/MM/dd pattern that GetData writes.
    /// </summary>
    private void InitializeComponent()
    {
      this.dtpDate = new DevExpress.XtraEditors.DateEdit();
      this.cbTypeOfFilter = new DevExpress.XtraEditors.LookUpEdit();
      ((System.ComponentModel.ISupportInitialize) this.dtpDate.Properties).BeginInit();
      ((System.ComponentModel.ISupportInitialize) this.dtpDate.Properties.CalendarTimeProperties).BeginInit();
      ((System.ComponentModel.ISupportInitialize) this.cbTypeOfFilter.Properties).BeginInit();
      this.SuspendLayout();
      this.dtpDate.Dock = DockStyle.Fill;
      this.dtpDate.EditValue = null;
      this.dtpDate.Location = new System.Drawing.Point(40, 0);
      this.dtpDate.Name = "dtpDate";
      this.dtpDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
      {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
      });
      this.dtpDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
      {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
      });
      this.dtpDate.Properties.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.Fluent;
      this.dtpDate.Properties.Mask.UseMaskAsDisplayFormat = true;
      this.dtpDate.Properties.MaskSettings.Set("mask", "yyyy/MM/dd");
      this.dtpDate.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.False;
      this.dtpDate.RightToLeft = RightToLeft.No;
      this.dtpDate.Size = new System.Drawing.Size(193, 20);
      this.dtpDate.TabIndex = 1;
      this.cbTypeOfFilter.Dock = DockStyle.Left;
      this.cbTypeOfFilter.Location = new System.Drawing.Point(0, 0);
      this.cbTypeOfFilter.Name = "cbTypeOfFilter";
      this.cbTypeOfFilter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
      {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
      });
      this.cbTypeOfFilter.Size = new System.Drawing.Size(40, 20);
      this.cbTypeOfFilter.TabIndex = 2;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.Controls.Add(this.dtpDate);
      this.Controls.Add(this.cbTypeOfFilter);
      this.Name = "DateTimeSelector_Op";
      this.Size = new System.Drawing.Size(233, 21);
      ((System.ComponentModel.ISupportInitialize) this.dtpDate.Properties.CalendarTimeProperties).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.dtpDate.Properties).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.cbTypeOfFilter.Properties).EndInit();
      this.ResumeLayout(false);
    }
  }
}
