/*
 * Decodes and encodes a comma-separated settings string for serials that share parts. The
 * constructor fills the properties only from a six-field string. GetString builds that string from
 * separate values and wraps it in single quotes.
 */
using System.Collections.Generic;

namespace SharedLibrary.Product
{

    public class ConfigsForSamePartsSerial
    {
        public bool IsActive { get; set; }
        /// <summary>
        /// These -1 defaults remain whenever the string is blank, lacks exactly six fields, or
        /// leaves the packing check off.
        /// </summary>
        public int PropIdSamePartsSerial { get; set; } = -1;
        public List<int> ListPropIDHereditary { get; set; } = new List<int>();
        public bool IsActivePropCheckInPacking { get; set; }
        public int PropIdCheckInPacking_S { get; set; } = -1;
        public int PropIdCheckInPacking_D { get; set; } = -1;
        public decimal TolerancesCheckInPacking { get; set; }

        public ConfigsForSamePartsSerial(string data)
        {
            if (!data.IsNullOrDBNullOrEmpty())
            {
                var array = data.Split(new char[] { ',' }, System.StringSplitOptions.RemoveEmptyEntries);
                // Any other field count leaves every property at its default.
                if (array.Length == 6)
                {
                    // The first field packs a one-character flag before the ID; for example, "112"
                    // gives flag character '1' and ID 12.
                    IsActive = array[0][0].ToBoolean();
                    PropIdSamePartsSerial = array[0].Substring(1).ToInt32();
                    foreach (var item in array[1].Split(new char[] { '|' }, System.StringSplitOptions.RemoveEmptyEntries))
                    {
                        ListPropIDHereditary.Add(item.ToInt32());
                    }
                    IsActivePropCheckInPacking = array[2].ToBoolean();
                    if (IsActivePropCheckInPacking)
                    {
                        PropIdCheckInPacking_S = array[3].ToInt32();
                        PropIdCheckInPacking_D = array[4].ToInt32();
                        TolerancesCheckInPacking = array[5].ToDecimal();
                    }
                }
            }

        }

        public static string GetString(bool isActive, int propID, List<int> lstPropIDHereditary, bool isActivePropCheck, int propIdCheck_S, int propIdCheck_D, decimal tolerancesCheck)
        {
            // An empty list is written as a lone "|" so the field is not empty; RemoveEmptyEntries
            // would otherwise drop it and the count would fall below six. For example, (true, 12,
            // [3,5], false, -1, -1, 0) gives '112,3|5,0,-1,-1,0'.
            string strPropIDHereditary = lstPropIDHereditary.Count == 0 ? "|" : string.Join<int>("|", lstPropIDHereditary);
            return $"'{(isActive ? "1" : "0")}{propID},{strPropIDHereditary},{(isActivePropCheck ? "1" : "0")},{propIdCheck_S},{propIdCheck_D},{tolerancesCheck}'";
        }

    }
}
