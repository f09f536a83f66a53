/*
 * Pushes new rows from the restaurant's own database up to a branch database, and also holds a few
 * billing helpers. Synchronise first checks for internet access, then starts bgWorker, whose
 * DoWork runs one _Load method per table in a fixed order. Each _Load runs the same three steps.
 * CheckDetails reads the highest key already present on the branch server. FetchDetails selects
 * every row above that key through clsRestaurant and writes it to an XML file under DB. UpdateDB
 * bulk-copies that file into the branch table. Every branch access rebuilds its connection string
 * through Connection and stores the open connection in the shared cn field.
 */
using Restaurant.Class;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Net;
using System.Windows.Forms;
using System.Xml;

namespace Restaurant
{
	public partial class frmRBill : Form
	{
		public void TableColorChange()
		{
			DataSet dataSet = new DataSet();
			clsRestaurant clsRestaurant = new clsRestaurant();
			// Only orders not yet processed are read, so only the tables that hold an open order
			// are matched.
			string selectQueryText = "select [TableId],[Table] from tblOrder where Processed='false'";
			dataSet = clsRestaurant.ExecuteSelectQuery(selectQueryText);
			this.flpKOTListSearch.Controls.Clear();
			for (int i = 0; i < this.flpKOTListSearch.Controls.Count; i++)
			{
				foreach (DataRow dataRow in dataSet.Tables[0].Rows)
				{
					// A panel control is matched to an order when the control's Name equals the
					// order's TableId as text.
					if (this.flpKOTListSearch.Controls[i].Name == dataRow["TableId"].ToString())
					{
						this.flpKOTListSearch.Controls[i].BackColor = Color.DarkSlateBlue;
					}
				}
			}
		}

		public void SalesNoExists()
		{
			DataSet dataSet = new DataSet();
			string query = "";
			// Takes the ten newest sales, newest first. Row index 0 is therefore the highest
			// SalesId, and larger indexes are older.
			string selectQueryText = "SELECT TOP 10 *FROM tblsales ORDER BY SalesId DESC";
			DataSet dataSet2 = new DataSet();
			clsRestaurant clsRestaurant = new clsRestaurant();
			dataSet2 = clsRestaurant.ExecuteSelectQuery(selectQueryText);
			// Each older row i is compared with every newer row above it. The outer loop stops at
			// 1 because row 0 has no newer row. With fewer than two rows nothing happens.
			for (int i = dataSet2.Tables[0].Rows.Count - 1; i > 0; i--)
			{
				int num = i - 1;
				while (num >= 0)
				{
					// The second column is compared as text. A newer row that repeats an older
					// row's value is bumped by one.
					if (!(dataSet2.Tables[0].Rows[i][1].ToString() != dataSet2.Tables[0].Rows[num][1].ToString()))
					{
						// Both SalesNo and AutoNumber are set to the bumped value. The row is
						// found by its first column, taken as the SalesId.
						query = "update tblSales Set SalesNo= '" + (Convert.ToInt32(dataSet2.Tables[0].Rows[num][1]) + 1) + "',AutoNumber= " + (Convert.ToInt32(dataSet2.Tables[0].Rows[num][1]) + 1) + " Where SalesId= " + dataSet2.Tables[0].Rows[num][0].ToString();
						clsRestaurant.ExecuteQuery(query);
						// The in-memory copy is bumped too, so later comparisons see the new
						// number. Example: values [5,5,4] by index. i=2 (4) matches nothing. i=1
						// (5) matches index 0, which becomes 6, giving [6,5,4].
						dataSet2.Tables[0].Rows[num][1] = (Convert.ToInt32(dataSet2.Tables[0].Rows[num][1]) + 1).ToString();
						dataSet2.AcceptChanges();
					}
					num--;
				}
			}
		}

		public void Synchronise()
		{
			bool flag = false;
			// The sync starts only when the connectivity probe succeeds, so offline machines skip
			// it silently.
			flag = frmRBill.CheckForInternetConnection();
			if (flag)
			{
				// RunWorkerAsync throws if the worker is still busy from an earlier call.
				this.bgWorker.RunWorkerAsync();
			}
		}

