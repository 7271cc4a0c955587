/*
 * Defines a generic wrapper exposing a list named root, and a barcode-selection record with a
 * delete-after-use flag.
 */
using System;
using System.Collections.Generic;

namespace Model
{
    public class RootClass<T> where T : class
    {
        public List<T> root { get; set; }
    }

    public class QuickNoteSelectModel
    {
        public Guid ID { get; set; }
        public string Barcode { get; set; }
        public bool IsDeleteBarcodeAfterUse { get; set; }

    }
}
