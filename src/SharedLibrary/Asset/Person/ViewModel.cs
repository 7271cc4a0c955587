/*
 * Read shape of a person: code, names, an array of cost center IDs and a Password string.
 */
namespace SharedLibrary.Asset.Person
{
    public class ViewModel
    {
        public int ID { get; set; }
        public string Code { get; set; }
        public string FName { get; set; }
        public string LName { get; set; }
        public int[] CostCenterIDs { get; set; }
        public string Password { get; set; }
    }
}
