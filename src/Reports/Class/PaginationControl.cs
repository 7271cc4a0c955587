/*
 * Runs a right-to-left paging bar that tracks a current page, a page count and a page size, and
 * raises PageNoChanged when the shown page or the page size changes. Buttons and typed input both
 * end by writing the page text box. Its EditValueChanging handler checks the number against the
 * page-count label and updates CurrentPageNo, and its EditValueChanged handler raises the event.
 * The page-size choice is kept as a combo index, read from and written to the registry under a key
 * built from ParentFormName.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using SharedLibrary;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Utility.Classes;

namespace Reports.Class
{
    [DefaultEvent("PageNoChanged")]
    public partial class PaginationControl : UserControl
    {
        /// <summary>
        /// Gets the current page number.
        /// </summary>
        /// <value>The page number.</value>
        public uint CurrentPageNo { get; private set; } = 1;

        /// <summary>
        /// Gets or sets the row in page.
        /// </summary>
        /// <value>
        /// The row in page.
        /// </value>
        public uint RowInPage
        {
            // Maps the stored combo index to a row count: 0→10, 1→25, 2→50, 3→100, and any other
            // index, such as 4 for the "all" item, gives int.MaxValue.
            get
            {
                uint rip;
                switch (_RowInPage)
                {
                    case 0:
                        rip = 10;
                        break;
                    case 1:
                        rip = 25;
                        break;
                    case 2:
                        rip = 50;
                        break;
                    case 3:
                        rip = 100;
                        break;
                    default:
                        rip = int.MaxValue;
                        break;
                }
                return rip;
            }
            // The setter takes a combo index, not a row count, and moving the combo selection can
            // raise cmbRowInPage_SelectedIndexChanged.
            set
            {
                _RowInPage = value;
                cmbRowInPage.SelectedIndex = (int)value;
            }
        }

        /// <summary>
        /// Gets or sets the total page.
        /// </summary>
        /// <value>The total page.</value>
        public uint TotalPage
        {
            // Reads the count back from the label text, so it is 0 until a value has been set.
            get
            {
                uint totalPageNo;
                if (!uint.TryParse(lblPagingTotalPage.Text, out totalPageNo))
                    return 0;
                return totalPageNo;
            }
            set
            {
                lblPagingTotalPage.Text = value.ToString();
                txtPagingCurrentPage.Tag = null;
                // For a uint, "<= 0" only matches 0. A page count of 0, or one smaller than the
                // current page, sends the page back to 1.
                if (value <= 0 || value < CurrentPageNo)
                {
                    CurrentPageNo = 1;
                    // A non-null Tag makes EditValueChanging accept the next edit without marking
                    // a page change, so this reset raises no PageNoChanged.
                    txtPagingCurrentPage.Tag = 1;
                }
                txtPagingCurrentPage.Text = CurrentPageNo.ToString();
            }
        }

        /// <summary>
        /// Registry value name for the saved page-size index; it defaults to the shared "General"
        /// entry.
        /// </summary>
        private string RegKeyName = "IA_General_RowInPage";
        /// <summary>
        /// Sets the name of the parent form.
        /// </summary>
        /// <value>
        /// The name of the parent form.
        /// </value>
        public string ParentFormName
        {
            set
            {
                // For example, "Invoices" gives "IA_Invoices_RowInPage", and null or "" gives
                // "IA_General_RowInPage".
                RegKeyName = "IA_" + (value == null || value.Length == 0 ? "General" : value) + "_RowInPage";
                var rip = RegisteryManager.GetStringValue(@"Software\Mirenix\IA", RegKeyName);
                uint riu;
                // A missing value parses as index 0, so 10 rows per page.
                if (uint.TryParse(rip ?? "0", out riu) && riu >= 0)
                {
                    // A stored "2" selects 50 rows. If the combo selection moves, the combo
                    // handler resets the page to 1 and writes the index back.
                    RowInPage = riu;
                }
            }
        }
        /// <summary>
        /// Sets the total number of all item.
        /// </summary>
        /// <value>
        /// The total item.
        /// </value>
        public uint TotalItem { set => lblTotalCount.Text = $"تعداد کل: {value}"; }

        /// <summary>
        /// Sets a value indicating whether [show total item label].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [show total item label]; otherwise, <c>false</c>.
        /// </value>
        public bool ShowTotalItemLabel { set => lblTotalCount.Visible = value; }
        /// <summary>
        /// Set by EditValueChanging and read by EditValueChanged, so only accepted, unflagged edits
        /// raise PageNoChanged.
        /// </summary>
        bool _IsPageChanged;
        uint _RowInPage = 0;
        /// <summary>
        /// Initializes a new instance of the <see cref="PaginationControl"/> class.
        /// </summary>
        public PaginationControl()
        {
            InitializeComponent();
        }
        private void btnMovePages_Click(object sender, EventArgs e)
        {
            try
            {
                var btn = (sender as rdsButton).Name;
                // All four buttons share this handler and are told apart by control name. Nothing
                // happens while the page count is 0 or when going back from page 1.
                if (lblPagingTotalPage.Text.ToInt32() == 0 || (CurrentPageNo == 1 && btn == "btnMovePreviousPage")) return;

                switch (btn)
                {
                    case "btnMoveNextPage":
                        // No upper bound is checked here. With 3 pages on page 3, this gives 4,
                        // the text box rejects "4", and EditValueChanging restores CurrentPageNo
                        // to 3 from the old value.
                        CurrentPageNo++;
                        break;
                    case "btnMovePreviousPage":
                        CurrentPageNo--;
                        break;
                    case "btnMoveFirstPage":
                        CurrentPageNo = 1;
                        break;
                    case "btnMoveLastPage":
                        CurrentPageNo = lblPagingTotalPage.Text.ToUInt32();
                        break;
                }
                txtPagingCurrentPage.Text = CurrentPageNo.ToString();
            }
            catch (Exception ex)
            {
                // Only the inner message is carried into the new exception.
                throw new Exception("In PaginationControl:\r\n" + ex.Message);
            }
        }

        private void txtPagingCurrentPage_EditValueChanging(object sender, ChangingEventArgs e)
        {
            try
            {
                var pageNo = e.NewValue?.ToUInt32();
                if (txtPagingCurrentPage.Tag != null)
                {
                    _IsPageChanged = false;
                    return;
                }
                // Rejects a missing page, 0, or anything past the page-count label. It cancels the
                // edit and puts CurrentPageNo back to the old text value, or 0 if there is none.
                if (pageNo == null || pageNo <= 0 || pageNo > lblPagingTotalPage.Text.ToInt32())
                {
                    CurrentPageNo = e.OldValue?.ToUInt32() ?? 0;
                    _IsPageChanged = false;
                    e.Cancel = true;
                    return;
                }
                _IsPageChanged = true;
                // Button clicks have already set CurrentPageNo; typed input is synced here.
                if (!(CurrentPageNo == pageNo))
                    CurrentPageNo = pageNo.Value;
            }
            catch (Exception ex)
            {
                throw new Exception("In PaginationControl:\r\n" + ex.Message);
            }
        }

        [Browsable(true), DXCategory("Events")]
        [Description("Fires immediately after the edit value(cmbRowInPage_SelectedIndexChanged,txtPagingCurrentPage_EditValueChanged) has been changed.")]
        public event EventHandler PageNoChanged;

        private void cmbRowInPage_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A negative index means nothing is selected, so it is ignored.
            if (cmbRowInPage.SelectedIndex < 0) return;
            RowInPage = (uint)cmbRowInPage.SelectedIndex;
            // Writing "1" over an existing "1" changes no value and raises no EditValueChanged, so
            // this case is remembered to raise the event by hand below.
            var isFirstPage = txtPagingCurrentPage.Text == "1";
            txtPagingCurrentPage.Text = "1";
            // Saves the index so the next ParentFormName set restores it.
            RegisteryManager.WriteStringValue(@"Software\Mirenix\IA", RegKeyName, cmbRowInPage.SelectedIndex.ToString(), true);
            if (CurrentPageNo != 0 && isFirstPage)
                PageNoChanged?.Invoke(sender, e);
        }

        private void txtPagingCurrentPage_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (CurrentPageNo > 0 && _IsPageChanged)
                    PageNoChanged?.Invoke(sender, e);
            }
            finally
            {
                // Clearing the flag limits the event suppression to a single edit.
                txtPagingCurrentPage.Tag = null;
            }
        }
    }
}
