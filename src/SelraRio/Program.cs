using System;
using System.Windows.Forms;
using SelraRio.BusinessLogic;
using SelraRio.GeneralClass;
using SelraRio.PackingUI;

namespace SelraRio
{
    static class Program
    {
        /// <summary>
        /// The start: the settings file, the server's configuration (before anything touches
        /// API.Api), the culture (before Login adjusts to it), then Login, which opens Main.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Utility.Config.ReadConfigsFrom_cfgFile();
            GeneralMethod.GetConfiguration();
            new CultureManager().PreparationCultures(null);
            Application.Run(FormProvider.LoginM);
        }
    }
}
