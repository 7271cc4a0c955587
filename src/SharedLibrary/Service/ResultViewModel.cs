/*
 * Generic service result: a settable status and a Message of any object type.
 */
namespace SharedLibrary.Service
{
    public class ResultViewModel
    {
        public bool status { get; set; }
        public object Message { get; set; }
    }
}
