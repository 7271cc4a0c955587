/*
 * A modal dialog that lets the user pick a store, and optionally a destination store, from the
 * stores the current user may use. On load it fetches the user's accessible stores and keeps those
 * whose IsStuffStore equals the constructor flag. When a document type was given, it also narrows
 * the list to the stores linked to that type, then binds it to the combo. The destination combo
 * stays hidden until DestinationStoreId is set, which must happen before the form loads so the
 * value can be preselected. On OK the chosen ids are copied into StoreId and the destination
 * field, which callers read after the dialog closes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Model.Table.Store;
using SelraRio.BusinessLogic;
using SharedLibrary;
using General = Utility.General;

namespace SelraRio
{
    /// <summary>
    /// Asks for the store of a document (and the destination store of a move) among the stores
    /// the user may use.
    /// </summary>
    public class SelectStore : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// DropDownList allows only listed stores to be picked; SelectedValue carries the store id.
        /// </summary>
        private readonly ComboBox cmbStore = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Dock = DockStyle.Top };
        /// <summary>
        /// Its Visible flag is what OK uses to decide whether a destination is required.
        /// </summary>
        private readonly ComboBox cmbDestinationStore = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Dock = DockStyle.Top, Visible = false };
        private readonly Label lblDestinationStore = new Label { Text = "انبار مقصد", Dock = DockStyle.Top, Visible = false };
        private readonly bool fullAccess;
        private readonly bool isStuffStore;
        private readonly int? docTypeID;
        /// <summary>
        /// Starts empty, so SelectedStore is null until Load has filled it.
        /// </summary>
        private List<StoreRow> lstStore = new List<StoreRow>();
        /// <summary>
        /// Backing field for DestinationStoreId; btnOk_Click writes it directly rather than through
        /// the setter.
        /// </summary>
        private int? destinationStoreId;

        public SelectStore(bool fullAccess, bool IsStuffStore = false)
        {
            this.fullAccess = fullAccess;
            isStuffStore = IsStuffStore;
            InitializeComponent();
        }

        /// <summary>
        /// The other constructor leaves docTypeID null, which skips the document-type filter in
        /// Load.
        /// </summary>
        public SelectStore(int DocTypeID, bool fullAccess, bool IsStuffStore) : this(fullAccess, IsStuffStore)
        {
            docTypeID = DocTypeID;
        }

        /// <summary>The chosen store; set before showing to preselect one.</summary>
        public int? StoreId { get; set; }

        /// <summary>The chosen destination store; setting it asks for a destination too.</summary>
        public int? DestinationStoreId
        {
            get { return destinationStoreId; }
            // Any assignment, even null, shows the destination controls, so setting this is how a
            // caller asks for a destination.
            set { destinationStoreId = value; cmbDestinationStore.Visible = lblDestinationStore.Visible = true; }
        }

        /// <summary>
        /// Null when StoreId is null or is not among the filtered stores.
        /// </summary>
        public StoreRow SelectedStore => lstStore.FirstOrDefault(s => s.StoreID == StoreId);
        public StoreRow SelectedDestinationStore => lstStore.FirstOrDefault(s => s.StoreID == DestinationStoreId);

        private void InitializeComponent()
        {
            var lblStore = new Label { Text = "انبار", Dock = DockStyle.Top };
            var btnOk = new Button { Text = "تایید", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            var btnCancel = new Button { Text = "انصراف", DialogResult = DialogResult.Cancel, Dock = DockStyle.Bottom };
            btnOk.Click += btnOk_Click;
            Controls.Add(cmbDestinationStore);
            Controls.Add(lblDestinationStore);
            Controls.Add(cmbStore);
            Controls.Add(lblStore);
            Controls.Add(btnOk);
            Controls.Add(btnCancel);
            AcceptButton = btnOk;
            CancelButton = btnCancel;
            Text = "انتخاب انبار";
            Name = "SelectStore";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new System.Drawing.Size(320, 170);
            Load += SelectStore_Load;
        }

        private void SelectStore_Load(object sender, EventArgs e)
        {
            try
            {
                // Passes true when fullAccess is set and null otherwise.
                lstStore = new StoreManager().GetStoreListByUserAccess(General.CurrentUserID, fullAccess ? (bool?)true : null)
                    .Where(w => w.IsStuffStore == isStuffStore).ToList();
                if (docTypeID.HasValue)
                {
                    // A document type linked to stores offers only those stores.
                    var dtDocTypeXStore = new DocTypeManager().GetDocTypeXStore();
                    // If the table lacks either column, no document-type filter is applied.
                    if (dtDocTypeXStore.Columns.Contains("DocTypeID") && dtDocTypeXStore.Columns.Contains("StoreID"))
                    {
                        var storeIDs = dtDocTypeXStore.AsEnumerable().Where(r => r["DocTypeID"].ToInt32() == docTypeID.Value).Select(r => r["StoreID"].ToInt32()).ToList();
                        // An empty match keeps the full list; e.g. a type linked to stores 2 and 7
                        // leaves only those two, a type with no links leaves all.
                        if (storeIDs.Count > 0)
                            lstStore = lstStore.Where(w => storeIDs.Contains(w.StoreID)).ToList();
                    }
                }
                Bind(cmbStore, lstStore, StoreId);
                // The destination list comes from GetStoreList with the negated flag, not from the
                // user-access list, and is bound even while hidden.
                Bind(cmbDestinationStore, new StoreManager().GetStoreList(!isStuffStore), destinationStoreId);
            }
            catch (Exception ex)
            {
                // On failure the combos may stay unbound, and OK then reports that no store is
                // selected.
                HandleException.GetError(ex, "", "", false);
            }
        }

        /// <summary>
        /// Members are set before DataSource so SelectedValue yields StoreID; the selection is
        /// applied after binding so there are items to match.
        /// </summary>
        private static void Bind(ComboBox combo, List<StoreRow> stores, int? selected)
        {
            combo.DisplayMember = "Name";
            combo.ValueMember = "StoreID";
            combo.DataSource = stores;
            if (selected.HasValue)
                combo.SelectedValue = selected.Value;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // SelectedValue is null for an empty list; the destination is checked only when it is
            // shown.
            if (cmbStore.SelectedValue == null || (cmbDestinationStore.Visible && cmbDestinationStore.SelectedValue == null))
            {
                rdsMessageBox.Show("انبار انتخاب نشده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                // Resetting DialogResult cancels the close that the OK button would trigger,
                // keeping the dialog open.
                DialogResult = DialogResult.None;
                return;
            }
            StoreId = (int)cmbStore.SelectedValue;
            if (cmbDestinationStore.Visible)
                destinationStoreId = (int)cmbDestinationStore.SelectedValue;
        }
    }
}
