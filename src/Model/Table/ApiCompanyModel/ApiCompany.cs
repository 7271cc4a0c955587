/*
 * Holds API connection settings for one company and maps its numeric id to a fixed display name;
 * CompanyName reuses the static lookup.
 */
using SharedLibrary;
using System.Collections.Generic;

namespace Model.Table.ApiCompanyModel
{
    public class ApiCompany
    {
        public int CompanyID { get; set; }
        /// <summary>
        /// Empty by default, so an unset Url reads back as empty.
        /// </summary>
        string _url = "";
        public string Url
        {
            get
            {
                if (!_url.IsNullOrDBNullOrEmpty() && !_url.EndsWith("/"))
                    return _url + "/";
                return _url;
            }
            set => _url = value;
        }
        public Dictionary<string, string> ApiKey { get; set; }

        public string CompanyName => GetCompanyName(CompanyID);

        /// <summary>
        /// Ids 1 to 8 map to fixed names; any other id keeps the default "API".
        /// </summary>
        public static string GetCompanyName(int companyID)
        {
            var retVal = "API";
            switch (companyID)
            {
                case 1:
                    retVal = "تدبیر";
                    break;
                case 2:
                    retVal = "راهکاران";
                    break;
                case 3:
                    retVal = "سپیدار";
                    break;
                case 4:
                    retVal = "نگاشت";
                    break;
                case 5:
                    retVal = "حسابفا";
                    break;
                case 6:
                    retVal = "وستا";
                    break;
                case 7:
                    retVal = "سون";
                    break;
                case 8:
                    retVal = "سپیدار RD";
                    break;
            }
            return retVal;
        }
    }
}
