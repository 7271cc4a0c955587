/*
 * Serializable row for a store group with code, name, enabled flag and IsStuff flag; DisplayName
 * attributes supply the caption shown for each field.
 */
using System;
using System.ComponentModel;

namespace Model.Table.StoreGroup
{
    [Serializable()]
    public class StoreGroupRow
    {
        /// <summary>
        /// ID has no DisplayName, so anything reading captions falls back to its property name.
        /// </summary>
        public int ID { get; set; }
        [DisplayName("کد سرگروه انبار")]
        public string Code { get; set; }
        [DisplayName("نام سرگروه انبار")]
        public string Name { get; set; }
        [DisplayName("فعال")]
        public bool IsEnable { get; set; }
        [DisplayName("تعدادی")]
        public bool IsStuff { get; set; }

    }
}
