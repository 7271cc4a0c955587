/*
 * Holds a good-property list, multi-GTIN and Visible flags, GoodCodeIds and PeriodIDs as strings,
 * and an IsStuff flag that may be null.
 */
using SharedLibrary.Prop;
using System.Collections.Generic;

namespace SharedLibrary.Permission
{
    public class MakeGoodInfoQueryModel
    {
        public List<GoodPropertyModel> lstGoodProperty { get; set; }

        public bool IsActiveMultiGTIN { get; set; }

        public bool Visible { get; set; }

        public string GoodCodeIds { get; set; }

        public string PeriodIDs { get; set; }

        public bool? IsStuff { get; set; }
    }
}
