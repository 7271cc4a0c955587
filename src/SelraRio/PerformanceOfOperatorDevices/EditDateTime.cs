using System;
using System.Windows.Forms;

namespace SelraRio.PerformanceOfOperatorDevices
{
    /// <summary>
    /// Edits the start or the end of a time sheet; a start may not pass the end (OtherDT) and an
    /// end may not precede the start.
    /// </summary>
    public class EditDateTime : DevExpress.XtraEditors.XtraForm
    {
        private readonly DateTimePicker dtpDateTime = new DateTimePicker { Dock = DockStyle.Top, Format = DateTimePickerFormat.Custom, CustomFormat = "yyyy/MM/dd HH:mm:ss" };

        public EditDateTime()
        {
            var btnOk = new Button { Text = "تایید", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            var btnCancel = new Button { Text = "انصراف", DialogResult = DialogResult.Cancel, Dock = DockStyle.Bottom };
            btnOk.Click += btnOk_Click;
            Controls.Add(dtpDateTime);
            Controls.Add(btnOk);
            Controls.Add(btnCancel);
            AcceptButton = btnOk;
            CancelButton = btnCancel;
            Name = "EditDateTime";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new System.Drawing.Size(300, 100);
            Load += (s, e) =>
            {
                Text = IsStartDate ? "ویرایش زمان شروع" : "ویرایش زمان پایان";
                dtpDateTime.Value = DT;
            };
        }

        /// <summary>The time edited; set before showing.</summary>
        public DateTime DT { get; set; } = DateTime.Now;
        /// <summary>The other end of the time sheet, when it has one.</summary>
        public DateTime? OtherDT { get; set; }
        public bool IsStartDate { get; set; }

        private void btnOk_Click(object sender, EventArgs e)
        {
            DateTime value = dtpDateTime.Value;
            if (OtherDT.HasValue && (IsStartDate ? value > OtherDT.Value : value < OtherDT.Value))
            {
                rdsMessageBox.Show(IsStartDate ? "زمان شروع نباید بعد از زمان پایان باشد" : "زمان پایان نباید قبل از زمان شروع باشد",
                    "توجه", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                DialogResult = DialogResult.None;
                return;
            }
            DT = value;
        }
    }
}
