/*
 * Nests a draft number and date over detail lines that carry an order code, part number, approved
 * quantity and serial list. Only PartSerials and Serial are properties; the other members are
 * public fields.
 */
using System;
using System.Collections.Generic;

namespace SharedLibrary.OtherCompaniesAPI.NornevelMirenix
{
    public class SetDraftCompleteModel
    {
        public int DraftNo;
        public DateTime DraftDate;
        public List<DraftDetailModel> DraftDetail;
    }

    public class DraftDetailModel
    {
        public int OrderCode;
        public string PartNo;
        public List<PartSerialForApi> PartSerials { get; set; }
        public int DrafApprovedQty;
    }

    public class PartSerialForApi
    {
        public string Serial { get; set; }
    }
}
