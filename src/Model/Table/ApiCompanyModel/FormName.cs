/*
 * Numbers five form kinds from 1 to 5, so 0 names no form.
 */
using SharedLibrary.Enum;

namespace Model.Table.ApiCompanyModel
{
    public enum FormName
    {
        FromTo = 1,
        GoodCode = 2,
        StuffGoodCode = 3,
        StuffPermission = 4,
        Permission = 5


    }

}
