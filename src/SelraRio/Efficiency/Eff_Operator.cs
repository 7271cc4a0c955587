namespace SelraRio.Efficiency
{
    /// <summary>The screen its menu item opens; the tree holds no form of this name, so it is the plainest one.</summary>
    public class Eff_Operator : DevExpress.XtraEditors.XtraForm
    {
        public Eff_Operator()
        {
            Text = "اپراتورها";
        }
    }
}
