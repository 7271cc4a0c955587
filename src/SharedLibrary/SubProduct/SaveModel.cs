/*
 * Save input for a sub product with three required text fields.
 */
using System.Web;
using System.ComponentModel.DataAnnotations;

namespace SharedLibrary.SubProduct
{
    public class SaveModel
    {
        public int? ID { get; set; }
        public int ProductID { get; set; }

        /// <summary>
        /// Because AllowEmptyStrings is false, DataAnnotations validation rejects null, empty and
        /// whitespace-only values and reports the Persian message. NameEng and Code follow the same
        /// rule.
        /// </summary>
        [Required(AllowEmptyStrings = false, ErrorMessage = "فیلد نام را وارد کنید")]
        public string Name { get; set; }

        [Required(AllowEmptyStrings = false, ErrorMessage = "فیلد نام انگلیسی را وارد کنید")]
        public string NameEng { get; set; }
        [Required(AllowEmptyStrings = false, ErrorMessage = "فیلد کد را وارد کنید")]
        public string Code { get; set; }
        public bool IsActive { get; set; }
    }
}
