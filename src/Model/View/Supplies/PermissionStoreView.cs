/*
 * Links a permission to a store, with flags for deletion and drafted state.
 */
namespace Model.View.Supplies
{
    public class PermissionStoreView
    {
        public int StoreID { get; set; }
        public int PermissionID { get; set; }
        public bool MustDelete { get; set; }
        public bool Drafted { get; set; }
    }
}
