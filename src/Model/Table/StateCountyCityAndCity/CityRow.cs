/*
 * A city with Persian and English names, linked to its county through CountyCityID.
 */
namespace Model.Table.StateCountyCityAndCity
{
   public class CityRow
    {
        public int ID { get; set; }
        public int CountyCityID { get; set; }
        public string City { get; set; }
        public string CityEng { get; set; }
    }
}
