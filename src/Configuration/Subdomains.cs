namespace Configuration
{
    /// <summary>
    /// The server controllers that the location, sequence and currency calls of 05_Logic are
    /// built on (Subdomain + "/Action").
    /// </summary>
    public static class Subdomains
    {
        public const string Location = "Location";
        public const string Sequence = "Sequence";
        public const string Currency = "Currency";
    }
}
