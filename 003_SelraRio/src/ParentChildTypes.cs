namespace SelraRio
{
    /// <summary>The screen the permission tree reads the buttons of; the tree holds no form of this name, so it is the plainest one.</summary>
    public class ParentChildTypes : DevExpress.XtraEditors.XtraForm
    {
        public ParentChildTypes(int propertyID)
        {
            Text = "ویژگی های یک به یک";
        }
    }
}
