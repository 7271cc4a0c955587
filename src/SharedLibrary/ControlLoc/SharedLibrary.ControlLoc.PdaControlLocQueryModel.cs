/*
 * Holds a required integer CultureID and an optional SubProductID that may stay null.
 */
namespace SharedLibrary.ControlLoc
{
    public class PdaControlLocQueryModel
    {
        public int CultureID { get; set; }
        public int? SubProductID { get; set; }
    }
}
