/*
 * Base list screen that subclasses fill by setting Key and Types and overriding List, Open and
 * Save. On load both dates start at today, and the type box is filled and shown only when Types is
 * set. Show checks VIEW permission, then binds whatever table List returns.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Restaurant.Class;

namespace Restaurant
{
    /// <summary>
    /// The shared list screen: rows between two dates (of a chosen type where Types is set);
    /// a double click opens the row's voucher where the screen can.
    /// </summary>
    public partial class frmList : Form
    {
        /// <summary>
        /// Permission name checked before listing; null skips the check.
        /// </summary>
        protected string Key;
        protected string[] Types;

        public frmList()
        {
            InitializeComponent();
        }

        private void frmList_Load(object sender, EventArgs e)
        {
            dtpFrom.Value = DateTime.Today;
            dtpTo.Value = DateTime.Today;
            if (Types == null) return;
            cmbType.Items.AddRange(Types);
            cmbType.SelectedIndex = 0;
            cmbType.Visible = true;
        }

        protected DateTime From { get { return dtpFrom.Value.Date; } }
        /// <summary>
        /// Ends one second before the next midnight, so a day D includes D 23:59:59.
        /// </summary>
        protected DateTime To { get { return dtpTo.Value.Date.AddDays(1).AddSeconds(-1); } }

        protected virtual DataTable List() { return null; }

        protected virtual void Open(DataRow row) { }

        protected virtual void Save() { }

        protected virtual void btnShow_Click(object sender, EventArgs e)
        {
            try
            {
                if (Key != null && !clsMain.HasPermission(Key, "VIEW"))
                {
                    MessageBox.Show("You have no permission to do this !!!");
                    return;
                }
                dgv.DataSource = List();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void dgv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks give RowIndex -1 and are skipped; the cast needs List to have returned
            // a DataTable.
            if (e.RowIndex >= 0)
                Open(((DataRowView)dgv.Rows[e.RowIndex].DataBoundItem).Row);
        }

        protected void OpenChild(Form frm)
        {
            // Joins this screen's MDI parent, so the child opens inside the same main window.
            frm.MdiParent = MdiParent;
            frm.Show();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                Save();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
