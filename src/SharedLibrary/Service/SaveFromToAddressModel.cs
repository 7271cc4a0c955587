/*
 * Save request for a FromTo party: the FromToModel, role codes, and lists of addresses, phone
 * numbers, mobiles and emails. Each contact type inherits IsDefault from SaveFromToBaseModel.
 */
using SharedLibrary.Location;
using System.Collections.Generic;

namespace SharedLibrary.Service
{
    public class SaveFromToBaseModel
    {
        /// <summary>
        /// All four contact types share this flag, so any address, phone, mobile or email entry can
        /// be marked as default.
        /// </summary>
        public bool IsDefault { get; set; }
    }
    public class SaveFromToAddressModel : SaveFromToBaseModel
    {
        public string Address { get; set; }
        public string PostalCode { get; set; }
        public int? CityID { get; set; }
    }

    public class SaveFromToPhoneNumberModel : SaveFromToBaseModel
    {
        public string PhoneNumber { get; set; }
    }

    public class SaveFromToMobileModel : SaveFromToBaseModel
    {
        public string Mobile { get; set; }
    }

    public class SaveFromToEmailModel : SaveFromToBaseModel
    {
        public string Email { get; set; }
    }


    public class SaveFromToModel
    {
        public FromToModel FromTo { get; set; }

        /// <summary>
        /// Null until assigned, like the lists below it.
        /// </summary>
        public string[] ArrayRoleCode { get; set; }

        public List<SaveFromToAddressModel> ListAddress { get; set; }

        public List<SaveFromToPhoneNumberModel> ListPhoneNumber { get; set; }
        public List<SaveFromToMobileModel> ListMobile { get; set; }
        public List<SaveFromToEmailModel> ListEmail { get; set; }
    }
}
