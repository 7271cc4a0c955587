/*
 * Decodes and encodes a comma-separated string of settings for dividing and merging serials. Each
 * field starts with a one-character flag, optionally followed by a decimal value. The constructor
 * needs at least two fields and reads later ones only when present, leaving the rest at their
 * defaults. GetString writes fields in the same form from flag and value pairs.
 */
using System.Collections.Generic;
using System.Linq;

namespace SharedLibrary.Product
{
    public class ExtraConfigsForDividedSerials
    {
        public bool IsActiveDividedInPermission { get; set; }
        public bool IsAlwaysOpenDividedInPermission { get; set; }
        public decimal ValueAlwaysOpenDividedInPermission { get; set; }
        public bool IsPossibleToDividedMotherSerialUntil { get; set; }
        public decimal ValuePossibleToDividedMotherSerialUntil { get; set; }
        public bool VisibleMoveAmountSerialToSerial { get; set; }

        public bool IsActiveMergeInPermission { get; set; }
        /// <summary>
        /// Defaults to 1 rather than 0 when the fifth field is absent.
        /// </summary>
        public decimal ValueOpenMergeInPermission { get; set; } = 1;
        public bool IsActiveAutoRecAfterMerge { get; set; }
        public bool IsActiveChildAutoHavAfterMerge { get; set; }

        public bool IsActiveUseWeightTextBoxForSelectionModeWeight { get; set; }


        public ExtraConfigsForDividedSerials(string data)
        {
            if (!data.IsNullOrDBNullOrEmpty())
            {
                var lstData = data.Split(new char[] { ',' }, System.StringSplitOptions.RemoveEmptyEntries);
                // Only the flag of the first field is read; any value after it is ignored.
                IsActiveDividedInPermission = lstData[0][0].ToBoolean();
                IsAlwaysOpenDividedInPermission = lstData[1][0].ToBoolean();
                ValueAlwaysOpenDividedInPermission = lstData[1].Substring(1).ToDecimal();

                // Each further field is guarded by a length check, so a shorter string still
                // parses.
                if (lstData.Length > 2)
                {
                    IsPossibleToDividedMotherSerialUntil = lstData[2][0].ToBoolean();
                    ValuePossibleToDividedMotherSerialUntil = lstData[2].Substring(1).ToDecimal();
                }

                if (lstData.Length > 3)
                {
                    VisibleMoveAmountSerialToSerial = lstData[3][0].ToBoolean();
                }

                if (lstData.Length > 4)
                {
                    IsActiveMergeInPermission = lstData[4][0].ToBoolean();
                    ValueOpenMergeInPermission = lstData[4].Substring(1).ToDecimal();
                }

                if (lstData.Length > 5)
                {
                    IsActiveAutoRecAfterMerge = lstData[5][0].ToBoolean();
                }

                if (lstData.Length > 6)
                {
                    IsActiveChildAutoHavAfterMerge = lstData[6][0].ToBoolean();
                }

                if (lstData.Length > 7)
                {
                    IsActiveUseWeightTextBoxForSelectionModeWeight = lstData[7][0].ToBoolean();
                }


            }
        }

        public static string GetString(List<(bool isActive, string value)> lstData)
        {
            // A blank value becomes "0", so every field carries a value: [(true,"5"), (false,""),
            // (true," 2.5 ")] gives "15,00,12.5". Read back, the 5 in the first field is ignored,
            // the second field yields 0 and the third yields 2.5.
            return string.Join(",", lstData.Select(s => (s.isActive ? "1" : "0") + (s.value.Trim().IsNullOrEmpty() ? "0" : s.value.Trim())));
        }
    }

}
