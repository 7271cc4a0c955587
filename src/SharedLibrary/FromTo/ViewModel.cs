/*
 * Holds one record for display as flat settable properties. Name parts come in plain and Eng
 * pairs, along with a combined FromToNameAndCompany string. Area, state and city each carry a
 * nullable ID and their text. Nothing in the class builds FromToNameAndCompany, Name or NameEng
 * from the name parts, so whoever fills an instance must set them.
 */
using System;

namespace SharedLibrary.FromTo
{
    public class ViewModel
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
        public Nullable<int> AreaID { get; set; }
        public string DetailCode { get; set; }
        public bool Gender { get; set; }
        public bool IsCompany { get; set; }
        public string EconomicCode { get; set; }
        public string Position { get; set; }
        public string NationalID { get; set; }
        public string RegistrationNumber { get; set; }
        /// <summary>
        /// FromToID is nullable here but a plain int in FromToForImportPermission, so copying a
        /// null across needs a chosen fallback.
        /// </summary>
        public int? FromToID { get; set; }
        public string AreaCode { get; set; }
        public string AreaName { get; set; }
        public string AreaNameEng { get; set; }
        public bool Active { get; set; }
        public Nullable<int> StateID { get; set; }
        public string State { get; set; }
        public string StateEng { get; set; }
        public Nullable<int> CityID { get; set; }
        public string City { get; set; }
        public string CityEng { get; set; }
        public string PostalCode { get; set; }
        /// <summary>
        /// CountCity is a string and CountyCityID below is a nullable int, and the class keeps them
        /// as independent fields.
        /// </summary>
        public string CountCity { get; set; }
        public Nullable<int> CountyCityID { get; set; }
        public string RolesName { get; set; }
        public string CompanyName { get; set; }
        public string Comment { get; set; }
    }
}
