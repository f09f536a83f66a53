/*
 * Supplies the order history report to the Crystal Reports caching layer through ICachedReport. It
 * answers with fixed values: caching is on with the default timeout, and database logon is not
 * shared. Whenever a report is requested, it builds a fresh clrOrderHistory. Its property setters
 * discard what they are given, so these answers cannot be changed from outside.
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
    public class CachedclrOrderHistory : Component, ICachedReport
    {
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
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

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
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
        /// Copies this component's Site onto the new report, so the report shares this component's
        /// container and services.
        /// </summary>
        public virtual ReportDocument CreateReport()
        {
            clrOrderHistory history = new clrOrderHistory();
            history.Site = base.Site;
            return history;
        }

        /// <summary>
        /// Always returns null, so this class adds no request details to the cache key.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            string str = null;
            return str;
        }
    }
}
