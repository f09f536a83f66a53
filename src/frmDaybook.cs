/*
 * Builds a day book grid for a chosen date range from account rows, and can copy that grid into an
 * Excel workbook. On load and on each Show click, the dates are read from the pickers. An opening
 * balance is summed from rows before the start date, several filtered queries for the range are
 * merged and sorted by date, and the grid is rebuilt with a closing balance row after each day.
 * Debit and credit totals keep running across days, so each closing row covers everything from the
 * opening balance up to that day. A settings value, read before the first load, decides whether
 * amounts show three decimals or two.
 */
using System;
  using System.Drawing;
  using System.Data;
  using System.Windows.Forms;
  using Restaurant.Class;
  namespace Restaurant
  {
      public partial class frmDaybook : Form
      {
          /// <summary>
          /// The range used by the queries. The parameterless LoadWindow overwrites both fields
          /// from the pickers, with the time of day removed.
          /// </summary>
          private DateTime From;
          private DateTime To;
          private string Report = "";

          public frmDaybook()
          {
              InitializeComponent();
          }
          /// <summary>
          /// Both pickers start at today, so the first view covers a single day. getSettings must
          /// run before LoadWindow because every amount the grid formats depends on the currency
          /// flag it sets.
          /// </summary>
          private void frmDaybook_Load(object sender, EventArgs e)
          {
              this.dtpFrom.Value = DateTime.Today;
              this.dtpTo.Value = DateTime.Today;
              getSettings();
  
              LoadWindow();
          }
          /// <summary>
          /// Reads one setting into clsMain.MeddleEastCurrencyFormat. LoadWindow uses that flag for
          /// every amount, choosing "0.000" when it is true and "0.00" otherwise. The key name is
          /// appended inside the quote that ends sqlString, and the closing quote is added after
          /// it.
          /// </summary>
          public void getSettings()
          {
              string sqlString = "SELECT [KeyValue] FROM [tblApplicationSettings] WHERE [KeyName]='";
              string Key = "";
  
              string sValue = "";
              clsRestaurant obj = new clsRestaurant();
              DataSet objDataSet = new DataSet();
  
              Key = "MeddleEastCurrencyFormat";
              objDataSet = obj.ExecuteSelectQuery(sqlString + Key + "'");
              sValue = "";
              // If several rows match, the last one wins. With no row, sValue stays empty and the
              // flag keeps whatever value it already had.
              foreach (DataRow myRow in objDataSet.Tables[0].Rows)
              {
                  sValue = myRow["KeyValue"].ToString();
              }
  
              if (sValue != "")
              {
                  // Convert.ToBoolean accepts "True" or "False" in any letter case. Any other text
                  // throws FormatException out of the form's load.
                  clsMain.MeddleEastCurrencyFormat = Convert.ToBoolean(sValue);
              }
          }
          /// <summary>
          /// Only stores the three values. It runs no query and does not redraw the grid, and the
          /// next call to the parameterless LoadWindow replaces From and To with the picker dates.
          /// </summary>
          private void LoadWindow(string _Report, DateTime _From, DateTime _To)
          {
              Report = _Report;
              From = _From;
              To = _To;
          }
          private void frmDaybook_Resize(object sender, EventArgs e)
          {
              // Mono scales the form while it is built, before it has its MDI parent.
              if (MdiParent == null) return;
              // Centres the form inside the MDI parent, then moves it 10 pixels left and 35 up.
              // Example: a parent 1200 wide and a form 977 wide give 223 / 2 = 111 with integer
              // division, minus 10, so X is 101.
              this.Location = new Point((this.MdiParent.Width - this.Width) / 2 - 10, (this.MdiParent.Height - this.Height) / 2 - 35);
          }
          /// <summary>
          /// Rebuilds the whole grid in this order: one opening row, then each transaction in date
          /// order, a closing row whenever the date changes, and one final closing row. Every
          /// amount is formatted with three or two decimals, depending on
          /// clsMain.MeddleEastCurrencyFormat.
          /// </summary>
          private void LoadWindow()
          {
              // .Date strips the time of day, so From and To are midnight values when they are put
              // into the SQL text.
              From = dtpFrom.Value.Date;
              To = dtpTo.Value.Date;
  
              DataSet objDataSet = new DataSet();
              DataSet objDataSet1 = new DataSet();
  
              clsAccounts objClsAccounts = new clsAccounts();
  
              objClsAccounts.Flag = 50;
              // Opening figures are the sums of debits and credits on CrDr=1 rows dated strictly
              // before From. The aggregate always returns one row, and isnull turns empty sums
              // into 0, so Rows[0] holds numbers even when no earlier rows exist.
              string sqlString = "SELECT isnull(SUM([AmountD]),0) AS Debit,isnull(SUM([AmountC]),0) AS Credit,isnull((SUM([AmountD])-SUM([AmountC])),0) AS Balance " +
                                  "FROM [tblAccount] " +
                                  "WHERE [CrDr]=1 AND [TrDate]<'" + From + "'";
              objDataSet = objClsAccounts.ExecuteSelectQuery(sqlString);
  
              // Clearing first means repeated Show clicks replace the report instead of stacking
              // results. Rows.Count - 1 is always the row just added, because the designer turns
              // AllowUserToAddRows off and leaves no placeholder row at the end.
              dgv.Rows.Clear();
              dgv.Rows.Add();
              dgv.Rows[dgv.Rows.Count - 1].Cells["Date"].Value = From.ToString("dd-MMM-yyyy");
              dgv.Rows[dgv.Rows.Count - 1].Cells["Particulars"].Value = "Opening Balance";
              dgv.Rows[dgv.Rows.Count - 1].Cells["TrType"].Value = "";
              dgv.Rows[dgv.Rows.Count - 1].Cells["TrNo"].Value = "";
              if (clsMain.MeddleEastCurrencyFormat == true)
              {
                  dgv.Rows[dgv.Rows.Count - 1].Cells["Debit"].Value = Convert.ToDouble(objDataSet.Tables[0].Rows[0]["Debit"]).ToString("0.000");
                  dgv.Rows[dgv.Rows.Count - 1].Cells["Credit"].Value = Convert.ToDouble(objDataSet.Tables[0].Rows[0]["Credit"]).ToString("0.000");
              }
              else
              {
                  dgv.Rows[dgv.Rows.Count - 1].Cells["Debit"].Value = Convert.ToDouble(objDataSet.Tables[0].Rows[0]["Debit"]).ToString("0.00");
                  dgv.Rows[dgv.Rows.Count - 1].Cells["Credit"].Value = Convert.ToDouble(objDataSet.Tables[0].Rows[0]["Credit"]).ToString("0.00");
              }
              // DbTotal and CrTotal are running totals that the loop never resets. Balance holds
              // DbTotal - CrTotal as of the latest transaction.
              double CrTotal = 0, DbTotal = 0, Balance = 0;
  
              if (System.DBNull.Value.Equals(objDataSet.Tables[0].Rows[0]["Balance"]))
              {
                  if (clsMain.MeddleEastCurrencyFormat == true)
                  {
                      dgv.Rows[dgv.Rows.Count - 1].Cells["Balance"].Value = Convert.ToDouble(objDataSet.Tables[0].Rows[0]["Balance"]).ToString("0.000");
                  }
                  else
                  {
                      dgv.Rows[dgv.Rows.Count - 1].Cells["Balance"].Value = Convert.ToDouble(objDataSet.Tables[0].Rows[0]["Balance"]).ToString("0.00");
                  }
              }
              else
              {
                  // The opening balance seeds only one side: a positive balance goes into DbTotal,
                  // and a negative one goes into CrTotal as its absolute value. Example: debits
                  // 500 and credits 200 give 300, shown as "300.00 Dr", with DbTotal 300 and
                  // CrTotal 0. A zero balance seeds neither total and is shown without Dr or Cr.
                  double balance1 = Convert.ToDouble(objDataSet.Tables[0].Rows[0]["Balance"]);
                  if (balance1 > 0)
                  {
                      DbTotal = Math.Abs(balance1);
                      if (clsMain.MeddleEastCurrencyFormat == true)
                      {
                          dgv.Rows[dgv.Rows.Count - 1].Cells["Balance"].Value = Math.Abs(balance1).ToString("0.000") + " Dr";
                      }
                      else
                      {
                          dgv.Rows[dgv.Rows.Count - 1].Cells["Balance"].Value = Math.Abs(balance1).ToString("0.00") + " Dr";
                      }
                  }
                  else if (balance1 < 0)
                  {
                      CrTotal = Math.Abs(balance1);
                      if (clsMain.MeddleEastCurrencyFormat == true)
                      {
                          dgv.Rows[dgv.Rows.Count - 1].Cells["Balance"].Value = Math.Abs(balance1).ToString("0.000") + " Cr";
                      }
                      else
                      {
                          dgv.Rows[dgv.Rows.Count - 1].Cells["Balance"].Value = Math.Abs(balance1).ToString("0.00") + " Cr";
                      }
                  }
                  else
                  {
                      if (clsMain.MeddleEastCurrencyFormat == true)
                      {
                          dgv.Rows[dgv.Rows.Count - 1].Cells["Balance"].Value = balance1.ToString("0.000");
                      }
                      else
                      {
                          dgv.Rows[dgv.Rows.Count - 1].Cells["Balance"].Value = balance1.ToString("0.00");
                      }
                  }
              }
              // date tracks the day of the rows being written. Because it starts at From, a
              // closing row is written before the first transaction whenever that transaction is
              // dated after From.
              DateTime date = From;
  
              // The seven result sets below are merged into objDataSet1 and read back from its
              // first table. Merge lines columns up by name, so the different column order in
              // later queries does not change which value lands in which column.
              sqlString = "SELECT [TrDate],[TrNo],[TrType],[Particulars],[AmountD] AS Debit,[AmountC] AS Credit,([AmountD]-[AmountC]) AS Balance " +
                          "FROM [tblAccount] WHERE [CrDr]=1 AND [TrDate] BETWEEN '" + From + "' AND '" + To + "' AND [Particulars]='By Cash' AND [TrType]='Purchase' ORDER BY [TrDate],[MainId],[SubId]";
              objDataSet = objClsAccounts.ExecuteSelectQuery(sqlString);
              objDataSet1.Merge(objDataSet);
  
              sqlString = "SELECT [TrDate],[TrNo],[TrType],[Particulars],[AmountD] AS Debit,[AmountC] AS Credit,([AmountD]-[AmountC]) AS Balance " +
                          "FROM [tblAccount] WHERE [CrDr]=0 AND [TrDate] BETWEEN '" + From + "' AND '" + To + "' AND [TrType]='Purchase' ORDER BY [TrDate],[MainId],[SubId]";
              objDataSet = objClsAccounts.ExecuteSelectQuery(sqlString);
              objDataSet1.Merge(objDataSet);
  
              sqlString = "SELECT [TrDate],[TrNo],[TrType],[Particulars],[AmountD] AS Debit,[AmountC] AS Credit,([AmountD]-[AmountC]) AS Balance " +
                         "FROM [tblAccount] WHERE [CrDr]=1 AND [TrDate] BETWEEN '" + From + "' AND '" + To + "' AND [Particulars]='By Cash' AND [TrType]='RBill' ORDER BY [TrDate],[MainId],[SubId]";
              objDataSet = objClsAccounts.ExecuteSelectQuery(sqlString);
              objDataSet1.Merge(objDataSet);
  
              // Only the column order differs here; Debit is still AmountD and Credit is still
              // AmountC.
              sqlString = "SELECT [TrDate],[TrNo],[TrType],[Particulars],[AmountC] AS Credit,[AmountD] AS Debit,([AmountD]-[AmountC]) AS Balance " +
                         "FROM [tblAccount] WHERE [CrDr]=0 AND [TrDate] BETWEEN '" + From + "' AND '" + To + "' AND ([DrLId]>99 OR [CrLId]>99) AND [TrType]='RBill' AND [Particulars]<>'To Purchase' ORDER BY [TrDate],[MainId],[SubId]";
              objDataSet = objClsAccounts.ExecuteSelectQuery(sqlString);
              objDataSet1.Merge(objDataSet);
  
              // From this query on, the aliases are swapped: AmountD is reported as Credit and
              // AmountC as Debit. These rows therefore add to the opposite running total from
              // their stored sides. The Balance column is still AmountD - AmountC, but the grid
              // loop ignores it and computes its own.
              sqlString = "SELECT [TrDate],[TrNo],[TrType],[Particulars],[AmountD] AS Credit,[AmountC] AS Debit,([AmountD]-[AmountC]) AS Balance " +
                         "FROM [tblAccount] WHERE [CrDr]=0 AND [TrDate] BETWEEN '" + From + "' AND '" + To + "'  AND [TrType]='Payment' ORDER BY [TrDate],[MainId],[SubId]";
              objDataSet = objClsAccounts.ExecuteSelectQuery(sqlString);
              objDataSet1.Merge(objDataSet);
  
              sqlString = "SELECT [TrDate],[TrNo],[TrType],[Particulars],[AmountD] AS Credit,[AmountC] AS Debit,([AmountD]-[AmountC]) AS Balance " +
                         "FROM [tblAccount] WHERE [CrDr]=0 AND [TrDate] BETWEEN '" + From + "' AND '" + To + "'  AND [TrType]='Receipt' ORDER BY [TrDate],[MainId],[SubId]";
              objDataSet = objClsAccounts.ExecuteSelectQuery(sqlString);
              objDataSet1.Merge(objDataSet);
  
              // Unlike the other queries, this one has no CrDr or TrType condition and matches on
              // Particulars alone.
              sqlString = "SELECT [TrDate],[TrNo],[TrType],[Particulars],[AmountD] AS Credit,[AmountC] AS Debit,([AmountD]-[AmountC]) AS Balance " +
                        "FROM [tblAccount] WHERE [TrDate] BETWEEN '" + From + "' AND '" + To + "'  AND [Particulars]='To VAT Collected' ORDER BY [TrDate],[MainId],[SubId]";
              objDataSet = objClsAccounts.ExecuteSelectQuery(sqlString);
              objDataSet1.Merge(objDataSet);
  
              // TrDate is the only sort key here. The sorted copy from ToTable is written back
              // into the same table, so the loop below can keep indexing Tables[0].
              objDataSet1.Tables[0].DefaultView.Sort = "TrDate asc";
              DataTable objDataTable = objDataSet1.Tables[0].DefaultView.ToTable();
              objDataSet1.Tables[0].Rows.Clear();
              foreach (DataRow row in objDataTable.Rows)
                  objDataSet1.Tables[0].Rows.Add(row.ItemArray);
              
              for (int n = 0; n < objDataSet1.Tables[0].Rows.Count; n++)
              {
                  // DateTime.Compare includes the time of day, so a closing row is started
                  // whenever TrDate differs at all from the previous row's TrDate.
                  if (DateTime.Compare(date, Convert.ToDateTime(objDataSet1.Tables[0].Rows[n]["TrDate"])) != 0)
                  {
                      // Closing row for the day just finished, showing cumulative totals since the
                      // opening balance. Example: an opening of 300 Dr, then a debit of 100 and a
                      // credit of 50 on the first day, gives Debit 400, Credit 50 and Balance
                      // "350.00 Dr".
                      dgv.Rows.Add();
                      dgv.Rows[dgv.Rows.Count - 1].Cells["Date"].Value = "";
                      dgv.Rows[dgv.Rows.Count - 1].Cells["Particulars"].Value = "Closing Balance";
                      dgv.Rows[dgv.Rows.Count - 1].Cells["TrType"].Value = "";
                      dgv.Rows[dgv.Rows.Count - 1].Cells["TrNo"].Value = "";
                      if (clsMain.MeddleEastCurrencyFormat == true)
                      {
                          dgv.Rows[dgv.Rows.Count - 1].Cells["Debit"].Value = DbTotal.ToString("0.000");
                          dgv.Rows[dgv.Rows.Count - 1].Cells["Credit"].Value = CrTotal.ToString("0.000");
                      }
                      else
                      {
                          dgv.Rows[dgv.Rows.Count - 1].Cells["Debit"].Value = DbTotal.ToString("0.00");
                          dgv.Rows[dgv.Rows.Count - 1].Cells["Credit"].Value = CrTotal.ToString("0.00");
                      }
                      if (Balance > 0)
                      {
                          if (clsMain.MeddleEastCurrencyFormat == true)
                          {
                              dgv.Rows[dgv.Rows.Count - 1].Cells["Balance"].Value = Math.Abs(Balance).ToString("0.000") + " Dr";
                          }
                          else
                          {
                              dgv.Rows[dgv.Rows.Count - 1].Cells["Balance"].Value = Math.Abs(Balance).ToString("0.00") + " Dr";
                          }
                      }
                      else if (Balance < 0)
                      {
                          if (clsMain.MeddleEastCurrencyFormat == true)
                          {
                              dgv.Rows[dgv.Rows.Count - 1].Cells["Balance"].Value = Math.Abs(Balance).ToString("0.000") + " Cr";
                          }
                          else
                          {
                              dgv.Rows[dgv.Rows.Count - 1].Cells["Balance"].Value = Math.Abs(Balance).ToString("0.00") + " Cr";
                          }
                      }
                      else
                      {
                          if (clsMain.MeddleEastCurrencyFormat == true)
                          {
                              dgv.Rows[dgv.Rows.Count - 1].Cells["Balance"].Value = Balance.ToString("0.000");
                          }
                          else
                          {
                              dgv.Rows[dgv.Rows.Count - 1].Cells["Balance"].Value = Balance.ToString("0.00");
                          }
                      }
                      // Clearing Balance loses nothing, because the next transaction recomputes it
                      // from DbTotal and CrTotal.
                      Balance = 0;
                  }
                  dgv.Rows.Add();
                  // date is updated here so that the next row's comparison uses this transaction's
                  // date.
                  date = Convert.ToDateTime(objDataSet1.Tables[0].Rows[n]["TrDate"]);
                  dgv.Rows[dgv.Rows.Count - 1].Cells["Date"].Value = date.ToString("dd-MMM-yyyy");
                  dgv.Rows[dgv.Rows.Count - 1].Cells["Particulars"].Value = objDataSet1.Tables[0].Rows[n]["Particulars"].ToString();
                  dgv.Rows[dgv.Rows.Count - 1].Cells["TrType"].Value = objDataSet1.Tables[0].Rows[n]["TrType"].ToString();
                  dgv.Rows[dgv.Rows.Count - 1].Cells["TrNo"].Value = objDataSet1.Tables[0].Rows[n]["TrNo"].ToString();
                  if (clsMain.MeddleEastCurrencyFormat == true)
                  {
                      dgv.Rows[dgv.Rows.Count - 1].Cells["Debit"].Value = Convert.ToDouble(objDataSet1.Tables[0].Rows[n]["Debit"]).ToString("0.000");
                  }
                  else
                  {
                      dgv.Rows[dgv.Rows.Count - 1].Cells["Debit"].Value = Convert.ToDouble(objDataSet1.Tables[0].Rows[n]["Debit"]).ToString("0.00");
                  }
                  DbTotal = DbTotal + Convert.ToDouble(objDataSet1.Tables[0].Rows[n]["Debit"]);
                  if (clsMain.MeddleEastCurrencyFormat == true)
                  {
                      dgv.Rows[dgv.Rows.Count - 1].Cells["Credit"].Value = Convert.ToDouble(objDataSet1.Tables[0].Rows[n]["Credit"]).ToString("0.000");
                  }
                  else
                  {
                      dgv.Rows[dgv.Rows.Count - 1].Cells["Credit"].Value = Convert.ToDouble(objDataSet1.Tables[0].Rows[n]["Credit"]).ToString("0.00");
                  }
                  CrTotal = CrTotal + Convert.ToDouble(objDataSet1.Tables[0].Rows[n]["Credit"]);
                  // Balance is the net of everything so far, including the opening seed.
                  Balance = DbTotal - CrTotal;
              }
              // This final closing row is added even when no transaction falls in the range, so
              // the grid always ends with one.
              dgv.Rows.Add();
              dgv.Rows[dgv.Rows.Count - 1].Cells["Date"].Value = "";
              dgv.Rows[dgv.Rows.Count - 1].Cells["Particulars"].Value = "Closing Balance";
              dgv.Rows[dgv.Rows.Count - 1].Cells["TrType"].Value = "";
              dgv.Rows[dgv.Rows.Count - 1].Cells["TrNo"].Value = "";
              if (clsMain.MeddleEastCurrencyFormat == true)
              {
                  dgv.Rows[dgv.Rows.Count - 1].Cells["Debit"].Value = DbTotal.ToString("0.000");
                  dgv.Rows[dgv.Rows.Count - 1].Cells["Credit"].Value = CrTotal.ToString("0.000");
              }
              else
              {
                  dgv.Rows[dgv.Rows.Count - 1].Cells["Debit"].Value = DbTotal.ToString("0.00");
                  dgv.Rows[dgv.Rows.Count - 1].Cells["Credit"].Value = CrTotal.ToString("0.00");
              }
              if (Balance > 0)
              {
                  if (clsMain.MeddleEastCurrencyFormat == true)
                  {
                      dgv.Rows[dgv.Rows.Count - 1].Cells["Balance"].Value = Math.Abs(Balance).ToString("0.000") + " Dr";
                  }
                  else
                  {
                      dgv.Rows[dgv.Rows.Count - 1].Cells["Balance"].Value = Math.Abs(Balance).ToString("0.00") + " Dr";
                  }
              }
              else if (Balance < 0)
              {
                  if (clsMain.MeddleEastCurrencyFormat == true)
                  {
                      dgv.Rows[dgv.Rows.Count - 1].Cells["Balance"].Value = Math.Abs(Balance).ToString("0.000") + " Cr";
                  }
                  else
                  {
                      dgv.Rows[dgv.Rows.Count - 1].Cells["Balance"].Value = Math.Abs(Balance).ToString("0.00") + " Cr";
                  }
              }
              else
              {
                  if (clsMain.MeddleEastCurrencyFormat == true)
                  {
                      dgv.Rows[dgv.Rows.Count - 1].Cells["Balance"].Value = Balance.ToString("0.000");
                  }
                  else
                  {
                      dgv.Rows[dgv.Rows.Count - 1].Cells["Balance"].Value = Balance.ToString("0.00");
                  }
              }

          }
          /// <summary>
          /// Re-reads both pickers and rebuilds the grid from scratch.
          /// </summary>
          private void btnShow_Click(object sender, EventArgs e)
          {
              LoadWindow();
          }
          /// <summary>
          /// Exports what the grid shows now; the queries are not run again.
          /// </summary>
          private void toolStripExcel_Click(object sender, EventArgs e)
          {
              GenerateExcel();
          }

          /// <summary>
          /// Copies the grid cell by cell into a new workbook: headers on row 1, grid rows from row
          /// 2. An empty cell, such as a transaction row's balance, is written empty.
          /// </summary>
          public void GenerateExcel()
          {

              SaveFileDialog SF = new SaveFileDialog();
              SF.Filter = "Excel Files(*.xls)|*.xls";
              // Nothing happens unless the user confirms a file name.
              if (SF.ShowDialog() == DialogResult.OK)
              {
                  // Starts a new Excel instance through COM interop, so Excel must be installed.
                  // It adds a blank workbook, which becomes the ActiveWorkbook saved at the end.
                  Microsoft.Office.Interop.Excel.Application excel = new Microsoft.Office.Interop.Excel.Application();
                  excel.Application.Workbooks.Add(Type.Missing);
                  // Sets a width of 20 for every column of the active sheet before any data is
                  // written.
                  excel.Columns.ColumnWidth = 20;
                  //Excel Header Column text
                  for (int i = 1; i < dgv.ColumnCount + 1; i++)
                  {
                      // Excel cells are 1-based, so sheet column i takes the header of grid column
                      // i - 1.
                      excel.Cells[1, i] = dgv.Columns[i - 1].HeaderText;
                  }
                  // it will writedata in Excel col and rows
                  for (int i = 0; i < dgv.Rows.Count; i++)
                  {
                      for (int j = 0; j < dgv.Columns.Count; j++)
                      {
                          // Row i + 2 leaves row 1 for the headers. The grid's already formatted
                          // strings are what is written, such as "300.00 Dr".
                          excel.Cells[i + 2, j + 1] = Convert.ToString(dgv.Rows[i].Cells[j].Value);
                      }
                  }
                  // SaveCopyAs writes a copy to the chosen path. Setting Saved to true then marks
                  // the workbook as having no unsaved changes.
                  excel.ActiveWorkbook.SaveCopyAs(SF.FileName);
                  excel.ActiveWorkbook.Saved = true;
                  MessageBox.Show("Converted");
              }

          }
      }
  }
