/*
 * Saves a person together with the cost centers listed in CostCenterIDs. It carries Password,
 * OldPassword and a SetNewPassword flag side by side, and the flag defaults to false.
 */
namespace SharedLibrary.Asset.Person
{
    public class SaveModel
    {
        public int? ID { get; set; }
        public string Code { get; set; }
        public string FName { get; set; }
        public string LName { get; set; }
        public int[] CostCenterIDs { get; set; }
        public string Password { get; set; }
        public string OldPassword { get; set; }
        public bool SetNewPassword { get; set; }
    }
}
