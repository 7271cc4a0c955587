namespace SelraRio
{
    /// <summary>The screen its button on BaseDefinition opens; the tree holds no form of this name, so it is the plainest one.</summary>
    public class SelectControlLoc : DevExpress.XtraEditors.XtraForm
    {
        public string SelectedID { get; set; }

        public SelectControlLoc()
        {
            Text = "انتخاب ناحیه";
        }
    }
}
