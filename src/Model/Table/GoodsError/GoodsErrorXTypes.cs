/*
 * Links a goods error to a type by their IDs, and carries a Name for display.
 */
namespace Model.Table.GoodsError
{
   public class GoodsErrorXTypes
    {
        public int ID { get; set; }
        public int GoodErrorID { get; set; }
        public int TypesID { get; set; }
        public string Name { get; set; }
    }
}
