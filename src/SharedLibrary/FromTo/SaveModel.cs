/*
 * Holds the editable fields of one record as flat settable properties with no validation. Area
 * appears only as the nullable int Area, where the view shape names it AreaID, and city appears
 * only as CityID, with no names attached. ID is a plain int and FromToID is nullable, so a new
 * instance has ID 0 and FromToID null.
 */
namespace SharedLibrary.FromTo
{
    public class SaveModel
    {
        public int ID { get; set; }
        public string Code { get; set; }
        public string FirstCompanyName { get; set; }
        public string LastName { get; set; }
        public string FirstCompanyNameEng { get; set; }
        public string LastNameEng { get; set; }
        public int? Area { get; set; }
        public int ProductID { get; set; }
        public string Address { get; set; }
        public string Email { get; set; }
        public string PhoneNumber { get; set; }
        public string Mobile { get; set; }
        public bool Active { get; set; }
        public int? CityID { get; set; }
        public string DetailCode { get; set; }
        public bool Gender { get; set; }
        public bool IsCompany { get; set; }
        public string EconomicCode { get; set; }
        public string NationalID { get; set; }
        public string Position { get; set; }
        public string RegistrationNumber { get; set; }
        public int? FromToID { get; set; }
        public string PostalCode { get; set; }
        public string Comment { get; set; }
    }
}
