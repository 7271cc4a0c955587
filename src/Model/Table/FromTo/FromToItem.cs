/*
 * Describes one value attached to a FromTo record and a FromToProps entry, with an optional zip
 * code and location IDs, default and visibility flags, and a row status.
 */
using SharedLibrary;

namespace Model.Table.FromTo
{
    public class FromToItem
    {
        public int ID { get; set; }

        public int FromToPropsID { get; set; }

        public int FromToID { get; set; }

        public string Value { get; set; }

        public string ZipCode { get; set; }

        /// <summary>
        /// State, county-city and city IDs are nullable, so each can be left unset on its own.
        /// </summary>
        public int? StateID { get; set; }

        public int? CountyCityID { get; set; }

        public int? CityID { get; set; }

        public bool IsDefault { get; set; }

        public bool IsVisible { get; set; }

        /// <summary>
        /// Starts as RowStatus.New, so a freshly built item reports New until the property is
        /// assigned.
        /// </summary>
        private RowStatus rowStatus = RowStatus.New;

        public RowStatus RowStatus
        {
            get { return rowStatus; }
            set { rowStatus = value; }
        }
    }
}
