/*
 * Defines an empty class holding nothing but a parameterless constructor.
 */
using Model;

namespace SelraRio.BusinessLogic
{
    public class Eff_MachineManager
    {
        public Eff_MachineManager()
        {
        }
    }
}
