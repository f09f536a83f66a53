/*
 * Builds SQL Server commands over the tblLedger and tblAccount tables and a stored procedure named
 * sp_Accounts. To use the procedure, callers set the public fields and Flag, then call
 * sp_ExecuteSelectQuery for a DataSet or sp_ExecuteQuery for a row count. Every field is sent on
 * each call, so values left from an earlier use of the same instance go along too. PostVoucher and
 * AccountsPosting copy their arguments into those same fields, take the next SubId from GetNewID,
 * decide whether AmountD or AmountC carries the amount, and insert through the private
 * parameterized ExecuteQuery overload. DeletePosting removes the rows for one TrId and TrType
 * pair. Each helper gets its own connection from dbConnection.GetConnect.
 */
using System;
using System.Data.SqlClient;
using System.Data;

namespace Restaurant.Class
{
    /// <summary>
    /// Instances keep state between calls: the posting methods overwrite SubId, TrId, DrLId, CrLId,
    /// Flag, AmountD, AmountC and others, and leave them changed after returning.
    /// </summary>
    class clsAccounts
    {
       #region PROPERTIES
        /// <summary>
        /// Each public field is bound to the sp_Accounts parameter of the same name with an @
        /// prefix; unset strings stay null and unset numbers stay 0.
        /// </summary>
        public int AccountGroupId;
        public string AccountGroup;
        public string Nature;
        public int SortOrder;
        public bool Active;
        public int LedgerId;
        public string LedgerName;
        public string AliasName;
        public string Type;
        public int CreditDays;
        public int LedgerType;
        public int VchId;
        public string VchNo;
        /// <summary>
        /// VchDate, Date, TrDate, FromDate and ToDate start at the time the instance was
        /// constructed, so a call that never sets them sends that moment rather than the time of
        /// the call.
        /// </summary>
        public DateTime VchDate = DateTime.Now;
        public int AutoNumber;
        public string VchType;
        public int CrLId;
        public int DrLId;
        public string CrLedger;
        public string DrLedger;
        public double Amount;
        public int RoomId;
        public string RoomNo;
        public string Narration;
        public DateTime Date = DateTime.Now;
        public int UserId;
        public int MainId;
        public int SubId;
        public int TrId;
        public string TrNo;
        public DateTime TrDate = DateTime.Now;
        public string TrType;
        public string Particulars;
        /// <summary>
        /// PostVoucher and AccountsPosting test CrDr only against 0, so every non-zero value
        /// behaves the same there.
        /// </summary>
        public int CrDr;
        public double AmountD;
        public double AmountC;
        public string UserNarration;
        private int _Flag;
        public int Flag
        {
            get { return _Flag; }
            set { _Flag = value; }
        }
        public DateTime FromDate = DateTime.Now;
        public DateTime ToDate = DateTime.Now;
        #endregion

