/*
 * Wraps a restaurant database behind one class: callers fill its public fields, set Flag and call
 * sp_ExecuteSelectQuery for a DataSet or sp_ExecuteQuery for an affected-row count. Both methods
 * send every field as a same-named parameter of the sp_Restaurant stored procedure, which
 * CreateProcedure can create. Alongside that path, text-query helpers run raw SQL, test a scalar
 * for NULL, or derive numbers from MAX over a column. Each query method builds a new dbConnection
 * and takes its SqlConnection from GetConnect. LoadScale copies barcode and scale settings from
 * tblApplicationSettings into static members of clsMain, and ApplicationSettings answers a yes/no
 * setting.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Restaurant.Class
{
    /// <summary>
    /// The fields hold state between calls. Both procedure methods read every field each time, so a
    /// value set for one call is still sent on the next call made on the same instance unless it is
    /// reset first.
    /// </summary>
    class clsRestaurant
    {
        /// <summary>
        /// Int, double and bool fields are value types, so they always reach the procedure as 0,
        /// 0.0 or false and never as NULL; the procedure cannot tell an id left unset from an id of
        /// 0.
        /// </summary>
        public int RestaurantId;
        /// <summary>
        /// Flag is the value sp_Restaurant branches on. The procedure text in CreateProcedure has a
        /// branch only for 112, so under that text any other Flag runs no statement.
        /// </summary>
        public int Flag { get; set; }
        /// <summary>
        /// String fields start as null. AddWithValue with a null value supplies no value, so the
        /// procedure uses the parameter's declared default, which CreateProcedure sets to NULL for
        /// every parameter.
        /// </summary>
        public string RestaurantCode;
        public string RestaurantName;
        public string Address;
        public string ContactNo;
        public string MobileNo;
        public string Header;
        public string Footer;
        public bool Tax;
        public string DiscountType;
        public int CategoryId;
        public string Category;
        public string Description;
        public bool SalesItem;
        public bool PurchaseItem;
        public bool Active;
        public int ItemId;
        public string ItemCode;
        public string ItemName;
        /// <summary>
        /// AddWithValue binds double fields as SQL float, matching the float parameters declared in
        /// CreateProcedure; in the same way int becomes int, bool becomes bit, string becomes
        /// nvarchar and DateTime becomes datetime.
        /// </summary>
        public double PRate;
        public double SRate;
        public double MRP;
        public double ParcelRate;
        public double ACRate;
        public int PriceListId;
        public double InputTax;
        public double OutPutTax;
        public double CST;
        public bool SalesInc;
        public bool PurchaseInc;
        public int CostCenterId;
        public string CostCenter;
        public int TableId;
        public string Table;
        public string PriceList;
        public int OrderId;
        public string OrderNo;
        public int AutoNumber;
        public string OrderType;
        public int RoomId;
        public string Room;
        public int LedgerId;
        public string Ledger;
        /// <summary>
        /// Each date field takes DateTime.Now once, when the instance is built. An object kept and
        /// reused later still sends its creation time for OrderDate, Date, SalesDate, PurchaseDate,
        /// TrDate and StockTransferDate unless they are set before the call, and these are never
        /// sent as NULL.
        /// </summary>
        public DateTime OrderDate = DateTime.Now;
        public DateTime Date = DateTime.Now;
        public double Amount;
        public string Narration;
        public int UserId;
        public int Priority;
        public bool Ready;
        public bool Processed;
        public bool Cancelled;
        public double Qty;
        public double Rate;
        public int SalesId;
        public string SalesNo;
        public DateTime SalesDate = DateTime.Now;
        public string SalesType;
        public string MOP;
        public string RoomNo;
        public string SalesMan;
        public double GrossAmount;
        public double Discount;
        public double NetAmount;
        public double TaxAmount;
        public double OtherExpense;
        public double BillDiscount;
        public double Roundoff;
        public double TotalAmount;
        public double TaxPer;
        public int PurchaseId;
        public string PurchaseNo;
        public DateTime PurchaseDate = DateTime.Now;
        public string PurchaseType;
        public int StockId;
        public DateTime TrDate = DateTime.Now;
        public int TrId;
        public string TrNo;
        public string TrType;
        public double QtyIn;
        public double QtyOut;
        public int UserGroupId;
        public string UserGroup;
        public string Department;
        public string Permissions;
        public bool View;
        public bool New;
        public bool Edit;
        public bool Delete;
        public bool Print;
        public string Name;
        public string UserName;
        public string Password;
        public int SalesManId;
        public string SalesManName;
        public string SalesManCode;
        public string Gender;
        public string PhoneNo;
        public double Salary;
        public double Commission;
        public int CounterId;
        public string Counter;
        public int StockTransferId;
        public string StockTransferNo;
        public int Auto;
        public DateTime StockTransferDate = DateTime.Now;
        public int FromCostCenterId;
        public string FromCostCenter;
        public int ToCostCenterId;
        public string ToCostCenter;

        public int KeyId;
        public string KeyName;
        public string KeyValue;

        public int PermissionId;
        public string Permission;
        public bool CREATE, UPDATE, CANCEL;
        public int WaiterId;

        public string  BarConst, BarIndx,BarWtIndx,ItemClass;
        public int constLen;
        public bool wtScale;
        /// <summary>
        /// Creates sp_Restaurant, the procedure sp_ExecuteSelectQuery and sp_ExecuteQuery call, with
        /// every parameter they pass; flag 112 returns the order's lines. Returns 0 when it exists.
        /// </summary>
        public int CreateProcedure()
        {
            // The parameter list must declare every name the two execute methods add, because SQL
            // Server rejects a procedure call that supplies an undeclared parameter. On success
            // ExecuteQuery1 passes on ExecuteNonQuery's result, which is -1 for a CREATE PROCEDURE
            // statement; any failure, a connection error included, is caught and becomes 0.
            // Because CREATE fails on an existing procedure, a changed body takes effect only
            // after the old procedure is dropped.
            return ExecuteQuery1("CREATE PROCEDURE [dbo].[sp_Restaurant] @Flag int = NULL,@CategoryId int = NULL," +
                "@Category nvarchar(4000) = NULL,@Description nvarchar(4000) = NULL," +
                "@PurchaseItem bit = NULL,@SalesItem bit = NULL,@Active bit = NULL,@ItemId int = NULL," +
                "@ItemCode nvarchar(4000) = NULL,@ItemName nvarchar(4000) = NULL,@PRate float = NULL," +
                "@SRate float = NULL,@MRP float = NULL,@ACRate float = NULL,@ParcelRate float = NULL," +
                "@PriceListId int = NULL,@InputTax float = NULL,@OutPutTax float = NULL,@CST float = NULL," +
                "@SalesInc bit = NULL,@PurchaseInc bit = NULL,@CostCenterId int = NULL," +
                "@CostCenter nvarchar(4000) = NULL,@TableId int = NULL,@Table nvarchar(4000) = NULL," +
                "@PriceList nvarchar(4000) = NULL,@OrderId int = NULL,@OrderDate datetime = NULL," +
                "@OrderNo nvarchar(4000) = NULL,@AutoNumber int = NULL,@OrderType nvarchar(4000) = NULL," +
                "@RoomId int = NULL,@Room nvarchar(4000) = NULL,@LedgerId int = NULL," +
                "@Ledger nvarchar(4000) = NULL,@Amount float = NULL,@Narration nvarchar(4000) = NULL," +
                "@UserId int = NULL,@Priority int = NULL,@Ready bit = NULL,@Processed bit = NULL," +
                "@Date datetime = NULL,@Cancelled bit = NULL,@Qty float = NULL,@Rate float = NULL," +
                "@SalesId int = NULL,@SalesNo nvarchar(4000) = NULL,@SalesDate datetime = NULL," +
                "@SalesType nvarchar(4000) = NULL,@MOP nvarchar(4000) = NULL,@RoomNo nvarchar(4000) = NULL," +
                "@SalesMan nvarchar(4000) = NULL,@GrossAmount float = NULL,@Discount float = NULL," +
                "@NetAmount float = NULL,@TaxAmount float = NULL,@OtherExpense float = NULL," +
                "@BillDiscount float = NULL,@Roundoff float = NULL,@TotalAmount float = NULL," +
                "@TaxPer float = NULL,@PurchaseId int = NULL,@PurchaseNo nvarchar(4000) = NULL," +
                "@PurchaseDate datetime = NULL,@PurchaseType nvarchar(4000) = NULL,@StockId int = NULL," +
                "@TrDate datetime = NULL,@TrId int = NULL,@TrNo nvarchar(4000) = NULL," +
                "@TrType nvarchar(4000) = NULL,@QtyIn float = NULL,@QtyOut float = NULL," +
                "@RestaurantId int = NULL,@RestaurantCode nvarchar(4000) = NULL," +
                "@RestaurantName nvarchar(4000) = NULL,@Address nvarchar(4000) = NULL," +
                "@ContactNo nvarchar(4000) = NULL,@MobileNo nvarchar(4000) = NULL," +
                "@Header nvarchar(4000) = NULL,@Footer nvarchar(4000) = NULL,@Tax bit = NULL," +
                "@DiscountType nvarchar(4000) = NULL,@UserGroupId int = NULL," +
                "@UserGroup nvarchar(4000) = NULL,@Department nvarchar(4000) = NULL," +
                "@Permissions nvarchar(4000) = NULL,@View bit = NULL,@New bit = NULL,@Edit bit = NULL," +
                "@Delete bit = NULL,@Print bit = NULL,@Name nvarchar(4000) = NULL," +
                "@UserName nvarchar(4000) = NULL,@Password nvarchar(4000) = NULL,@SalesManId int = NULL," +
                "@SalesManName nvarchar(4000) = NULL,@SalesManCode nvarchar(4000) = NULL," +
                "@Gender nvarchar(4000) = NULL,@PhoneNo nvarchar(4000) = NULL,@Salary float = NULL," +
                "@Commission float = NULL,@CounterId int = NULL,@Counter nvarchar(4000) = NULL," +
                "@StockTransferId int = NULL,@StockTransferNo nvarchar(4000) = NULL,@Auto int = NULL," +
                "@StockTransferDate datetime = NULL,@FromCostCenterId int = NULL," +
                "@FromCostCenter nvarchar(4000) = NULL,@ToCostCenterId int = NULL," +
                "@ToCostCenter nvarchar(4000) = NULL,@KeyId int = NULL,@KeyName nvarchar(4000) = NULL," +
                "@KeyValue nvarchar(4000) = NULL,@PermissionId int = NULL," +
                "@Permission nvarchar(4000) = NULL,@CREATE bit = NULL,@UPDATE bit = NULL," +
                "@CANCEL bit = NULL " +
                "AS IF @Flag = 112 SELECT [OrderId],[ItemId],[ItemCode],[ItemName],[Narration],[Qty],[Rate],[Amount] FROM [tblOrderDetail] WHERE [OrderId]=@OrderId ORDER BY [Order]");
        }

        /// <summary>
        /// Sends the full field set to sp_Restaurant and fills a new DataSet with the result sets
        /// the procedure returns, named Table, Table1 and so on in order. For Flag 112, Tables[0]
        /// holds the order's lines sorted by [Order]. If the chosen branch returns no result set,
        /// the DataSet has no tables and reading Tables[0] throws in the caller.
        /// </summary>
        public DataSet sp_ExecuteSelectQuery()
        {
            try
            {
                dbConnection conn = new dbConnection();
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conn.GetConnect();
                // With CommandType.StoredProcedure the parameters are bound by name, not by
                // position, so the order of the AddWithValue calls below does not matter, but each
                // name must match a procedure parameter exactly.
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "sp_Restaurant";
                cmd.Parameters.AddWithValue("@Flag", Flag);
                cmd.Parameters.AddWithValue("@CategoryId", CategoryId);
                cmd.Parameters.AddWithValue("@Category", Category);
                cmd.Parameters.AddWithValue("@Description", Description);
                cmd.Parameters.AddWithValue("@PurchaseItem", PurchaseItem);
                cmd.Parameters.AddWithValue("@SalesItem", SalesItem);
                cmd.Parameters.AddWithValue("@Active", Active);

                cmd.Parameters.AddWithValue("@ItemId", ItemId);
                cmd.Parameters.AddWithValue("@ItemCode", ItemCode);
                cmd.Parameters.AddWithValue("@ItemName", ItemName);
                cmd.Parameters.AddWithValue("@PRate", PRate);
                cmd.Parameters.AddWithValue("@SRate", SRate);
                cmd.Parameters.AddWithValue("@MRP", MRP);
                cmd.Parameters.AddWithValue("@ACRate", ACRate);
                cmd.Parameters.AddWithValue("@ParcelRate", ParcelRate);
                cmd.Parameters.AddWithValue("@PriceListId", PriceListId);
                cmd.Parameters.AddWithValue("@InputTax", InputTax);
                cmd.Parameters.AddWithValue("@OutPutTax", OutPutTax);
                cmd.Parameters.AddWithValue("@CST", CST);
                cmd.Parameters.AddWithValue("@SalesInc", SalesInc);
                cmd.Parameters.AddWithValue("@PurchaseInc", PurchaseInc);

                cmd.Parameters.AddWithValue("@CostCenterId", CostCenterId);
                cmd.Parameters.AddWithValue("@CostCenter", CostCenter);
                cmd.Parameters.AddWithValue("@TableId", TableId);
                cmd.Parameters.AddWithValue("@Table", Table);
                cmd.Parameters.AddWithValue("@PriceList", PriceList);

                cmd.Parameters.AddWithValue("@OrderId", OrderId);
                cmd.Parameters.AddWithValue("@OrderDate", OrderDate);
                cmd.Parameters.AddWithValue("@OrderNo", OrderNo);
                cmd.Parameters.AddWithValue("@AutoNumber", AutoNumber);
                cmd.Parameters.AddWithValue("@OrderType", OrderType);
                cmd.Parameters.AddWithValue("@RoomId", RoomId);
                cmd.Parameters.AddWithValue("@Room", Room);
                cmd.Parameters.AddWithValue("@LedgerId", LedgerId);
                cmd.Parameters.AddWithValue("@Ledger", Ledger);
                cmd.Parameters.AddWithValue("@Amount", Amount);
                cmd.Parameters.AddWithValue("@Narration", Narration);
                cmd.Parameters.AddWithValue("@UserId", UserId);
                cmd.Parameters.AddWithValue("@Priority", Priority);
                cmd.Parameters.AddWithValue("@Ready", Ready);
                cmd.Parameters.AddWithValue("@Processed", Processed);
                cmd.Parameters.AddWithValue("@Date", Date);
                cmd.Parameters.AddWithValue("@Cancelled", Cancelled);
                cmd.Parameters.AddWithValue("@Qty", Qty);
                cmd.Parameters.AddWithValue("@Rate", Rate);

                cmd.Parameters.AddWithValue("@SalesId", SalesId);
                cmd.Parameters.AddWithValue("@SalesNo", SalesNo);
                cmd.Parameters.AddWithValue("@SalesDate", SalesDate);
                cmd.Parameters.AddWithValue("@SalesType", SalesType);
                cmd.Parameters.AddWithValue("@MOP", MOP);
                cmd.Parameters.AddWithValue("@RoomNo", RoomNo);
                cmd.Parameters.AddWithValue("@SalesMan", SalesMan);
                cmd.Parameters.AddWithValue("@GrossAmount", GrossAmount);
                cmd.Parameters.AddWithValue("@Discount", Discount);
                cmd.Parameters.AddWithValue("@NetAmount", NetAmount);
                cmd.Parameters.AddWithValue("@TaxAmount", TaxAmount);
                cmd.Parameters.AddWithValue("@OtherExpense", OtherExpense);
                cmd.Parameters.AddWithValue("@BillDiscount", BillDiscount);
                cmd.Parameters.AddWithValue("@Roundoff", Roundoff);
                cmd.Parameters.AddWithValue("@TotalAmount", TotalAmount);
                cmd.Parameters.AddWithValue("@TaxPer", TaxPer);

                cmd.Parameters.AddWithValue("@PurchaseId", PurchaseId);
                cmd.Parameters.AddWithValue("@PurchaseNo", PurchaseNo);
                cmd.Parameters.AddWithValue("@PurchaseDate", PurchaseDate);
                cmd.Parameters.AddWithValue("@PurchaseType", PurchaseType);

                cmd.Parameters.AddWithValue("@StockId", StockId);
                cmd.Parameters.AddWithValue("@TrDate", TrDate);
                cmd.Parameters.AddWithValue("@TrId", TrId);
                cmd.Parameters.AddWithValue("@TrNo", TrNo);
                cmd.Parameters.AddWithValue("@TrType", TrType);
                cmd.Parameters.AddWithValue("@QtyIn", QtyIn);
                cmd.Parameters.AddWithValue("@QtyOut", QtyOut);

                cmd.Parameters.AddWithValue("@RestaurantId", RestaurantId);
                cmd.Parameters.AddWithValue("@RestaurantCode", RestaurantCode);
                cmd.Parameters.AddWithValue("@RestaurantName", RestaurantName);
                cmd.Parameters.AddWithValue("@Address", Address);
                cmd.Parameters.AddWithValue("@ContactNo", ContactNo);
                cmd.Parameters.AddWithValue("@MobileNo", MobileNo);
                cmd.Parameters.AddWithValue("@Header", Header);
                cmd.Parameters.AddWithValue("@Footer", Footer);
                cmd.Parameters.AddWithValue("@Tax", Tax);
                cmd.Parameters.AddWithValue("@DiscountType", DiscountType);

                cmd.Parameters.AddWithValue("@UserGroupId", UserGroupId);
                cmd.Parameters.AddWithValue("@UserGroup", UserGroup);
                cmd.Parameters.AddWithValue("@Department", Department);
                cmd.Parameters.AddWithValue("@Permissions", Permissions);
                cmd.Parameters.AddWithValue("@View", View);
                cmd.Parameters.AddWithValue("@New", New);
                cmd.Parameters.AddWithValue("@Edit", Edit);
                cmd.Parameters.AddWithValue("@Delete", Delete);
                cmd.Parameters.AddWithValue("@Print", Print);

                cmd.Parameters.AddWithValue("@Name", Name);
                cmd.Parameters.AddWithValue("@UserName", UserName);
                cmd.Parameters.AddWithValue("@Password", Password);

                cmd.Parameters.AddWithValue("@SalesManId", SalesManId);
                cmd.Parameters.AddWithValue("@SalesManName", SalesManName);
                cmd.Parameters.AddWithValue("@SalesManCode", SalesManCode);
                cmd.Parameters.AddWithValue("@Gender", Gender);
                cmd.Parameters.AddWithValue("@PhoneNo", PhoneNo);
                cmd.Parameters.AddWithValue("@Salary", Salary);
                cmd.Parameters.AddWithValue("@Commission", Commission);

                cmd.Parameters.AddWithValue("@CounterId", CounterId);
                cmd.Parameters.AddWithValue("@Counter", Counter);
                cmd.Parameters.AddWithValue("@StockTransferId", StockTransferId);
                cmd.Parameters.AddWithValue("@StockTransferNo", StockTransferNo);
                cmd.Parameters.AddWithValue("@Auto", Auto);
                cmd.Parameters.AddWithValue("@StockTransferDate", StockTransferDate);
                cmd.Parameters.AddWithValue("@FromCostCenterId", FromCostCenterId);
                cmd.Parameters.AddWithValue("@FromCostCenter", FromCostCenter);
                cmd.Parameters.AddWithValue("@ToCostCenterId", ToCostCenterId);
                cmd.Parameters.AddWithValue("@ToCostCenter", ToCostCenter);

                cmd.Parameters.AddWithValue("@KeyId", KeyId);
                cmd.Parameters.AddWithValue("@KeyName", KeyName);
                cmd.Parameters.AddWithValue("@KeyValue", KeyValue);

                cmd.Parameters.AddWithValue("@PermissionId", PermissionId);
                cmd.Parameters.AddWithValue("@Permission", Permission);

                cmd.Parameters.AddWithValue("@CREATE", CREATE);
                cmd.Parameters.AddWithValue("@UPDATE", UPDATE);
                cmd.Parameters.AddWithValue("@CANCEL", CANCEL);

                DataSet ds = new DataSet();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                // Fill opens the connection if it is closed and closes it again afterwards,
                // leaving an already open connection open, so this call works whether GetConnect
                // hands back an open or a closed connection.
                da.Fill(ds);
                return ds;
            }
            catch
            {
                // A bare throw rethrows with the original stack trace, so connection, binding and
                // procedure errors reach the caller unchanged; the try/catch adds no handling of
                // its own.
                throw;
            }
        }

        /// <summary>
        /// Sends the same parameters as sp_ExecuteSelectQuery but runs the procedure with
        /// ExecuteNonQuery. It returns the affected-row count ExecuteNonQuery reports, or -1 when
        /// the branch runs no INSERT, UPDATE or DELETE. Unlike Fill, ExecuteNonQuery does not open
        /// the connection itself, so GetConnect must return an open connection or the call throws
        /// InvalidOperationException.
        /// </summary>
        public int sp_ExecuteQuery()
        {
            try
            {
                dbConnection conn = new dbConnection();
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conn.GetConnect();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "sp_Restaurant";
                cmd.Parameters.AddWithValue("@Flag", Flag);
                cmd.Parameters.AddWithValue("@CategoryId", CategoryId);
                cmd.Parameters.AddWithValue("@Category", Category);
                // These first parameters are added in a different order from
                // sp_ExecuteSelectQuery. Binding is by name, so both methods still send the same
                // set.
                cmd.Parameters.AddWithValue("@PurchaseItem", PurchaseItem);
                cmd.Parameters.AddWithValue("@SalesItem", SalesItem);
                cmd.Parameters.AddWithValue("@Description", Description);
                cmd.Parameters.AddWithValue("@Active", Active);

                cmd.Parameters.AddWithValue("@ItemId", ItemId);
                cmd.Parameters.AddWithValue("@ItemCode", ItemCode);
                cmd.Parameters.AddWithValue("@ItemName", ItemName);
                cmd.Parameters.AddWithValue("@PRate", PRate);
                cmd.Parameters.AddWithValue("@SRate", SRate);
                cmd.Parameters.AddWithValue("@MRP", MRP);
                cmd.Parameters.AddWithValue("@ACRate", ACRate);
                cmd.Parameters.AddWithValue("@ParcelRate", ParcelRate);
                cmd.Parameters.AddWithValue("@PriceListId", PriceListId);
                cmd.Parameters.AddWithValue("@InputTax", InputTax);
                cmd.Parameters.AddWithValue("@OutPutTax", OutPutTax);
                cmd.Parameters.AddWithValue("@CST", CST);
                cmd.Parameters.AddWithValue("@SalesInc", SalesInc);
                cmd.Parameters.AddWithValue("@PurchaseInc", PurchaseInc);

                cmd.Parameters.AddWithValue("@CostCenterId", CostCenterId);
                cmd.Parameters.AddWithValue("@CostCenter", CostCenter);

                cmd.Parameters.AddWithValue("@TableId", TableId);
                cmd.Parameters.AddWithValue("@Table", Table);
                cmd.Parameters.AddWithValue("@PriceList", PriceList);

                cmd.Parameters.AddWithValue("@OrderId", OrderId);
                cmd.Parameters.AddWithValue("@OrderDate", OrderDate);
                cmd.Parameters.AddWithValue("@OrderNo", OrderNo);
                cmd.Parameters.AddWithValue("@AutoNumber", AutoNumber);
                cmd.Parameters.AddWithValue("@OrderType", OrderType);
                cmd.Parameters.AddWithValue("@RoomId", RoomId);
                cmd.Parameters.AddWithValue("@Room", Room);
                cmd.Parameters.AddWithValue("@LedgerId", LedgerId);
                cmd.Parameters.AddWithValue("@Ledger", Ledger);
                cmd.Parameters.AddWithValue("@Amount", Amount);
                cmd.Parameters.AddWithValue("@Narration", Narration);
                cmd.Parameters.AddWithValue("@UserId", UserId);
                cmd.Parameters.AddWithValue("@Priority", Priority);
                cmd.Parameters.AddWithValue("@Ready", Ready);
                cmd.Parameters.AddWithValue("@Processed", Processed);
                cmd.Parameters.AddWithValue("@Date", Date);
                cmd.Parameters.AddWithValue("@Cancelled", Cancelled);
                cmd.Parameters.AddWithValue("@Qty", Qty);
                cmd.Parameters.AddWithValue("@Rate", Rate);

                cmd.Parameters.AddWithValue("@SalesId", SalesId);
                cmd.Parameters.AddWithValue("@SalesNo", SalesNo);
                cmd.Parameters.AddWithValue("@SalesDate", SalesDate);
                cmd.Parameters.AddWithValue("@SalesType", SalesType);
                cmd.Parameters.AddWithValue("@MOP", MOP);
                cmd.Parameters.AddWithValue("@RoomNo", RoomNo);
                cmd.Parameters.AddWithValue("@SalesMan", SalesMan);
                cmd.Parameters.AddWithValue("@GrossAmount", GrossAmount);
                cmd.Parameters.AddWithValue("@Discount", Discount);
                cmd.Parameters.AddWithValue("@NetAmount", NetAmount);
                cmd.Parameters.AddWithValue("@TaxAmount", TaxAmount);
                cmd.Parameters.AddWithValue("@OtherExpense", OtherExpense);
                cmd.Parameters.AddWithValue("@BillDiscount", BillDiscount);
                cmd.Parameters.AddWithValue("@Roundoff", Roundoff);
                cmd.Parameters.AddWithValue("@TotalAmount", TotalAmount);
                cmd.Parameters.AddWithValue("@TaxPer", TaxPer);

                cmd.Parameters.AddWithValue("@PurchaseId", PurchaseId);
                cmd.Parameters.AddWithValue("@PurchaseNo", PurchaseNo);
                cmd.Parameters.AddWithValue("@PurchaseDate", PurchaseDate);
                cmd.Parameters.AddWithValue("@PurchaseType", PurchaseType);

                cmd.Parameters.AddWithValue("@StockId", StockId);
                cmd.Parameters.AddWithValue("@TrDate", TrDate);
                cmd.Parameters.AddWithValue("@TrId", TrId);
                cmd.Parameters.AddWithValue("@TrNo", TrNo);
                cmd.Parameters.AddWithValue("@TrType", TrType);
                cmd.Parameters.AddWithValue("@QtyIn", QtyIn);
                cmd.Parameters.AddWithValue("@QtyOut", QtyOut);

                cmd.Parameters.AddWithValue("@RestaurantId", RestaurantId);
                cmd.Parameters.AddWithValue("@RestaurantCode", RestaurantCode);
                cmd.Parameters.AddWithValue("@RestaurantName", RestaurantName);
                cmd.Parameters.AddWithValue("@Address", Address);
                cmd.Parameters.AddWithValue("@ContactNo", ContactNo);
                cmd.Parameters.AddWithValue("@MobileNo", MobileNo);

                cmd.Parameters.AddWithValue("@Header", Header);
                cmd.Parameters.AddWithValue("@Footer", Footer);
                cmd.Parameters.AddWithValue("@Tax", Tax);
                cmd.Parameters.AddWithValue("@DiscountType", DiscountType);

                cmd.Parameters.AddWithValue("@UserGroupId", UserGroupId);
                cmd.Parameters.AddWithValue("@UserGroup", UserGroup);
                cmd.Parameters.AddWithValue("@Department", Department);
                cmd.Parameters.AddWithValue("@Permissions", Permissions);
                cmd.Parameters.AddWithValue("@View", View);
                cmd.Parameters.AddWithValue("@New", New);
                cmd.Parameters.AddWithValue("@Edit", Edit);
                cmd.Parameters.AddWithValue("@Delete", Delete);
                cmd.Parameters.AddWithValue("@Print", Print);

                cmd.Parameters.AddWithValue("@Name", Name);
                cmd.Parameters.AddWithValue("@UserName", UserName);
                cmd.Parameters.AddWithValue("@Password", Password);

                cmd.Parameters.AddWithValue("@SalesManId", SalesManId);
                cmd.Parameters.AddWithValue("@SalesManName", SalesManName);
                cmd.Parameters.AddWithValue("@SalesManCode", SalesManCode);
                cmd.Parameters.AddWithValue("@Gender", Gender);
                cmd.Parameters.AddWithValue("@PhoneNo", PhoneNo);
                cmd.Parameters.AddWithValue("@Salary", Salary);
                cmd.Parameters.AddWithValue("@Commission", Commission);

                cmd.Parameters.AddWithValue("@CounterId", CounterId);
                cmd.Parameters.AddWithValue("@Counter", Counter);
                cmd.Parameters.AddWithValue("@StockTransferId", StockTransferId);
                cmd.Parameters.AddWithValue("@StockTransferNo", StockTransferNo);
                cmd.Parameters.AddWithValue("@Auto", Auto);
                cmd.Parameters.AddWithValue("@StockTransferDate", StockTransferDate);
                cmd.Parameters.AddWithValue("@FromCostCenterId", FromCostCenterId);
                cmd.Parameters.AddWithValue("@FromCostCenter", FromCostCenter);
                cmd.Parameters.AddWithValue("@ToCostCenterId", ToCostCenterId);
                cmd.Parameters.AddWithValue("@ToCostCenter", ToCostCenter);

                cmd.Parameters.AddWithValue("@KeyId", KeyId);
                cmd.Parameters.AddWithValue("@KeyName", KeyName);
                cmd.Parameters.AddWithValue("@KeyValue", KeyValue);

                cmd.Parameters.AddWithValue("@PermissionId", PermissionId);
                cmd.Parameters.AddWithValue("@Permission", Permission);

                cmd.Parameters.AddWithValue("@CREATE", CREATE);
                cmd.Parameters.AddWithValue("@UPDATE", UPDATE);
                cmd.Parameters.AddWithValue("@CANCEL", CANCEL);

                int NoofRows = cmd.ExecuteNonQuery();
                return NoofRows;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Runs strQuery as text and reads the first column of the first row with ExecuteScalar. It
        /// gives false when that value is SQL NULL, which is what an aggregate such as MAX returns
        /// over no rows, and true for values such as 0 or an empty string. Like sp_ExecuteQuery, it
        /// needs GetConnect to return an open connection, and exceptions reach the caller.
        /// </summary>
        public bool IsExist(string strQuery)
        {
            dbConnection conn = new dbConnection();
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = conn.GetConnect();
            cmd.CommandText = strQuery;
            object value = cmd.ExecuteScalar();
            if (Convert.IsDBNull(value))
                return false;
            else
                return true;
        }
        /// <summary>
        /// Returns the largest value of Field in tblName. It returns 1 when MAX is NULL, because
        /// the table has no rows or the column holds only NULLs, and 0 when anything throws. Unlike
        /// GetNewID it does not add one: a table whose highest id is 41 gives 41.
        /// </summary>
        public Int32 GetMaxID(string tblName, string Field)
        {
            try
            {
                // Field and tblName are pasted into the SQL text rather than bound as parameters,
                // so they must be written as valid column and table names, in brackets where they
                // contain spaces or keywords.
                string strQuery = "SELECT max(" + Field + ") FROM " + tblName;
                dbConnection conn = new dbConnection();
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conn.GetConnect();
                cmd.CommandText = strQuery;
                Int32 value;
                object id = cmd.ExecuteScalar();
                // ExecuteScalar returns DBNull.Value for a NULL MAX, and that case becomes 1.
                // Otherwise the cast unboxes, which succeeds only for an SQL int column; a bigint,
                // smallint or decimal column throws InvalidCastException, and the catch returns 0.
                // A real MAX of 0 also returns 0, so 0 alone does not signal failure.
                if (DBNull.Value.Equals(id))
                    value = 1;
                else
                    value = (Int32)id;
                conn.CloseConnection();
                return value;
            }
            catch
            {
                return 0;
            }
        }
        /// <summary>
        /// Works like GetMaxID but only over rows whose [Counter] column equals CounterName, so
        /// each counter has its own maximum, and tblName must have a [Counter] column. A null
        /// CounterName is sent as an empty string, so it matches rows whose Counter is '' rather
        /// than NULL.
        /// </summary>
        public Int32 GetMaxIDCounter(string tblName, string Field, string CounterName)
        {
            try
            {
                string strQuery = "SELECT max(" + Field + ") FROM " + tblName+" WHERE [Counter]=@CounterName";
                dbConnection conn = new dbConnection();
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conn.GetConnect();
                cmd.CommandText = strQuery;
                // In a text command a parameter whose value is null counts as not supplied and the
                // query fails, so null is replaced by an empty string here.
                cmd.Parameters.AddWithValue("@CounterName", CounterName ?? "");
                Int32 value;
                object id = cmd.ExecuteScalar();
                if (DBNull.Value.Equals(id))
                    value = 1;
                else
                    value = (Int32)id;
                conn.CloseConnection();
                return value;
            }
            catch
            {
                return 0;
            }
        }
        /// <summary>
        /// Returns MAX(Field)+1: a highest value of 41 gives 42, and an empty table gives 1. A
        /// result of 0 means the query or the int cast failed. Condition is pasted after WHERE
        /// whenever it is not the empty string. A null Condition also passes that test and leaves a
        /// bare WHERE, which fails, so the method returns 0.
        /// </summary>
        public Int32 GetNewID(string tblName, string Field, string Condition)
        {
            try
            {
                string strQuery = "SELECT MAX(" + Field + ") FROM " + tblName + "";
                if (Condition != "")
                {
                    strQuery = strQuery + " WHERE " + Condition + "";
                }

                dbConnection conn = new dbConnection();

                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conn.GetConnect();
                cmd.CommandText = strQuery;
                Int32 value;
                object id = cmd.ExecuteScalar();
                if (DBNull.Value.Equals(id))
                {
                    value = 1;
                }
                else
                {
                    value = (Int32)id;
                    value++;
                }
                conn.CloseConnection();
                return value;

            }
            catch
            {
                return 0;
            }
        }
        /// <summary>
        /// Works like GetNewID, but only over rows whose [SalesDate] falls on the same calendar day
        /// as VchDate, so the number restarts each day: if that day's rows reach 7 the result is 8,
        /// and a day with no rows gives 1. tblName must have a [SalesDate] column whatever Field
        /// is, and a non-empty Condition is joined with AND. A result of 0 means failure, including
        /// a VchDate string that cannot be parsed.
        /// </summary>
        public Int32 GetDayID(string tblName, string Field, string VchDate, string Condition)
        {
            try
            {
                // CONVERT style 110 renders SalesDate as mm-dd-yyyy text with the time dropped.
                // This matches the parameter built below with the same pattern, so rows match by
                // day whatever time of day is stored.
                string strQuery = "SELECT MAX(" + Field + ") FROM " + tblName + " WHERE CONVERT(VARCHAR(10),[SalesDate],110)=@VchDate ";
                if (Condition != "")
                {
                    strQuery = strQuery + " AND " + Condition + "";
                }

                dbConnection conn = new dbConnection();
               
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conn.GetConnect();
                cmd.CommandText = strQuery;
                // Convert.ToDateTime parses VchDate using the current culture, so the same string
                // can yield a different day under different culture settings. A null VchDate is
                // sent as an empty string, which no converted date equals, so MAX is NULL and the
                // result is 1.
                cmd.Parameters.AddWithValue("@VchDate", VchDate == null ? "" : Convert.ToDateTime(VchDate).ToString("MM-dd-yyyy"));
                Int32 value;
                object id = cmd.ExecuteScalar();
                if (DBNull.Value.Equals(id))
                {
                    value = 1;
                }
                else
                {
                    value = (Int32)id;
                    value++;
                }
                conn.CloseConnection();
                return value;

            }
            catch
            {
                return 0;
            }
        }
        /// <summary>
        /// Runs Query as plain text and returns each result set it produces as a table of a new
        /// DataSet, in order. A single SELECT gives one table even with zero rows. After Fill, the
        /// connection is closed through CloseConnection, and exceptions are rethrown to the caller.
        /// </summary>
        public DataSet ExecuteSelectQuery(string Query)
        {
            try
            {
                dbConnection conn = new dbConnection();
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conn.GetConnect();
                cmd.CommandText = Query;
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                DataSet ds = new DataSet();
                da.Fill(ds);
                conn.CloseConnection();
                return ds;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Runs Query as text and returns ExecuteNonQuery's count: the rows changed by INSERT,
        /// UPDATE or DELETE, or -1 for other statements such as DDL. Errors are rethrown, unlike in
        /// ExecuteQuery1.
        /// </summary>
        public int ExecuteQuery(string Query)
        {
            try
            {
                dbConnection conn = new dbConnection();
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conn.GetConnect();
                cmd.CommandText = Query;
                int NoofRows = cmd.ExecuteNonQuery();
                return NoofRows;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Same as ExecuteQuery, except that every exception is caught and 0 returned. A caller
        /// therefore sees 0 both for a statement that changed no rows and for one that failed, and
        /// gets no error text.
        /// </summary>
        public int ExecuteQuery1(string Query)
        {
            try
            {
                dbConnection conn = new dbConnection();
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conn.GetConnect();
                cmd.CommandText = Query;
                int NoofRows = cmd.ExecuteNonQuery();
                return NoofRows;
            }
            catch
            {
                return 0;
            }
        }
        #region tblRestaurantSettings
        /// <summary>
        /// Adds one row to tblRestaurantSettings from the arguments and returns the inserted count,
        /// 1 on success. Each value is bound through SqlParameter(name, value). A null string
        /// leaves its parameter without a value, which a text command rejects as not supplied, so
        /// callers must pass empty strings rather than null. Errors are rethrown.
        /// </summary>
        public int ExecuteRestaurantQueryInsert(string RestaurantName,string Address,
            string ContactNo,string MobileNo,string Header,string Footer,
            int RestId,string LocalLanguage)
        {
            try
            {
                dbConnection conn = new dbConnection();
                SqlCommand cmd = new SqlCommand();

                cmd.Connection = conn.GetConnect();
                cmd.CommandText ="INSERT INTO tblRestaurantSettings(RestaurantName,Address,ContactNo,MobileNo,Header,Footer,RestId,LocalLanguage) VALUES(@RestaurantName,@Address,@ContactNo,@MobileNo,@Header,@Footer,@RestId,@LocalLanguage)";
                cmd.Parameters.Add(new SqlParameter("@RestaurantName", RestaurantName));
                cmd.Parameters.Add(new SqlParameter("@Address", Address));
                cmd.Parameters.Add(new SqlParameter("@ContactNo", ContactNo));
                cmd.Parameters.Add(new SqlParameter("@MobileNo", MobileNo));
                cmd.Parameters.Add(new SqlParameter("@Header", Header));
                cmd.Parameters.Add(new SqlParameter("@Footer", Footer));
                cmd.Parameters.Add(new SqlParameter("@RestId", RestId));
                cmd.Parameters.Add(new SqlParameter("@LocalLanguage", LocalLanguage));
                int NoofRows = cmd.ExecuteNonQuery();
                return NoofRows;
               
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// The statement has no WHERE, so it writes the listed columns, RestId and LocalLanguage
        /// included, on every row of tblRestaurantSettings. The return value is the number of rows
        /// changed: 0 means the table is empty and nothing was stored, and the insert method covers
        /// that case. The same null rule as for the insert applies to each argument.
        /// </summary>
        public int ExecuteRestaurantQueryUpdate(string RestaurantName, string Address,
           string ContactNo, string MobileNo, string Header, string Footer,
           int RestId,string LocalLanguage)
        {
            try
            {
                dbConnection conn = new dbConnection();
                SqlCommand cmd = new SqlCommand();

                cmd.Connection = conn.GetConnect();
                cmd.CommandText = "UPDATE tblRestaurantSettings SET RestaurantName=@RestaurantName,Address=@Address,ContactNo=@ContactNo,MobileNo=@MobileNo,Header=@Header,Footer=@Footer,RestId=@RestId,LocalLanguage=@LocalLanguage";
                cmd.Parameters.Add(new SqlParameter("@RestaurantName", RestaurantName));
                cmd.Parameters.Add(new SqlParameter("@Address", Address));
                cmd.Parameters.Add(new SqlParameter("@ContactNo", ContactNo));
                cmd.Parameters.Add(new SqlParameter("@MobileNo", MobileNo));
                cmd.Parameters.Add(new SqlParameter("@Header", Header));
                cmd.Parameters.Add(new SqlParameter("@Footer", Footer));
                cmd.Parameters.Add(new SqlParameter("@RestId", RestId));
                    cmd.Parameters.Add(new SqlParameter("@LocalLanguage", LocalLanguage));
                int NoofRows = cmd.ExecuteNonQuery();
                return NoofRows;

            }
            catch
            {
                throw;
            }
        }
        #endregion
        /// <summary>
        /// Returns true when tblApplicationSettings has a row with this KeyName whose KeyValue
        /// equals 'True' under the column's collation. A missing key, any other value or a NULL
        /// KeyValue gives false. A null KeyName is sent as an empty string. Convert.ToBoolean then
        /// re-reads the matched value; under a case-insensitive collation 'TRUE' or 'true' also
        /// match, and both parse to true. Errors are rethrown.
        /// </summary>
        public bool ApplicationSettings(string KeyName)
        {
            try
            {
                DataSet ds = new DataSet();
                string sSql;
                sSql = "SELECT [KeyName],[KeyValue] FROM [tblApplicationSettings]"
                    +" WHERE [KeyName]=@KeyName AND [KeyValue]='True' ";

                dbConnection conn = new dbConnection();
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conn.GetConnect();
                cmd.CommandText = sSql;
                cmd.Parameters.AddWithValue("@KeyName", KeyName ?? "");
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(ds);
                conn.CloseConnection();
                // A single SELECT always yields one table, so Tables[0] exists even when no row
                // matched and the count is 0.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    bool b = Convert.ToBoolean(ds.Tables[0].Rows[0]["KeyValue"]);
                    if (b == true)
                        return true;
                    else
                        return false;
                }
                else
                    return false;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Loads five settings from tblApplicationSettings into static members of clsMain in a
        /// fixed order: BarConst, BarIndx, BarWtIndx, then BarConstLen into constLen and WtScale
        /// into wtScale. A key that is missing or has an empty or NULL KeyValue leaves the clsMain
        /// value as it was. The last two values are parsed; a bad one throws FormatException out of
        /// this method, and any key after it is not read.
        /// </summary>
        public void LoadScale()
        {
            // Each key name is appended as a literal between the quotes of this prefix, so the
            // names below must match the stored KeyName text exactly.
            string sSql = "SELECT [KeyValue] FROM [tblApplicationSettings] WHERE [KeyName]='";
            string s="";
            string k="";
            DataSet ds = new DataSet();
            
            s = "BarConst";
            ds = ExecuteSelectQuery(sSql + s + "'");
            k = "";
            // If several rows share a key, the loop keeps the KeyValue of the last row returned;
            // with no row, k stays empty.
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                k = dr["KeyValue"].ToString();
            }
            // An empty k keeps clsMain's current value. A NULL KeyValue lands here too, because
            // DBNull.ToString() returns an empty string.
            if (k != "")
            {
                clsMain.BarConst = k;
            }
            s = "BarIndx";
            ds = ExecuteSelectQuery(sSql + s + "'");
            k="";
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                k = dr["KeyValue"].ToString();
            }
            if (k != "")
            {
                clsMain.BarIndx = k;
            }
            s = "BarWtIndx";
            ds = ExecuteSelectQuery(sSql + s + "'");
            k = "";
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                k = dr["KeyValue"].ToString();
            }
            if (k != "")
            {
                clsMain.BarWtIndx = k;
            }
            s = "BarConstLen";
            ds= ExecuteSelectQuery(sSql + s + "'");
            k = "";
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                k = dr["KeyValue"].ToString();
            }
            if (k != "")
            {
                // Convert.ToInt32 accepts an optional sign and surrounding spaces, so " 7" gives
                // 7, while "7.5" or "seven" throws FormatException.
                clsMain.constLen = Convert.ToInt32(k);
            }
            s = "WtScale";
            ds = ExecuteSelectQuery(sSql + s + "'");
            k = "";
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                k = dr["KeyValue"].ToString();
            }
            if (k != "")
            {
                // Convert.ToBoolean accepts "True" or "False" in any letter case with surrounding
                // spaces, and throws FormatException for values such as "1" or "Yes".
                clsMain.wtScale = Convert.ToBoolean(k);
            }
        }
    }
}
