namespace SelraRio
{
    /// <summary>The screen its menu item opens; the tree holds no form of this name, so it is the plainest one.</summary>
    public class StuffPermission : DevExpress.XtraEditors.XtraForm
    {
        public StuffPermission(bool isReadOnly, SharedLibrary.Enum.PermissionFormType formType)
        {
            Text = "مجوز کالا";
        }
    }
}
