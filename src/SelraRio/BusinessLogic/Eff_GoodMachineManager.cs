/*
 * Declares an empty class whose only member is a parameterless constructor.
 */
using API;

namespace SelraRio.BusinessLogic
{
    public class Eff_GoodMachineManager
    {
        public Eff_GoodMachineManager()
        {

        }
    }
}
