/*
 * Defines an empty class; its parameterless constructor has an empty body.
 */
using Model;

namespace SelraRio.BusinessLogic
{
    public class Eff_MachinePerformanceManager
    {
        public Eff_MachinePerformanceManager()
        {
        }
    }
}
