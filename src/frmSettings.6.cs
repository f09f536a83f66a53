/*
 * Holds the settings form's action handlers and a background synchronisation that copies table
 * rows into a second SQL Server database. Most admin buttons open frmPasswordCheck with an action
 * name and let that dialog do the work; the save buttons persist values through SaveSettings or
 * direct SQL and mirror them into clsMain statics. Synchronising runs btnSynchronise_Click, then
 * bgWorker_DoWork, then one loader per table in a fixed order. Each loader reads the target's
 * highest id (CheckDetails), exports newer source rows through obj to an XML file (FetchDetails),
 * bulk-inserts that file into the target (UpdateDB) and reports a percentage. The target
 * connection comes from Connection(), which reads the server text boxes; the fields cn and da are
 * shared and reassigned on each call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Restaurant;
using Restaurant.Class;

namespace Restaurant
{
	public partial class frmSettings : Form
	{
		private void btnAllKOT_Click(object sender, EventArgs e)
		{
			try
			{
				// The dialog receives only the action name and an empty second argument; the
				// processing itself happens after the password is checked.
				frmPasswordCheck frmPasswordCheck = new frmPasswordCheck("Process All KOT", "", true);
				frmPasswordCheck.ShowDialog();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		private void btnProcessAllPO_Click(object sender, EventArgs e)
		{
			try
			{
				frmPasswordCheck frmPasswordCheck = new frmPasswordCheck("Process All PO", "", true);
				frmPasswordCheck.ShowDialog();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		private void btnClearAllSales_Click(object sender, EventArgs e)
		{
			try
			{
				// Destructive clear actions are refused unless clsMain reports a registered copy.
				if (!clsMain.IsRegistred)
				{
					MessageBox.Show("Trial version expired !!! Please Register");
				}
				else
				{
					frmPasswordCheck frmPasswordCheck = new frmPasswordCheck("Clear All Sales", "", true);
					frmPasswordCheck.ShowDialog();
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		private void chkDiscount_CheckedChanged(object sender, EventArgs e)
		{
		}

		private void btnMailSave_Click(object sender, EventArgs e)
		{
			// Every value below is saved only after the UPDATE permission check on Settings
			// passes.
			if (!clsMain.HasPermission("Settings", "UPDATE"))
			{
				MessageBox.Show("You have no permission to do this !!!");
			}
			else
			{
				clsRestaurant clsRestaurant = new clsRestaurant();
				string Sql = "";
				// Each setting is written through SaveSettings and copied into clsMain right away,
				// so the running session uses the new value without a restart.
				string str = nudPrintSize.Value.ToString();
				SaveSettings("ItemPrintSize", str);
				clsMain.ItemPrintSize = Convert.ToInt32(str);
				str = nudKOTPrintSize.Value.ToString();
				SaveSettings("ItemKOTPrintSize", str);
				clsMain.ItemKOTPrintSize = Convert.ToInt32(str);
				str = NudLineSpacing.Value.ToString();
				SaveSettings("BottomLineSpacing", str);
				clsMain.BottomLineSpacing = Convert.ToInt32(NudLineSpacing.Value.ToString());
				str = txtTokenMax.Text;
				SaveSettings("MaximumToken", str);
				clsMain.MaximumToken = Convert.ToDouble(txtTokenMax.Text);
				str = chkTokenActive.Checked.ToString();
				SaveSettings("TokenActive", str);
				clsMain.TokenActive = Convert.ToBoolean(chkTokenActive.Checked);
				// Single quotes are doubled so the text stays inside the SQL literals. The
				// statement has no WHERE clause, so every row of tblRestaurantSettings gets these
				// values. The password is stored untrimmed, while the three address fields are
				// trimmed.
				Sql = "UPDATE [tblRestaurantSettings] SET [EmailId]='" + txtSenderEmailId.Text.Trim().Replace("'", "''") + "',[Pswd]='" + txtEmailPassword.Text.Replace("'", "''") + "',[ToEmailId]='" + txtToAddress.Text.Trim().Replace("'", "''") + "',[CCEmailId]='" + txtCCEmailId.Text.Trim().Replace("'", "''") + "'";
				int num2 = clsRestaurant.ExecuteQuery(Sql);
				// ExecuteQuery's result is read as an affected-row count; with zero rows no
				// message is shown.
				if (num2 != 0)
				{
					MessageBox.Show("Settings Updated Successfully");
				}
			}
		}

		private void btnResetTrNo_Click(object sender, EventArgs e)
		{
			if (!clsMain.IsRegistred)
			{
				MessageBox.Show("Trial version expired !!! Please Register");
			}
			else
			{
				// Unlike the other password dialogs, this one also receives the current bill
				// number text.
				frmPasswordCheck frmPasswordCheck = new frmPasswordCheck("Reset TRNo", txtBillNo.Text, true);
				frmPasswordCheck.ShowDialog();
			}
		}

		private void btnClearSales_Click(object sender, EventArgs e)
		{
			try
			{
				if (!clsMain.IsRegistred)
				{
					MessageBox.Show("Trial version expired !!! Please Register");
				}
				else
				{
					frmPasswordCheck frmPasswordCheck = new frmPasswordCheck("Clear Sales", "", true);
					// Only the date parts of the pickers are passed, so any time of day is dropped
					// before the dialog uses the range.
					frmPasswordCheck.DateFrom = this.dtpFrom.Value.Date;
					frmPasswordCheck.DateTo = this.dtpTo.Value.Date;
					frmPasswordCheck.ShowDialog();
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		private void btnAdd_Click(object sender, EventArgs e)
		{
			// The insert is refused only when both fields are empty; one filled field is enough to
			// add a row.
			if (this.txtNarration.Text == "" && this.txtCode.Text == "")
			{
				MessageBox.Show("Please Insert Narration & Code");
			}
			else
			{
				string strSQL = "INSERT INTO [tblItemNarration] ([Narration],[Code]) VALUES ('" + this.txtNarration.Text.Replace("'", "''") + "','" + this.txtCode.Text.Replace("'", "''") + "')";
				int num = this.obj.ExecuteQuery(strSQL);
				if (num != 0)
				{
					this.txtNarration.Text = "";
					this.txtCode.Text = "";
					this.txtNarration.Focus();
					// The narration grid is reloaded only after a successful insert, so the new
					// row appears and the inputs are cleared for the next entry.
					this.NarrationLoad();
				}
			}
		}

		private void btnDelete_Click(object sender, EventArgs e)
		{
			try
			{
				bool flag = false;
				int num = 0;
				// Finds the first selected row; num then holds its index and is reused for the
				// cell lookups below.
				while (num < this.dgv.Rows.Count)
				{
					if (this.dgv.Rows[num].Selected)
					{
						flag = true;
						break;
					}
					num++;
				}
				// With no row selected, flag stays false and the confirmation is never shown.
				if (flag && MessageBox.Show("Are you sure want to remove this Item !!!", "Remove", MessageBoxButtons.YesNo) == DialogResult.Yes)
				{
					DataSet dataSet = new DataSet();
					// The first cell of the selected row is used as NarrationId, and the row's
					// existence is checked before the delete.
					dataSet = this.obj.ExecuteSelectQuery("SELECT * FROM [tblItemNarration] WHERE [NarrationId]=" + this.dgv.Rows[num].Cells[0].Value.ToString());
					if (dataSet.Tables[0].Rows.Count <= 0)
					{
						MessageBox.Show("This Item Can't Delete");
					}
					else
					{
						int num2 = this.obj.ExecuteQuery("DELETE FROM [tblItemNarration] WHERE [NarrationId] =" + this.dgv.Rows[num].Cells[0].Value.ToString());
						if (num2 != 0)
						{
							this.NarrationLoad();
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
		/// Makes the two split-bill boxes mutually exclusive. Clearing the other box raises its
		/// handler, which only sets that box unchecked again, so the calls do not loop.
		/// </summary>
		private void chkKOTSplitBillMulty_CheckedChanged(object sender, EventArgs e)
		{
			if (this.chkKOTSplitBillMulty.Checked)
			{
				this.chkKOTSplitBillMulty.Checked = true;
				this.chkKOtSplitBill.Checked = false;
			}
			else
			{
				this.chkKOTSplitBillMulty.Checked = false;
			}
		}

		private void chkKOtSplitBill_CheckedChanged(object sender, EventArgs e)
		{
			if (this.chkKOtSplitBill.Checked)
			{
				this.chkKOTSplitBillMulty.Checked = false;
				this.chkKOtSplitBill.Checked = true;
			}
			else
			{
				this.chkKOtSplitBill.Checked = false;
			}
		}

		/// <summary>
		/// Builds the target SQL Server connection string from the trimmed text boxes and also
		/// stores each part in the form's fields. For example, server "srv", database "Rest", user
		/// "u" and password "p" give "Data Source=srv;Initial Catalog=Rest;User Id=u;Password=p".
		/// Values are joined as typed, so a value containing a semicolon would split into extra
		/// keywords.
		/// </summary>
		public string Connection()
		{
			string result = "";
			this.ServerName = this.txtServerName.Text.Trim();
			this.Database = this.txtDatabase.Text.Trim();
			this.UserName = this.txtUserName.Text.Trim();
			this.Password = this.txtPassword.Text.Trim();
			string[] parts = new string[8];
			parts[0] = "Data Source=";
			parts[1] = this.ServerName;
			parts[2] = ";Initial Catalog=";
			parts[3] = this.Database;
			parts[4] = ";User Id=";
			parts[5] = this.UserName;
			parts[6] = ";Password=";
			parts[7] = this.Password;
			result = string.Concat(parts);
			return result;
		}

		private void btnSyncSave_Click(object sender, EventArgs e)
		{
			string s = "";
			DataSet dataSet = new DataSet();
			SqlConnection selectConnection = new SqlConnection("Data Source=" + clsMain.SyncServer + ";Initial Catalog=SyncAdmin;User Id=SyncAdminUser;Password=<password>");
			selectConnection.Open();
			SqlCommand command = new SqlCommand();
			int num = 0;
			int num2 = 0;
			string text = "";
			string text2 = "";
			string text3 = "";
			string text4 = "";
			// All six entered values are bound as parameters, so a row comes back only when an
			// identical registration exists in tblDatabaseSettings.
			s = "Select [RestaurantId],[BranchId],[ServerName],[DatabaseName],[Username],[Password] FROM [tblDatabaseSettings] WHERE [RestaurantId]=@RestaurantId AND [BranchId]=@BranchId AND [ServerName]=@ServerName AND [DatabaseName]=@DatabaseName AND [Username]=@Username AND [Password]=@Password";
			SqlDataAdapter adapter = new SqlDataAdapter(s, selectConnection);
			adapter.SelectCommand.Parameters.AddWithValue("@RestaurantId", this.txtRestaurantId.Text);
			adapter.SelectCommand.Parameters.AddWithValue("@BranchId", this.txtBranchId.Text);
			adapter.SelectCommand.Parameters.AddWithValue("@ServerName", this.txtServerName.Text);
			adapter.SelectCommand.Parameters.AddWithValue("@DatabaseName", this.txtDatabase.Text);
			adapter.SelectCommand.Parameters.AddWithValue("@Username", this.txtUserName.Text);
			adapter.SelectCommand.Parameters.AddWithValue("@Password", this.txtPassword.Text);
			adapter.Fill(dataSet);
			if (dataSet.Tables[0].Rows.Count > 0)
			{
				// When several rows match, only the last one's values remain for the comparison
				// below.
				foreach (DataRow dataRow in dataSet.Tables[0].Rows)
				{
					num = Convert.ToInt32(dataRow["RestaurantId"]);
					num2 = Convert.ToInt32(dataRow["BranchId"]);
					text = dataRow["ServerName"].ToString();
					text2 = dataRow["DatabaseName"].ToString();
					text3 = dataRow["Username"].ToString();
					text4 = dataRow["Password"].ToString();
				}
				// The values are compared again against the trimmed text boxes; the query used the
				// untrimmed text. A non-numeric restaurant or branch id makes Convert.ToInt32
				// throw here, and this handler has no catch.
				if (num == Convert.ToInt32(this.txtRestaurantId.Text.Trim()) && num2 == Convert.ToInt32(this.txtBranchId.Text.Trim()) && text == this.txtServerName.Text.Trim() && text2 == this.txtDatabase.Text.Trim() && text3 == this.txtUserName.Text.Trim() && text4 == this.txtPassword.Text.Trim())
				{
					// The same restaurant id is written into both RestaurantId and RestaurantCode
					// with status Approved.
					s = "INSERT INTO [tblSyncStatus]([RestaurantId],[RestaurantCode],[Status])VALUES(@RestaurantId,@RestaurantId,'Approved')";
					command.Connection = selectConnection;
					command.CommandText = s;
					command.Parameters.AddWithValue("@RestaurantId", Convert.ToInt32(this.txtRestaurantId.Text.Trim()));
					command.ExecuteNonQuery();
					this.lblSyncStatus.Text = "Sync Connected Successfully!";
				}
				else
				{
					this.lblSyncStatus.Text = "Sync Not Connected!";
				}
			}
			else
			{
				this.lblSyncStatus.Text = "Please Insert Correct Value";
			}
		}

		/// <summary>
		/// Returns the highest value of column getid in table gettable on the target database, or 0
		/// when the table has no rows. TOP 1 with DESC ordering yields at most one row; for ids 5,
		/// 9 and 12 the result is 12. The column and table names are concatenated into the SQL, so
		/// they must be valid identifiers.
		/// </summary>
		public int CheckDetails(string getid, string gettable)
		{
			DataSet dataSet = new DataSet();
			int result = 0;
			string query = "select top 1 " + getid + " from " + gettable + " order by " + getid + " DESC";
			string connectionString = this.Connection();
			this.cn = new SqlConnection(connectionString);
			this.cn.Open();
			dataSet = new DataSet();
			this.da = new SqlDataAdapter(query, this.cn);
			// The connection is closed before Fill; SqlDataAdapter.Fill opens a closed connection
			// itself and closes it again afterwards.
			this.cn.Close();
			this.da.Fill(dataSet);
			if (dataSet.Tables[0].Rows.Count > 0)
			{
				foreach (DataRow dataRow in dataSet.Tables[0].Rows)
				{
					result = Convert.ToInt32(dataRow[0].ToString());
				}
			}
			return result;
		}

		/// <summary>
		/// Exports source rows newer than id to DB\&lt;fetchtable&gt;.xml under the application
		/// folder. With id 0 the whole table is taken; with id 120 and column SalesId the query
		/// becomes "SELECT * FROM tblSales where SalesId &gt; 120".
		/// </summary>
		public void FetchDetails(int id, string fetchid, string fetchtable)
		{
			DataSet dataSet = new DataSet();
			string text = "";
			if (id != 0)
			{
				text = " where " + fetchid + " > " + id.ToString();
			}
			string selectCommandText = "SELECT * FROM " + fetchtable + text;
			dataSet = new DataSet();
			dataSet = this.obj.ExecuteSelectQuery(selectCommandText);
			// CreateDirectory does nothing when the folder already exists, so repeated runs are
			// fine; each run overwrites the table's XML file.
			Directory.CreateDirectory(Application.StartupPath + "\\DB");
			// The schema is written with the data so that ReadXml in UpdateDB rebuilds the same
			// columns and types.
			dataSet.WriteXml(Application.StartupPath + "\\DB\\" + fetchtable + ".xml", XmlWriteMode.WriteSchema);
			dataSet.Clear();
		}

		/// <summary>
		/// Loads DB\&lt;name&gt; and bulk-inserts its first table into target table tab on the
		/// connection from Connection().
		/// </summary>
		public void UpdateDB(string name, string tab)
		{
			DataSet dataSet = new DataSet();
			string connectionString = this.Connection();
			this.cn = new SqlConnection(connectionString);
			this.cn.Open();
			dataSet = new DataSet();
			dataSet.Clear();
			dataSet.ReadXml(Application.StartupPath + "\\DB\\" + name);
			// No column mappings are set, so SqlBulkCopy matches columns by position; the exported
			// column order must match the target table's order.
			SqlBulkCopy sqlBulkCopy = new SqlBulkCopy(this.cn);
			sqlBulkCopy.DestinationTableName = tab;
			sqlBulkCopy.WriteToServer(dataSet.Tables[0]);
			this.cn.Close();
		}

		/// <summary>
		/// Each loader follows the same three steps: highest id on the target, then export of newer
		/// source rows, then bulk insert. The fixed number it reports is the progress shown after
		/// that table finishes.
		/// </summary>
		public void tblSales_Load(string id, string table)
		{
			int id2 = 0;
			id2 = this.CheckDetails(id, table);
			// The filter column is hard-coded here, and the id and table arguments only feed
			// CheckDetails.
			this.FetchDetails(id2, "SalesId", "tblSales");
			this.UpdateDB("tblSales.xml", "tblSales");
			this.ReportProgress(3);
		}

		/// <summary>
		/// Passes a percentage to bgWorker; the ProgressChanged handler then updates the bar and
		/// label.
		/// </summary>
		public void ReportProgress(int i)
		{
			this.bgWorker.ReportProgress(i);
		}

		public void tblSalesDetail_Load(string id, string table)
		{
			int id2 = 0;
			id2 = this.CheckDetails(id, table);
			// The detail table is filtered by SalesId, so a detail row is copied only when its
			// SalesId is above the highest SalesId already in the target's detail table.
			this.FetchDetails(id2, "SalesId", "tblSalesDetail");
			this.UpdateDB("tblSalesDetail.xml", "tblSalesDetail");
			this.ReportProgress(6);
		}

		public void tblAccount_Load(string id, string table)
		{
			int id2 = 0;
			id2 = this.CheckDetails(id, table);
			this.FetchDetails(id2, "MainId", "tblAccount");
			this.UpdateDB("tblAccount.xml", "tblAccount");
			this.ReportProgress(9);
		}

		public void tblAccountGroup_Load(string id, string table)
		{
			int id2 = 0;
			id2 = this.CheckDetails(id, table);
			this.FetchDetails(id2, "AccountGroupId", "tblAccountGroup");
			this.UpdateDB("tblAccountGroup.xml", "tblAccountGroup");
			this.ReportProgress(12);
		}

		public void tblApplicationSettings_Load(string id, string table)
		{
			int id2 = 0;
			id2 = this.CheckDetails(id, table);
			this.FetchDetails(id2, "KeyId", "tblApplicationSettings");
			this.UpdateDB("tblApplicationSettings.xml", "tblApplicationSettings");
			this.ReportProgress(15);
		}

		/// <summary>
		/// This loader reports no progress, so the bar stays at 15 until the cost centre step sets
		/// it to 21.
		/// </summary>
		public void tblCategory_Load(string id, string table)
		{
			int id2 = this.CheckDetails(id, table);
			this.FetchDetails(id2, "CategoryId", "tblCategory");
			this.UpdateDB("tblCategory.xml", "tblCategory");
		}

		public void tblCostCenter_Load(string id, string table)
		{
			int id2 = 0;
			id2 = this.CheckDetails(id, table);
			this.FetchDetails(id2, "CostCenterId", "tblCostCenter");
			this.UpdateDB("tblCostCenter.xml", "tblCostCenter");
			this.ReportProgress(21);
		}

		public void tblCounter_Load(string id, string table)
		{
			int id2 = 0;
			id2 = this.CheckDetails(id, table);
			this.FetchDetails(id2, "CounterId", "tblCounter");
			this.UpdateDB("tblCounter.xml", "tblCounter");
			this.ReportProgress(24);
		}

		public void tblEndOfYear_Load(string id, string table)
		{
			int id2 = 0;
			id2 = this.CheckDetails(id, table);
			this.FetchDetails(id2, "EndofYearId", "tblEndOfYear");
			this.UpdateDB("tblEndOfYear.xml", "tblEndOfYear");
			this.ReportProgress(27);
		}

		public void tblItem_Load(string id, string table)
		{
			int id2 = this.CheckDetails(id, table);
			this.FetchDetails(id2, "ItemId", "tblItem");
			this.UpdateDB("tblItem.xml", "tblItem");
			this.ReportProgress(30);
		}

		public void tblItemNarration_Load(string id, string table)
		{
			int id2 = this.CheckDetails(id, table);
			this.FetchDetails(id2, "NarrationId", "tblItemNarration");
			this.UpdateDB("tblItemNarration.xml", "tblItemNarration");
			this.ReportProgress(33);
		}

		public void tblLedger_Load(string id, string table)
		{
			int id2 = this.CheckDetails(id, table);
			this.FetchDetails(id2, "LedgerId", "tblLedger");
			this.UpdateDB("tblLedger.xml", "tblLedger");
			this.ReportProgress(36);
		}

		public void tblLog_Load(string id, string table)
		{
			int id2 = 0;
			id2 = this.CheckDetails(id, table);
			this.FetchDetails(id2, "LogId", "tblLog");
			this.UpdateDB("tblLog.xml", "tblLog");
			this.ReportProgress(39);
		}

		public void tblOrder_Load(string id, string table)
		{
			int id2 = 0;
			id2 = this.CheckDetails(id, table);
			this.FetchDetails(id2, "OrderId", "tblOrder");
			this.UpdateDB("tblOrder.xml", "tblOrder");
			this.ReportProgress(42);
		}

		public void tblOrderDetail_Load(string id, string table)
		{
			int id2 = 0;
			id2 = this.CheckDetails(id, table);
			this.FetchDetails(id2, "OrderId", "tblOrderDetail");
			this.UpdateDB("tblOrderDetail.xml", "tblOrderDetail");
			this.ReportProgress(45);
		}

		public void tblPack_Load(string id, string table)
		{
			int id2 = 0;
			id2 = this.CheckDetails(id, table);
			this.FetchDetails(id2, "PackId", "tblPack");
			this.UpdateDB("tblPack.xml", "tblPack");
			this.ReportProgress(48);
		}

		public void tblPackDetail_Load(string id, string table)
		{
			int id2 = 0;
			id2 = this.CheckDetails(id, table);
			this.FetchDetails(id2, "PackId", "tblPackDetail");
			this.UpdateDB("tblPackDetail.xml", "tblPackDetail");
			this.ReportProgress(51);
		}

		public void tblPermission_Load(string id, string table)
		{
			int id2 = 0;
			id2 = this.CheckDetails(id, table);
			this.FetchDetails(id2, "PermissionId", "tblPermission");
			this.UpdateDB("tblPermission.xml", "tblPermission");
			this.ReportProgress(54);
		}

		public void tblProduction_Load(string id, string table)
		{
			int id2 = 0;
			id2 = this.CheckDetails(id, table);
			this.FetchDetails(id2, "ProductionId", "tblProduction");
			this.UpdateDB("tblProduction.xml", "tblProduction");
			this.ReportProgress(57);
		}

		public void tblPurchase_Load(string id, string table)
		{
			int id2 = 0;
			id2 = this.CheckDetails(id, table);
			this.FetchDetails(id2, "PurchaseId", "tblPurchase");
			this.UpdateDB("tblPurchase.xml", "tblPurchase");
			this.ReportProgress(60);
		}

		public void tblPurchaseDetail_Load(string id, string table)
		{
			int id2 = 0;
			id2 = this.CheckDetails(id, table);
			this.FetchDetails(id2, "PurchaseId", "tblPurchaseDetail");
			this.UpdateDB("tblPurchaseDetail.xml", "tblPurchaseDetail");
			this.ReportProgress(63);
		}

		public void tblPurchaseItem_Load(string id, string table)
		{
			int id2 = 0;
			id2 = this.CheckDetails(id, table);
			// The purchase item table is compared and filtered on ProductionId, the same column
			// tblProduction uses.
			this.FetchDetails(id2, "ProductionId", "tblPurchaseItem");
			this.UpdateDB("tblPurchaseItem.xml", "tblPurchaseItem");
			this.ReportProgress(66);
		}

		public void tblRegister_Load(string id, string table)
		{
			int id2 = 0;
			id2 = this.CheckDetails(id, table);
			this.FetchDetails(id2, "ID", "tblRegister");
			this.UpdateDB("tblRegister.xml", "tblRegister");
			this.ReportProgress(69);
		}

		public void tblRestaurantSettings_Load(string id, string table)
		{
			int id2 = 0;
			id2 = this.CheckDetails(id, table);
			this.FetchDetails(id2, "RestaurantId", "tblRestaurantSettings");
			this.UpdateDB("tblRestaurantSettings.xml", "tblRestaurantSettings");
			this.ReportProgress(72);
		}

		public void tblRoom_Load(string id, string table)
		{
			int id2 = 0;
			id2 = this.CheckDetails(id, table);
			this.FetchDetails(id2, "RoomId", "tblRoom");
			this.UpdateDB("tblRoom.xml", "tblRoom");
			this.ReportProgress(75);
		}

		public void tblSalesItem_Load(string id, string table)
		{
			int id2 = 0;
			id2 = this.CheckDetails(id, table);
			this.FetchDetails(id2, "ProductionId", "tblSalesItem");
			this.UpdateDB("tblSalesItem.xml", "tblSalesItem");
			this.ReportProgress(78);
		}

		public void tblStock_Load(string id, string table)
		{
			int id2 = 0;
			id2 = this.CheckDetails(id, table);
			this.FetchDetails(id2, "StockId", "tblStock");
			this.UpdateDB("tblStock.xml", "tblStock");
			this.ReportProgress(81);
		}

		public void tblStockTransfer_Load(string id, string table)
		{
			int id2 = 0;
			id2 = this.CheckDetails(id, table);
			this.FetchDetails(id2, "StockTransferId", "tblStockTransfer");
			this.UpdateDB("tblStockTransfer.xml", "tblStockTransfer");
			this.ReportProgress(84);
		}

		public void tblStockTransferDetail_Load(string id, string table)
		{
			int id2 = 0;
			id2 = this.CheckDetails(id, table);
			this.FetchDetails(id2, "StockTransferId", "tblStockTransferDetail");
			this.UpdateDB("tblStockTransferDetail.xml", "tblStockTransferDetail");
			this.ReportProgress(87);
		}

		public void tblSubCategory_Load(string id, string table)
		{
			int id2 = 0;
			id2 = this.CheckDetails(id, table);
			this.FetchDetails(id2, "SubCategoryId", "tblSubCategory");
			this.UpdateDB("tblSubCategory.xml", "tblSubCategory");
			this.ReportProgress(90);
		}

		public void tblTable_Load(string id, string table)
		{
			int id2 = 0;
			id2 = this.CheckDetails(id, table);
			this.FetchDetails(id2, "TableId", "tblTable");
			this.UpdateDB("tblTable.xml", "tblTable");
			this.ReportProgress(92);
		}

		public void tblUser_Load(string id, string table)
		{
			int id2 = 0;
			id2 = this.CheckDetails(id, table);
			this.FetchDetails(id2, "UserId", "tblUser");
			this.UpdateDB("tblUser.xml", "tblUser");
			this.ReportProgress(94);
		}

		public void tblUserGroup_Load(string id, string table)
		{
			int id2 = 0;
			id2 = this.CheckDetails(id, table);
			this.FetchDetails(id2, "UserGroupId", "tblUserGroup");
			this.UpdateDB("tblUserGroup.xml", "tblUserGroup");
			this.ReportProgress(96);
		}

		public void tblVoucher_Load(string id, string table)
		{
			int id2 = 0;
			id2 = this.CheckDetails(id, table);
			this.FetchDetails(id2, "VchId", "tblVoucher");
			this.UpdateDB("tblVoucher.xml", "tblVoucher");
			this.ReportProgress(98);
		}

		public void tblWaiter_Load(string id, string table)
		{
			int id2 = 0;
			id2 = this.CheckDetails(id, table);
			this.FetchDetails(id2, "WaiterId", "tblWaiter");
			this.UpdateDB("tblWaiter.xml", "tblWaiter");
			// The last loader reports 100. The steps grow by 3 up to 90 and by 2 from there to
			// 100.
			this.ReportProgress(100);
		}

		/// <summary>
		/// Reports whether an HTTP read of a fixed public address opens without an exception. Any
		/// failure, including a DNS or proxy error, returns false. The opened stream is disposed at
		/// once without being read.
		/// </summary>
		public static bool CheckForInternetConnection()
		{
			bool result;
			try
			{
				using (WebClient webClient = new WebClient())
				{
					using (webClient.OpenRead("http://www.google.com"))
					{
						result = true;
					}
				}
			}
			catch
			{
				result = false;
			}
			return result;
		}

		private void btnSynchronise_Click(object sender, EventArgs e)
		{
			try
			{
				bool flag = false;
				flag = frmSettings.CheckForInternetConnection();
				if (flag)
				{
					// The copy runs off the UI thread. If the worker is still busy from an earlier
					// click, RunWorkerAsync throws InvalidOperationException, which the catch
					// below shows as a message.
					this.bgWorker.RunWorkerAsync();
				}
				else
				{
					this.lblSyncMessage.Text = "No Internet connection, Please Connect!!!!";
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		private void btnFontSettings_Click(object sender, EventArgs e)
		{
		}

		private void btnCreateNewCompany_Click(object sender, EventArgs e)
		{
			frmCompanySettings frmCompanySettings = new frmCompanySettings();
			frmCompanySettings.ShowDialog();
		}

		private void btnChangeFinancialYear_Click(object sender, EventArgs e)
		{
			frmChangeFinancialYear frmChangeFinancialYear = new frmChangeFinancialYear();
			frmChangeFinancialYear.ShowDialog();
		}

		private void btnResetAdminPassword_Click(object sender, EventArgs e)
		{
			// Resets only the user named admin to the password admin, without a permission check;
			// the message depends on a non-zero row count.
			int num = this.obj.ExecuteQuery("UPDATE [tblUser] SET [Password]='admin' WHERE [UserName] ='admin'");
			if (num != 0)
			{
				MessageBox.Show("Password successfully Reset");
			}
		}

		/// <summary>
		/// Runs on the worker thread and calls the loaders in sequence. Header tables such as
		/// tblSales, tblOrder, tblPurchase and tblStockTransfer run just before their detail
		/// tables. If any loader throws, the later tables are skipped and the exception reaches
		/// RunWorkerCompleted through e.Error.
		/// </summary>
		private void bgWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
		{
			this.tblSales_Load("SalesId", "tblSales");
			this.tblSalesDetail_Load("SalesId", "tblSalesDetail");
			this.tblAccount_Load("MainId", "tblAccount");
			this.tblAccountGroup_Load("AccountGroupId", "tblAccountGroup");
			this.tblApplicationSettings_Load("KeyId", "tblApplicationSettings");
			this.tblCategory_Load("CategoryId", "tblCategory");
			this.tblCostCenter_Load("CostCenterId", "tblCostCenter");
			this.tblCounter_Load("CounterId", "tblCounter");
			this.tblEndOfYear_Load("EndofYearId", "tblEndOfYear");
			this.tblItem_Load("ItemId", "tblItem");
			this.tblItemNarration_Load("NarrationId", "tblItemNarration");
			this.tblLedger_Load("LedgerId", "tblLedger");
			this.tblLog_Load("LogId", "tblLog");
			this.tblOrder_Load("OrderId", "tblOrder");
			this.tblOrderDetail_Load("OrderId", "tblOrderDetail");
			this.tblPack_Load("PackId", "tblPack");
			this.tblPackDetail_Load("PackId", "tblPackDetail");
			this.tblPermission_Load("PermissionId", "tblPermission");
			this.tblProduction_Load("ProductionId", "tblProduction");
			this.tblPurchase_Load("PurchaseId", "tblPurchase");
			this.tblPurchaseDetail_Load("PurchaseId", "tblPurchaseDetail");
			this.tblPurchaseItem_Load("ProductionId", "tblPurchaseItem");
			this.tblRegister_Load("ID", "tblRegister");
			this.tblRestaurantSettings_Load("RestaurantId", "tblRestaurantSettings");
			this.tblRoom_Load("RoomId", "tblRoom");
			this.tblSalesItem_Load("ProductionId", "tblSalesItem");
			this.tblStock_Load("StockId", "tblStock");
			this.tblStockTransfer_Load("StockTransferId", "tblStockTransfer");
			this.tblStockTransferDetail_Load("StockTransferId", "tblStockTransferDetail");
			this.tblSubCategory_Load("SubCategoryId", "tblSubCategory");
			this.tblTable_Load("TableId", "tblTable");
			this.tblUser_Load("UserId", "tblUser");
			this.tblUserGroup_Load("UserGroupId", "tblUserGroup");
			this.tblVoucher_Load("VchId", "tblVoucher");
			this.tblWaiter_Load("WaiterId", "tblWaiter");
		}

		/// <summary>
		/// BackgroundWorker raises this on the thread that started the work, so UI controls can be
		/// set here directly.
		/// </summary>
		private void bgWorker_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
		{
			this.progressBar1.Value = e.ProgressPercentage;
			this.lblPercentage.Text = e.ProgressPercentage.ToString() + " %";
		}

		private void bgWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
		{
			// This text is set whenever the worker ends; e.Error is not read here.
			this.lblSyncMessage.Text = "Synchronisation Successfully!!!!";
		}

		private void btnPrintSettings_Click(object sender, EventArgs e)
		{
			frmPrintDesigner frmPrintDesigner = new frmPrintDesigner();
			frmPrintDesigner.ShowDialog();
		}

		private void btnClearBackup_Click(object sender, EventArgs e)
		{
			if (MessageBox.Show("Are you sure want to do Delete Backup", "Warning", MessageBoxButtons.YesNo) == DialogResult.Yes)
			{
				// Only files directly in the auto-backup folder are examined; Directory.GetFiles
				// does not search subfolders.
				string path = clsMain.AutoBackupPath.ToString();
				string[] files = Directory.GetFiles(path);
				string[] array = files;
				for (int i = 0; i < array.Length; i++)
				{
					string fileName = array[i];
					FileInfo fileInfo = new FileInfo(fileName);
					// The cut-off is three months before the current time and uses last access
					// time, not write time. A file last opened four months ago is deleted, and one
					// opened two months ago is kept.
					if (fileInfo.LastAccessTime < DateTime.Now.AddMonths(-3))
					{
						File.Delete(fileName);
					}
				}
			}
		}

		private void btnWeighingScaleSave_Click(object sender, EventArgs e)
		{
			try
			{
				// A missing permission only shows a message; the catch below hides any other
				// failure without a message.
				if (!clsMain.HasPermission("Settings", "UPDATE"))
				{
					MessageBox.Show("You Dont Have Permission to do this Proccess!!!");
				}
				else
				{
					clsRestaurant clsRestaurant = new clsRestaurant();
					string s = this.chkWeighing.Checked.ToString();
					this.SaveSettings("WtScale", s);
					clsMain.wtScale = Convert.ToBoolean(this.chkWeighing.Checked);
					MessageBox.Show("Settings Saved");
				}
			}
			catch (Exception)
			{
			}
		}

		private void btnPrint_Click(object sender, EventArgs e)
		{
			this.PLUPrint();
		}

		private void PLUPrint()
		{
			// The printer name is read from the stored Restaurant/Print/RBillPrinterName setting,
			// with the current combo box text used when none is stored.
			string setting = Interaction.GetSetting("Restaurant", "Print", "RBillPrinterName", cmbPrinter.Text);
			PrintDocument printDocument = new PrintDocument();
			printDocument.PrinterSettings.PrinterName = setting;
			printDocument.PrinterSettings.DefaultPageSettings.Margins.Left = 0;
			printDocument.PrinterSettings.DefaultPageSettings.Margins.Top = 0;
			printDocument.PrinterSettings.DefaultPageSettings.Margins.Right = 0;
			printDocument.PrinterSettings.DefaultPageSettings.Margins.Bottom = 0;
			// PaperSize takes hundredths of an inch, so this page is 3.5 inches wide and 80 inches
			// long, enough to fit the whole list on one roll page.
			printDocument.DefaultPageSettings.PaperSize = new PaperSize("Custom", 350, 8000);
			printDocument.PrintPage += new PrintPageEventHandler(this.PLUprtDoc_PrintPage);
			try
			{
				printDocument.Print();
			}
			catch (InvalidPrinterException)
			{
			}
			finally
			{
				printDocument.Dispose();
			}
		}

		/// <summary>
		/// Draws a title, two rule lines and a header, then one line per weighing item: its ItemId
		/// at x 12 and its name at x 45. Vertical positions advance through num, so the title lands
		/// at 30, the rules at 40 and 70, the header at 60, and the first item at 90, with 20 more
		/// for each later item.
		/// </summary>
		private void PLUprtDoc_PrintPage(object sender, PrintPageEventArgs e)
		{
			clsMain.PrintUnits(e);
			DataSet dataSet = new DataSet();
			string s = "                 PLU List Items";
			Font font = new Font("Arial", 9f, FontStyle.Bold);
			Brush brushes = Brushes.Black;
			float num = 10f;
			float num2 = 10f;
			string s2 = s;
			font = new Font("Arial", 12f, FontStyle.Bold);
			e.Graphics.DrawString(s2, font, brushes, 10f, num += 20f);
			string s3 = "---------------------------------------------------------------";
			// Only items whose Class is Weighing are listed, as their ItemId serves as the PLU
			// number.
			string query = "select [ItemId],[ItemName] from tblItem WHERE Class='Weighing'";
			dataSet = this.obj.ExecuteSelectQuery(query);
			font = new Font("Arial", 12f, FontStyle.Regular);
			e.Graphics.DrawString(s3, font, brushes, 10f, num += 10f);
			s = "PLU     Item Name";
			font = new Font("Arial", 8f, FontStyle.Regular);
			e.Graphics.DrawString(s, font, brushes, 10f, num += 20f);
			font = new Font("Arial", 12f, FontStyle.Regular);
			e.Graphics.DrawString(s3, font, brushes, 10f, num += 10f);
			// HasMorePages is never set, so every row is drawn on this single page.
			foreach (DataRow dataRow in dataSet.Tables[0].Rows)
			{
				string itemId = dataRow["ItemId"].ToString();
				string text = dataRow["ItemName"].ToString() + "    ";
				string s4 = itemId;
				s = text;
				font = new Font("Arial", 8f, FontStyle.Regular);
				e.Graphics.DrawString(s4, font, brushes, num2 = 12f, num += 20f);
				e.Graphics.DrawString(s, font, brushes, num2 = 45f, num);
			}
		}
	}
}
