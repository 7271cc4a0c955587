/*
 * Holds one item for display and editing, with a RowStatus that starts as Unknown. For address
 * items, Value packs the address and zip code joined by '&', and the read-only AddressView and
 * ZipCodeView split it each time they are read. For any other item type, both views return empty
 * strings.
 */
using SharedLibrary.Enum;

namespace SharedLibrary.FromToItem
{
    public class FromToItemViewModel
    {
        public RowStatus RowStatus { get; set; } = RowStatus.Unknown;

        public FromToItemViewModel()
        {

        }

        /// <summary>
        /// Copies every stored field but not RowStatus, so the copy starts at Unknown whatever the
        /// source's status is.
        /// </summary>
        public FromToItemViewModel(FromToItemViewModel viewModel)
        {
            ID = viewModel.ID;
            FromToPropsID = viewModel.FromToPropsID;
            FromToID = viewModel.FromToID;
            Value = viewModel.Value;
            ZipCode = viewModel.ZipCode;
            StateID = viewModel.StateID;
            CountyCityID = viewModel.CountyCityID;
            CityID = viewModel.CityID;
            IsDefault = viewModel.IsDefault;
            IsVisible = viewModel.IsVisible;
        }

        public int ID { get; set; }

        public FromToPropType FromToPropsID { get; set; } 

        public int FromToID { get; set; }

        public string Value { get; set; }

        /// <summary>
        /// Stored on its own; ZipCodeView reads the zip from Value, not from this property.
        /// </summary>
        public string ZipCode { get; set; }

        public string AddressView
        {
            get
            {
                if (FromToPropsID != FromToPropType.Address) return "";
                // Returns the part before the first '&', or the whole Value when it has none;
                // "Main St 5&12345" gives "Main St 5".
                return GetAddressAndZipCode(Value)[0];
            }
        }

        public string ZipCodeView
        {
            get
            {
                // Checks the type before splitting, so a non-address item never splits its Value.
                if (FromToPropsID != FromToPropType.Address) return "";
                var zipPlusAddress = GetAddressAndZipCode(Value);
                // A Value without '&' splits to one element, so the zip is empty instead of an
                // index error; "A&B&C" gives "B".
                if (zipPlusAddress is null || zipPlusAddress.Length <= 1) return "";
                return zipPlusAddress[1]; 
            }
        }

        public int? StateID { get; set; }

        public int? CountyCityID { get; set; }

        public int? CityID { get; set; }

        public bool IsDefault { get; set; } = false;

        public bool IsVisible { get; set; } = false;

        /// <summary>
        /// Splits on every '&amp;', and a leading or doubled '&amp;' yields empty elements, so
        /// "&amp;12345" shows an empty address.
        /// </summary>
        private string[] GetAddressAndZipCode(string input)
        {
            return input.Split('&');
        }

    }
}
