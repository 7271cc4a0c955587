/*
 * Settings and small result wrappers: printer, connection and serial-length settings, a
 * connected-IP record, paging input with defaults, and three single-value results whose
 * constructors set the value. ResultModel<T> is the only one of those three whose value cannot
 * change after construction.
 */
using System;

namespace SharedLibrary.Common
{
    public class Configuration
    {
        public string PrinterName { get; set; }
        public string PaletPrinterName { get; set; }
        public string PrinterPort { get; set; }
        public string Connectionstring { get; set; }
        public bool IsCrystalReport { get; set; }
        public string Language { get; set; }
        public string SqlCeDBName { get; set; }
        public string ChangeStoreDocs { get; set; }
        public string SerialPartsLen { get; set; }
        /// <summary>
        /// The length settings from here down are nullable ints, so each can be left unset;
        /// SerialPartsLen above is held as a string instead.
        /// </summary>
        public int? SquareLen { get; set; }
        public int? SquareScaleLen { get; set; }
        public int? WeightLen { get; set; }
        public int? WeightScaleLen { get; set; }
        public int? LengthLen { get; set; }
        public int? LengthScaleLen { get; set; }
        public int? SerialTypesCounterLen { get; set; }
        public int? SerialTypesDateLen { get; set; }
        public int? SerialTypesLen { get; set; }

        public string PrefixPreSerial1 { get; set; }
        public string PrefixPreSerial2 { get; set; }
        public bool IsDeveloper { get; set; }
    }   

    public class ConnectedIP
    {
        public long Index { get; set; }
        public string IP { get; set; }
        public string ExpireAfter { get; set; }
    }

    public class PagingAndroid
    {
        public bool IsActivePaging { get; set; }
        /// <summary>
        /// The defaults give the first page of 20 rows, Skip 0 and Take 20; a caller wanting the
        /// third page of 20 sets Skip to 40.
        /// </summary>
        public int Skip { get; set; } = 0;
        public int Take { get; set; } = 20;
        public bool Count { get; set; }
    }
    public class SaveEntityResultModel
    {
        public SaveEntityResultModel(int id)
        {
            this.ID = id;
        }
        public int ID { get; set; }
    }

    public class ResultModel<T>
    {
        public ResultModel(T result)
        {
            this.Result = result;
        }

        /// <summary>
        /// Private setter, so the value is fixed by the constructor.
        /// </summary>
        public T Result { get; private set; }
    }

    public class CountEntityResultModel
    {
        public CountEntityResultModel(int count)
        {
            this.Count = count;
        }
        public int Count { get; set; }
    }
}
