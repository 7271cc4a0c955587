/*
 * Tracking data per barcode. The tracking row holds the sequence step, creation time and property
 * values. A result wrapper defaults to success with message OK, and a flat grid row keeps times as
 * ready-made strings. Setting CreateDateTime also fills PersianDateTime through the inherited
 * ToPersianDateTime, so the two stay in step.
 */
using System;
using System.Collections.Generic;

namespace Model.View
{
    public class TELBELIATrackingRow: SharedLibrary.clsPublic
    {
        public string Barcode { get; set; }
        public List<TELBELIATrackingPropData> PropData { get; set; }
        public int OrderNo { get; set; }
        public int SequenceID { get; set; }
        public string SequenceName { get; set; }
        DateTime _createDateTime;
        /// <summary>
        /// PersianDateTime has a private setter and is written only here, so it stays null until
        /// CreateDateTime is first assigned. Each assignment recomputes it, passing "-" and the
        /// HH:mm:ss pattern.
        /// </summary>
        public DateTime CreateDateTime
        {
            get => _createDateTime; set
            {
                _createDateTime = value;
                PersianDateTime = ToPersianDateTime(value, "-", "HH:mm:ss");
            }
        }
        public string PersianDateTime { get; private set; }
    }

    public class TELBELIATrackingData
    {
        public TELBELIATrackingRow Row { get; set; }
        /// <summary>
        /// A new wrapper reports success until Status and Msg are changed, and Row stays null until
        /// set.
        /// </summary>
        public bool Status { get; set; } = true;
        public string Msg { get; set; } = "OK";
    }

    public class TELBELIATrackingPropData
    {
        public int PropID { get; set; }
        public string PropName { get; set; }
        public int? TypesID { get; set; }
        public string TypesName { get; set; }
        public string Value { get; set; }
    }

    public class TELBELIATrackingGridRow
    {
        public int? TrackingID { get; set; }
        public string PreSerial { get; set; }
        public int PropID { get; set; }
        public string PropName { get; set; }
        public int? TypesID { get; set; }
        public string TypesNameOrValue { get; set; }
        public int OrderNo { get; set; }
        public int SequenceID { get; set; }
        public string SequenceName { get; set; }
        public string CreateDateTime { get; set; }
        public string PersianDateTime { get; set; }
    }
}
