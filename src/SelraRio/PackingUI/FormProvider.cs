using DevExpress.XtraBars.Ribbon;
using SelraRio.Properties;
using System.Windows.Forms;

namespace SelraRio.PackingUI
{
    public class FormProvider : RibbonForm
    {
        private static Login _loginM;
        /// <summary>
        /// Lazily creates one shared Login form on first read, then on every read clears and
        /// focuses its password box so a reused form never shows an earlier entry.
        /// </summary>
        public static Login LoginM
        {
            get
            {
                if (_loginM == null)
                {
                    _loginM = new Login();
                    _loginM.IconOptions.Icon = Resources.icon;
                }
                // Passing true makes Find search nested child controls too; only the first match
                // is reset.
                var txt = _loginM?.Controls.Find("txtPassword", true);
                if (txt.Length > 0)
                {
                    txt[0].Text = "";
                    txt[0].Focus();
                }
                return _loginM;
            }
        }
    }
}
