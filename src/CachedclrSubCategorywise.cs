/*
 * Registers the subcategory-wise report with the Crystal Reports caching layer as an
 * ICachedReport, and creates a new clrSubCategorywise each time one is needed. The timeout,
 * cacheable flag and logon-sharing flag are constants: the default timeout, true and false. Their
 * setters are empty, so assigned values are dropped.
 */
namespace Restaurant
{
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;
    using System;
    using System.ComponentModel;
    using System.Drawing;

    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedclrSubCategorywise : Component, ICachedReport
    {
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TimeSpan CacheTimeOut
        {
            get
            {
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set
            {
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            get
            {
                return true;
            }
            set
            {
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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

        /// <summary>
        /// The new report takes this component's Site, which places it in the same container as the
        /// component that created it.
        /// </summary>
        public virtual ReportDocument CreateReport()
        {
            clrSubCategorywise wise = new clrSubCategorywise();
            wise.Site = base.Site;
            return wise;
        }

        /// <summary>
        /// Null is the only result, so every request gets the same key treatment whatever it
        /// contains.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            string str = null;
            return str;
        }
    }
}
