/*
 * Validated request for good-code warehouse info. DataAnnotations attributes mark each field
 * required and carry Persian error messages.
 */
using System.ComponentModel.DataAnnotations;

namespace SharedLibrary.Service
{
    public class GetGoodCodeWithWarehouseInfoQueryModel
    {
        /// <summary>
        /// With AllowEmptyStrings = false, null, empty and whitespace-only strings are all
        /// rejected.
        /// </summary>
        [Required(AllowEmptyStrings = false, ErrorMessage = "کد کاربر را وارد کنید")]
        public string UserCode { get; set; }

        [Required(AllowEmptyStrings = false, ErrorMessage = "نوع کدکالا را وارد کنید")]
        public bool IsStuff { get; set; }

        [Required(AllowEmptyStrings = false, ErrorMessage = "کد کالا را وارد کنید")]
        public string GoodCode { get; set; }

        [Required(AllowEmptyStrings = false, ErrorMessage = "کد انبار را وارد کنید")]
        public string StoreCode { get; set; }

        /// <summary>
        /// StringLength with equal bounds accepts exactly 10 characters, so 9 or 11 characters
        /// fail. It lets null through, and Required then rejects it.
        /// </summary>
        [Required(AllowEmptyStrings = false, ErrorMessage = "تاریخ شروع را وارد کنید")]
        [StringLength(10, MinimumLength = 10, ErrorMessage = "فرمت تاریخ شروع نامعتبر")]
        public string StartDate { get; set; }

        [Required(AllowEmptyStrings = false, ErrorMessage = "تاریخ پایان را وارد کنید")]
        [StringLength(10, MinimumLength = 10, ErrorMessage = "فرمت تاریخ پایان نامعتبر")]
        public string EndDate { get; set; }
    }
}
