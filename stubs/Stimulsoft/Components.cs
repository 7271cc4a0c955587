// Stand-in for Stimulsoft Reports.Net: report components as the code finds them by name and as
// the viewer hands them to ClickComponent.
using System.Collections.Generic;

namespace Stimulsoft.Report.Components
{
    public class StiComponent
    {
        public string Name { get; set; }
        public Dictionary<string, object> DrillDownParameters { get; set; }
    }

    public class StiGroupHeaderBand : StiComponent
    {
        public StiExpression Collapsed { get; set; } = new StiExpression();
    }
}
