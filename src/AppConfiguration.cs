/*
 * Holds application-wide settings as static properties, filled from one configuration DataRow by
 * Inti, which uses a default wherever a column is empty. BaseUrl, Token and IsAutoChangeLanguage
 * have public setters and Inti never assigns them, so other code sets them directly. The remaining
 * stored properties have private setters and change only through Inti. PDAConnectionstring is
 * computed from SqlCeDBName, so it names a database file only after Inti has run.
 */
using JetBrains.Annotations;
using System;
using System.Data;

public class AppConfiguration
{
    [UsedImplicitly]
    public static String BaseUrl { get; set; }
    [UsedImplicitly]
    public static String Token { get; set; }
    [UsedImplicitly]
    public static String LockServerIP { get; private set; }
    [UsedImplicitly]
    public static String PDAConnectionstring => $"Data Source=|DataDirectory|\\{SqlCeDBName}";
    [UsedImplicitly]
    public static Boolean IsAutoChangeLanguage { get; set; }

    [UsedImplicitly]
    public static String PrinterName { get; private set; }
    [UsedImplicitly]
    public static String PaletPrinterName { get; private set; }
    [UsedImplicitly]
    public static String PrinterPort { get; private set; }
    [UsedImplicitly]
    public static String Connectionstring { get; private set; }
    [UsedImplicitly]
    public static Boolean IsCrystalReport { get; private set; }
    [UsedImplicitly]
    public static String Language { get; private set; }
    [UsedImplicitly]
    public static String SqlCeDBName { get; private set; }
    [UsedImplicitly]
    public static String ChangeStoreDocs { get; private set; }
    [UsedImplicitly]
    public static String SerialPartsLen { get; private set; }
    [UsedImplicitly]
    public static Int32 SquareLen { get; private set; }
    [UsedImplicitly]
    public static Int32 SquareScaleLen { get; private set; }
    [UsedImplicitly]
    public static Int32 WeightLen { get; private set; }
    [UsedImplicitly]
    public static Int32 WeightScaleLen { get; private set; }
    [UsedImplicitly]
    public static Int32 LengthLen { get; private set; }
    [UsedImplicitly]
    public static Int32 LengthScaleLen { get; private set; }
    [UsedImplicitly]
    public static Int32 SerialTypesCounterLen { get; private set; }
    [UsedImplicitly]
    public static Int32 SerialTypesDateLen { get; private set; }
    [UsedImplicitly]
    public static Int32 SerialTypesLen { get; private set; }
    [UsedImplicitly]
    public static String PrefixPreSerial1 { get; private set; }
    [UsedImplicitly]
    public static String PrefixPreSerial2 { get; private set; }
    [UsedImplicitly]
    public static Boolean IsDeveloper { get; private set; }

    /// <summary>
    /// The row must contain every column read here, or the DataRow indexer throws. A DBNull value
    /// turns into an empty string through ToString, so it is treated as missing and takes the
    /// default. Non-numeric text in an integer column throws FormatException from Convert.ToInt32.
    /// Assignments run in order, so a throw leaves the earlier properties updated and the later
    /// ones unchanged.
    /// </summary>
    public static void Inti(DataRow config, String LockServerIPFromLocal = null)
    {
        PrinterName = config["PrinterName"].ToString();
        PaletPrinterName = config["PaletPrinterName"].ToString();
        Connectionstring = config["Connectionstring"].ToString();
        // A non-empty local address overrides the row's LockServerIP. Null or an empty string
        // falls back to the column.
        if (!string.IsNullOrEmpty(LockServerIPFromLocal))
        {
            LockServerIP = LockServerIPFromLocal;
        }
        else
        {
            LockServerIP = config["LockServerIP"].ToString();
        }
        // An empty value gives false. Otherwise Convert.ToBoolean accepts only "true" or "false"
        // in any letter case and throws on anything else.
        IsCrystalReport = !String.IsNullOrEmpty(config["IsCrystalReport"].ToString()) && Convert.ToBoolean(config["IsCrystalReport"].ToString());
        Language = String.IsNullOrEmpty(config["Language"].ToString()) ? "Farsi" : config["Language"].ToString();
        SqlCeDBName = String.IsNullOrEmpty(config["SqlCeDBName"].ToString()) ? "Store" : config["SqlCeDBName"].ToString();
        ChangeStoreDocs = String.IsNullOrEmpty(config["ChangeStoreDocs"].ToString()) ? "3" : config["ChangeStoreDocs"].ToString();
        // SerialPartsLen stays a string, while the other length settings below are parsed to
        // Int32.
        SerialPartsLen = String.IsNullOrEmpty(config["SerialPartsLen"].ToString()) ? "8" : config["SerialPartsLen"].ToString();
        SquareLen = String.IsNullOrEmpty(config["SquareLen"].ToString()) ? 5 : Convert.ToInt32(config["SquareLen"].ToString());
        SquareScaleLen = String.IsNullOrEmpty(config["SquareScaleLen"].ToString()) ? 3 : Convert.ToInt32(config["SquareScaleLen"].ToString());
        WeightLen = String.IsNullOrEmpty(config["WeightLen"].ToString()) ? 5 : Convert.ToInt32(config["WeightLen"].ToString());
        WeightScaleLen = String.IsNullOrEmpty(config["WeightScaleLen"].ToString()) ? 3 : Convert.ToInt32(config["WeightScaleLen"].ToString());
        LengthLen = String.IsNullOrEmpty(config["LengthLen"].ToString()) ? 3 : Convert.ToInt32(config["LengthLen"].ToString());
        // Unlike most lengths, this one and SerialTypesDateLen default to 0. For example, an empty
        // SerialTypesDateLen gives 0, while an empty SerialTypesLen gives 16.
        LengthScaleLen = String.IsNullOrEmpty(config["LengthScaleLen"].ToString()) ? 0 : Convert.ToInt32(config["LengthScaleLen"].ToString());
        SerialTypesCounterLen = String.IsNullOrEmpty(config["SerialTypesCounterLen"].ToString()) ? 5 : Convert.ToInt32(config["SerialTypesCounterLen"].ToString());
        SerialTypesDateLen = String.IsNullOrEmpty(config["SerialTypesDateLen"].ToString()) ? 0 : Convert.ToInt32(config["SerialTypesDateLen"].ToString());
        SerialTypesLen = String.IsNullOrEmpty(config["SerialTypesLen"].ToString()) ? 16 : Convert.ToInt32(config["SerialTypesLen"].ToString());
        PrefixPreSerial1 = String.IsNullOrEmpty(config["PrefixPreSerial1"].ToString()) ? string.Empty : config["PrefixPreSerial1"].ToString();
        PrefixPreSerial2 = String.IsNullOrEmpty(config["PrefixPreSerial2"].ToString()) ? string.Empty : config["PrefixPreSerial2"].ToString();
        // Passes the raw column value to Convert.ToBoolean rather than its string. A text column
        // is parsed like IsCrystalReport, and a boolean column converts directly.
        IsDeveloper = !String.IsNullOrEmpty(config["IsDeveloper"].ToString()) && Convert.ToBoolean(config["IsDeveloper"]);
    }
}
