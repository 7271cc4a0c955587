using System.ComponentModel;
using DevExpress.XtraEditors;

namespace System.Windows.Forms
{
    /// <summary>
    /// The program's lookup, with the members of a ComboBox: DataSource, DisplayMember and
    /// ValueMember go to its Properties, SelectedValue is the edit value and SelectedIndex the
    /// position of the row that holds it.
    /// </summary>
    public class rdsComboBox : LookUpEdit
    {
        [DefaultValue(null)]
        public object DataSource
        {
            get { return Properties.DataSource; }
            set { Properties.DataSource = value; }
        }

        public string DisplayMember
        {
            get { return Properties.DisplayMember; }
            set { Properties.DisplayMember = value; }
        }

        public string ValueMember
        {
            get { return Properties.ValueMember; }
            set { Properties.ValueMember = value; }
        }

        [Browsable(false)]
        public object SelectedValue
        {
            get { return EditValue; }
            set { EditValue = value; }
        }

        [Browsable(false)]
        public int SelectedIndex
        {
            get { return ItemIndex; }
            set { ItemIndex = value; }
        }

        /// <summary>Handles a key as if the user had pressed it in the box.</summary>
        public void SendKey(KeyEventArgs e)
        {
            OnKeyDown(e);
        }
    }
}
