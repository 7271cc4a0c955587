/*
 * Data holder whose ID is nullable, while CountyCityID always holds an integer and reads zero when
 * unset.
 */
namespace SharedLibrary.City
{
    public class SaveModel
    {
        public int? ID { get; set; }
        public int CountyCityID { get; set; }
        public string City { get; set; }
        public string CityEng { get; set; }
    }
}
