/*
 * One permission line from a service call, with every field, including the quantity, held as a
 * string.
 */
namespace SharedLibrary.Service
{
    public class PermissionLineViewModel
    {
        public string GoodCode { get; set; }
        public string Qty { get; set; }
        public string CommentLine { get; set; }
        public string NotAllowedLoading { get; set; }
    }
}
