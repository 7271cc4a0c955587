/*
 * Defines a class containing only an empty parameterless constructor and nothing else.
 */
using Model;
using SharedLibrary;
using System.Windows.Forms;

namespace SelraRio.BusinessLogic
{
    public class Eff_StopMachinePeriodManager
    {
        public Eff_StopMachinePeriodManager()
        {
        }
    }
}
