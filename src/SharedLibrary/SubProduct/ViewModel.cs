/*
 * Sub product display row holding its identifiers, names, code, active flag and a RowStatus value.
 */
using System.Web;

namespace SharedLibrary.SubProduct
{
    public class ViewModel
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public string NameEng { get; set; }
        public string Code { get; set; }
        public bool IsActive { get; set; }
        public RowStatus RowStatus { get; set; }
    }
}
