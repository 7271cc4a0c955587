/*
 * A company's int ID with Name and NameEng strings.
 */
namespace SharedLibrary.StuffCompany
{
    public class ViewModel
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public string NameEng { get; set; }

   
    }
}
