namespace Configuration
{
    /// <summary>
    /// The server controllers that the location, sequence and currency calls (LocationManager,
    /// SequenceManager, CurrencyManager) are built on (Subdomain + "/Action").
    /// </summary>
    public static class Subdomains
    {
        public const string Location = "Location";
        public const string Sequence = "Sequence";
        public const string Currency = "Currency";
    }
}
