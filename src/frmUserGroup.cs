/*
 * A Windows Forms screen for maintaining user groups and their per-module permission flags. On
 * load, LoadPermission fills the permission grid with a fixed list of module names, LoadList fills
 * the group list from tblUserGroup, and Reset puts the form in NEW mode with every flag ticked.
 * Selecting a group stores its id in txtUserGroup.Tag, adds any missing permission rows in the
 * database and reloads the grid from tblPermission. Save then either inserts a new group or
 * updates the tagged one, and rewrites all of its tblPermission rows from the grid. EditMode and
 * txtUserGroup.Tag are the state shared by select, save and remove.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Restaurant.Class;

namespace Restaurant
{
    /// <summary>
    /// Every action is started by a button wired in InitializeComponent, and each data method makes
    /// its own clsRestaurant object rather than sharing one.
    /// </summary>
    public class frmUserGroup : Form
    {
        /// <summary>
        /// Stays null, because InitializeComponent never assigns it, so the null check in Dispose
        /// skips it.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// False means Save inserts a new group and checks CREATE permission. True means Save
        /// updates the group whose id is in txtUserGroup.Tag and checks UPDATE instead. Reset
        /// clears it and btnSelect_Click sets it.
        /// </summary>
        private bool EditMode = false;

        /// <summary>
        /// Its Text holds the group name being edited. Its Tag holds the selected group's id, which
        /// the select, save and permission queries splice into their SQL.
        /// </summary>
        private TextBox txtUserGroup;
        private Label label1;
        private GroupBox groupBox1;
        private Label lblMode;
        private Label label2;
        private Label label19;
        private GroupBox groupBox2;
        private GroupBox groupBox3;
        private Button btnSelect;
        private Button btnRemove;
        private Button btnDown;
        private Button btnUp;
        /// <summary>
        /// Group list. The hidden first column holds UserGroupId, which select and remove read as
        /// Cells[0].
        /// </summary>
        private DataGridView dgv;
        private GroupBox groupBox4;
        private Button btnNew;
        private Button btnSave;
        private DataGridViewTextBoxColumn UserGroupId;
        private DataGridViewTextBoxColumn UserGroup;
        /// <summary>
        /// One row per module. The Permission column holds the module name and the six check-box
        /// columns hold its flags, which the code reads and writes by column name.
        /// </summary>
        private DataGridView dgvPermission;
        private DataGridViewTextBoxColumn PermissionId;
        private DataGridViewTextBoxColumn Permission;
        /// <summary>
        /// The names VIEW through PRINT are the same strings used as the tblPermission column names
        /// that save and load map these cells to.
        /// </summary>
        private DataGridViewCheckBoxColumn VIEW;
        private DataGridViewCheckBoxColumn CREATE;
        private DataGridViewCheckBoxColumn UPDATE;
        private DataGridViewCheckBoxColumn DELETE;
        private DataGridViewCheckBoxColumn CANCEL;
        private DataGridViewCheckBoxColumn PRINT;
        private Button btnClose;
        private GroupBox groupBox5;

        /// <summary>
        /// Only builds the controls; data is loaded later in frmUserGroup_Load.
        /// </summary>
        public frmUserGroup()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Releases the designer container when managed resources are being disposed, then lets the
        /// base Form dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Drops any selected group and returns to NEW mode without touching the database.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            this.Reset();
        }

        /// <summary>
        /// Checks CREATE or UPDATE permission on the UserGroup module according to EditMode,
        /// rejects a blank name, and writes the group row. Only if that write returns nonzero does
        /// it rewrite the group's permissions, one tblPermission row per grid row. An exception
        /// part-way through stops the remaining statements and is shown in a message box.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.EditMode)
                {
                    if (!clsMain.HasPermission("UserGroup", "UPDATE"))
                    {
                        MessageBox.Show("You have no permission to do this !!!");
                        return;
                    }
                }
                else if (!clsMain.HasPermission("UserGroup", "CREATE"))
                {
                    MessageBox.Show("You have no permission to do this !!!");
                    return;
                }
                // The text is trimmed first, so a name made only of spaces counts as missing.
                if (this.txtUserGroup.Text.Trim() == "")
                {
                    MessageBox.Show("Required field missing !!!");
                }
                else
                {
                    string QueryString = "";
                    // Single quotes are doubled so the name can sit inside a quoted SQL literal;
                    // for example, O'Neil becomes O''Neil.
                    string userGroupName = this.txtUserGroup.Text.Trim().Replace("'", "''");
                    clsRestaurant objCore = new clsRestaurant();
                    if (this.EditMode)
                    {
                        // Flag is given a different value for each kind of statement before
                        // ExecuteQuery runs.
                        objCore.Flag = 0xa3;
                        // Department and Active are forced to RESTAURANT and True on every update,
                        // matching the filter LoadList uses, so the group stays in the list.
                        QueryString = "UPDATE [tblUserGroup]SET [UserGroup] = '" + userGroupName + "',[Department] = 'RESTAURANT',[Active] = 'True'WHERE [UserGroupId]=" + this.txtUserGroup.Tag;
                    }
                    else
                    {
                        objCore.Flag = 0xa2;
                        QueryString = " INSERT INTO [tblUserGroup] ([UserGroup],[Department],[Active]) VALUES ('" + userGroupName + "','RESTAURANT','True')";
                    }
                    // Every permission write below is gated on this result being nonzero.
                    int i = objCore.ExecuteQuery(QueryString);
                    if (i != 0)
                    {
                        int usergroupid = 0;
                        if (this.EditMode)
                        {
                            // In edit mode the group's existing permission rows are deleted first,
                            // so the loop below replaces the whole set instead of merging with it.
                            // The delete's own result is not checked.
                            usergroupid = Convert.ToInt32(this.txtUserGroup.Tag);
                            QueryString = "DELETE FROM [tblPermission] WHERE [UserGroupId]=" + usergroupid;
                            objCore.ExecuteQuery(QueryString);
                        }
                        else
                        {
                            // The insert does not return the new id, so it is fetched from
                            // tblUserGroup.UserGroupId through GetMaxID.
                            usergroupid = objCore.GetMaxID("tblUserGroup", "UserGroupId");
                        }
                        // Every grid row is written, ticked or not, so the group gets one
                        // tblPermission row per module shown.
                        for (int row = 0; row < this.dgvPermission.Rows.Count; row++)
                        {
                            objCore.Flag = 0xa5;
                            // Convert.ToString turns a ticked cell into True and an unticked one
                            // into False. The Permission cell goes through Value.ToString, so it
                            // needs a non-null name, which LoadPermission and SelectPermission
                            // both supply.
                            QueryString = "INSERT INTO [tblPermission] ([Permission],[UserGroupId],[CREATE],[UPDATE],[DELETE],[CANCEL],[VIEW],[PRINT],[Active]) VALUES ('" + this.dgvPermission.Rows[row].Cells["Permission"].Value.ToString().Replace("'", "''") + "'," + usergroupid + ",'" + Convert.ToString(this.dgvPermission.Rows[row].Cells["CREATE"].Value).Replace("'", "''") + "','" + Convert.ToString(this.dgvPermission.Rows[row].Cells["UPDATE"].Value).Replace("'", "''") + "','" + Convert.ToString(this.dgvPermission.Rows[row].Cells["DELETE"].Value).Replace("'", "''") + "','" + Convert.ToString(this.dgvPermission.Rows[row].Cells["CANCEL"].Value).Replace("'", "''") + "','" + Convert.ToString(this.dgvPermission.Rows[row].Cells["VIEW"].Value).Replace("'", "''") + "','" + Convert.ToString(this.dgvPermission.Rows[row].Cells["PRINT"].Value).Replace("'", "''") + "','True')";
                            objCore.ExecuteQuery(QueryString);
                        }
                        // After an update the form stays in EDIT on the same group. After an
                        // insert it is reset to NEW with all flags ticked again.
                        if (this.EditMode)
                        {
                            this.LoadList();
                        }
                        else
                        {
                            this.LoadList();
                            this.Reset();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Moves the dgv selection one row up by finding the first selected row and selecting the
        /// row above it. Example with five rows: index 2 moves to 1, index 0 stays put, and with
        /// nothing selected the last row, index 4, is selected. Any exception is swallowed
        /// silently.
        /// </summary>
        private void btnUp_Click(object sender, EventArgs e)
        {
            try
            {
                bool ok = false;
                int rowIndex = 0;
                // The scan stops at the first selected row; dgv is single-select, so at most one
                // matches.
                while (rowIndex < this.dgv.Rows.Count)
                {
                    if (this.dgv.Rows[rowIndex].Selected)
                    {
                        ok = true;
                        break;
                    }
                    rowIndex++;
                }
                if (ok)
                {
                    if (rowIndex != 0)
                    {
                        this.dgv.Rows[rowIndex - 1].Selected = true;
                    }
                }
                else if (this.dgv.Rows.Count > 0)
                {
                    this.dgv.Rows[this.dgv.Rows.Count - 1].Selected = true;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Loads the selected group for editing. Its id goes into txtUserGroup.Tag and its name
        /// into txtUserGroup. Any missing module rows are inserted, and its tblPermission rows are
        /// then shown through SelectPermission.
        /// </summary>
        private void btnSelect_Click(object sender, EventArgs e)
        {
            try
            {
                bool ok = false;
                int rowIndex = 0;
                while (rowIndex < this.dgv.Rows.Count)
                {
                    if (this.dgv.Rows[rowIndex].Selected)
                    {
                        ok = true;
                        break;
                    }
                    rowIndex++;
                }
                if (ok)
                {
                    clsRestaurant objCore = new clsRestaurant();
                    DataSet dsRecordSet = new DataSet();
                    objCore.Flag = 0xa1;
                    // Tag must be set here, before the queries below and SelectPermission, because
                    // they all read it.
                    this.txtUserGroup.Tag = this.dgv.Rows[rowIndex].Cells[0].Value;
                    string QueryString = "SELECT [UserGroup],[Department],[Permissions],[View],[New],[Edit],[Delete],[Print],[Active] FROM [tblUserGroup] WHERE [UserGroupId]=" + this.txtUserGroup.Tag;
                    dsRecordSet = objCore.ExecuteSelectQuery(QueryString);
                    // If several rows came back, the last one's name would win. If none came back,
                    // the text is left unchanged.
                    foreach (DataRow row in dsRecordSet.Tables[0].Rows)
                    {
                        this.txtUserGroup.Text = row["UserGroup"].ToString();
                    }
                    DataSet dscheck = new DataSet();
                    // A COUNT without GROUP BY yields exactly one Total row.
                    QueryString = " SELECT Count([PermissionId]) AS Total FROM [tblPermission] WHERE [UserGroupId]=" + this.txtUserGroup.Tag;
                    dscheck = objCore.ExecuteSelectQuery(QueryString);
                    if (dscheck.Tables[0].Rows.Count > 0)
                    {
                        foreach (DataRow row in dscheck.Tables[0].Rows)
                        {
                            // Only groups with fewer than 0x29 permission rows go through this
                            // block. Each statement is guarded by IF NOT EXISTS on the module
                            // name, so running it again adds nothing that is already present.
                            if (Convert.ToInt32(row["Total"].ToString()) < 0x29)
                            {
                                // Each missing module is inserted with every flag True. The ten
                                // guarded inserts cover Transaction List, Recipe Manager,
                                // Production Manager, Cash Desk, Trial Balance, Profit & Loss,
                                // Balance Sheet, Sub Category, Customer and Token Management.
                                QueryString = "IF NOT EXISTS(SELECT * FROM tblPermission WHERE [Permission]='Transaction List' AND [UserGroupId]=" + this.txtUserGroup.Tag + ") INSERT INTO [tblPermission] ([Permission],[UserGroupId],[CREATE],[UPDATE],[DELETE],[CANCEL],[VIEW],[PRINT],[Active]) VALUES('Transaction List'," + this.txtUserGroup.Tag + ",'True','True','True','True','True','True','True')";
                                objCore.ExecuteQuery(QueryString);
                                QueryString = "IF NOT EXISTS(SELECT * FROM tblPermission WHERE [Permission]='Recipe Manager' AND [UserGroupId]=" + this.txtUserGroup.Tag + ")INSERT INTO [tblPermission] ([Permission],[UserGroupId],[CREATE],[UPDATE],[DELETE],[CANCEL],[VIEW],[PRINT],[Active]) VALUES('Recipe Manager'," + this.txtUserGroup.Tag + ",'True','True','True','True','True','True','True')";
                                objCore.ExecuteQuery(QueryString);
                                QueryString = "IF NOT EXISTS(SELECT * FROM tblPermission WHERE [Permission]='Production Manager' AND [UserGroupId]=" + this.txtUserGroup.Tag + ")INSERT INTO [tblPermission] ([Permission],[UserGroupId],[CREATE],[UPDATE],[DELETE],[CANCEL],[VIEW],[PRINT],[Active]) VALUES('Production Manager'," + this.txtUserGroup.Tag + ",'True','True','True','True','True','True','True')";
                                objCore.ExecuteQuery(QueryString);
                                QueryString = "IF NOT EXISTS(SELECT * FROM tblPermission WHERE [Permission]='Cash Desk' AND [UserGroupId]=" + this.txtUserGroup.Tag + ")INSERT INTO [tblPermission] ([Permission],[UserGroupId],[CREATE],[UPDATE],[DELETE],[CANCEL],[VIEW],[PRINT],[Active]) VALUES('Cash Desk'," + this.txtUserGroup.Tag + ",'True','True','True','True','True','True','True')";
                                objCore.ExecuteQuery(QueryString);
                                QueryString = "IF NOT EXISTS(SELECT * FROM tblPermission WHERE [Permission]='Trial Balance' AND [UserGroupId]=" + this.txtUserGroup.Tag + ")INSERT INTO [tblPermission] ([Permission],[UserGroupId],[CREATE],[UPDATE],[DELETE],[CANCEL],[VIEW],[PRINT],[Active]) VALUES('Trial Balance'," + this.txtUserGroup.Tag + ",'True','True','True','True','True','True','True')";
                                objCore.ExecuteQuery(QueryString);
                                QueryString = "IF NOT EXISTS(SELECT * FROM tblPermission WHERE [Permission]='Profit & Loss' AND [UserGroupId]=" + this.txtUserGroup.Tag + ")INSERT INTO [tblPermission] ([Permission],[UserGroupId],[CREATE],[UPDATE],[DELETE],[CANCEL],[VIEW],[PRINT],[Active]) VALUES('Profit & Loss'," + this.txtUserGroup.Tag + ",'True','True','True','True','True','True','True')";
                                objCore.ExecuteQuery(QueryString);
                                QueryString = "IF NOT EXISTS(SELECT * FROM tblPermission WHERE [Permission]='Balance Sheet' AND [UserGroupId]=" + this.txtUserGroup.Tag + ")INSERT INTO [tblPermission] ([Permission],[UserGroupId],[CREATE],[UPDATE],[DELETE],[CANCEL],[VIEW],[PRINT],[Active]) VALUES('Balance Sheet'," + this.txtUserGroup.Tag + ",'True','True','True','True','True','True','True')";
                                objCore.ExecuteQuery(QueryString);
                                QueryString = "IF NOT EXISTS(SELECT * FROM tblPermission WHERE [Permission]='Sub Category' AND [UserGroupId]=" + this.txtUserGroup.Tag + ")INSERT INTO [tblPermission] ([Permission],[UserGroupId],[CREATE],[UPDATE],[DELETE],[CANCEL],[VIEW],[PRINT],[Active]) VALUES('Sub Category'," + this.txtUserGroup.Tag + ",'True','True','True','True','True','True','True')";
                                objCore.ExecuteQuery(QueryString);
                                QueryString = "IF NOT EXISTS(SELECT * FROM tblPermission WHERE [Permission]='Customer' AND [UserGroupId]=" + this.txtUserGroup.Tag + ")INSERT INTO [tblPermission] ([Permission],[UserGroupId],[CREATE],[UPDATE],[DELETE],[CANCEL],[VIEW],[PRINT],[Active]) VALUES('Customer'," + this.txtUserGroup.Tag + ",'True','True','True','True','True','True','True')";
                                objCore.ExecuteQuery(QueryString);
                                QueryString = "IF NOT EXISTS(SELECT * FROM tblPermission WHERE [Permission]='Token Management' AND [UserGroupId]=" + this.txtUserGroup.Tag + ") INSERT INTO [tblPermission] ([Permission],[UserGroupId],[CREATE],[UPDATE],[DELETE],[CANCEL],[VIEW],[PRINT],[Active]) VALUES('Token Management'," + this.txtUserGroup.Tag + ",'True','True','True','True','True','True','True')";
                                objCore.ExecuteQuery(QueryString);
                            }
                        }
                    }
                    // Runs after the inserts so the grid also shows any rows just added.
                    this.SelectPermission();
                }
                this.EditMode = true;
                this.lblMode.Text = "EDIT";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Deletes the selected group after a DELETE permission check and a Yes/No confirmation. It
        /// refuses while any tblUser row still refers to the group. The group row is deleted first,
        /// and its permission rows only when that delete returns nonzero; the list is then reloaded
        /// and the form reset. Nothing happens when no row is selected.
        /// </summary>
        private void btnRemove_Click(object sender, EventArgs e)
        {
            try
            {
                bool ok = false;
                int rowIndex = 0;
                while (rowIndex < this.dgv.Rows.Count)
                {
                    if (this.dgv.Rows[rowIndex].Selected)
                    {
                        ok = true;
                        break;
                    }
                    rowIndex++;
                }
                if (ok)
                {
                    if (!clsMain.HasPermission("UserGroup", "DELETE"))
                    {
                        MessageBox.Show("You have no permission to do this !!!");
                    }
                    else
                    {
                        clsRestaurant objCore = new clsRestaurant();
                        DataSet dst = new DataSet();
                        if (MessageBox.Show("Are you sure want to remove this Item !!!", "Remove", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            // Any user still assigned to the group blocks the delete.
                            dst = objCore.ExecuteSelectQuery("SELECT * FROM [tblUser] WHERE [UserGroupId]=" + this.dgv.Rows[rowIndex].Cells[0].Value.ToString());
                            if (dst.Tables[0].Rows.Count > 0)
                            {
                                MessageBox.Show("This Item Can't Delete");
                            }
                            else
                            {
                                int adresult = objCore.ExecuteQuery("DELETE FROM [tblUserGroup] WHERE [UserGroupId] =" + this.dgv.Rows[rowIndex].Cells[0].Value.ToString());
                                if (adresult != 0)
                                {
                                    objCore.ExecuteQuery("DELETE FROM [tblPermission] WHERE [UserGroupId] =" + this.dgv.Rows[rowIndex].Cells[0].Value.ToString());
                                    // Reloading drops the removed group from dgv. Reset clears
                                    // EditMode, so a later Save inserts instead of updating the
                                    // removed id.
                                    this.LoadList();
                                    this.Reset();
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Mirror of btnUp_Click. With five rows, index 2 moves to 3, the last index 4 stays put,
        /// and with nothing selected row 0 is selected. Exceptions are swallowed.
        /// </summary>
        private void btnDown_Click(object sender, EventArgs e)
        {
            try
            {
                bool ok = false;
                int rowIndex = 0;
                while (rowIndex < this.dgv.Rows.Count)
                {
                    if (this.dgv.Rows[rowIndex].Selected)
                    {
                        ok = true;
                        break;
                    }
                    rowIndex++;
                }
                if (ok)
                {
                    if (rowIndex != this.dgv.Rows.Count - 1)
                    {
                        this.dgv.Rows[rowIndex + 1].Selected = true;
                    }
                }
                else if (this.dgv.Rows.Count > 0)
                {
                    this.dgv.Rows[0].Selected = true;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Returns to NEW mode: clears and focuses the name, clears EditMode, and ticks all six
        /// flags on every current permission row. Existing rows are kept, so after a select the
        /// group's rows stay in the grid, now all ticked. txtUserGroup.Tag is left as is, since
        /// only edit-mode paths read it.
        /// </summary>
        private void Reset()
        {
            this.txtUserGroup.Text = "";
            this.txtUserGroup.Focus();
            this.EditMode = false;
            this.lblMode.Text = "NEW";
            for (int row = 0; row < this.dgvPermission.Rows.Count; row++)
            {
                this.dgvPermission.Rows[row].Cells["VIEW"].Value = true;
                this.dgvPermission.Rows[row].Cells["CREATE"].Value = true;
                this.dgvPermission.Rows[row].Cells["UPDATE"].Value = true;
                this.dgvPermission.Rows[row].Cells["DELETE"].Value = true;
                this.dgvPermission.Rows[row].Cells["CANCEL"].Value = true;
                this.dgvPermission.Rows[row].Cells["PRINT"].Value = true;
            }
        }

        /// <summary>
        /// The order matters. LoadPermission must add the rows before Reset ticks them, because
        /// Reset only walks rows that already exist.
        /// </summary>
        private void frmUserGroup_Load(object sender, EventArgs e)
        {
            this.LoadPermission();
            this.LoadList();
            this.Reset();
        }

        /// <summary>
        /// Refills dgv with groups in the RESTAURANT department, leaving out the group named
        /// RESTAURANT, sorted by name. The grid is cleared first and has no user-add row, so grid
        /// row n matches data row n, which the index-based copy depends on.
        /// </summary>
        private void LoadList()
        {
            try
            {
                clsRestaurant objCore = new clsRestaurant();
                DataSet dst = new DataSet();
                objCore.Flag = 0xa0;
                string QueryString = "SELECT [UserGroupId],[UserGroup],[Department],[Permissions],[View],[New],[Edit],[Delete],[Print],[Active] FROM [tblUserGroup] WHERE [Department]='RESTAURANT' AND [UserGroup]<>'RESTAURANT' ORDER BY [UserGroup]";
                dst = objCore.ExecuteSelectQuery(QueryString);
                this.dgv.Rows.Clear();
                for (int row = 0; row < dst.Tables[0].Rows.Count; row++)
                {
                    this.dgv.Rows.Add();
                    this.dgv.Rows[row].Cells["UserGroupId"].Value = dst.Tables[0].Rows[row]["UserGroupId"].ToString();
                    this.dgv.Rows[row].Cells["UserGroup"].Value = dst.Tables[0].Rows[row]["UserGroup"].ToString();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void frmUserGroup_Resize(object sender, EventArgs e)
        {
            // Centres the form in its MDI parent on every resize. Mono scales the form while it is
            // built, before it has its MDI parent.
            if (base.MdiParent == null) return;
            // Uses integer division. Example: a parent 1024 wide and a form 768 wide put the left
            // edge at (1024 - 768) / 2 = 128. A parent smaller than the form gives a negative
            // offset.
            base.Location = new System.Drawing.Point((base.MdiParent.Width - base.Width) / 2, (base.MdiParent.Height - base.Height) / 2);
        }

        /// <summary>
        /// Appends a fixed list of 38 module names to dgvPermission. Each name goes into column
        /// index 1, the Permission column, while PermissionId and the flags stay empty until Reset
        /// ticks them. The grid is not cleared first, so each call adds another full set of rows.
        /// </summary>
        private void LoadPermission()
        {
            try
            {
                this.dgvPermission.Rows.Add();
                this.dgvPermission.Rows[this.dgvPermission.Rows.Count - 1].Cells[1].Value = "Settings";
                this.dgvPermission.Rows.Add();
                this.dgvPermission.Rows[this.dgvPermission.Rows.Count - 1].Cells[1].Value = "Restaurant";
                this.dgvPermission.Rows.Add();
                this.dgvPermission.Rows[this.dgvPermission.Rows.Count - 1].Cells[1].Value = "User";
                this.dgvPermission.Rows.Add();
                // This row name is the same string this form passes to clsMain.HasPermission for
                // its own checks.
                this.dgvPermission.Rows[this.dgvPermission.Rows.Count - 1].Cells[1].Value = "UserGroup";
                this.dgvPermission.Rows.Add();
                this.dgvPermission.Rows[this.dgvPermission.Rows.Count - 1].Cells[1].Value = "Category";
                this.dgvPermission.Rows.Add();
                this.dgvPermission.Rows[this.dgvPermission.Rows.Count - 1].Cells[1].Value = "Sub Category";
                this.dgvPermission.Rows.Add();
                this.dgvPermission.Rows[this.dgvPermission.Rows.Count - 1].Cells[1].Value = "Item";
                this.dgvPermission.Rows.Add();
                this.dgvPermission.Rows[this.dgvPermission.Rows.Count - 1].Cells[1].Value = "Table";
                this.dgvPermission.Rows.Add();
                this.dgvPermission.Rows[this.dgvPermission.Rows.Count - 1].Cells[1].Value = "CostCenter";
                this.dgvPermission.Rows.Add();
                this.dgvPermission.Rows[this.dgvPermission.Rows.Count - 1].Cells[1].Value = "Counter";
                this.dgvPermission.Rows.Add();
                this.dgvPermission.Rows[this.dgvPermission.Rows.Count - 1].Cells[1].Value = "Customer";
                this.dgvPermission.Rows.Add();
                this.dgvPermission.Rows[this.dgvPermission.Rows.Count - 1].Cells[1].Value = "Ledger";
                this.dgvPermission.Rows.Add();
                this.dgvPermission.Rows[this.dgvPermission.Rows.Count - 1].Cells[1].Value = "RBill";
                this.dgvPermission.Rows.Add();
                this.dgvPermission.Rows[this.dgvPermission.Rows.Count - 1].Cells[1].Value = "KOT";
                this.dgvPermission.Rows.Add();
                this.dgvPermission.Rows[this.dgvPermission.Rows.Count - 1].Cells[1].Value = "Purchase";
                this.dgvPermission.Rows.Add();
                this.dgvPermission.Rows[this.dgvPermission.Rows.Count - 1].Cells[1].Value = "Purchase Order";
                this.dgvPermission.Rows.Add();
                this.dgvPermission.Rows[this.dgvPermission.Rows.Count - 1].Cells[1].Value = "StockTransfer";
                this.dgvPermission.Rows.Add();
                this.dgvPermission.Rows[this.dgvPermission.Rows.Count - 1].Cells[1].Value = "Sales Report";
                this.dgvPermission.Rows.Add();
                this.dgvPermission.Rows[this.dgvPermission.Rows.Count - 1].Cells[1].Value = "Order Report";
                this.dgvPermission.Rows.Add();
                this.dgvPermission.Rows[this.dgvPermission.Rows.Count - 1].Cells[1].Value = "Stock Report";
                this.dgvPermission.Rows.Add();
                this.dgvPermission.Rows[this.dgvPermission.Rows.Count - 1].Cells[1].Value = "Purchase Report";
                this.dgvPermission.Rows.Add();
                this.dgvPermission.Rows[this.dgvPermission.Rows.Count - 1].Cells[1].Value = "Stock Movement Report";
                this.dgvPermission.Rows.Add();
                this.dgvPermission.Rows[this.dgvPermission.Rows.Count - 1].Cells[1].Value = "Ledger Report";
                this.dgvPermission.Rows.Add();
                this.dgvPermission.Rows[this.dgvPermission.Rows.Count - 1].Cells[1].Value = "Production Report";
                this.dgvPermission.Rows.Add();
                this.dgvPermission.Rows[this.dgvPermission.Rows.Count - 1].Cells[1].Value = "Receipt";
                this.dgvPermission.Rows.Add();
                this.dgvPermission.Rows[this.dgvPermission.Rows.Count - 1].Cells[1].Value = "Payment";
                this.dgvPermission.Rows.Add();
                this.dgvPermission.Rows[this.dgvPermission.Rows.Count - 1].Cells[1].Value = "Daybook";
                this.dgvPermission.Rows.Add();
                this.dgvPermission.Rows[this.dgvPermission.Rows.Count - 1].Cells[1].Value = "Delivery Dash Board";
                this.dgvPermission.Rows.Add();
                this.dgvPermission.Rows[this.dgvPermission.Rows.Count - 1].Cells[1].Value = "DayEnd";
                this.dgvPermission.Rows.Add();
                this.dgvPermission.Rows[this.dgvPermission.Rows.Count - 1].Cells[1].Value = "Activity Monitor";
                this.dgvPermission.Rows.Add();
                this.dgvPermission.Rows[this.dgvPermission.Rows.Count - 1].Cells[1].Value = "Transaction List";
                this.dgvPermission.Rows.Add();
                this.dgvPermission.Rows[this.dgvPermission.Rows.Count - 1].Cells[1].Value = "Recipe Manager";
                this.dgvPermission.Rows.Add();
                this.dgvPermission.Rows[this.dgvPermission.Rows.Count - 1].Cells[1].Value = "Production Manager";
                this.dgvPermission.Rows.Add();
                this.dgvPermission.Rows[this.dgvPermission.Rows.Count - 1].Cells[1].Value = "Cash Desk";
                this.dgvPermission.Rows.Add();
                this.dgvPermission.Rows[this.dgvPermission.Rows.Count - 1].Cells[1].Value = "Trial Balance";
                this.dgvPermission.Rows.Add();
                this.dgvPermission.Rows[this.dgvPermission.Rows.Count - 1].Cells[1].Value = "Profit & Loss";
                this.dgvPermission.Rows.Add();
                this.dgvPermission.Rows[this.dgvPermission.Rows.Count - 1].Cells[1].Value = "Balance Sheet";
                this.dgvPermission.Rows.Add();
                this.dgvPermission.Rows[this.dgvPermission.Rows.Count - 1].Cells[1].Value = "Token Management";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Replaces the grid's rows with the tagged group's tblPermission rows in PermissionId
        /// order, copying the name and six flags while PermissionId stays blank. The grid then
        /// lists the modules stored for that group, which can differ from the fixed list
        /// LoadPermission builds.
        /// </summary>
        private void SelectPermission()
        {
            try
            {
                clsRestaurant objCore = new clsRestaurant();
                DataSet dsRecordSet = new DataSet();
                string QueryString = "SELECT [PermissionId],[Permission],[UserGroupId],[CREATE],[UPDATE],[DELETE],[CANCEL],[VIEW],[PRINT],[Active]  FROM [tblPermission] WHERE [UserGroupId]=" + this.txtUserGroup.Tag + " ORDER BY [PermissionId]";
                dsRecordSet = objCore.ExecuteSelectQuery(QueryString);
                this.dgvPermission.Rows.Clear();
                foreach (DataRow row in dsRecordSet.Tables[0].Rows)
                {
                    this.dgvPermission.Rows.Add();
                    this.dgvPermission.Rows[this.dgvPermission.Rows.Count - 1].Cells["Permission"].Value = row["Permission"];
                    this.dgvPermission.Rows[this.dgvPermission.Rows.Count - 1].Cells["VIEW"].Value = row["VIEW"];
                    this.dgvPermission.Rows[this.dgvPermission.Rows.Count - 1].Cells["CREATE"].Value = row["CREATE"];
                    this.dgvPermission.Rows[this.dgvPermission.Rows.Count - 1].Cells["UPDATE"].Value = row["UPDATE"];
                    this.dgvPermission.Rows[this.dgvPermission.Rows.Count - 1].Cells["DELETE"].Value = row["DELETE"];
                    this.dgvPermission.Rows[this.dgvPermission.Rows.Count - 1].Cells["CANCEL"].Value = row["CANCEL"];
                    this.dgvPermission.Rows[this.dgvPermission.Rows.Count - 1].Cells["PRINT"].Value = row["PRINT"];
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Closes the form without saving or prompting, so any unsaved edits are dropped.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Builds and lays out the controls. The code relies on these settings: both grids have
        /// AllowUserToAddRows off, so Rows.Count counts only data rows; dgv is single-select with
        /// FullRowSelect, so the row scans find one whole selected row; the id columns are hidden;
        /// the column names are the keys used in code; and StartPosition is Manual, leaving
        /// placement to the Resize handler.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmUserGroup));
            this.txtUserGroup = new TextBox();
            this.label1 = new Label();
            this.groupBox1 = new GroupBox();
            this.label19 = new Label();
            this.btnClose = new Button();
            this.lblMode = new Label();
            this.label2 = new Label();
            this.groupBox2 = new GroupBox();
            this.groupBox3 = new GroupBox();
            this.btnSelect = new Button();
            this.btnRemove = new Button();
            this.btnDown = new Button();
            this.btnUp = new Button();
            this.dgv = new DataGridView();
            this.UserGroupId = new DataGridViewTextBoxColumn();
            this.UserGroup = new DataGridViewTextBoxColumn();
            this.groupBox4 = new GroupBox();
            this.btnNew = new Button();
            this.btnSave = new Button();
            this.dgvPermission = new DataGridView();
            this.PermissionId = new DataGridViewTextBoxColumn();
            this.Permission = new DataGridViewTextBoxColumn();
            this.VIEW = new DataGridViewCheckBoxColumn();
            this.CREATE = new DataGridViewCheckBoxColumn();
            this.UPDATE = new DataGridViewCheckBoxColumn();
            this.DELETE = new DataGridViewCheckBoxColumn();
            this.CANCEL = new DataGridViewCheckBoxColumn();
            this.PRINT = new DataGridViewCheckBoxColumn();
            this.groupBox5 = new GroupBox();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((ISupportInitialize)this.dgv).BeginInit();
            this.groupBox4.SuspendLayout();
            ((ISupportInitialize)this.dgvPermission).BeginInit();
            this.SuspendLayout();
            // 
            // txtUserGroup
            // 
            this.txtUserGroup.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtUserGroup.Location = new Point(85, 27);
            this.txtUserGroup.Name = "txtUserGroup";
            this.txtUserGroup.Size = new Size(230, 23);
            this.txtUserGroup.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 30);
            this.label1.Name = "label1";
            this.label1.Size = new Size(67, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "User Group :";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label19);
            this.groupBox1.Controls.Add(this.btnClose);
            this.groupBox1.Controls.Add(this.lblMode);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Location = new Point(5, 2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(760, 53);
            this.groupBox1.TabIndex = 8;
            this.groupBox1.TabStop = false;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label19.Location = new Point(293, 19);
            this.label19.Name = "label19";
            this.label19.Size = new Size(174, 20);
            this.label19.TabIndex = 0;
            this.label19.Text = "User Group Settings";
            // 
            // btnClose
            // 
            this.btnClose.BackgroundImage = Restaurant.Properties.Resources.close1;
            this.btnClose.Location = new Point(674, 10);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(75, 37);
            this.btnClose.TabIndex = 3;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // lblMode
            // 
            this.lblMode.AutoSize = true;
            this.lblMode.Location = new Point(620, 21);
            this.lblMode.Name = "lblMode";
            this.lblMode.Size = new Size(0, 13);
            this.lblMode.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(577, 21);
            this.label2.Name = "label2";
            this.label2.Size = new Size(40, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Mode :";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.txtUserGroup);
            this.groupBox2.Location = new Point(5, 57);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(344, 71);
            this.groupBox2.TabIndex = 9;
            this.groupBox2.TabStop = false;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.btnSelect);
            this.groupBox3.Controls.Add(this.btnRemove);
            this.groupBox3.Controls.Add(this.btnDown);
            this.groupBox3.Controls.Add(this.btnUp);
            this.groupBox3.Controls.Add(this.dgv);
            this.groupBox3.Location = new Point(359, 56);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(406, 206);
            this.groupBox3.TabIndex = 11;
            this.groupBox3.TabStop = false;
            // 
            // btnSelect
            // 
            this.btnSelect.BackgroundImage = Restaurant.Properties.Resources.Select;
            this.btnSelect.Location = new Point(320, 62);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new Size(75, 41);
            this.btnSelect.TabIndex = 2;
            this.btnSelect.UseVisualStyleBackColor = true;
            this.btnSelect.Click += new EventHandler(this.btnSelect_Click);
            // 
            // btnRemove
            // 
            this.btnRemove.BackgroundImage = Restaurant.Properties.Resources.rEMOVE1;
            this.btnRemove.Location = new Point(320, 107);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new Size(75, 41);
            this.btnRemove.TabIndex = 3;
            this.btnRemove.UseVisualStyleBackColor = true;
            this.btnRemove.Click += new EventHandler(this.btnRemove_Click);
            // 
            // btnDown
            // 
            this.btnDown.BackgroundImage = Restaurant.Properties.Resources.Down1;
            this.btnDown.Location = new Point(320, 154);
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new Size(75, 41);
            this.btnDown.TabIndex = 4;
            this.btnDown.UseVisualStyleBackColor = true;
            this.btnDown.Click += new EventHandler(this.btnDown_Click);
            // 
            // btnUp
            // 
            this.btnUp.BackgroundImage = Restaurant.Properties.Resources.Up1;
            this.btnUp.Location = new Point(320, 17);
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new Size(75, 41);
            this.btnUp.TabIndex = 1;
            this.btnUp.UseVisualStyleBackColor = true;
            this.btnUp.Click += new EventHandler(this.btnUp_Click);
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToResizeRows = false;
            this.dgv.ColumnHeadersHeight = 22;
            this.dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgv.Columns.AddRange(new DataGridViewColumn[] {
                this.UserGroupId,
                this.UserGroup});
            this.dgv.EnableHeadersVisualStyles = false;
            this.dgv.Location = new Point(17, 17);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new Size(297, 178);
            this.dgv.TabIndex = 0;
            // 
            // UserGroupId
            // 
            this.UserGroupId.HeaderText = "UserGroupId";
            this.UserGroupId.Name = "UserGroupId";
            this.UserGroupId.ReadOnly = true;
            this.UserGroupId.Visible = false;
            // 
            // UserGroup
            // 
            this.UserGroup.HeaderText = "User Group";
            this.UserGroup.Name = "UserGroup";
            this.UserGroup.ReadOnly = true;
            this.UserGroup.Width = 230;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.btnNew);
            this.groupBox4.Controls.Add(this.btnSave);
            this.groupBox4.Location = new Point(5, 190);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new Size(344, 61);
            this.groupBox4.TabIndex = 10;
            this.groupBox4.TabStop = false;
            // 
            // btnNew
            // 
            this.btnNew.BackgroundImage = Restaurant.Properties.Resources.New1;
            this.btnNew.Location = new Point(18, 14);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new Size(75, 37);
            this.btnNew.TabIndex = 0;
            this.btnNew.UseVisualStyleBackColor = true;
            this.btnNew.Click += new EventHandler(this.btnNew_Click);
            // 
            // btnSave
            // 
            this.btnSave.BackgroundImage = Restaurant.Properties.Resources.Save1;
            this.btnSave.Location = new Point(255, 14);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(75, 37);
            this.btnSave.TabIndex = 1;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // dgvPermission
            // 
            this.dgvPermission.AllowUserToAddRows = false;
            this.dgvPermission.AllowUserToDeleteRows = false;
            this.dgvPermission.AllowUserToResizeRows = false;
            this.dgvPermission.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvPermission.Columns.AddRange(new DataGridViewColumn[] {
                this.PermissionId,
                this.Permission,
                this.VIEW,
                this.CREATE,
                this.UPDATE,
                this.DELETE,
                this.CANCEL,
                this.PRINT});
            this.dgvPermission.EnableHeadersVisualStyles = false;
            this.dgvPermission.Location = new Point(34, 277);
            this.dgvPermission.Name = "dgvPermission";
            this.dgvPermission.Size = new Size(700, 250);
            this.dgvPermission.TabIndex = 12;
            // 
            // PermissionId
            // 
            this.PermissionId.HeaderText = "PermissionId";
            this.PermissionId.Name = "PermissionId";
            this.PermissionId.ReadOnly = true;
            this.PermissionId.Visible = false;
            // 
            // Permission
            // 
            this.Permission.HeaderText = "Permission";
            this.Permission.Name = "Permission";
            this.Permission.ReadOnly = true;
            this.Permission.Width = 200;
            // 
            // VIEW
            // 
            this.VIEW.HeaderText = "VIEW";
            this.VIEW.Name = "VIEW";
            this.VIEW.Resizable = DataGridViewTriState.True;
            this.VIEW.SortMode = DataGridViewColumnSortMode.Automatic;
            this.VIEW.Width = 70;
            // 
            // CREATE
            // 
            this.CREATE.HeaderText = "CREATE";
            this.CREATE.Name = "CREATE";
            this.CREATE.Resizable = DataGridViewTriState.True;
            this.CREATE.SortMode = DataGridViewColumnSortMode.Automatic;
            this.CREATE.Width = 70;
            // 
            // UPDATE
            // 
            this.UPDATE.HeaderText = "UPDATE";
            this.UPDATE.Name = "UPDATE";
            this.UPDATE.Resizable = DataGridViewTriState.True;
            this.UPDATE.SortMode = DataGridViewColumnSortMode.Automatic;
            this.UPDATE.Width = 70;
            // 
            // DELETE
            // 
            this.DELETE.HeaderText = "DELETE";
            this.DELETE.Name = "DELETE";
            this.DELETE.Resizable = DataGridViewTriState.True;
            this.DELETE.SortMode = DataGridViewColumnSortMode.Automatic;
            this.DELETE.Width = 70;
            // 
            // CANCEL
            // 
            this.CANCEL.HeaderText = "CANCEL";
            this.CANCEL.Name = "CANCEL";
            this.CANCEL.Width = 70;
            // 
            // PRINT
            // 
            this.PRINT.HeaderText = "PRINT";
            this.PRINT.Name = "PRINT";
            this.PRINT.Width = 70;
            // 
            // groupBox5
            // 
            this.groupBox5.Location = new Point(5, 263);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new Size(759, 272);
            this.groupBox5.TabIndex = 13;
            this.groupBox5.TabStop = false;
            // 
            // frmUserGroup
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(768, 538);
            this.Controls.Add(this.dgvPermission);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox5);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.Name = "frmUserGroup";
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "User Group";
            this.Load += new EventHandler(this.frmUserGroup_Load);
            this.Resize += new EventHandler(this.frmUserGroup_Resize);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            ((ISupportInitialize)this.dgv).EndInit();
            this.groupBox4.ResumeLayout(false);
            ((ISupportInitialize)this.dgvPermission).EndInit();
            this.ResumeLayout(false);
        }
    }
}
