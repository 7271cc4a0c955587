/*
 * Four choices numbered from zero; PermissionNo, being zero, is the default value.
 */
namespace SharedLibrary.Enum
{
    public enum PermissionOrderByType
    {
        PermissionNo = 0,
        PermissionDate = 1,
        FromToName = 2,
        Def = 3
    }
}
