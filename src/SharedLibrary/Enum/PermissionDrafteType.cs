/*
 * Drafted-state choices; NotDrafted is zero and so the default value.
 */
namespace SharedLibrary.Enum
{
    public enum PermissionDrafteType
    {
        NotDrafted = 0,
        Drafted = 1,
        All = 2,
    }
}
