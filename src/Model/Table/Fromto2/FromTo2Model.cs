/*
 * Flat model for a person or company record. It combines names in plain and Eng variants, contact
 * details, identification and registration numbers, and area, state, city and county-city data
 * held both as nullable IDs and as text.
 */
namespace Model.Table.Fromto2
{
    public class FromTo2Model
    {
        public int ID { get; set; }
        public string Code { get; set; }
        public string FromToNameAndCompany { get; set; }

        public string FirstCompanyName { get; set; }
        public string LastName { get; set; }
        public string FirstCompanyNameEng { get; set; }
        public string LastNameEng { get; set; }
        public string Name { get; set; }
        public string NameEng { get; set; }
        public int ProductID { get; set; }
        public string Address { get; set; }
        public string Email { get; set; }
        public string PhoneNumber { get; set; }
        public string Mobile { get; set; }
        /// <summary>
        /// AreaID, StateID, CityID and CountyCityID are nullable, so any of them can be unset
        /// independently of the name text fields beside them.
        /// </summary>
        public int? AreaID { get; set; }
        public string DetailCode { get; set; }
        /// <summary>
        /// Gender is a plain bool, so it holds only two values and is false when never set.
        /// </summary>
        public bool Gender { get; set; }
        /// <summary>
        /// IsCompany is a plain flag; nothing here ties it to which name or number fields are
        /// filled.
        /// </summary>
        public bool IsCompany { get; set; }
        public string NationalEconomicCode { get; set; }
        public string Position { get; set; }
        public string NationalID { get; set; }
        public string RegistrationNumber { get; set; }
        /// <summary>
        /// FromToID is nullable, unlike the non-null ProductID, so a record need not point to one.
        /// </summary>
        public int? FromToID { get; set; }
        public string AreaCode { get; set; }
        public string AreaName { get; set; }
        public string AreaNameEng { get; set; }
        public bool Active { get; set; }
        public int? StateID { get; set; }
        public string State { get; set; }
        public string StateEng { get; set; }
        public int? CityID { get; set; }
        public string City { get; set; }

        public string CityEng { get; set; }

        public string PostalCode { get; set; }
        public string CountCity { get; set; }

        public int? CountyCityID { get; set; }
        public string RolesName { get; set; }
        public string CompanyName { get; set; }
        public string Comment { get; set; }
    }
}
