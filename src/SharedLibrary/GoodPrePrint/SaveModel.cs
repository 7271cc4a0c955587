/*
 * Carries a pre-print request for a good code. It holds the user, the product date and day of year
 * as strings, the shift and staff IDs, a serial count and a PropValue dictionary of named values
 * of any type.
 */
using System.Collections.Generic;

namespace SharedLibrary.GoodPrePrint
{
    public class SaveModel
    {
        public int GoodCodeID { get; set; }

        public int	UserID	 { get; set; }

        public string UserName   { get; set; }

        public string ProductDate { get; set; }

        public string DayOFYear { get; set; }

        public int ShiftID { get; set; }

        public int ShiftPersonnelID { get; set; }

        public int ShiftSupervisorID { get; set; }

        public int SerialCount { get; set; }

        public Dictionary<string,object> PropValue { get; set; }
    }
}
