/*
 * Links a user ID to a method name, which is shown under a Persian display caption.
 */
using System.ComponentModel;

namespace Model.Table.Root
{
    public class Method
    {
        public int UsersID { get; set; }
        [DisplayName("نام تابع")]
        public string MethodName { get; set; }
    }
}
