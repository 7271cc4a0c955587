/*
 * Holds one record as a flat set of public settable properties with no logic, so any caller can
 * read or overwrite any field in any order. Names come in pairs of a plain field and an Eng field.
 * Area, state and city each carry a nullable ID beside their text. A new instance starts with
 * every string null, ID and FromToID at 0, the nullable IDs empty, and Active, Gender and
 * IsCompany false.
 */
using System;

namespace SharedLibrary.FromTo
{
    public class FromToForImportPermission
    {
        public int ID { get; set; }
        public string Code { get; set; }
        public string FirstCompanyName { get; set; }
        public string LastName { get; set; }
        public string CompanyOrPerson { get; set; }
        public string FirstCompanyNameEng { get; set; }
        public string LastNameEng { get; set; }
        public string Name { get; set; }
        public string NameEng { get; set; }
        public Nullable<int> AreaID { get; set; }
        public string AreaName { get; set; }
        public string AreaNameEng { get; set; }
        public string AreaCode { get; set; }
        public Nullable<int> StateID { get; set; }
        public string State { get; set; }
        public string StateEng { get; set; }
        public Nullable<int> CityID { get; set; }
        public string City { get; set; }
        public string CityEng { get; set; }
        public string Address { get; set; }
        public string Email { get; set; }
        public string PhoneNumber { get; set; }
        public string Mobile { get; set; }
        public string IDName { get; set; }
        public bool Active { get; set; }
        public string RolesName { get; set; }
        public string DetailCode { get; set; }
        public bool Gender { get; set; }
        public bool IsCompany { get; set; }
        public string EconomicCode { get; set; }
        public string Position { get; set; }
        public string NationalID { get; set; }
        public string RegistrationNumber { get; set; }

        /// <summary>
        /// FromToID is a second non-nullable int beside ID, and the class does not tie the two
        /// together.
        /// </summary>
        public int FromToID { get; set; }
        public string PostalCode { get; set; }
        public string CompanyName { get; set; }
        public string FromToNameAndCompany { get; set; }
        public string Comment { get; set; }
        /// <summary>
        /// CountyCityID is a nullable int kept apart from CityID, and nothing here relates the two.
        /// </summary>
        public Nullable<int> CountyCityID { get; set; }
    }
}
