/*
 * Typed Crystal Reports class for the embedded profit-wise layout. The engine loads the layout
 * from the embedded resource named by the overridden properties, and Section1 to Section5 return
 * the layout's sections by position. The setters do nothing, so the resource names cannot be
 * changed at run time.
 */
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;
using System.ComponentModel;


namespace Restaurant
{
/// <summary>
///Summary description for clrProfitWise.
///</summary>
public class clrProfitWise : CrystalDecisions.CrystalReports.Engine.ReportClass
{
  public clrProfitWise()
  {
  }

  public override string ResourceName
  {
    get
    {
      // Short file name of the embedded .rpt layout.
      return "clrProfitWise.rpt";
    }
    set
    {
      // do nothing
    }
  }

  public override bool NewGenerator
  {
    get
    {
      return true;
    }
    set
    {
      // do nothing
    }
  }

  public override string FullResourceName
  {
    get
    {
      // Must equal the embedded resource's manifest name, namespace included, for the engine to
      // find the layout.
      return "Restaurant.clrProfitWise.rpt";
    }
    set
    {
      // do nothing
    }
  }

  [Browsable(false)]
  [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
  public CrystalDecisions.CrystalReports.Engine.Section Section1
  {
    get
    {
      // Index 0 here; the following properties use 1 to 4, and an index beyond the layout's
      // section count throws.
      return ((CrystalDecisions.CrystalReports.Engine.Section)(this.ReportDefinition.Sections[0]));
    }
  }

  [Browsable(false)]
  [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
  public CrystalDecisions.CrystalReports.Engine.Section Section2
  {
    get
    {
      return ((CrystalDecisions.CrystalReports.Engine.Section)(this.ReportDefinition.Sections[1]));
    }
  }

  [Browsable(false)]
  [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
  public CrystalDecisions.CrystalReports.Engine.Section Section3
  {
    get
    {
      return ((CrystalDecisions.CrystalReports.Engine.Section)(this.ReportDefinition.Sections[2]));
    }
  }

  [Browsable(false)]
  [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
  public CrystalDecisions.CrystalReports.Engine.Section Section4
  {
    get
    {
      return ((CrystalDecisions.CrystalReports.Engine.Section)(this.ReportDefinition.Sections[3]));
    }
  }

  [Browsable(false)]
  [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
  public CrystalDecisions.CrystalReports.Engine.Section Section5
  {
    get
    {
      return ((CrystalDecisions.CrystalReports.Engine.Section)(this.ReportDefinition.Sections[4]));
    }
  }
}
}
