/*
 * Holds a configuration string for a form, tagged with the client IP and an optional user ID.
 */
namespace SharedLibrary.JsonConfiguration
{
    public class InsertUpdateJsonConfigurationQueryString
    {
        public int ID { get; set; }

        public string FormName { get; set; }
        
        public string ClientIP { get; set; }
        
        public int? UserID { get; set; }
        
        public string Config { get; set; }
    }
}