        #region METHODS
        /// <summary>
        /// Binds all fields and loads every result set the procedure returns into a new DataSet,
        /// one DataTable per set. AddWithValue infers each SQL type from the .NET value. A string
        /// field left null gives a parameter whose Value is null, which ADO.NET treats as not
        /// supplied. The private ExecuteQuery overload avoids this by substituting an empty string.
        /// </summary>
        public DataSet sp_ExecuteSelectQuery()
        {
            try
            {
                dbConnection Conn = new dbConnection();
                SqlCommand Cmd = new SqlCommand();
                Cmd.Connection = Conn.GetConnect();
                Cmd.CommandType = CommandType.StoredProcedure;
                Cmd.CommandText = "sp_Accounts";
                Cmd.Parameters.AddWithValue("@Flag", Flag);
                Cmd.Parameters.AddWithValue("@AccountGroupId", AccountGroupId);
                Cmd.Parameters.AddWithValue("@AccountGroup", AccountGroup);
                Cmd.Parameters.AddWithValue("@Nature", Nature);
                Cmd.Parameters.AddWithValue("@SortOrder", SortOrder);
                Cmd.Parameters.AddWithValue("@Active", Active);
                Cmd.Parameters.AddWithValue("@LedgerId", LedgerId);
                Cmd.Parameters.AddWithValue("@LedgerName", LedgerName);
                Cmd.Parameters.AddWithValue("@AliasName", AliasName);
                Cmd.Parameters.AddWithValue("@Type", Type);
                Cmd.Parameters.AddWithValue("@CreditDays", CreditDays);
                Cmd.Parameters.AddWithValue("@LedgerType", LedgerType);
                Cmd.Parameters.AddWithValue("@VchId", VchId);
                Cmd.Parameters.AddWithValue("@VchNo", VchNo);
                Cmd.Parameters.AddWithValue("@VchDate", VchDate);
                Cmd.Parameters.AddWithValue("@AutoNumber", AutoNumber);
                Cmd.Parameters.AddWithValue("@VchType", VchType);
                Cmd.Parameters.AddWithValue("@CrLId", CrLId);
                Cmd.Parameters.AddWithValue("@DrLId", DrLId);
                Cmd.Parameters.AddWithValue("@CrLedger", CrLedger);
                Cmd.Parameters.AddWithValue("@DrLedger", DrLedger);
                Cmd.Parameters.AddWithValue("@Amount", Amount);
                Cmd.Parameters.AddWithValue("@RoomId", RoomId);
                Cmd.Parameters.AddWithValue("@RoomNo", RoomNo);
                Cmd.Parameters.AddWithValue("@Narration", Narration);
                Cmd.Parameters.AddWithValue("@Date", Date);
                Cmd.Parameters.AddWithValue("@UserId", UserId);
                Cmd.Parameters.AddWithValue("@MainId", MainId);
                Cmd.Parameters.AddWithValue("@SubId", SubId);
                Cmd.Parameters.AddWithValue("@TrId", TrId);
                Cmd.Parameters.AddWithValue("@TrNo", TrNo);
                Cmd.Parameters.AddWithValue("@TrDate", TrDate);
                Cmd.Parameters.AddWithValue("@TrType", TrType);
                Cmd.Parameters.AddWithValue("@Particulars", Particulars);
                Cmd.Parameters.AddWithValue("@CrDr", CrDr);
                Cmd.Parameters.AddWithValue("@AmountD", AmountD);
                Cmd.Parameters.AddWithValue("@AmountC", AmountC);
                Cmd.Parameters.AddWithValue("@UserNarration", UserNarration);
                Cmd.Parameters.AddWithValue("@FromDate", FromDate);
                Cmd.Parameters.AddWithValue("@ToDate", ToDate);
                DataSet DS = new DataSet();
                SqlDataAdapter DA = new SqlDataAdapter(Cmd);
                // SqlDataAdapter.Fill opens a closed connection itself and restores its earlier
                // state afterwards, so this path does not depend on GetConnect returning an open
                // connection.
                DA.Fill(DS);
                return DS;
            }
            catch
            {
                // A bare throw rethrows with the original stack trace intact, so callers see the
                // exception exactly as ADO.NET raised it.
                throw;
            }
        }
        /// <summary>
        /// Sends the same parameter list as sp_ExecuteSelectQuery but calls ExecuteNonQuery, which
        /// needs the connection from GetConnect to already be open. It returns the affected-row
        /// count reported by SQL Server, which is -1 when the procedure runs with SET NOCOUNT ON.
        /// </summary>
        public int sp_ExecuteQuery()
        {
            try
            {
                dbConnection Conn = new dbConnection();
                SqlCommand Cmd = new SqlCommand();
                Cmd.Connection = Conn.GetConnect();
                Cmd.CommandType = CommandType.StoredProcedure;
                Cmd.CommandText = "sp_Accounts";
                Cmd.Parameters.AddWithValue("@Flag", Flag);
                Cmd.Parameters.AddWithValue("@AccountGroupId", AccountGroupId);
                Cmd.Parameters.AddWithValue("@AccountGroup", AccountGroup);
                Cmd.Parameters.AddWithValue("@Nature", Nature);
                Cmd.Parameters.AddWithValue("@SortOrder", SortOrder);
                Cmd.Parameters.AddWithValue("@Active", Active);
                Cmd.Parameters.AddWithValue("@LedgerId", LedgerId);
                Cmd.Parameters.AddWithValue("@LedgerName", LedgerName);
                Cmd.Parameters.AddWithValue("@AliasName", AliasName);
                Cmd.Parameters.AddWithValue("@Type", Type);
                Cmd.Parameters.AddWithValue("@CreditDays", CreditDays);
                Cmd.Parameters.AddWithValue("@LedgerType", LedgerType);
                Cmd.Parameters.AddWithValue("@VchId", VchId);
                Cmd.Parameters.AddWithValue("@VchNo", VchNo);
                Cmd.Parameters.AddWithValue("@VchDate", VchDate);
                Cmd.Parameters.AddWithValue("@AutoNumber", AutoNumber);
                Cmd.Parameters.AddWithValue("@VchType", VchType);
                Cmd.Parameters.AddWithValue("@CrLId", CrLId);
                Cmd.Parameters.AddWithValue("@DrLId", DrLId);
                Cmd.Parameters.AddWithValue("@CrLedger", CrLedger);
                Cmd.Parameters.AddWithValue("@DrLedger", DrLedger);
                Cmd.Parameters.AddWithValue("@Amount", Amount);
                Cmd.Parameters.AddWithValue("@RoomId", RoomId);
                Cmd.Parameters.AddWithValue("@RoomNo", RoomNo);
                Cmd.Parameters.AddWithValue("@Narration", Narration);
                Cmd.Parameters.AddWithValue("@Date", Date);
                Cmd.Parameters.AddWithValue("@UserId", UserId);
                Cmd.Parameters.AddWithValue("@MainId", MainId);
                Cmd.Parameters.AddWithValue("@SubId", SubId);
                Cmd.Parameters.AddWithValue("@TrId", TrId);
                Cmd.Parameters.AddWithValue("@TrNo", TrNo);
                Cmd.Parameters.AddWithValue("@TrDate", TrDate);
                Cmd.Parameters.AddWithValue("@TrType", TrType);
                Cmd.Parameters.AddWithValue("@Particulars", Particulars);
                Cmd.Parameters.AddWithValue("@CrDr", CrDr);
                Cmd.Parameters.AddWithValue("@AmountD", AmountD);
                Cmd.Parameters.AddWithValue("@AmountC", AmountC);
                Cmd.Parameters.AddWithValue("@UserNarration", UserNarration);
                Cmd.Parameters.AddWithValue("@FromDate", FromDate);
                Cmd.Parameters.AddWithValue("@ToDate", ToDate);
                int Result = Cmd.ExecuteNonQuery();
                return Result;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Runs the caller's SQL text and reports whether the first column of the first row has a
        /// value. No rows gives null and a SQL NULL gives DBNull, and both return false. A value of
        /// 0 or an empty string still returns true. There is no catch, so SQL errors reach the
        /// caller.
        /// </summary>
        public bool IsExist(string strQuery)
        { 
            dbConnection Conn = new dbConnection();
            SqlCommand Cmd = new SqlCommand();
            Cmd.Connection = Conn.GetConnect();
            Cmd.CommandText = strQuery;
            object Result = Cmd.ExecuteScalar();
            if (Result == null || Convert.IsDBNull(Result))
                return false;
            else
                return true;
        }
        /// <summary>
        /// Returns the current maximum of Field in tblName without adding one, unlike GetNewID. For
        /// example, stored values 1 to 41 return 41, and an empty table (MAX is NULL) returns 1.
        /// Both names go into the SQL text as written, so they must be valid identifiers. Any
        /// failure returns 0 instead of throwing.
        /// </summary>
        public int GetMaxID(string tblName, string Field)
        {
            try
            {
                string strQuery = "SELECT max(" + Field + ") FROM " + tblName;
                dbConnection Conn = new dbConnection();
                SqlCommand Cmd = new SqlCommand();
                Cmd.Connection = Conn.GetConnect();
                Cmd.CommandText = strQuery;
                int Result;
                object resultObject;
                resultObject = Cmd.ExecuteScalar();
                if (System.DBNull.Value.Equals(resultObject))
                {
                    Result = 1;
                }
                else
                {
                    // This is an unboxing cast, so it only succeeds for a SQL int column. bigint
                    // or decimal results throw and end in the catch, which returns 0.
                    Result = (int)resultObject;
                }
                return Result;
            }
            catch
            {
                return 0;
            }
        }
        /// <summary>
        /// Returns MAX(Field) + 1, optionally filtered by Condition placed after WHERE. For
        /// example, SubId values 1 to 41 give 42, and an empty table or no matching rows gives 1.
        /// An empty Condition means no filter. Errors return 0 rather than throwing, so a caller
        /// can receive 0 as an id.
        /// </summary>
        public int GetNewID(string tblName, string Field, string Condition)
        {
            try
            {
                string strQuery = "SELECT MAX(" + Field + ") FROM " + tblName;
                // A null Condition passes this test and appends " WHERE " with nothing after it.
                // The resulting syntax error is caught and the method returns 0.
                if (Condition != "")
                {
                    strQuery += " WHERE " + Condition;
                }
                dbConnection Conn = new dbConnection();
                SqlCommand Cmd = new SqlCommand();
                Cmd.Connection = Conn.GetConnect();
                Cmd.CommandText = strQuery;
                int Result;
                object resultObject;
                resultObject = Cmd.ExecuteScalar();
                if (System.DBNull.Value.Equals(resultObject))
                {
                    Result = 1;
                }
                else
                {
                    Result = (int)resultObject;
                    Result++;
                }
                return Result;
            }
            catch
            {
                return 0;
            }
        }
        /// <summary>
        /// Finds the id of a ledger by exact name; a null name is sent as an empty string. With no
        /// matching row, ExecuteScalar returns null rather than DBNull, so the else branch casts
        /// null to int, throws, and the catch returns 0. A NULL LedgerId also gives 0. When several
        /// rows share the name, the first row returned is used.
        /// </summary>
        public int GetLedgerId(string LedgerName)
        {
            try
            {
                string strQuery = "SELECT [LedgerId] FROM [tblLedger] WHERE [LedgerName]=@LedgerName";
                dbConnection Conn = new dbConnection();
                SqlCommand Cmd = new SqlCommand();
                Cmd.Connection = Conn.GetConnect();
                Cmd.CommandText = strQuery;
                Cmd.Parameters.AddWithValue("@LedgerName", LedgerName ?? "");
                int Result;
                object objResult;
                objResult = Cmd.ExecuteScalar();
                if (System.DBNull.Value.Equals(objResult))
                {
                    Result = 0;
                }
                else
                {
                    Result = (int)objResult;
                }
                return Result;
            }
            catch
            {
                return 0;
            }
        }
        /// <summary>
        /// Reverse of GetLedgerId. The int id is formatted straight into the SQL text. With no
        /// matching row, ExecuteScalar returns null and the cast to string succeeds, so the method
        /// returns null. A row whose name is NULL returns an empty string, and errors also return
        /// an empty string.
        /// </summary>
        public string GetLedgerName(int LedgerId)
        {
            try
            {
                string strQuery = "SELECT [LedgerName] FROM [tblLedger] WHERE [LedgerId]=" + LedgerId;
                dbConnection Conn = new dbConnection();
                SqlCommand Cmd = new SqlCommand();
                Cmd.Connection = Conn.GetConnect();
                Cmd.CommandText = strQuery;
                string Result;
                object objResult;
                objResult = Cmd.ExecuteScalar();
                if (System.DBNull.Value.Equals(objResult))
                {
                    Result = "";
                }
                else
                {
                    Result = (string)objResult;
                }
                return Result;
            }
            catch
            {
                return "";
            }
        }
        /// <summary>
        /// Fills a DataSet from arbitrary SQL text. This is the only helper here that calls
        /// Conn.CloseConnection, and that call is reached only when Fill succeeds; exceptions
        /// propagate.
        /// </summary>
        public DataSet ExecuteSelectQuery(string Query)
        {
            try
            {
                dbConnection Conn = new dbConnection();
                SqlCommand Cmd = new SqlCommand();
                Cmd.Connection = Conn.GetConnect();
                Cmd.CommandText = Query;
                SqlDataAdapter DA = new SqlDataAdapter(Cmd);
                DataSet DS = new DataSet();
                DA.Fill(DS);
                Conn.CloseConnection();
                return DS;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Runs caller-supplied non-query SQL and returns the affected-row count. A call with only
        /// a string binds to this overload, because C# prefers the non-params form, and the params
        /// overload is private anyway.
        /// </summary>
        public int ExecuteQuery(string Query)
        {
            try
            {
                dbConnection Conn = new dbConnection();
                SqlCommand Cmd = new SqlCommand();
                Cmd.Connection = Conn.GetConnect();
                Cmd.CommandText = Query;
                int Result = Cmd.ExecuteNonQuery();
                return Result;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Attaches each supplied parameter to a new command and executes it. A SqlParameter can
        /// belong to only one command's collection at a time, so callers pass fresh parameters.
        /// AccountsPosting calls GetAccountParameters again for its second insert, which keeps to
        /// this rule.
        /// </summary>
        private int ExecuteQuery(string Query, params SqlParameter[] Parameters)
        {
            dbConnection Conn = new dbConnection();
            SqlCommand Cmd = new SqlCommand();
            Cmd.Connection = Conn.GetConnect();
            Cmd.CommandText = Query;
            foreach (SqlParameter Param in Parameters)
            {
                // A null Value would make ADO.NET leave the parameter out and the statement would
                // fail. Substituting an empty string keeps every placeholder bound; for example, a
                // null TrNo is inserted as ''.
                if (Param.Value == null)
                    Param.Value = "";
                Cmd.Parameters.Add(Param);
            }
            int Result = Cmd.ExecuteNonQuery();
            return Result;
        }
        /// <summary>
        /// Copies the current field values into new parameters at the moment of the call, so all
        /// fields must be assigned first. The date comes from the argument rather than the TrDate
        /// field, because AccountsPosting never assigns TrDate. UserId and Amount are not included.
        /// </summary>
        private SqlParameter[] GetAccountParameters(DateTime _TrDate)
        {
            return new SqlParameter[]
            {
                new SqlParameter("@SubId", SubId),
                new SqlParameter("@TrId", TrId),
                new SqlParameter("@TrNo", TrNo),
                new SqlParameter("@TrDate", _TrDate),
                new SqlParameter("@TrType", TrType),
                new SqlParameter("@DrLId", DrLId),
                new SqlParameter("@CrLId", CrLId),
                new SqlParameter("@Particulars", Particulars),
                new SqlParameter("@CrDr", CrDr),
                new SqlParameter("@AmountD", AmountD),
                new SqlParameter("@AmountC", AmountC),
                new SqlParameter("@Narration", Narration),
                new SqlParameter("@UserNarration", UserNarration),
                new SqlParameter("@RoomId", RoomId)
            };
        }
        /// <summary>
        /// Inserts one tblAccount row. The three if blocks below decide which amount column is
        /// filled, with later blocks overriding the first. Receipt with non-zero CrDr gives
        /// AmountD; Receipt with CrDr 0 gives AmountC; Payment with CrDr 0 gives AmountD; Payment
        /// with non-zero CrDr gives AmountC. Any other TrType always gives AmountC. For example,
        /// Receipt, 500, CrDr 1 stores AmountD 500 and AmountC 0.
        /// </summary>
        public int PostVoucher(int _TrId,string _TrNo,DateTime _TrDate,string _TrType,int _DrLId,int _CrLId,string _Particulars,double _Amount,string _Narration,string _UserNarration,int _RoomId,int _CrDr)
        {
            try
            {
                // GetNewID returns MAX(SubId) + 1 across the whole table, so the first row ever
                // posted gets SubId 1.
                SubId = GetNewID("tblAccount", "SubId", "");
                TrId = _TrId;
                TrNo = _TrNo;
                TrDate = _TrDate;
                TrType = _TrType;
                DrLId = _DrLId;
                CrLId = _CrLId;
                Particulars = _Particulars;
                CrDr = _CrDr;
                Amount = _Amount;
                Narration = _Narration;
                UserNarration = _UserNarration;
                RoomId =_RoomId;
                string Query = "";
                Flag = 100;
                if (TrType == "Receipt")
                {
                    AmountD = Amount;
                    AmountC = 0;
                }
                else
                {
                    AmountD = 0;
                    AmountC = Amount;
                }
                if (TrType == "Payment" && CrDr == 0)
                {
                    AmountD = Amount;
                    AmountC = 0;
                }
                if (TrType == "Receipt" && CrDr == 0)
                {
                    AmountD = 0;
                    AmountC = Amount;
                }
                // UserId is written as the literal 1, so the UserId field has no effect on this
                // insert.
                Query = "INSERT INTO [tblAccount] ([SubId],[TrId],[TrNo],[TrDate],[TrType],[DrLId],[CrLId],[Particulars],[CrDr],[AmountD],[AmountC],[Narration],[UserNarration],[UserId],[RoomId])" +
                        "VALUES (@SubId,@TrId,@TrNo,@TrDate,@TrType,@DrLId,@CrLId,@Particulars,@CrDr,@AmountD,@AmountC,@Narration,@UserNarration,1,@RoomId)";

                int Result = ExecuteQuery(Query, GetAccountParameters(TrDate));
                return Result;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Writes two mirrored tblAccount rows with the same SubId, TrId and TrNo. The second row
        /// swaps DrLId and CrLId and moves the amount to the other column. Only the second insert's
        /// count is returned. Unlike PostVoucher, _CrDr comes before _Particulars in the parameter
        /// list, so positional callers must keep that order.
        /// </summary>
        public int AccountsPosting(int _TrId, string _TrNo, DateTime _TrDate, string _TrType, int _DrLId, int _CrLId,int _CrDr, string _Particulars, double _Amount, string _Narration, string _UserNarration,int _RoomId)
        {
            try
            {
                // SubId is computed once and shared by both inserted rows.
                SubId = GetNewID("tblAccount", "SubId", "");
                TrId = _TrId;
                TrNo = _TrNo;
                TrType = _TrType;
                Particulars = _Particulars;
                Narration = _Narration;
                UserNarration = _UserNarration;
                RoomId = _RoomId;
                string Query = "";
                Flag = 100;
                DrLId = _DrLId;
                CrLId = _CrLId;
                CrDr = _CrDr;
                // For the first row, CrDr 0 puts the amount in AmountD and any other value puts it
                // in AmountC. The Purchase block below reverses this. For example, Purchase, CrDr
                // 0, 250 gives AmountC 250 on the first row; any other type with CrDr 0 gives
                // AmountD 250.
                if(CrDr==0)
                {
                    AmountD = _Amount;
                    AmountC = 0;
                }
                else
                {
                    AmountD = 0;
                    AmountC = _Amount;
                }

                if(TrType=="Purchase")
                {
                                 if(CrDr==0)
                {
                   
                    AmountD = 0;
                    AmountC = _Amount;
                }
                else
                {
                    AmountD = _Amount;
                    AmountC = 0; 
                }
                }
                                     
              
               
              
                Query = "INSERT INTO [tblAccount] ([SubId],[TrId],[TrNo],[TrDate],[TrType],[DrLId],[CrLId],[Particulars],[CrDr],[AmountD],[AmountC],[Narration],[UserNarration],[UserId],[RoomId])" +
                        "VALUES (@SubId,@TrId,@TrNo,@TrDate,@TrType,@DrLId,@CrLId,@Particulars,@CrDr,@AmountD,@AmountC,@Narration,@UserNarration,1,@RoomId)";

                // The count from this first insert is overwritten by the second, so it never
                // reaches the caller.
                int Result = ExecuteQuery(Query, GetAccountParameters(_TrDate));

                // Swapping the ledger ids makes the second row the mirror of the first. The fields
                // stay swapped on the instance after the method returns.
                DrLId = _CrLId;
                CrLId = _DrLId;
                        // Each case is the opposite of the first row's. Continuing the example,
                        // Purchase, CrDr 0 gives AmountD 250 here, and other types give AmountC
                        // 250.
                        if(CrDr==0)
                {
                    AmountD = 0;
                    AmountC = _Amount;
                }
                else
                {
                    AmountC = 0;
                    AmountD = _Amount;
                }

                if (TrType == "Purchase")
                {
                                 if(CrDr==0)
                {
                    AmountD = _Amount;
                    AmountC = 0;
                }
                else
                {
                 
                    AmountD = 0;
                    AmountC = _Amount;
                }
                }
                // Only Particulars changes between the rows: the second row carries
                // _UserNarration, while Narration and UserNarration keep their values.
                Particulars = _UserNarration;
                Query = "INSERT INTO [tblAccount] ([SubId],[TrId],[TrNo],[TrDate],[TrType],[DrLId],[CrLId],[Particulars],[CrDr],[AmountD],[AmountC],[Narration],[UserNarration],[UserId],[RoomId])" +
                        "VALUES (@SubId,@TrId,@TrNo,@TrDate,@TrType,@DrLId,@CrLId,@Particulars,@CrDr,@AmountD,@AmountC,@Narration,@UserNarration,1,@RoomId)";

                // This is a separate command from the first insert. If it throws, the first row is
                // already written and the exception propagates.
                Result = ExecuteQuery(Query, GetAccountParameters(_TrDate));

                return Result;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Deletes every tblAccount row with the given TrId and TrType, so both rows written by
        /// AccountsPosting are removed together. It returns the number of rows deleted, or 0 when
        /// none match. A null TrType becomes '' through the private overload, so it matches only
        /// rows whose TrType is empty.
        /// </summary>
        public int DeletePosting(int _TrId,string _TrType)
        {
            try
            {
                Flag = 101;
                TrId = _TrId;
                TrType = _TrType;
                int Result;
                string Query = "DELETE FROM [tblAccount] WHERE [TrId]=@TrId AND [TrType]=@TrType";
                Result   = ExecuteQuery(Query, new SqlParameter("@TrId", TrId), new SqlParameter("@TrType", TrType));
                return Result;
            }
            catch
            {
                throw;
            }
        }
        #endregion

    }
}
