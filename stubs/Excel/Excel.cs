// Stand-in for Microsoft Office Excel automation (Microsoft.Office.Interop.Excel), a host program
// that cannot be had here. Only the members this program calls: cells set by row and column are
// kept, and SaveCopyAs writes them to the file as tab-separated rows.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Microsoft.Office.Interop.Excel
{
    public class _Application
    {
        public Application Application { get { return (Application)this; } }
    }

    public class Application : _Application
    {
        private readonly Workbooks workbooks = new Workbooks();
        private readonly Range cells = new Range();
        private readonly Range columns = new Range();

        public Workbooks Workbooks { get { return workbooks; } }
        public Range Cells { get { return cells; } }
        public Range Columns { get { return columns; } }

        public Workbook ActiveWorkbook
        {
            get
            {
                Workbook book = workbooks.Count == 0 ? workbooks.Add(Type.Missing) : workbooks[workbooks.Count - 1];
                book.Cells = cells;
                return book;
            }
        }
    }

    public class Workbooks : List<Workbook>
    {
        public Workbook Add(object template)
        {
            Workbook book = new Workbook();
            base.Add(book);
            return book;
        }
    }

    public class Workbook
    {
        internal Range Cells = new Range();
        /// <summary>
        /// Only stored here, whereas in Excel it tells whether the workbook has unsaved changes.
        /// </summary>
        public bool Saved { get; set; }

        public void SaveCopyAs(object filename)
        {
            File.WriteAllText(filename.ToString(), Cells.ToText(), Encoding.UTF8);
        }
    }

    public class Range
    {
        private readonly SortedDictionary<int, SortedDictionary<int, object>> rows = new SortedDictionary<int, SortedDictionary<int, object>>();

        /// <summary>
        /// Stored and never used here, whereas in Excel setting it changes the column width.
        /// </summary>
        public object ColumnWidth { get; set; }

        /// <summary>
        /// Reading gives the stored value, or null, here, whereas Excel returns a Range object for
        /// the cell.
        /// </summary>
        public object this[object row, object column]
        {
            get
            {
                SortedDictionary<int, object> cols;
                object value;
                return rows.TryGetValue(Convert.ToInt32(row), out cols) && cols.TryGetValue(Convert.ToInt32(column), out value) ? value : null;
            }
            set
            {
                int r = Convert.ToInt32(row);
                if (!rows.ContainsKey(r))
                {
                    rows[r] = new SortedDictionary<int, object>();
                }
                rows[r][Convert.ToInt32(column)] = value;
            }
        }

        internal string ToText()
        {
            StringBuilder text = new StringBuilder();
            foreach (SortedDictionary<int, object> cols in rows.Values)
            {
                int last = 0;
                foreach (KeyValuePair<int, object> cell in cols)
                {
                    text.Append('\t', cell.Key - 1 - Math.Max(last - 1, 0));
                    text.Append(Convert.ToString(cell.Value).Replace('\t', ' ').Replace("\r", " ").Replace("\n", " "));
                    last = cell.Key;
                }
                text.AppendLine();
            }
            return text.ToString();
        }
    }
}
