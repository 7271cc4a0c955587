/*
 * Holds four strings, FEFOCHK, FEFOShow, SerialOrPallet and StatusOfReadBarcode, each null until
 * assigned.
 */
namespace SharedLibrary.Permission
{
    public class GetStatusOfFEFO4CheckQueryModel
    {
        public string FEFOCHK { get; set; }

        public string FEFOShow { get; set; }

        public string SerialOrPallet { get; set; }

        public string StatusOfReadBarcode { get; set; }
    }
}
