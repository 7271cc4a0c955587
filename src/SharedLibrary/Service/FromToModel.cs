/*
 * Person or company record for the FromTo service. It holds personal names with Eng variants,
 * national and detail codes, company fields, and flags for company type and activity.
 */
namespace SharedLibrary.Service
{
    public class FromToModel
    {
        public string Code { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string NationalCode { get; set; }
        public string FirstNameEng { get; set; }
        public string LastNameEng { get; set; }
        public string DetailCode { get; set; }

        /// <summary>
        /// جنسیت
        /// </summary>
        public bool Gender { get; set; }

        public string Position { get; set; }

        /// <summary>
        /// کد نهاد مالی
        /// </summary>
        public string CompanyCode { get; set; }
        public string Comment { get; set; }
        /// <summary>
        /// IsCompany sits beside both the person and the company fields; this class enforces no
        /// rule between them.
        /// </summary>
        public bool IsCompany { get; set; }
        public string CompanyName { get; set; }
        public string CompanyNameEng { get; set; }
        public string EconomicCode { get; set; }
        public string RegistrationNumber { get; set; }
        public string NationalID { get; set; }
        /// <summary>
        /// ProductID defaults to 0 when it is not sent.
        /// </summary>
        public int ProductID { get; set; }

        public bool Active { get; set; }

    }
}
