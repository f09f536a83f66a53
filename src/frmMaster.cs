/*
 * Lists the rows of Table (narrowed by Fixed) in a grid, builds one input per Columns entry when
 * the form loads, copies a clicked row into those inputs and writes them back as an INSERT or
 * UPDATE. Id is the shared state: null means the next save inserts, any other value means it
 * updates that key, and btnNew_Click puts it back to null. A subclass sets Table, Key, Columns and
 * the dictionaries in its constructor, before Load runs, and can hook ShowRow, Values and Saved.
 * Values go in as named parameters, while table and column names are spliced into the SQL in
 * brackets.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Restaurant.Class;

namespace Restaurant
{
    /// <summary>
    /// The shared master screen: the rows of Table in a grid and one field per name in Columns
    /// (a check box for bit columns, a list for a Lookups column, else a text box). Fixed columns
    /// are saved with every row and only rows holding those values are listed; Inserted ones go
    /// into new rows only. A key that is not an identity (NewKey) takes MAX+1.
    /// </summary>
    public partial class frmMaster : Form
    {
        /// <summary>
        /// Permission is the name passed to clsMain.HasPermission, together with CREATE, UPDATE or
        /// DELETE.
        /// </summary>
        protected string Table, Key, Permission;
        /// <summary>
        /// Columns[0] orders the grid and is the one field Values treats as required.
        /// </summary>
        protected string[] Columns;
        /// <summary>
        /// When true, a new row's Key comes from GetNewID rather than from the database.
        /// </summary>
        protected bool NewKey;
        /// <summary>Column -> { name column filled with the chosen text (or null), SELECT of id and name }.</summary>
        protected Dictionary<string, string[]> Lookups = new Dictionary<string, string[]>();
        /// <summary>
        /// Column -&gt; fixed items for an ordinary ComboBox; what is saved is the box's text.
        /// </summary>
        protected Dictionary<string, string[]> Choices = new Dictionary<string, string[]>();
        protected Dictionary<string, object> Fixed = new Dictionary<string, object>();
        /// <summary>
        /// Added only on insert, after the UPDATE column list is taken, so an edit never overwrites
        /// them.
        /// </summary>
        protected Dictionary<string, object> Inserted = new Dictionary<string, object>();
        /// <summary>
        /// Applied by btnNew_Click: a check box is checked only for a bool true, and a text box
        /// takes the value as text.
        /// </summary>
        protected Dictionary<string, object> Defaults = new Dictionary<string, object> { { "Active", true } };
        /// <summary>
        /// Column name -&gt; its input control, filled in Columns order by frmMaster_Load.
        /// </summary>
        protected Dictionary<string, Control> Fields = new Dictionary<string, Control>();
        protected DataTable Rows;
        /// <summary>
        /// Key of the row being edited, or null for a new one.
        /// </summary>
        protected object Id;

        public frmMaster()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A null args becomes an empty dictionary, so statements with no parameters can be run.
        /// </summary>
        internal static DataTable Query(string sql, Dictionary<string, object> args = null)
        {
            return clsQuery.Select(sql, args ?? new Dictionary<string, object>());
        }

        string Where()
        {
            // Each parameter is named after its column, so Fixed itself serves as the argument
            // list: Fixed {Type:"X"} gives " WHERE [Type]=@Type".
            return Fixed.Count == 0 ? "" : " WHERE " + string.Join(" AND ", Fixed.Keys.Select(k => "[" + k + "]=@" + k));
        }

        protected virtual void LoadRows()
        {
            // Key, Columns, then every non-null lookup name column: Key "Id", Columns
            // {"Name","GroupId"} and a GroupId lookup naming "GroupName" give Id, Name, GroupId,
            // GroupName.
            var cols = new[] { Key }.Concat(Columns).Concat(Lookups.Values.Select(l => l[0]).Where(n => n != null));
            Rows = Query("SELECT " + string.Join(",", cols.Select(c => "[" + c + "]")) + " FROM [" + Table + "]" + Where() + " ORDER BY [" + Columns[0] + "]", Fixed);
            dgv.DataSource = Rows;
            // Key is fetched so rows can be identified, but it is not shown.
            dgv.Columns[Key].Visible = false;
        }

        private void frmMaster_Load(object sender, EventArgs e)
        {
            // With no Table set, neither the grid nor the fields are built.
            if (Table == null) return;
            // Loaded first because the choice of control below reads the column types from Rows.
            LoadRows();
            foreach (string c in Columns)
            {
                Control f;
                if (Lookups.ContainsKey(c))
                {
                    // The lookup SELECT must return the id first and the display text second;
                    // DropDownList keeps the choice inside that list.
                    DataTable dt = Query(Lookups[c][1]);
                    f = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, DataSource = dt, ValueMember = dt.Columns[0].ColumnName, DisplayMember = dt.Columns[1].ColumnName };
                }
                else if (Choices.ContainsKey(c))
                {
                    f = new ComboBox();
                    ((ComboBox)f).Items.AddRange(Choices[c]);
                }
                else if (Rows.Columns[c].DataType == typeof(DateTime))
                    f = new DateTimePicker();
                else if (Rows.Columns[c].DataType == typeof(bool))
                    f = new CheckBox { Text = c };
                else
                    f = new TextBox();
                f.Name = c;
                f.Width = 260;
                // A check box shows the column name as its own caption, so it gets no separate
                // label.
                if (!(f is CheckBox)) pnlFields.Controls.Add(new Label { Text = c, AutoSize = true });
                pnlFields.Controls.Add(f);
                Fields[c] = f;
            }
            // Starts the form on a blank new row with the defaults filled in.
            btnNew_Click(null, null);
        }

        protected virtual void ShowRow(DataRow r)
        {
            // Setting Id makes the next save an UPDATE of this row.
            Id = r[Key];
            foreach (var f in Fields)
            {
                object v = r[f.Key];
                // A DBNull bit shows as unchecked, and a DBNull date shows as the current time.
                if (f.Value is CheckBox) ((CheckBox)f.Value).Checked = v is bool && (bool)v;
                else if (f.Value is DateTimePicker) ((DateTimePicker)f.Value).Value = v is DateTime ? (DateTime)v : DateTime.Now;
                else if (Lookups.ContainsKey(f.Key)) ((ComboBox)f.Value).SelectedValue = v;
                else f.Value.Text = Convert.ToString(v);
            }
        }

        private void dgv_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A header click has RowIndex -1 and is ignored.
            if (e.RowIndex >= 0) ShowRow(((DataRowView)dgv.Rows[e.RowIndex].DataBoundItem).Row);
        }

        protected virtual void btnNew_Click(object sender, EventArgs e)
        {
            Id = null;
            foreach (Control f in Fields.Values)
            {
                object d;
                // Leaves d null for a column with no default; Convert.ToString(null) is "", so the
                // text box is cleared.
                Defaults.TryGetValue(f.Name, out d);
                if (f is CheckBox) ((CheckBox)f).Checked = d is bool && (bool)d;
                else if (f is DateTimePicker) ((DateTimePicker)f).Value = DateTime.Now;
                else if (Lookups.ContainsKey(f.Name)) ((ComboBox)f).SelectedIndex = ((ComboBox)f).Items.Count > 0 ? 0 : -1;
                else f.Text = Convert.ToString(d);
            }
        }

        /// <summary>The values to save, or null after telling the user what is wrong.</summary>
        protected virtual Dictionary<string, object> Values()
        {
            // Starts from a copy of Fixed, so the filter values are saved with every row.
            var v = new Dictionary<string, object>(Fixed);
            foreach (var f in Fields)
            {
                Type t = Rows.Columns[f.Key].DataType;
                if (f.Value is CheckBox) v[f.Key] = ((CheckBox)f.Value).Checked;
                else if (f.Value is DateTimePicker) v[f.Key] = ((DateTimePicker)f.Value).Value;
                else if (Lookups.ContainsKey(f.Key))
                {
                    // No selection is stored as DBNull.
                    v[f.Key] = ((ComboBox)f.Value).SelectedValue ?? DBNull.Value;
                    // The display text is also stored in the lookup's name column.
                    if (Lookups[f.Key][0] != null) v[Lookups[f.Key][0]] = f.Value.Text;
                }
                else if (t == typeof(string)) v[f.Key] = f.Value.Text.Trim();
                else
                {
                    // Any other type is read as a number: a blank entry is 0, and text that cannot
                    // be parsed stops the save.
                    decimal d = 0;
                    if (f.Value.Text.Trim() != "" && !decimal.TryParse(f.Value.Text, out d))
                    {
                        MessageBox.Show("Please enter a valid " + f.Key);
                        return null;
                    }
                    // Converted to the column's own type, so 12.7 typed into an Int32 column is
                    // stored as 13.
                    v[f.Key] = Convert.ChangeType(d, t);
                }
            }
            // The first column must not be empty; a check box always gives "True" or "False", so
            // it always passes.
            if (Convert.ToString(v[Columns[0]]) == "")
            {
                MessageBox.Show("Required field is missing !!!");
                return null;
            }
            return v;
        }

        protected virtual void Saved(object id, Dictionary<string, object> v) { }

        protected virtual void btnSave_Click(object sender, EventArgs e)
        {
            // Whether CREATE or UPDATE is checked depends on Id.
            if (!clsMain.HasPermission(Permission, Id == null ? "CREATE" : "UPDATE"))
            {
                MessageBox.Show("You have no permission to do this !!!"); return;
            }
            var v = Values();
            if (v == null) return;
            // Taken before the key and Inserted values are added, so UPDATE sets only the Fixed
            // and field columns.
            var names = v.Keys.ToList();
            if (Id == null)
            {
                if (NewKey) v[Key] = new clsRestaurant().GetNewID(Table, Key, "");
                foreach (var i in Inserted) v[i.Key] = i.Value;
                Query("INSERT INTO [" + Table + "](" + string.Join(",", v.Keys.Select(k => "[" + k + "]")) + ") VALUES(" + string.Join(",", v.Keys.Select(k => "@" + k)) + ")", v);
                // Without NewKey, the new row's key is read back as the highest Key in the table.
                Id = NewKey ? v[Key] : Query("SELECT MAX([" + Key + "]) FROM [" + Table + "]").Rows[0][0];
            }
            else
            {
                // Added after names is taken, so it is only the WHERE parameter and never part of
                // SET.
                v["Id"] = Id;
                Query("UPDATE [" + Table + "] SET " + string.Join(",", names.Select(k => "[" + k + "]=@" + k)) + " WHERE [" + Key + "]=@Id", v);
            }
            // v holds "Id" only on an update; frmPricelist tells the two cases apart this way.
            Saved(Id, v);
            MessageBox.Show("Saved");
            // The grid is reloaded so it shows the save, then the form resets to a new row.
            LoadRows();
            btnNew_Click(null, null);
        }

        protected virtual void btnDelete_Click(object sender, EventArgs e)
        {
            if (!clsMain.HasPermission(Permission, "DELETE"))
            {
                MessageBox.Show("You have no permission to do this !!!"); return;
            }
            // Id is set only by clicking a grid row.
            if (Id == null)
            {
                MessageBox.Show("please select a value"); return;
            }
            if (MessageBox.Show("Are you sure want to delete this !!!", "", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            Query("DELETE FROM [" + Table + "] WHERE [" + Key + "]=@Id", new Dictionary<string, object> { { "Id", Id } });
            // The grid is reloaded and the form reset, so the deleted key is not left in Id.
            LoadRows();
            btnNew_Click(null, null);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
