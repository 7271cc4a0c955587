/*
 * Declares a class with no state and only a default constructor.
 */
using Model;
using SharedLibrary;

namespace SelraRio.BusinessLogic
{
    public class Eff_MachineOperatorManager
    {
        public Eff_MachineOperatorManager()
        {
        }
    }
}
