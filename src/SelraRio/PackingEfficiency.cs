using System.Collections.Generic;
using System.Windows.Forms;

namespace SelraRio
{
    /// <summary>
    /// Asked before a save when the product keeps efficiency: the operators and machines of the
    /// item. Tag is "-1" unless the user confirms.
    /// </summary>
    public class PackingEfficiency : DevExpress.XtraEditors.XtraForm
    {
        public List<clsEff_Operator> lstOperator { get; } = new List<clsEff_Operator>();
        public List<clsEff_Machine> lstMachine { get; } = new List<clsEff_Machine>();

        public PackingEfficiency()
        {
            var btnOk = new Button { Text = "تایید", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            var btnCancel = new Button { Text = "انصراف", DialogResult = DialogResult.Cancel, Dock = DockStyle.Bottom };
            btnOk.Click += (s, e) => Tag = "1";
            Controls.Add(btnOk);
            Controls.Add(btnCancel);
            AcceptButton = btnOk;
            CancelButton = btnCancel;
            Tag = "-1";
            Text = "کارایی";
            Name = "PackingEfficiency";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(360, 100);
        }
    }
}
