namespace SelraRio
{
    /// <summary>The screen its menu item opens; the tree holds no form of this name, so it is the plainest one.</summary>
    public class Teams : DevExpress.XtraEditors.XtraForm
    {
        public Teams()
        {
            Text = "تیم ها";
        }
    }
}
