/*
 * Runs one configurable voucher form made of header fields and a grid of item lines, which
 * subclasses specialise by setting table, column and stock-type names before the form loads. On
 * load it fills the cost-center, party and item lists, hides the fields whose column is null, and,
 * when LoadWindow gave a nonzero Id, reads that voucher back into the form. Lines are added from
 * the item picker and totalled into lblTotal. Saving writes the header and one detail row per grid
 * line, then calls the Posting hook. A new voucher resets the form for the next entry, while an
 * edited one closes it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Restaurant.Class;

namespace Restaurant
{
    /// <summary>
    /// The shared voucher screen of a header and item lines: purchase, purchase order, stock
    /// transfer and recipe. Each screen names its tables and columns; a null column is not used
    /// and hides its field. Saving an opened voucher replaces its lines and stock rows.
    /// </summary>
    public partial class frmItemVoucher : Form
    {
        /// <summary>
        /// Key is the permission key passed to clsMain.HasPermission. StockType is the TrType
        /// written to tblStock and also used to delete stock rows when a voucher is re-saved. When
        /// StockType is null, the existing stock rows are not deleted.
        /// </summary>
        protected string Key, Table, IdColumn, DetailTable, StockType;
        protected string NoColumn, AutoColumn, DateColumn, CostCenterColumn, PartyColumn, PartyIdColumn, AmountColumn;
        /// <summary>
        /// Grid cell i maps to LineColumns[i], both when reading and when saving. A null entry is
        /// skipped on save, and on read it is filled with LineColumns[3] × LineColumns[4], so the
        /// grid's column order must match this array.
        /// </summary>
        protected string[] LineColumns = { "ItemId", "ItemCode", "ItemName", "Qty", "Rate", "Amount" };
        protected string PartyQuery;
        /// <summary>
        /// 0 means a new voucher, and any other value is the IdColumn value of the voucher being
        /// edited.
        /// </summary>
        protected int Id;
        clsRestaurant obj = new clsRestaurant();

        public frmItemVoucher()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Must be called before the form loads, because frmItemVoucher_Load reads Id to decide
        /// whether to call ReadVoucher.
        /// </summary>
        public void LoadWindow(int _Id)
        {
            Id = _Id;
        }

        protected int PartyId { get { return Convert.ToInt32(cmbParty.SelectedValue); } }
        protected int CostCenterId { get { return Convert.ToInt32(cmbCostCenter.SelectedValue); } }
        protected double Total { get { return Convert.ToDouble(lblTotal.Text); } }

        private void frmItemVoucher_Load(object sender, EventArgs e)
        {
            // An unconfigured form (no Table set) skips all loading and stays empty.
            if (Table == null) return;
            try
            {
                Bind(cmbCostCenter, clsQuery.Select("SELECT [CostCenterId],[CostCenter] FROM [tblCostCenter] WHERE [Active]='True' ORDER BY [CostCenterId]"));
                Bind(cmbParty, clsQuery.Select(PartyQuery));
                Bind(cmbItem, clsQuery.Select("SELECT [ItemId],[ItemName],[ItemCode],[PRate] FROM [tblItem] WHERE [Active]='True' ORDER BY [ItemName]"));
                lblCostCenter.Visible = cmbCostCenter.Visible = CostCenterColumn != null;
                lblNo.Visible = txtNo.Visible = NoColumn != null;
                lblDate.Visible = dtpDate.Visible = DateColumn != null;
                // Reset runs first so that an edited voucher's stored values overwrite the
                // defaults, such as the date and the auto number.
                Reset();
                if (Id != 0) ReadVoucher();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Column 0 of the query becomes the value and column 1 the displayed text. DataSource is
        /// assigned after both members are set.
        /// </summary>
        static void Bind(ComboBox cmb, DataTable dt)
        {
            cmb.DisplayMember = dt.Columns[1].ColumnName;
            cmb.ValueMember = dt.Columns[0].ColumnName;
            cmb.DataSource = dt;
        }

        protected virtual void Reset()
        {
            dgv.Rows.Clear();
            lblTotal.Text = "0.00";
            dtpDate.Value = DateTime.Now;
            // Proposes the next voucher number. btnSave_Click asks GetNewID again at insert time
            // rather than reusing txtNo.
            if (AutoColumn != null) txtNo.Text = obj.GetNewID(Table, AutoColumn, "").ToString();
        }

        protected void ReadVoucher()
        {
            DataTable h = clsQuery.Select("SELECT * FROM [" + Table + "] WHERE [" + IdColumn + "]=@p0", Id);
            // An Id with no header row leaves the form as Reset left it.
            if (h.Rows.Count == 0) return;
            DataRow r = h.Rows[0];
            if (NoColumn != null) txtNo.Text = r[NoColumn].ToString();
            if (DateColumn != null) dtpDate.Value = Convert.ToDateTime(r[DateColumn]);
            // The id column is named by appending "Id" to CostCenterColumn; for example,
            // "CostCenter" gives "CostCenterId". btnSave_Click writes the same pair.
            if (CostCenterColumn != null) cmbCostCenter.SelectedValue = r[CostCenterColumn + "Id"];
            cmbParty.SelectedValue = r[PartyIdColumn];
            dgv.Rows.Clear();
            foreach (DataRow l in clsQuery.Select("SELECT * FROM [" + DetailTable + "] WHERE [" + IdColumn + "]=@p0", Id).Rows)
            {
                int n = dgv.Rows.Add();
                for (int i = 0; i < LineColumns.Length; i++)
                    dgv.Rows[n].Cells[i].Value = LineColumns[i] == null ? Convert.ToDouble(l[LineColumns[3]]) * Convert.ToDouble(l[LineColumns[4]]) : l[LineColumns[i]];
            }
            // Recomputes lblTotal from the loaded lines instead of reading AmountColumn.
            Summation();
        }

        private void cmbItem_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataRowView r = cmbItem.SelectedItem as DataRowView;
            // A null PRate becomes 0, so picking an item always overwrites txtRate, shown as
            // "0.00".
            if (r != null) txtRate.Text = Convert.ToDouble(r["PRate"] == DBNull.Value ? 0 : r["PRate"]).ToString("0.00");
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            double qty, rate;
            DataRowView r = cmbItem.SelectedItem as DataRowView;
            // Qty must parse and be above zero. Rate only has to parse, so a zero rate is
            // accepted.
            if (r == null || !double.TryParse(txtQty.Text, out qty) || qty <= 0 || !double.TryParse(txtRate.Text, out rate))
            {
                MessageBox.Show("Enter the Valid Qty");
                return;
            }
            // Amount is qty × rate; for example, 2.5 × 40 gives 100. The same item can be added
            // more than once, as separate lines.
            dgv.Rows.Add(r["ItemId"], r["ItemCode"], r["ItemName"], qty, rate, qty * rate);
            Summation();
            // Only the quantity is cleared, so the item and rate stay ready for the next line.
            txtQty.Text = "";
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            if (dgv.CurrentRow == null) return;
            // Removing a line from the grid needs DELETE permission, even on a voucher that has
            // not been saved.
            if (!clsMain.HasPermission(Key, "DELETE"))
            {
                MessageBox.Show("You have no permission to do this !!!");
                return;
            }
            dgv.Rows.Remove(dgv.CurrentRow);
            Summation();
        }

        protected void Summation()
        {
            double total = 0;
            foreach (DataGridViewRow r in dgv.Rows)
                total += Convert.ToDouble(r.Cells["Amount"].Value);
            lblTotal.Text = total.ToString("0.00");
        }

        static void Put(Dictionary<string, object> row, string column, object value)
        {
            // A null column name means the voucher type has no such column, so the value is
            // dropped.
            if (column != null) row[column] = value;
        }

        /// <summary>Header columns beyond the common ones.</summary>
        protected virtual void Header(Dictionary<string, object> row) { }

        /// <summary>Line columns beyond the grid's.</summary>
        protected virtual void Line(Dictionary<string, object> row, DataGridViewRow r) { }

        /// <summary>Stock and account postings of a saved voucher; Id and the lines are in place.</summary>
        protected virtual void Posting(bool edit) { }

        /// <summary>
        /// Writes one tblStock row for a grid line, with Id, txtNo and the date taken from the
        /// form. The caller picks the cost center and which of qtyIn or qtyOut is nonzero. SRate is
        /// written as 0.
        /// </summary>
        protected void Stock(DataGridViewRow r, int costCenterId, string costCenter, double qtyIn, double qtyOut)
        {
            clsQuery.Insert("tblStock", new Dictionary<string, object> {
                { "TrDate", dtpDate.Value.Date }, { "TrId", Id }, { "TrNo", txtNo.Text }, { "CostCenterId", costCenterId }, { "CostCenter", costCenter },
                { "TrType", StockType }, { "ItemId", r.Cells["ItemId"].Value }, { "ItemCode", r.Cells["ItemCode"].Value }, { "ItemName", r.Cells["ItemName"].Value },
                { "QtyIn", qtyIn }, { "QtyOut", qtyOut }, { "PRate", r.Cells["Rate"].Value }, { "SRate", 0 } });
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                bool edit = Id != 0;
                // Editing needs UPDATE permission and creating needs CREATE permission.
                if (!clsMain.HasPermission(Key, edit ? "UPDATE" : "CREATE"))
                {
                    MessageBox.Show("You have no permission to do this !!!");
                    return;
                }
                // With no lines or no party selected, the save stops without a message.
                if (dgv.Rows.Count == 0 || cmbParty.SelectedValue == null) return;
                var h = new Dictionary<string, object>();
                Put(h, NoColumn, txtNo.Text);
                Put(h, DateColumn, dtpDate.Value.Date);
                if (CostCenterColumn != null)
                {
                    h[CostCenterColumn + "Id"] = CostCenterId;
                    h[CostCenterColumn] = cmbCostCenter.Text;
                }
                h[PartyIdColumn] = PartyId;
                Put(h, PartyColumn, cmbParty.Text);
                Put(h, AmountColumn, Total);
                Header(h);
                // An edit rewrites the header in place, then deletes all of the voucher's detail
                // rows and its stock rows of this StockType, so the loop below and Posting can
                // insert them afresh from the grid.
                if (edit)
                {
                    clsQuery.Update(Table, h, IdColumn, Id);
                    clsQuery.Execute("DELETE FROM [" + DetailTable + "] WHERE [" + IdColumn + "]=@p0", Id);
                    if (StockType != null)
                        clsQuery.Execute("DELETE FROM [tblStock] WHERE [TrType]=@p0 AND [TrId]=@p1", StockType, Id);
                }
                else
                {
                    // The auto number is fetched again at insert time.
                    Put(h, AutoColumn, obj.GetNewID(Table, AutoColumn, ""));
                    clsQuery.Insert(Table, h);
                    // Takes the largest IdColumn value in Table as the new voucher's Id, which
                    // every line row and Posting then use.
                    Id = obj.GetMaxID(Table, IdColumn);
                }
                foreach (DataGridViewRow r in dgv.Rows)
                {
                    // Each line row carries the header Id under the same IdColumn name that the
                    // header table uses.
                    var l = new Dictionary<string, object> { { IdColumn, Id } };
                    for (int i = 0; i < LineColumns.Length; i++)
                        Put(l, LineColumns[i], r.Cells[i].Value);
                    Line(l, r);
                    clsQuery.Insert(DetailTable, l);
                }
                // Runs after the lines are saved, with Id already set, so subclasses can post
                // stock through Stock.
                Posting(edit);
                if (edit)
                    Close();
                else
                {
                    // Clearing Id puts the form back into new-voucher mode for the next entry.
                    Id = 0;
                    Reset();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnList_Click(object sender, EventArgs e)
        {
            // Opens the stock transfer list as a sibling child window under the same MdiParent.
            frmStockTransferList frm = new frmStockTransferList();
            frm.MdiParent = MdiParent;
            frm.Show();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
