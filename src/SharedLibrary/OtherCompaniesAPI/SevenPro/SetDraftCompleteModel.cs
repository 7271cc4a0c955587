/*
 * Holds one draft: its number, date and detail lines, all as public fields.
 */
using System;
using System.Collections.Generic;

namespace SharedLibrary.OtherCompaniesAPI.SevenPro
{
    public class SetDraftCompleteModel
    {
        public int DraftNo;
        public DateTime DraftDate;
        public List<DraftDetailModel> DraftDetail;
    }
}
