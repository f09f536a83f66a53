/*
 * Wraps calls to the SQL Server stored procedure sp_Production and a few ad hoc queries for
 * production records. The caller first fills the public fields, with Flag choosing the operation
 * inside the procedure, and then calls either sp_ExecuteSelectQuery for rows or sp_ExecuteQuery
 * for a write. Both methods send every field as a parameter on each call. The remaining helpers
 * each run one query through a new dbConnection and turn a scalar result into an id, a name or a
 * flag.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;

namespace Restaurant.Class
{
    class clsProduction
    {      
        public int Flag { get; set; }

        /// <summary>
        /// The Pack, Packed and Packing fields describe a packed item and its packing item. These
        /// and all the fields below map one-to-one onto same-named procedure parameters.
        /// </summary>
        public int PackId, PackedItemId; public string PackedItemCode, PackedItemName; 
        public double  SRate,    OutputTax;
        public bool Active;
        public int PackingItemId; public string PackingItemCode, PackingItemName; 
        public double PRate,InputTax;
        public int ProductionId; 
        /// <summary>
        /// Set once when the object is built, not at the moment of the call, so a long-lived
        /// instance sends its creation time unless the caller sets a new one.
        /// </summary>
        public DateTime ProductionDate = DateTime.Now; 
        public int AutoNumber; public string ProductionNo; public double  RowMaterialCost, OtherCost  ,  ProductionCost  ,  Profit ;
        /// <summary>
        /// Like ProductionDate, this holds the construction time.
        /// </summary>
        public DateTime Date = DateTime.Now; 
        public int UserId;
        /// <summary>
        /// Line-level values for one item of a production. Each call sends one item, so several
        /// items need one call each with these fields reset.
        /// </summary>
        public int ItemId; public string  ItemCode ,  ItemName ;   public  double  Qty, Amount;

        /// <summary>
        /// Fills a DataSet from whatever sp_Production returns for the current Flag. Each result
        /// set the procedure produces becomes its own table, in order, so callers index Tables by
        /// position.
        /// </summary>
        public DataSet sp_ExecuteSelectQuery()
        {
            try
            {
                dbConnection Connection = new dbConnection();
                SqlCommand command = new SqlCommand();
                command.Connection = Connection.GetConnect();
                command.CommandType = CommandType.StoredProcedure;

                command.CommandText = "sp_Production";
                // String fields left null give a parameter whose Value is null. SqlClient does not
                // send such a parameter, so the procedure's default is used, or the call fails if
                // it has none.
                command.Parameters.AddWithValue("@Flag", Flag);
                command.Parameters.AddWithValue("@PackId", PackId);
                command.Parameters.AddWithValue("@PackedItemId", PackedItemId);
                command.Parameters.AddWithValue("@PackedItemCode", PackedItemCode);
                command.Parameters.AddWithValue("@PackedItemName", PackedItemName);
                command.Parameters.AddWithValue("@SRate", SRate);
                command.Parameters.AddWithValue("@OutputTax", OutputTax);
                command.Parameters.AddWithValue("@Active", Active);
                command.Parameters.AddWithValue("@PackingItemId", PackingItemId);
                command.Parameters.AddWithValue("@PackingItemCode", PackingItemCode);
                command.Parameters.AddWithValue("@PackingItemName", PackingItemName);
                command.Parameters.AddWithValue("@PRate", PRate);
                command.Parameters.AddWithValue("@InputTax", InputTax);
                command.Parameters.AddWithValue("@ProductionId", ProductionId);
                command.Parameters.AddWithValue("@ProductionDate", ProductionDate);
                command.Parameters.AddWithValue("@AutoNumber", AutoNumber);
                command.Parameters.AddWithValue("@ProductionNo", ProductionNo);
                command.Parameters.AddWithValue("@RowMaterialCost", RowMaterialCost);
                command.Parameters.AddWithValue("@OtherCost", OtherCost);
                command.Parameters.AddWithValue("@ProductionCost", ProductionCost);
                command.Parameters.AddWithValue("@Profit", Profit);
                command.Parameters.AddWithValue("@Date", Date);
                command.Parameters.AddWithValue("@UserId", UserId);
                command.Parameters.AddWithValue("@ItemId", ItemId);
                command.Parameters.AddWithValue("@ItemCode", ItemCode);
                command.Parameters.AddWithValue("@ItemName", ItemName);
                command.Parameters.AddWithValue("@Qty", Qty);
                command.Parameters.AddWithValue("@Amount", Amount);
                DataSet DT = new DataSet();
                SqlDataAdapter DA = new SqlDataAdapter(command);
                DA.Fill(DT);
                return DT;
            }
            catch
            {
                // Rethrows unchanged, keeping the original stack trace for the caller.
                throw;
            }
        }

        /// <summary>
        /// Runs sp_Production with the same parameter set as the select variant, for inserts,
        /// updates or deletes chosen by Flag.
        /// </summary>
        public int sp_ExecuteQuery()
        {
            try
            {
                dbConnection Connection = new dbConnection();
                SqlCommand command = new SqlCommand();
                command.Connection = Connection.GetConnect();
                command.CommandType = CommandType.StoredProcedure;

                command.CommandText = "sp_Production";
                command.Parameters.AddWithValue("@Flag", Flag);
                command.Parameters.AddWithValue("@PackId", PackId);
                command.Parameters.AddWithValue("@PackedItemId", PackedItemId);
                command.Parameters.AddWithValue("@PackedItemCode", PackedItemCode);
                command.Parameters.AddWithValue("@PackedItemName", PackedItemName);
                command.Parameters.AddWithValue("@SRate", SRate);
                command.Parameters.AddWithValue("@OutputTax", OutputTax);
                command.Parameters.AddWithValue("@Active", Active);
                command.Parameters.AddWithValue("@PackingItemId", PackingItemId);
                command.Parameters.AddWithValue("@PackingItemCode", PackingItemCode);
                command.Parameters.AddWithValue("@PackingItemName", PackingItemName);
                command.Parameters.AddWithValue("@PRate", PRate);
                command.Parameters.AddWithValue("@InputTax", InputTax);
                command.Parameters.AddWithValue("@ProductionId", ProductionId);
                command.Parameters.AddWithValue("@ProductionDate", ProductionDate);
                command.Parameters.AddWithValue("@AutoNumber", AutoNumber);
                command.Parameters.AddWithValue("@ProductionNo", ProductionNo);
                command.Parameters.AddWithValue("@RowMaterialCost", RowMaterialCost);
                command.Parameters.AddWithValue("@OtherCost", OtherCost);
                command.Parameters.AddWithValue("@ProductionCost", ProductionCost);
                command.Parameters.AddWithValue("@Profit", Profit);
                command.Parameters.AddWithValue("@Date", Date);
                command.Parameters.AddWithValue("@UserId", UserId);
                command.Parameters.AddWithValue("@ItemId", ItemId);
                command.Parameters.AddWithValue("@ItemCode", ItemCode);
                command.Parameters.AddWithValue("@ItemName", ItemName);
                command.Parameters.AddWithValue("@Qty", Qty);
                command.Parameters.AddWithValue("@Amount", Amount);
                // Returns the rows affected as counted by SQL Server. The value is -1 if the
                // procedure turns counting off, so callers should not treat -1 as failure without
                // checking the procedure.
                int a = command.ExecuteNonQuery();
                return a;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Runs any scalar query and reports whether its first column of the first row has a value.
        /// A value such as 0 or an empty string still counts as true. Only no row or NULL gives
        /// false. There is no catch here, so query errors reach the caller.
        /// </summary>
        public bool IsExist(string strQuery)
        {
            dbConnection Connection = new dbConnection();
            SqlCommand command = new SqlCommand();
            command.Connection = Connection.GetConnect();
            command.CommandText = strQuery;
            object a = command.ExecuteScalar();
            if (a == null || Convert.IsDBNull(a))
            { 
                return false; 
            }
            else
            { 
                return true; 
            }

        }

        /// <summary>
        /// Returns the largest value of Field in tblName. An empty table gives MAX = NULL, which
        /// this method reports as 1, the same as a table whose maximum really is 1.
        /// </summary>
        public int GetMaxID(string tblName, string Field)
        {
            try
            {
                string strQuery = "SELECT max(" + Field + ") FROM " + tblName + "";
                dbConnection Connection = new dbConnection();
                SqlCommand command = new SqlCommand();
                command.Connection = Connection.GetConnect();
                command.CommandText = strQuery;
                int iMax;
                object a = command.ExecuteScalar();
                if (System.DBNull.Value.Equals(a))
                {
                    iMax = 1;
                }
                else
                {
                    // The cast only succeeds for an int column. A bigint or decimal result throws,
                    // and the catch below turns that into 0.
                    iMax = (int)a;
                }
                return iMax;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Computes the next id as MAX(Field) + 1, optionally limited by Condition. For example, a
        /// maximum of 7 gives 8, and no matching rows gives 1.
        /// </summary>
        public int GetNewID(string tblName, string Field, string Condition)
        {
            try
            {
                string strQuery = "SELECT MAX(" + Field + ") FROM "+tblName;
                // An empty Condition skips the WHERE clause. A null Condition is not equal to "",
                // so it adds " WHERE " with nothing after it, and the failing query returns 0
                // through the catch.
                if (Condition != "")
                {
                    strQuery = strQuery + " WHERE " + Condition;
                }
                dbConnection Connection = new dbConnection();
                SqlCommand command = new SqlCommand();
                command.Connection = Connection.GetConnect();
                command.CommandText = strQuery;
                int iMax;
                object a = command.ExecuteScalar();
                if (System.DBNull.Value.Equals(a))
                {
                    iMax = 1;
                }
                else
                {
                    iMax = (int)a;
                    iMax = iMax + 1;
                }
                return iMax;
            }
            catch
            {
                // The value 0 means failure, because a successful call always returns at least 1.
                return 0;
            }
        }

        /// <summary>
        /// Looks up a ledger id by exact name, passed as a parameter. A null name is sent as an
        /// empty string.
        /// </summary>
        public int GetLedgerId(String LedgerName)
        {
            try
            {
                string strQuery = "SELECT [LedgerId] FROM [tblLedger] WHERE [LedgerName]=@LedgerName";
                dbConnection Connection = new dbConnection();
                SqlCommand command = new SqlCommand();
                command.Connection = Connection.GetConnect();
                command.CommandText = strQuery;
                command.Parameters.AddWithValue("@LedgerName", LedgerName ?? "");
                int LedgerId;
                object a = command.ExecuteScalar();
                // When no ledger matches, ExecuteScalar returns null rather than DBNull. The int
                // cast then throws and the catch returns 0, so both "no row" and "NULL id" come
                // back as 0.
                if (System.DBNull.Value.Equals(a))
                {
                    LedgerId = 0;
                }
                else
                {
                    LedgerId = (int)a;
                }
                return LedgerId;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Reverse lookup of a ledger name by id.
        /// </summary>
        public string GetLedgerName(int LedgerId)
        {
            try
            {
                string strQuery = "SELECT [LedgerName] FROM [tblLedger] WHERE [LedgerId]=" + LedgerId;
                dbConnection Connection = new dbConnection();
                SqlCommand command = new SqlCommand();
                command.Connection = Connection.GetConnect();
                command.CommandText = strQuery;
                string LedgerName;
                object a = command.ExecuteScalar();
                // A NULL name gives "". When no ledger has this id, a is null, and casting null to
                // string does not throw, so the method returns null in that case, not "".
                if (System.DBNull.Value.Equals(a))
                {
                    LedgerName = "";
                }
                else
                {
                    LedgerName = (string)a;
                }
                return LedgerName;
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Runs caller-built SQL text and returns every result set it produces as tables of a new
        /// DataSet.
        /// </summary>
        public DataSet ExecuteSelectQuery(string Query)
        {
            try
            {
                dbConnection Connection = new dbConnection();
                SqlCommand command = new SqlCommand();
                command.Connection = Connection.GetConnect();
                command.CommandText = Query;
                SqlDataAdapter DA = new SqlDataAdapter(command);
                DataSet DT = new DataSet();
                DA.Fill(DT);
                return DT;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Runs caller-built SQL text that returns no rows, and passes back the affected-row count
        /// from ExecuteNonQuery. Exceptions are rethrown to the caller.
        /// </summary>
        public int ExecuteQuery(string Query)
        {
            try
            {
                dbConnection Connection = new dbConnection();
                SqlCommand command = new SqlCommand();
                command.Connection = Connection.GetConnect();
                command.CommandText = Query;
                int a = command.ExecuteNonQuery();
                return a;
            }
            catch
            {
                throw;
            }
        }
    }
}
