/*
 * Serves as the cache-facing factory for the AcceptedDraft report in this namespace: the Crystal
 * Reports caching layer reads the fixed settings below and calls CreateReport whenever it needs a
 * new document. The class keeps no state of its own, so each property returns a constant and each
 * setter discards its value.
 */
namespace Reports.ReportItems.IxbeZa
{
    /// <summary>
    /// Same class name as in the ZendaBex namespace, but this one builds the IxbeZa report; the
    /// namespace alone tells them apart.
    /// </summary>
    [global::System.Drawing.ToolboxBitmap(typeof(global::CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedAcceptedDraft : global::System.ComponentModel.Component, global::CrystalDecisions.ReportSource.ICachedReport
    {
        public CachedAcceptedDraft()
        {
        }

        /// <summary>
        /// Browsable(false) keeps the property out of the property grid, and Hidden keeps the
        /// designer from writing it into serialized code.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            get
            {
                return true;
            }
            // The assigned value is dropped, so reading IsCacheable after setting it to false
            // still gives true.
            set
            {
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo
        {
            get
            {
                return false;
            }
            set
            {
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual global::System.TimeSpan CacheTimeOut
        {
            get
            {
                return global::CrystalDecisions.ReportSource.CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set
            {
            }
        }
        
        public virtual global::CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport()
        {
            global::Reports.ReportItems.IxbeZa.AcceptedDraft rpt = new global::Reports.ReportItems.IxbeZa.AcceptedDraft();
            // The new report shares this component's site, so it is hosted in the same container
            // as the factory.
            rpt.Site = this.Site;
            return rpt;
        }
        
        public virtual string GetCustomizedCacheKey(global::CrystalDecisions.Shared.RequestContext request)
        {
            string key = null;
            return key;
        }
    }
}
