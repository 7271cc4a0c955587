/*
 * Distribution settings for permissions. Three values are strings and two are bools, and the
 * string ones are not parsed here.
 */
namespace SharedLibrary.Permission
{
    public class DistributionConfigViewModel
    {
        public string IsActiveAutoFillLowerLevelForPermissionExit { get; set; }
        public string IsFillUserXPermissionWhenOpenByUser { get; set; }
        public string StoreExitPermissionLevel { get; set; }
        public bool IsActiveAutoDocForOtherAPIWhenMidLevelIsComplete { get; set; }
        public bool IsActivePermissionMidLevel { get; set; }
    }
}
