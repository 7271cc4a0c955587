// Stand-in for Janus.Windows.GridEX.EditControls: a text box with a drop-down grid of the
// DataSource rows; the picked row gives SelectedItem and, through ValueMember, Value.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Janus.Windows.GridEX.EditControls
{
    public class GridEXDropDown : GridEX
    {
        public GridEXColumnCollection Columns => RootTable.Columns;
    }

    public class MultiColumnCombo : UserControl, ISupportInitialize
    {
        readonly Button dropButton = new Button { Dock = DockStyle.Right, Width = 20, Text = "v" };
        object selected;
        int closedHeight = 21;
        bool settingText;

        public MultiColumnCombo()
        {
            TextBox = new TextBox { Dock = DockStyle.Top };
            DropDownList = new GridEXDropDown { Dock = DockStyle.Fill, Visible = false };
            var top = new Panel { Dock = DockStyle.Top, Height = TextBox.Height };
            top.Controls.Add(TextBox);
            top.Controls.Add(dropButton);
            TextBox.Dock = DockStyle.Fill;
            Controls.Add(DropDownList);
            Controls.Add(top);
            TextBox.TextChanged += (s, e) => { if (!settingText) { Dropped = true; OnTextBoxTextChanged(e); } };
            dropButton.Click += (s, e) => Dropped = !Dropped;
            DropDownList.Grid.CellClick += (s, e) =>
            {
                if (e.RowIndex >= 0 && e.RowIndex < DropDownList.Items.Count) { SelectedItem = DropDownList.Items[e.RowIndex]; Dropped = false; }
            };
            Height = closedHeight;
        }

        protected TextBox TextBox { get; }
        public GridEXDropDown DropDownList { get; }
        /// <summary>
        /// DesignTimeLayout is only stored here and sets no columns; the drop-down's columns come
        /// from RetrieveStructure on each new DataSource, whereas in Janus the layout defines them.
        /// </summary>
        public GridEXLayout DesignTimeLayout { get; set; }
        public string DisplayMember { get; set; }
        public string ValueMember { get; set; }

        public void BeginInit() { }
        public void EndInit() { }

        protected virtual void OnTextBoxTextChanged(EventArgs e) { }

        bool Dropped
        {
            get => DropDownList.Visible;
            set
            {
                if (value == DropDownList.Visible) return;
                if (value) { closedHeight = Height; Height = closedHeight + 160; BringToFront(); } else Height = closedHeight;
                DropDownList.Visible = value;
            }
        }

        public object DataSource
        {
            get => DropDownList.DataSource;
            set
            {
                DropDownList.DataSource = value;
                DropDownList.RetrieveStructure();
                SelectedItem = null;
            }
        }

        public object SelectedItem
        {
            get => selected;
            set
            {
                selected = value != null && DropDownList.AllItems.Cast<object>().Contains(value) ? value : null;
                settingText = true;
                TextBox.Text = selected == null ? "" : Convert.ToString(GridEX.Value(selected, DisplayMember) ?? selected);
                settingText = false;
            }
        }

        public int SelectedIndex
        {
            get => selected == null ? -1 : DropDownList.AllItems.IndexOf(selected);
            set => SelectedItem = value >= 0 && value < DropDownList.AllItems.Count ? DropDownList.AllItems[value] : null;
        }

        public object Value
        {
            get => selected == null ? null : ValueMember == null ? selected : GridEX.Value(selected, ValueMember);
            set => SelectedItem = value == null ? null
                : DropDownList.AllItems.Cast<object>().FirstOrDefault(i => Equals(GridEX.Value(i, ValueMember), value) || Convert.ToString(GridEX.Value(i, ValueMember)) == Convert.ToString(value));
        }
    }
}
