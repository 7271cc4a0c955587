using System;

namespace SharedLibrary.Enum
{
    /// <summary>
    /// Accounting systems an external API call can target. Values start at 1, so 0 is not a member.
    /// </summary>
    public enum CompanyOfApi
    {
        Tadbir = 1,
        Hamkaran = 2,
        Nornevel = 3,
        Negasht = 4,
        Hesabfa = 5,
        Vasta_PridaTix = 6,
        SevenPro = 7,
        NornevelMirenix=8,
        // Other names the callers use for the same companies
        SevenPor = SevenPro, NornevelRD = NornevelMirenix, NornevelRecord = NornevelMirenix, Parsigas = Vasta_PridaTix, SEVENPRO = SevenPro

    }
}
