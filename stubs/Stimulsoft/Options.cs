// Stand-in for Stimulsoft Reports.Net: the small types and switches the code sets.
namespace Stimulsoft.Base
{
    public static class StiExceptionProvider
    {
        // When set, errors are not shown in message boxes; they reach the caller only.
        public static bool HideMessages { get; set; }
    }
}

namespace Stimulsoft.Report
{
    public enum StiReportLanguageType { CSharp }
    public enum StiReportUnitType { Inches }

    public class StiExpression
    {
        public string Value { get; set; }
    }

    public static class StiOptions
    {
        public static class Viewer
        {
            public static class Windows
            {
                public static bool ShowPrintButton { get; set; } = true;
            }
        }
    }

    public class StiPrinterSettings
    {
        public System.Windows.Forms.DialogResult PrintDialogResult { get; internal set; }
    }

    public class StiPage
    {
        public int NumberOfCopies { get; set; } = 1;
    }

    public class StiPagesCollection : System.Collections.Generic.List<StiPage>
    {
    }
}

namespace Stimulsoft.Report.Engine
{
    public enum StiEngineVersion { EngineV1, EngineV2 }
}

namespace Stimulsoft.Report
{
    [System.Flags]
    public enum StiDashboardViewerSettings { All = 0 }
}
