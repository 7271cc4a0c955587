/*
 * Hides IsRequired to give it a public setter; each assignment writes the value to both this field
 * and the base property.
 */
namespace Model.Table.ApiCompanyModel.Private
{
    public class PrivateMethodDescrib:ApiMethodDescrib
    {


        bool _isRequired = false;

        public new bool IsRequired
        {
            get
            {
                return _isRequired;
            }
            set
            {
                _isRequired = value;
                base.IsRequired = _isRequired;
            }
        }



    }
}
