/*
 * Builds a trial balance when the form loads. Four grouped sums over account entries joined to
 * ledgers, for 'RBill' and 'Purchase' entries split by the CrDr flag, are merged into one DataSet.
 * The rows of its first table are copied into the grid. A blank row and a bold row of debit and
 * credit totals are then appended.
 */
using System;
using System.Drawing;
using System.Drawing.Text;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

using Restaurant.Class;

namespace Restaurant
{
    public partial class frmTrialBalance : Form
    {
        public frmTrialBalance()
        {
            InitializeComponent();
        }

        private void frmTrialBalance_Load(object sender, EventArgs e)
        {
            // Any exception ends loading silently, and the grid keeps whatever columns and rows
            // were already added.
            try
            {
                clsRestaurant clsRest = new clsRestaurant();
                DataSet dsTrialBalanceDebit = new DataSet();
                DataSet DS = new DataSet();

                dsTrialBalanceDebit = clsRest.ExecuteSelectQuery("SELECT [tblLedger].[LedgerName],sum([tblAccount].[AmountD]) as Debit,sum([tblAccount].[AmountC]) as Credit FROM [tblAccount],[tblLedger] WHERE [tblAccount].[CrLID]=[tblLedger].[LedgerID] AND [tblAccount].[CrDr]=1 AND [tblAccount].[TrType]='RBill' GROUP BY [tblLedger].[LedgerName]");
                DS.Merge(dsTrialBalanceDebit);

                // For CrDr=0 bill entries, Debit is summed from AmountC and Credit from AmountD,
                // which is the reverse of the other three queries.
                dsTrialBalanceDebit = clsRest.ExecuteSelectQuery("SELECT [tblLedger].[LedgerName],sum([tblAccount].[AmountC]) as Debit,sum([tblAccount].[AmountD]) as Credit FROM [tblAccount],[tblLedger] WHERE [tblAccount].[CrLID]=[tblLedger].[LedgerID] AND [tblAccount].[CrDr]=0 AND [tblAccount].[TrType]='RBill' GROUP BY [tblLedger].[LedgerName]");
                DS.Merge(dsTrialBalanceDebit);

                dsTrialBalanceDebit = clsRest.ExecuteSelectQuery("SELECT [tblLedger].[LedgerName],sum([tblAccount].[AmountD]) as Debit,sum([tblAccount].[AmountC]) as Credit FROM [tblAccount],[tblLedger] WHERE [tblAccount].[CrLID]=[tblLedger].[LedgerID] AND [tblAccount].[CrDr]=1 AND [tblAccount].[TrType]='Purchase' GROUP BY [tblLedger].[LedgerName]");
                DS.Merge(dsTrialBalanceDebit);

                dsTrialBalanceDebit = clsRest.ExecuteSelectQuery("SELECT [tblLedger].[LedgerName],sum([tblAccount].[AmountD]) as Debit,sum([tblAccount].[AmountC]) as Credit FROM [tblAccount],[tblLedger] WHERE [tblAccount].[CrLID]=[tblLedger].[LedgerID] AND [tblAccount].[CrDr]=0 AND [tblAccount].[TrType]='Purchase' GROUP BY [tblLedger].[LedgerName]");
                DS.Merge(dsTrialBalanceDebit);

                // Grid columns are created from the first table's column names, so they follow the
                // SELECT order of name, Debit and Credit.
                for (int i = 0; i < DS.Tables[0].Columns.Count; i++)
                {
                    dgv.Columns.Add(DS.Tables[0].Columns[i].ColumnName, DS.Tables[0].Columns[i].ColumnName);
                }
                for (int i = 0; i < DS.Tables[0].Rows.Count; i++)
                {
                    dgv.Rows.Add();
                    for (int j = 0; j < DS.Tables[0].Columns.Count; j++)
                    {
                        // Cells hold string copies of the values, so the totals below are read
                        // from the DataSet rather than from the grid.
                        dgv.Rows[i].Cells[j].Value = DS.Tables[0].Rows[i][j].ToString();
                    }
                }


                double TotDebit = 0;
                double TotCredit = 0;
                bool IsRowExist = false;
                for (int i = 0; i < DS.Tables[0].Rows.Count; i++)
                {
                    TotDebit += Convert.ToDouble (DS.Tables[0].Rows[i][1]);
                    TotCredit += Convert.ToDouble (DS.Tables[0].Rows[i][2]);
                    IsRowExist = true;
                }

                if (IsRowExist)
                {
                    // The first added row stays empty as a spacer, and the second holds the totals
                    // under Debit and Credit with a blank name cell. For example, rows of 100/0
                    // and 0/40 show 100.00 and 40.00.
                    dgv.Rows.Add();
                    dgv.Rows.Add();
                    dgv.Rows[dgv.Rows.Count-1].Cells[1].Value = TotDebit.ToString ("0.00");
                    dgv.Rows[dgv.Rows.Count-1].Cells[2].Value = TotCredit.ToString ("0.00");
                    dgv.Columns[0].Width = 200;

                    // Only the totals row gets the bold font.
                    System.Drawing.Font fnt = new System.Drawing.Font("Microsoft Sans Serif", 8, System.Drawing.FontStyle.Bold);
                    dgv.Rows[dgv.Rows.Count - 1].DefaultCellStyle.Font = fnt;
                }
            }
            catch { }
        }
    }
}
