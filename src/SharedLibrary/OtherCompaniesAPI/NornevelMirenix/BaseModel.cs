namespace SharedLibrary.OtherCompaniesAPI.NornevelMirenix
{
    /// <summary>
    /// Shared connection fields for Nornevel requests.
    /// </summary>
    public class BaseModel
    {
        public string BaseUrl { get; set; }

        public string UserName { get; set; }

        /// <summary>
        /// Get-only with a fixed initializer, so callers cannot set it and every request sends the
        /// same value.
        /// </summary>
        public string UserKey { get; } = "YOUR_USER_KEY";
    }
}
