using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using Utility.Classes;

namespace rdsControls.Forms
{
    /// <summary>
    /// The scale settings of this computer: the make of scale (its serial port reader in
    /// rdsWeightTextBox), the port, its speed and the property whose value a weighing selects.
    /// They are kept in the registry beside the program's other settings.
    /// </summary>
    public class BalanceSetting : DevExpress.XtraEditors.XtraForm
    {
        internal const string RegistryKey = @"Software\Mirenix\IA";
        internal const string KeyType = "IA_Balance_Type", KeyPort = "IA_Balance_Port", KeyBaudRate = "IA_Balance_BaudRate", KeyRelatedProperty = "IA_Balance_RelatedProperty";

        /// <summary>A property value a scale can select: Value is "PropertyNameEng_ValueID".</summary>
        public class RelatedPropertyClass
        {
            public string Name { get; set; }
            public string Value { get; set; }
        }

        private readonly ComboBox cmbBalanceType = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly ComboBox cmbPort = new ComboBox();
        private readonly ComboBox cmbBaudRate = new ComboBox();
        private readonly ComboBox cmbRelatedProperty = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly rdsButton btnSave = new rdsButton { Name = "btnSave", Text = "ذخیره" };

        public BalanceSetting(List<RelatedPropertyClass> relatedProperties)
        {
            Text = "تنظیمات ترازو";
            RightToLeft = RightToLeft.Yes;
            RightToLeftLayout = true;
            ClientSize = new Size(300, 170);
            cmbBalanceType.Items.AddRange(System.Enum.GetNames(typeof(rdsWeightTextBox.BalanceType)));
            cmbPort.Items.AddRange(SerialPort.GetPortNames());
            cmbBaudRate.Items.AddRange(new object[] { "1200", "2400", "4800", "9600", "19200" });
            cmbRelatedProperty.DisplayMember = "Name";
            cmbRelatedProperty.Items.Add(new RelatedPropertyClass { Name = "", Value = "" });
            cmbRelatedProperty.Items.AddRange(relatedProperties.ToArray());
            int top = 10;
            foreach (var (caption, box) in new (string, Control)[] { ("نوع ترازو", cmbBalanceType), ("درگاه", cmbPort), ("سرعت", cmbBaudRate), ("ویژگی مرتبط", cmbRelatedProperty) })
            {
                Controls.Add(new Label { Text = caption, Bounds = new Rectangle(10, top + 3, 90, 20) });
                box.Bounds = new Rectangle(110, top, 180, 21);
                Controls.Add(box);
                top += 30;
            }
            btnSave.Bounds = new Rectangle(10, top + 5, 80, 24);
            btnSave.Click += btnSave_Click;
            Controls.Add(btnSave);

            cmbBalanceType.SelectedItem = RegisteryManager.GetStringValue(RegistryKey, KeyType) ?? rdsWeightTextBox.BalanceType.Pand.ToString();
            cmbPort.Text = RegisteryManager.GetStringValue(RegistryKey, KeyPort) ?? "COM1";
            cmbBaudRate.Text = RegisteryManager.GetStringValue(RegistryKey, KeyBaudRate) ?? "2400";
            string related = RegisteryManager.GetStringValue(RegistryKey, KeyRelatedProperty) ?? "";
            cmbRelatedProperty.SelectedItem = cmbRelatedProperty.Items.Cast<RelatedPropertyClass>().FirstOrDefault(r => r.Value == related) ?? cmbRelatedProperty.Items[0];
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!int.TryParse(cmbBaudRate.Text, out _) || cmbPort.Text.Trim() == "")
            {
                rdsMessageBox.Show("درگاه یا سرعت نامعتبر است", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            RegisteryManager.WriteStringValue(RegistryKey, KeyType, cmbBalanceType.Text);
            RegisteryManager.WriteStringValue(RegistryKey, KeyPort, cmbPort.Text.Trim());
            RegisteryManager.WriteStringValue(RegistryKey, KeyBaudRate, cmbBaudRate.Text);
            RegisteryManager.WriteStringValue(RegistryKey, KeyRelatedProperty, ((RelatedPropertyClass)cmbRelatedProperty.SelectedItem).Value, true);
            Close();
        }
    }
}