		public static bool CheckForInternetConnection()
		{
			bool result;
			try
			{
				using (WebClient webClient = new WebClient())
				{
					// Success only needs the response stream to open. The stream is disposed at
					// once and its content is never read.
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

		public string Connection()
		{
			int num = 0;
			int num2 = 0;
			string str = "";
			string str2 = "";
			string str3 = "";
			string str4 = "";
			string restId = "";
			DataSet dataSet = new DataSet();
			clsRestaurant clsRestaurant = new clsRestaurant();
			DataSet dataSet2 = new DataSet();
			// The restaurant id comes from the local settings table. If several rows exist, the
			// last row read wins.
			string selectQuery = "SELECT [RestId] FROM [tblRestaurantSettings]";
			dataSet2.Clear();
			dataSet2 = clsRestaurant.ExecuteSelectQuery(selectQuery);
			if (dataSet2.Tables[0].Rows.Count > 0)
			{
				foreach (DataRow dataRow in dataSet2.Tables[0].Rows)
				{
					restId = dataRow["RestId"].ToString();
				}
			}
			// This connection goes to the central catalog on clsMain.SyncServer, which maps a
			// restaurant id to its branch database.
			SqlConnection selectCommand = new SqlConnection("Data Source=" + clsMain.SyncServer + ";Initial Catalog=CentralSettings;User Id=YOUR_USER_ID;Password=YOUR_PASSWORD");
			selectCommand.Open();
			string selectCommandText = "Select [RestaurantId],[BranchId],[ServerName],[DatabaseName],[Username],[Password] FROM [tblDatabaseSettings] WHERE [RestaurantId]=@RestaurantId";
			SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(selectCommandText, selectCommand);
			// The id is passed as a parameter, not concatenated, so its text cannot change the
			// query.
			sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@RestaurantId", restId);
			sqlDataAdapter.Fill(dataSet);
			if (dataSet.Tables[0].Rows.Count > 0)
			{
				// If several settings rows match, the last one supplies the values. If none match,
				// the returned string has empty server, database and credentials.
				foreach (DataRow dataRow in dataSet.Tables[0].Rows)
				{
					num = Convert.ToInt32(dataRow["RestaurantId"]);
					num2 = Convert.ToInt32(dataRow["BranchId"]);
					str = dataRow["ServerName"].ToString();
					str2 = dataRow["DatabaseName"].ToString();
					str3 = dataRow["Username"].ToString();
					str4 = dataRow["Password"].ToString();
				}
			}
			// The returned string points at the branch database. CheckDetails and UpdateDB both
			// call this method, so each table's sync runs the central lookup twice.
			string result = "Data Source=" + str + ";Initial Catalog=" + str2 + ";User Id=" + str3 + ";Password=" + str4;
			return result;
		}

		public void ReportProgress(int i)
		{
			// This is called from the _Load methods on the worker thread. Each value is a
			// cumulative percentage that reaches 100 after the last table.
			this.bgWorker.ReportProgress(i);
		}

		private void bgWorker_DoWork(object sender, DoWorkEventArgs e)
		{
			// The tables run strictly in sequence on the background thread. An exception ends
			// DoWork at that table, and the later tables are not synced in that run.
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
		/// The id and table arguments only feed CheckDetails. FetchDetails and UpdateDB receive
		/// fixed names in each _Load method.
		/// </summary>
		public void tblSales_Load(string id, string table)
		{
			int id2 = 0;
			// The highest key already on the branch decides which rows are new. Zero means the
			// branch table is empty.
			id2 = this.CheckDetails(id, table);
			this.FetchDetails(id2, "SalesId", "tblSales");
			// The XML file name must match the file FetchDetails just wrote. Otherwise UpdateDB
			// would bulk-copy a stale or missing file.
			this.UpdateDB("tblSales.xml", "tblSales");
			this.ReportProgress(3);
		}

		public void tblSalesDetail_Load(string id, string table)
		{
			int id2 = 0;
			id2 = this.CheckDetails(id, table);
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

		public void tblCategory_Load(string id, string table)
		{
			int id2 = 0;
			id2 = this.CheckDetails(id, table);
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
			int id2 = 0;
			id2 = this.CheckDetails(id, table);
			this.FetchDetails(id2, "ItemId", "tblItem");
			this.UpdateDB("tblItem.xml", "tblItem");
			this.ReportProgress(30);
		}

		public void tblItemNarration_Load(string id, string table)
		{
			int id2 = 0;
			id2 = this.CheckDetails(id, table);
			this.FetchDetails(id2, "NarrationId", "tblItemNarration");
			this.UpdateDB("tblItemNarration.xml", "tblItemNarration");
			this.ReportProgress(33);
		}

		public void tblLedger_Load(string id, string table)
		{
			int id2 = 0;
			id2 = this.CheckDetails(id, table);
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
			this.ReportProgress(100);
		}

		/// <summary>
		/// Returns the largest value of the key column in the branch table, or 0 when that table
		/// has no rows. FetchDetails then sends only rows above it.
		/// </summary>
		public int CheckDetails(string getid, string gettable)
		{
			DataSet dataSet = new DataSet();
			int result = 0;
			// Column and table names are concatenated into the SQL. Every caller in this code
			// passes literal names.
			string selectQuery = "select top 1 " + getid + " from " + gettable + " order by " + getid + " DESC";
			string connection = this.Connection();
			this.cn = new SqlConnection(connection);
			this.cn.Open();
			dataSet = new DataSet();
			this.da = new SqlDataAdapter(selectQuery, this.cn);
			// The connection is closed before Fill runs. SqlDataAdapter.Fill opens a closed
			// connection itself and closes it again afterwards.
			this.cn.Close();
			this.da.Fill(dataSet);
			if (dataSet.Tables[0].Rows.Count > 0)
			{
				foreach (DataRow dataRow in dataSet.Tables[0].Rows)
				{
					// Top 1 returns at most one row. The key value is parsed from text, so a
					// non-numeric key makes Convert.ToInt32 throw.
					result = Convert.ToInt32(dataRow[0].ToString());
				}
			}
			return result;
		}

		/// <summary>
		/// Reads every row whose key exceeds id and saves the result to disk for UpdateDB.
		/// </summary>
		public void FetchDetails(int id, string fetchid, string fetchtable)
		{
			clsRestaurant clsRestaurant = new clsRestaurant();
			string text = "";
			// An id of 0 means the branch has nothing yet, so the whole table is selected.
			// Example: id 120 for tblSales gives "SELECT * FROM tblSales where SalesId > 120".
			if (id != 0)
			{
				text = " where " + fetchid + " > " + id;
			}
			string selectQueryText = "SELECT * FROM " + fetchtable + text;
			DataSet dataSet = new DataSet();
			dataSet = clsRestaurant.ExecuteSelectQuery(selectQueryText);
			// The schema is written so that ReadXml in UpdateDB gets the column types back. The
			// file name is fetchtable + ".xml", which the _Load methods pass to UpdateDB by the
			// same name.
			Directory.CreateDirectory(Application.StartupPath + "\\DB");
			// WriteXml replaces any file left by an earlier run, so each file holds only the
			// latest batch.
			dataSet.WriteXml(Application.StartupPath + "\\DB\\" + fetchtable + ".xml", XmlWriteMode.WriteSchema);
			dataSet.Clear();
		}

		/// <summary>
		/// Bulk-copies the first table of the saved XML into the branch table named by tab, on a
		/// fresh branch connection.
		/// </summary>
		public void UpdateDB(string name, string tab)
		{
			string connection = this.Connection();
			this.cn = new SqlConnection(connection);
			this.cn.Open();
			DataSet dataSet = new DataSet();
			dataSet.Clear();
			// The name is relative to the DB folder under the startup path, the same folder
			// FetchDetails writes to.
			dataSet.ReadXml(Application.StartupPath + "\\DB\\" + name);
			SqlBulkCopy sqlBulkCopy = new SqlBulkCopy(this.cn);
			sqlBulkCopy.DestinationTableName = tab;
			// By default SqlBulkCopy maps columns by position, so the local and branch tables need
			// matching column order and compatible types. If the batch has no rows, nothing is
			// inserted.
			sqlBulkCopy.WriteToServer(dataSet.Tables[0]);
			this.cn.Close();
		}

		/// <summary>
		/// Copies the void records saved for one bill into tblVoidTransaction, one INSERT per row.
		/// Nothing happens if no file exists for that bill.
		/// </summary>
		public void TransactionVoidSave(string _BillNo)
		{
			string query = "";
			clsRestaurant clsRestaurant = new clsRestaurant();
			// The void file is read from VoidXML and is named after the bill number.
			if (File.Exists("VoidXML/" + _BillNo + ".xml"))
			{
				XmlTextReader xmlTextReader = new XmlTextReader("VoidXML/" + _BillNo + ".xml");
				// With no resolver, the reader does not fetch external DTDs or entities the file
				// refers to.
				xmlTextReader.XmlResolver = null;
				DataSet dataSet = new DataSet();
				dataSet.ReadXml(xmlTextReader);
				xmlTextReader.Close();
				if (dataSet.Tables[0].Rows.Count > 0)
				{
					for (int i = 0; i < dataSet.Tables[0].Rows.Count; i++)
					{
						// Each value is converted to text, and single quotes are doubled so that
						// names like O'Brien stay inside the string literals.
						query = "INSERT INTO tblVoidTransaction(BillNo,ItemName,VoidMode,Date,BillStatus)VALUES('" + dataSet.Tables[0].Rows[i]["BillNo"].ToString().Replace("'", "''") + "','" + dataSet.Tables[0].Rows[i]["ItemName"].ToString().Replace("'", "''") + "','" + dataSet.Tables[0].Rows[i]["VoidMode"].ToString().Replace("'", "''") + "','" + dataSet.Tables[0].Rows[i]["Date"].ToString().Replace("'", "''") + "','" + dataSet.Tables[0].Rows[i]["BillStatus"].ToString().Replace("'", "''") + "')";
						clsRestaurant.ExecuteQuery(query);
					}
				}
			}
		}

		/// <summary>
		/// Prints one order on the named printer. The print-page handler reads the order and group
		/// through the NOrderId and GrpId fields.
		/// </summary>
		public void SplitPrint(int sid, string PrinterName, string Grp)
		{
			PrintDocument printDocument = new PrintDocument();
			printDocument.PrinterSettings.PrinterName = PrinterName;
			printDocument.PrinterSettings.DefaultPageSettings.Margins.Left = 0;
			printDocument.PrinterSettings.DefaultPageSettings.Margins.Top = 0;
			printDocument.PrinterSettings.DefaultPageSettings.Margins.Right = 0;
			printDocument.PrinterSettings.DefaultPageSettings.Margins.Bottom = 0;
			// PaperSize uses hundredths of an inch, so the page is 3.5 inches wide and 80 inches
			// long. That length leaves room for a long receipt on a roll printer.
			printDocument.DefaultPageSettings.PaperSize = new PaperSize("Custom", 350, 8000);
			printDocument.PrintPage += new PrintPageEventHandler(this.SplitprintDocument_PrintPage);
			try
			{
				// Both fields are set before Print, because Print raises PrintPage on this thread
				// and the handler reads them. A non-numeric Grp throws a FormatException, which
				// the catch below does not handle.
				this.GrpId = Convert.ToInt32(Grp);
				this.NOrderId = sid;
				printDocument.Print();
			}
			catch (InvalidPrinterException)
			{
			}
			finally
			{
				// The document is disposed whether or not printing succeeded.
				printDocument.Dispose();
			}
		}
	}
}
