/*
 * Shows a list of error strings in a fill-docked list box inside a right-to-left dialog centred on
 * its parent.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace SelraRio.PerformanceOfOperatorDevices
{
    /// <summary>Lists the team members that could not be added, with the reason of each.</summary>
    public class PerformanceOfOperatorsDevicesAddTeamError : DevExpress.XtraEditors.XtraForm
    {
        public PerformanceOfOperatorsDevicesAddTeamError(List<string> errors)
        {
            var lst = new ListBox { Dock = DockStyle.Fill };
            // The strings are copied in once, so later changes to the passed list don't show here.
            lst.Items.AddRange(errors.ToArray());
            Controls.Add(lst);
            Text = "خطاهای افزودن تیم";
            Name = "PerformanceOfOperatorsDevicesAddTeamError";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(480, 300);
        }
    }
}
