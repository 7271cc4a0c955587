/*
 * Four fields: three required integer IDs for product, parent and child, plus an IsActiveQty flag.
 */
namespace SharedLibrary.DivisionSerial
{
    public class DeleteDivideSerialsWithParentIDQueryModel
    {
        public int ProductID { get; set; }
        public int ParentID { get; set; }
        public int ChildID { get; set; }
        public bool IsActiveQty { get; set; }
    }
}
