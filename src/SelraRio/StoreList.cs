/*
 * Loads the stores for the flag given to the constructor, shows them in a checkbox-selectable grid
 * and narrows them as filter text is typed. Accept only hides the form, so the caller can still
 * read LstStore afterwards, while Cancel clears every IsSelect flag before disposing and Escape
 * disposes without clearing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SelraRio.BusinessLogic;
using Model.Table.Store;

namespace SelraRio
{
    public partial class StoreList : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        private StoreManager objStore = new StoreManager();
        private bool IsStoreDoc = true;
        internal List<StoreRow> LstStore { get; private set; } = new List<StoreRow>();

        public StoreList(bool isStoreDoc)
        {
            InitializeComponent();
            IsStoreDoc = isStoreDoc;
        }

        private void TypesList_Load(object sender, EventArgs e)
        {
            FillGrid("");
        }

        private void TypesList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Dispose();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Clearing the flags first leaves a caller that reads LstStore after Cancel with
            // nothing selected.
            foreach (var item in LstStore)
            {
                item.IsSelect = false;
            }
            Dispose();
        }
        
        private void btnEdit_Click(object sender, EventArgs e)
        {
            WarehouseUI.Store q = new WarehouseUI.Store();
            q.Name = "CMD" + q.Name;
            q.ShowDialog();
            // Reloads with an empty filter after the edit dialog closes, so the grid shows the
            // stores as they now stand.
            FillGrid("");
            q.Dispose();
        }

        private void btnAccept_Click(object sender, EventArgs e)
        {
            Hide();
        }

        private void FillGrid(string filter)
        {
            try
            {
                // An empty filter reloads the stores; a filter only narrows the loaded list, so
                // the rows keep their IsSelect flags.
                if (filter == "")
                    LstStore = objStore.GetStoreList(IsStoreDoc);
                // Both sides are upper-cased, so matching ignores case, and null fields count as
                // empty; an empty filter matches every row.
                grdStoreList.DataSource = LstStore.Where(w =>
                     (w.Code ?? "").ToUpper().Contains(filter.ToUpper()) ||
                     (w.Name ?? "").ToUpper().Contains(filter.ToUpper()) ||
                     (w.NameEng ?? "").ToUpper().Contains(filter.ToUpper())
                       ).ToList();
            }
            catch (Exception ex)
            { HandleException.GetError(ex, "", "", false); }
        }

        private void txtFilter_TextChanged(object sender, EventArgs e)
        {
            FillGrid(txtFilter.Text);
        }

    }
}
