namespace SelraRio.WarehouseUI
{
    /// <summary>
    /// The accounting companies the warehouse document screen compares company IDs with, as the
    /// numbers of SharedLibrary.Enum.CompanyOfApi.
    /// </summary>
    public static class ApiCompanies
    {
        public const int Hamkaran = (int)SharedLibrary.Enum.CompanyOfApi.Hamkaran;
        public const int Nornevel = (int)SharedLibrary.Enum.CompanyOfApi.Nornevel;
        public const int Negasht = (int)SharedLibrary.Enum.CompanyOfApi.Negasht;
        public const int Hesabfa = (int)SharedLibrary.Enum.CompanyOfApi.Hesabfa;
    }
}
