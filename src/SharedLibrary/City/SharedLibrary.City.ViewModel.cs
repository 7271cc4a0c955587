/*
 * Same four fields as the save model, but here ID is required and CountyCityID is nullable.
 */
namespace SharedLibrary.City
{
    public class ViewModel
    {
        public int ID { get; set; }
        public int? CountyCityID { get; set; }
        public string City { get; set; }
        public string CityEng { get; set; }
    }
}
