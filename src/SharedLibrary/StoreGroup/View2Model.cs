/*
 * Extends ViewModel with a nullable IsStuffStore flag that is null by default.
 */
namespace SharedLibrary.StoreGroup
{
    public class View2Model : ViewModel
    {
        public bool? IsStuffStore { get; set; } = null;
    }
}
