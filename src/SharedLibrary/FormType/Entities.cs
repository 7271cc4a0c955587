/*
 * Form type shapes; only ViewModel declares members, an ID and a name.
 */
namespace SharedLibrary.FormType
{
    public class QueryModel : QueryBaseModel
    {
    }
    public class SaveModel 
    {
    }
    public class ViewModel 
    {
        public int FormTypeID { get; set; }
        public string FormTypeName { get; set; }
    }
}
