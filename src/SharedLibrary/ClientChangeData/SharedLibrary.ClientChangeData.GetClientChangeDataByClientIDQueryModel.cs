/*
 * Carries a client identifier held as a string and one boolean switch.
 */
namespace SharedLibrary.ClientChangeData
{
    public class GetClientChangeDataByClientIDQueryModel
    {
        public string ClientID { get; set; }
        public bool IsCheckOrderPoints { get; set; }
    }
}
