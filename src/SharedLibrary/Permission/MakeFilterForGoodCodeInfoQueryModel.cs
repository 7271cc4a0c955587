/*
 * Carries a filter text, flags for the simple, stuff, with-stuff and multi-GTIN modes, and a list
 * of GoodPropertyModel entries.
 */
using SharedLibrary.Prop;
using System.Collections.Generic;

namespace SharedLibrary.Permission
{
    public class MakeFilterForGoodCodeInfoQueryModel
    {
        public string txtFilterRequesttext { get; set; }

        public bool IsSimple { get; set; }

        public bool IsStuff { get; set; }

        public bool WithStuff { get; set; }

        public bool IsActiveMultiGTIN { get; set; }

        /// <summary>
        /// The class never creates this list, so it stays null until a caller assigns one.
        /// </summary>
        public List<GoodPropertyModel> lstGoodProperty { get; set; }
    }
}
