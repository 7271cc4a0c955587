/*
 * Two shapes of a contact record that can be a company or a person. The full serializable row
 * carries each name with its English form, area, state, city, address and contact fields and
 * identification numbers. The smaller report row keeps only the naming fields and adds a selection
 * flag. Neither type computes anything; every value comes from whoever fills it.
 */
using SharedLibrary;
using System;

namespace Model.Table.FromTo
{
    [Serializable]
    public class FromToRow
    {
        public int ID { get; set; }
        public string Code { get; set; }
        public string FirstCompanyName { get; set; }
        public string LastName { get; set; }
        /// <summary>
        /// CompanyOrPerson is a string while IsCompany is a bool; the two are set independently and
        /// are not checked against each other.
        /// </summary>
        public string CompanyOrPerson { get; set; }
        public string FirstCompanyNameEng { get; set; }
        public string LastNameEng { get; set; }
        public string Name { get; set; }
        public string NameEng { get; set; }
        public int? AreaID { get; set; }
        public string AreaName { get; set; }
        public string AreaNameEng { get; set; }
        public string AreaCode { get; set; }
        public int? StateID { get; set; }
        public string State { get; set; }
        public string StateEng { get; set; }
        public int? CityID { get; set; }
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
        /// ID and FromToID are kept as separate values; nothing here ties one to the other.
        /// </summary>
        public int FromToID { get; set; }
        public string PostalCode { get; set; }
        public string CompanyName { get; set; }
        public string FromToNameAndCompany { get; set; }
        public string Comment { get; set; }
        public int? CountyCityID { get; set; }
    }

    /// <summary>
    /// Not marked Serializable, unlike FromToRow, and not derived from it, so values must be copied
    /// field by field.
    /// </summary>
    public class FromToRowForReport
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
        public string RolesName { get; set; }
        public bool IsCompany { get; set; }
        public int FromToID { get; set; }
        public string CompanyName { get; set; }
        public string FromToNameAndCompany { get; set; }
        public string Comment { get; set; }
        /// <summary>
        /// IsSelected exists only on the report row.
        /// </summary>
        public bool IsSelected { get; set; }
    }
}
