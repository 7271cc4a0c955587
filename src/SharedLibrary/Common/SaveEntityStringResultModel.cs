/*
 * Wraps a single string result that only the constructor can set.
 */
namespace SharedLibrary.Common
{
    public class SaveEntityStringResultModel
    {
        public SaveEntityStringResultModel(string result)
        {
            Result = result;
        }
        public string Result { get; private set; }
    }
}
