/*
 * Wraps the clrOrderHistory.rpt layout embedded in the Restaurant assembly as a typed report.
 * ReportClass locates the definition through the resource names returned here. The Section
 * properties expose the first five sections of the loaded definition by position.
 * CachedclrOrderHistory creates instances of this class for cached use. The overridden properties
 * ignore their setters, so the names and the generator flag stay fixed.
 */
namespace Restaurant
{
    using CrystalDecisions.CrystalReports.Engine;
    using System.ComponentModel;

    public class clrOrderHistory : ReportClass
    {
        public clrOrderHistory()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "clrOrderHistory.rpt";
            }
            set
            {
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
            }
        }

        /// <summary>
        /// ReportClass uses this namespace-qualified name to find the embedded .rpt. It has to
        /// match the manifest resource name exactly: the Restaurant namespace followed by the file
        /// name.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "Restaurant.clrOrderHistory.rpt";
            }
            set
            {
            }
        }

        /// <summary>
        /// SectionN reads index N-1 of ReportDefinition.Sections, so Section1 is index 0. The order
        /// of the sections comes from the .rpt layout, not from these property names.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section Section1
        {
            get
            {
                return base.ReportDefinition.Sections[0];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section Section2
        {
            get
            {
                return base.ReportDefinition.Sections[1];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section3
        {
            get
            {
                return base.ReportDefinition.Sections[2];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section4
        {
            get
            {
                return base.ReportDefinition.Sections[3];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section Section5
        {
            get
            {
                return base.ReportDefinition.Sections[4];
            }
        }
    }
}
