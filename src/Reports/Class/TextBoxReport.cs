/*
 * Builds a report filter fragment from a drop-down holding a SQL comparison operator and a text
 * box holding the value. The fragment is returned through Text. The constructor fills the
 * drop-down from two (operator, label) tuples and selects the first one. GetData then joins the
 * selected operator with the typed text.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SharedLibrary;
using static System.String;

namespace Reports.Class
{
    public partial class TextBoxReport : UserControl
    {
        /// <summary>
        /// Text returns the built fragment, not the typed text, so callers reading Text get
        /// SQL-ready output.
        /// </summary>
        public override string Text => GetData();
        public TextBoxReport()
        {
            InitializeComponent();
            // Child controls take this control's Name, and the operator box gets a TypeOfFilter_
            // prefix; DashboardView.LoadParameters skips controls with that prefix when it fills
            // in default values.
            txtFilter.Name = Name;

            cbTypeOfFilter.Name = "TypeOfFilter_" + Name;
            cbTypeOfFilter.Properties.AppearanceDropDownHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            cbTypeOfFilter.Properties.BestFitMode = BestFitMode.BestFitResizePopup;
            cbTypeOfFilter.Properties.ShowFooter = false;
            var dataSource = new List<Tuple<string, string>>();
            // Item1 is the operator put into the SQL and Item2 is its display label.
            dataSource.AddRange(new[] { new Tuple<string, string>("=", "برابر"), new Tuple<string, string>("LIKE", "شامل") });
            cbTypeOfFilter.Properties.DataSource = dataSource;
            cbTypeOfFilter.Properties.DisplayMember = "Item1";
            cbTypeOfFilter.Properties.ForceInitialize();
            cbTypeOfFilter.Properties.PopulateColumns();
            if (cbTypeOfFilter.Properties.Columns.Count > 0)
            {
                // Both column headers are blanked so the popup shows rows without header captions.
                cbTypeOfFilter.Properties.Columns[0].Caption = cbTypeOfFilter.Properties.Columns[1].Caption = "";
            }
            // Index 0 selects "=", so a fresh control compares by equality.
            cbTypeOfFilter.ItemIndex = 0;
        }

        protected override void OnLoad(EventArgs e)
        {
            // This repeats the constructor's renaming because Name can change after construction,
            // and the child names must follow the final Name.
            txtFilter.Name = Name;
            cbTypeOfFilter.Name = "TypeOfFilter_" + Name;
            base.OnLoad(e);
        }

        private string GetData()
        {
            // Empty text yields "", so the filter adds nothing.
            if (txtFilter.Text.IsNullOrEmpty())
                return "";

            // If no tuple is selected, the operator falls back to "=".
            var typeOfFilter = "=";
            if (cbTypeOfFilter.EditValue != null)
            {
                typeOfFilter = ((Tuple<string, string>)cbTypeOfFilter.EditValue).Item1;
            }
            // Single quotes are doubled for the SQL literal: O'Neil becomes O''Neil.
            var filterText = txtFilter.Text.Replace("'", "''");
            // With "=" and O'Neil the result is " = 'O''Neil'"; with LIKE it is " LIKE '%O''Neil%'
            // ", which matches the text anywhere.
            return txtFilter.Text.IsNullOrEmpty() ? "" : typeOfFilter != "LIKE" ? " " + typeOfFilter + " '" + filterText + "'" : " " + typeOfFilter + " '%" + filterText + "%' ";
        }
    }
}
