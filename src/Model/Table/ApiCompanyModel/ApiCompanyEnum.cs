using SharedLibrary.Enum;

namespace Model.Table.ApiCompanyModel
{
    /// <summary>
    /// The CompanyID of each outside accounting service an ApiCompany row can point at, under the
    /// names the warehouse screens compare CompanyID with.
    /// </summary>
    public static class ApiCompanyEnum
    {
        public const int ApiTadbir = (int)CompanyOfApi.Tadbir;
        public const int ApiHamkaranRestfull = (int)CompanyOfApi.Hamkaran;
        public const int ApiNornevel = (int)CompanyOfApi.Nornevel;
        public const int ApiHesabfa = (int)CompanyOfApi.Hesabfa;
        public const int ApiSevenPro = (int)CompanyOfApi.SevenPro;
        public const int ApiNornevelRD = (int)CompanyOfApi.NornevelRD;
    }
}
