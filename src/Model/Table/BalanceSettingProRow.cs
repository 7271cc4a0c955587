/*
 * Describes one scale configuration row: DisplayName attributes label its columns for data
 * binding, and the constructor turns a scale-type string into the BalanceScaleType enum.
 * Serial-port settings (port name, baud rate, data bits, parity, stop bits) sit beside tolerance,
 * minimum and optional maximum values, decimal count and unit name.
 */
using System.ComponentModel;

namespace Model.Table
{
    public class BalanceSettingProRow
    {
        /// <summary>
        /// The constructor is the only place ScaleType is set, because its setter is private. An
        /// unrecognised or null string leaves the row typed as NoName.
        /// </summary>
        public BalanceSettingProRow(string strScaleType)
        {
            SetBalanceScaleType(strScaleType);
        }

        public int ID { get; set; }
        public string ClientIP { get; set; }
        [DisplayName("نام باسکول")]
        public string BalanceName { get; set; }
        [DisplayName("عکس باسکول")]
        public byte[] BalanceImage { get; set; }
        [DisplayName("تلرانس")]
        public decimal Tolerances { get; set; }
        [DisplayName("کمترین مقدار")]
        public decimal MinimumSize { get; set; }
        [DisplayName("بیشترین مقدار")]
        public decimal? MaximizeSize { get; set; }
        [DisplayName("نام پورت")]
        public string PortName { get; set; }
        [DisplayName("نوع ترازو")]
        public BalanceScaleType ScaleType { get; private set; }
        public int BaudRate { get; set; }
        public byte DataBits { get; set; }
        public string Parity { get; set; }
        public string StopBits { get; set; }
        [DisplayName("تعداد اعشار")]
        public byte NumberOfDecimal { get; set; }
        [DisplayName("رندشدن اعشار")]
        public string RoundUpDisplayValue { get; set; }
        public bool? RoundUp { get; set; }
        [DisplayName("واحد")]
        public string UnitName { get; set; }

        /// <summary>
        /// Matching is exact and case-sensitive, so "pand" or " Pand" fall through to NoName. Most
        /// cases use the enum member's own name as the string.
        /// </summary>
        void SetBalanceScaleType(string str)
        {
            switch (str)
            {
                case "Pand":
                    ScaleType = BalanceScaleType.Pand;
                    break;
                case "Calbevan":
                    ScaleType = BalanceScaleType.Calbevan;
                    break;
                case "Tersus":
                    ScaleType = BalanceScaleType.Tersus;
                    break;
                case "Tozin":
                    ScaleType = BalanceScaleType.Tozin;
                    break;
                case "GroundPand":
                    ScaleType = BalanceScaleType.GroundPand;
                    break;
                case "Sadr":
                    ScaleType = BalanceScaleType.Sadr;
                    break;
                case "Pand_PX9800":
                    ScaleType = BalanceScaleType.Pand_PX9800;
                    break;
                case "Pand_PX9000":
                    ScaleType = BalanceScaleType.Pand_PX9000;
                    break;
                case "Etemad":
                    ScaleType = BalanceScaleType.Etemad;
                    break;
                case "Soha_s4010":
                    ScaleType = BalanceScaleType.Soha_s4010;
                    break;
                case "CalcMeters":
                    ScaleType = BalanceScaleType.CalcMeters;
                    break;
                // These strings contain "&", which an enum member name cannot hold, so
                // "A&D_EF1000" maps to AandD_EF1000 and "A&D_EK" to AandD_EK rather than to a
                // member of the same name.
                case "A&D_EF1000":
                    ScaleType = BalanceScaleType.AandD_EF1000;
                    break;
                case "A&D_EK":
                    ScaleType = BalanceScaleType.AandD_EK;
                    break;
                default:
                    ScaleType = BalanceScaleType.NoName;
                    break;
            }
        }
    }
}
