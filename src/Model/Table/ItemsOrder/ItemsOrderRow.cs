/*
 * Named item with an ID and an optional Row value that stays null until set.
 */
namespace Model.Table.ItemsOrder
{
    public class ItemsOrderRow
    {
        public int ID { get; set; }

        public string Name { get; set; }

        public int? Row { get; set; }
    }
}
