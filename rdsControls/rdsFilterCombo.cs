namespace System.Windows.Forms
{
    /// <summary>A combo box that, while EnabeledFiltering is on, suggests the items that begin with the typed text.</summary>
    public class rdsFilterCombo : ComboBox
    {
        private bool _enabeledFiltering;

        public bool EnabeledFiltering
        {
            get { return _enabeledFiltering; }
            set
            {
                _enabeledFiltering = value;
                AutoCompleteSource = value ? AutoCompleteSource.ListItems : AutoCompleteSource.None;
                AutoCompleteMode = value ? AutoCompleteMode.SuggestAppend : AutoCompleteMode.None;
            }
        }
    }
}
