/*
 * Period entry for a list box: ID, name, active flag and store.
 */
namespace Model.View
{
    public class PeriodList4ListBox
    {
        public int ID { get; set; }
        public bool IsActive { get; set; }
        public string Name { get; set; }
        public int StoreID { get; set; }
    }
}
