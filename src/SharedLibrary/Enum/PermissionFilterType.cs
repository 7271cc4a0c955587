/*
 * Header, line or both; LineAndHeader is zero and so the default value.
 */
namespace SharedLibrary.Enum
{
    public enum PermissionFilterType
    {
        LineAndHeader = 0,
        Header = 1,
        Line = 2,
    }
}
