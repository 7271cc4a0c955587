using System.Collections.Generic;

namespace SharedLibrary.OtherCompaniesAPI.SevenPro
{
    /// <summary>
    /// Describes one draft line, with order code, PartNo and approved quantity as public fields
    /// plus a list of serials.
    /// </summary>
    public class DraftDetailModel
    {
        public int OrderCode;
        public string PartNo;
        public int DrafApprovedQty;

        public List<PartSerialForApi> PartSerials { get; set; }
    }

    public class PartSerialForApi
    {
        public string Serial { get; set; }
    }
}
