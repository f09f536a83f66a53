// Stand-in for the Crystal Reports runtime (CrystalDecisions.*), a report renderer that cannot be
// had here. Only the members this program calls: a report holds named text objects and the data
// set given to SetDataSource; the viewer shows the texts and the rows of each table in a grid.
// No .rpt layout is read.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace CrystalDecisions.Shared
{
    /// <summary>
    /// Empty here, whereas the Crystal Reports class carries the export format, the destination and
    /// their options.
    /// </summary>
    public class ExportOptions { }
    public class RequestContext { }
}

namespace CrystalDecisions.ReportSource
{
    public interface ICachedReport
    {
        bool IsCacheable { get; set; }
        bool ShareDBLogonInfo { get; set; }
        TimeSpan CacheTimeOut { get; set; }
        CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport();
        string GetCustomizedCacheKey(CrystalDecisions.Shared.RequestContext request);
    }

    public class CachedReportConstants
    {
        public static readonly TimeSpan DEFAULT_TIMEOUT = TimeSpan.FromHours(6);
    }
}

namespace CrystalDecisions.CrystalReports.Engine
{
    public class ReportObject
    {
        public string Name { get; set; }
    }

    public class TextObject : ReportObject
    {
        public string Text { get; set; }
    }

    public class Section
    {
        public string Name { get; set; }
    }

    public class ReportObjects
    {
        internal readonly List<TextObject> items = new List<TextObject>();

        /// <summary>A name the layout would hold is made on first use, empty.</summary>
        public ReportObject this[string name]
        {
            get
            {
                TextObject found = items.Find(o => o.Name == name);
                if (found == null)
                {
                    found = new TextObject { Name = name, Text = "" };
                    items.Add(found);
                }
                return found;
            }
        }
    }

    public class Sections
    {
        private readonly List<Section> items = new List<Section>();

        public Section this[int index]
        {
            get
            {
                while (items.Count <= index)
                {
                    items.Add(new Section { Name = "Section" + (items.Count + 1) });
                }
                return items[index];
            }
        }
    }

    public class ReportDefinition
    {
        private readonly ReportObjects reportObjects = new ReportObjects();
        private readonly Sections sections = new Sections();
        public ReportObjects ReportObjects { get { return reportObjects; } }
        public Sections Sections { get { return sections; } }
    }

    public class ReportDocument : Component
    {
        private readonly ReportDefinition definition = new ReportDefinition();
        public ReportDefinition ReportDefinition { get { return definition; } }
        public DataSet DataSource { get; private set; }

        /// <summary>
        /// Only keeps the data set here, whereas Crystal Reports loads it into the report's tables.
        /// </summary>
        public void SetDataSource(DataSet dataSet)
        {
            DataSource = dataSet;
        }

        /// <summary>The text objects set so far, in the order they were first named.</summary>
        public IEnumerable<TextObject> TextObjects { get { return definition.ReportObjects.items; } }
    }

    public class ReportClass : ReportDocument
    {
        public virtual string ResourceName { get; set; }
        public virtual bool NewGenerator { get; set; }
        public virtual string FullResourceName { get; set; }
    }
}

namespace CrystalDecisions.Windows.Forms
{
    using CrystalDecisions.CrystalReports.Engine;

    public enum ToolPanelViewType { None, GroupTree, ParameterPanel }

    /// <summary>Shows a report's text objects above a grid of its data set's rows.</summary>
    public class CrystalReportViewer : Control
    {
        private readonly Label header = new Label();
        private readonly TabControl tables = new TabControl();
        private BorderStyle borderStyle;

        public CrystalReportViewer()
        {
            header.Dock = DockStyle.Top;
            header.AutoSize = false;
            header.Height = 60;
            tables.Dock = DockStyle.Fill;
            Controls.Add(tables);
            Controls.Add(header);
        }

        public object ReportSource { get; set; }
        public int ActiveViewIndex { get; set; }
        /// <summary>
        /// Only stored here, whereas the Crystal viewer uses it to show the group tree, the
        /// parameter panel or neither.
        /// </summary>
        public ToolPanelViewType ToolPanelView { get; set; }
        public BorderStyle BorderStyle { get { return borderStyle; } set { borderStyle = value; } }

        public override void Refresh()
        {
            ShowReport();
            base.Refresh();
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            ShowReport();
        }

        private void ShowReport()
        {
            ReportDocument report = ReportSource as ReportDocument;
            tables.TabPages.Clear();
            if (report == null)
            {
                header.Text = "";
                return;
            }
            List<string> lines = new List<string>();
            foreach (TextObject text in report.TextObjects)
            {
                lines.Add(text.Text);
            }
            header.Text = string.Join(Environment.NewLine, lines.ToArray());
            header.Height = Math.Max(20, 16 * lines.Count + 4);
            if (report.DataSource == null)
            {
                return;
            }
            foreach (DataTable table in report.DataSource.Tables)
            {
                if (table.Rows.Count == 0 && table.Columns.Count == 0)
                {
                    continue;
                }
                TabPage page = new TabPage(table.TableName);
                DataGridView grid = new DataGridView();
                grid.Dock = DockStyle.Fill;
                grid.ReadOnly = true;
                grid.AllowUserToAddRows = false;
                grid.DataSource = table;
                page.Controls.Add(grid);
                tables.TabPages.Add(page);
            }
        }
    }
}
