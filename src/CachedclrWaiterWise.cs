/*
 * Supplies the Crystal Reports cache with the clrWaiterWise report: CreateReport builds a new
 * document on every call and gives it this component's Site. The cache settings are fixed: caching
 * on, logon info not shared, and the default timeout from CachedReportConstants.
 */
namespace Restaurant
{
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;
    using System;
    using System.ComponentModel;

    /// <summary>
    /// Cache wrapper for clrWaiterWise that creates a fresh report instance for each request.
    /// </summary>
    public class CachedclrWaiterWise : Component, ICachedReport
    {
        public virtual bool IsCacheable
        {
            get { return true; }
            // The setter throws the value away, so IsCacheable stays true whatever a caller
            // assigns. The other two properties do the same.
            set { }
        }

        public virtual bool ShareDBLogonInfo
        {
            get { return false; }
            set { }
        }

        public virtual TimeSpan CacheTimeOut
        {
            get { return CachedReportConstants.DEFAULT_TIMEOUT; }
            set { }
        }

        public virtual ReportDocument CreateReport()
        {
            clrWaiterWise wise = new clrWaiterWise();
            // Copying the Site lets the new report reach the same container services as this
            // component.
            wise.Site = base.Site;
            return wise;
        }

        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            return null;
        }
    }
}
