/*
 * Declares an empty class whose only member is a parameterless constructor.
 */
using Model;
using SharedLibrary;

namespace SelraRio.BusinessLogic
{
    public class Eff_GoodOperatorManager
    {
        public Eff_GoodOperatorManager()
        {
        }
    }
}
