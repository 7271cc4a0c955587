/*
 * Holds a form's numeric ID, display name and two flags, active and run-before-save, both false
 * unless set.
 */
using SharedLibrary.Enum;
using System.ComponentModel;
namespace Model.Table.ApiCompany.ApiCommonModel
{
    public class clsForm
    {
        public int FormID { get; set; }

        [DisplayName("فعال")]
        public bool IsActive { get; set; } = false;
        [DisplayName("نام فرم")]
        public string FormName { get; set; }
        [DisplayName("اجرا قبل از ذخیره")]
        public bool IsBeforeSave { get; set; } = false;
    }
}
