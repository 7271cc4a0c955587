namespace SelraRio
{
    /// <summary>The production programming screen; the tree holds no form of this name, so it is the plainest one. AutoFillPropFromWebService takes its "stop" icon from its resources.</summary>
    public class ProductionProgramming : DevExpress.XtraEditors.XtraForm
    {
        public ProductionProgramming()
        {
            Text = "برنامه ریزی تولید";
        }
    }
}
