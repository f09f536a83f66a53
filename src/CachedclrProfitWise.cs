/*
 * Cache wrapper for the profit-wise Crystal report: it answers caching questions with constant
 * values and builds a fresh clrProfitWise whenever the cache asks for one. Values assigned to its
 * properties are dropped, because each setter body is empty.
 */
using System;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace Restaurant
{
/// <summary>
///Summary description for CachedclrProfitWise.
///</summary>
[ToolboxBitmapAttribute(typeof(ExportOptions), "report.bmp")]
public class CachedclrProfitWise : Component, ICachedReport
{
  public CachedclrProfitWise()
  {
  }

  [Browsable(false)]
  [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
  public virtual bool IsCacheable
  {
    get
    {
      // Always true, so the report may be cached.
      return true;
    }
    set
    {}
  }

  [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
  [Browsable(false)]
  public virtual bool ShareDBLogonInfo
  {
    get
    {
      return false;
    }
    set
    {}
  }

  [Browsable(false)]
  [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
  public virtual System.TimeSpan CacheTimeOut
  {
    get
    {
      // Timeout is the shared default, not configurable per instance.
      return CachedReportConstants.DEFAULT_TIMEOUT;
    }
    set
    {}
  }

  public virtual ReportDocument CreateReport()
  {
    clrProfitWise rpt = new clrProfitWise();
    // Report inherits this component's Site before being handed to the caller.
    rpt.Site = this.Site;
    return rpt;
  }

  public virtual string GetCustomizedCacheKey(RequestContext request)
  {
    string key = null;
    return key;
  }
}
}
