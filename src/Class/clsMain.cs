/*
 * Holds application-wide settings and the signed-in user in static fields, and offers helpers that
 * use them. GetSource reads the database connection settings from an ini file chosen by
 * CompanyName. dbConnection and AutoBackup both call it, so CompanyName must be set, or left empty
 * for the default file, before any database work. HasPermission checks the static user group
 * against the permission table, and AutoBackup writes a database backup when it is switched on.
 * GenerateBarcode turns an item code, the item count and the static barcode settings into a digit
 * string, and hands weighing items to WtBarcode.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Data;
using System.Diagnostics;
using System.Data.SqlClient;

namespace Restaurant.Class
{
    /// <summary>
    /// Instances carry only the five connection settings that GetSource fills, and they expose the
    /// barcode helpers. Every other member is static and shared by the whole application.
    /// </summary>
    class clsMain
    {

        public static bool GisBillDiscount;
        /// <summary>
        /// HasPermission appends this unquoted to the permission query, which works because it is
        /// an int.
        /// </summary>
        public static int GUserGroupId;
        /// <summary>
        /// HasPermission lets only the exact, case-sensitive value ADMIN bypass the permission
        /// table.
        /// </summary>
        public static String GUserGroup;//ADMIN;QUERY;POS
        public static int GUserId;
        public static String GUserName;
        public static String GPassword;
        public static String CompanyStatus;

        /// <summary>
        /// GetSource fills these from successive lines of the ini file. They stay empty until it
        /// runs, and a line missing from the file leaves the matching field null.
        /// </summary>
        public String ServerName = "";
        public String Database = "";
        public String UserName = "";
        public String Password = "";
        public String ServerRole = "";
        public clsMain()
        {

        }

        /// <summary>
        /// Reads the first five lines of the ini file in a fixed order: server, database, user
        /// name, password and server role. A missing file throws from the StreamReader constructor,
        /// and the exception reaches the caller. In a shorter file the later fields become null,
        /// because ReadLine returns null at the end of the stream.
        /// </summary>
        public void GetSource()
        {

            // The fallback is written into the static CompanyName, so every later call from any
            // instance also opens ServerName.ini.
            if (CompanyName == "" || CompanyName == null)
            {
                CompanyName = "ServerName";
            }
            
            // For example, CompanyName Main gives the startup folder followed by
            // \Resources\Main.ini.
            String iniPath = Application.StartupPath + "\\Resources\\" + CompanyName + ".ini";

            StreamReader sr = new StreamReader(iniPath);

            ServerName = sr.ReadLine();
            Database = sr.ReadLine();
            UserName = sr.ReadLine();
            Password = sr.ReadLine();
            ServerRole = sr.ReadLine();
            sr.Close();
        }

        /// <summary>
        /// In this class only AutoBackup reads these. When IsAutoBackup is true, AutoBackupPath is
        /// the folder the .bak file is written to.
        /// </summary>
        public static bool IsAutoBackup;
        public static bool IsAutoBackup1;
        public static String AutoBackupPath;
        public static String AutoBackupPath1;

        public static bool GIsCashDesk;
        public static bool GIsCashDeskDetailed;

        public static bool PoleDisplay;
        public static string PoleDisplayPort;

        public static bool KOTPrinter;
        public static bool KOTWithBill;
        public static string KOTPrinterName;

        public static bool DirectBilling;

        public static string RBillPrinterName;
        public static bool RBillPrint;
        public static int RBillCopy;

        public static string KOTSetPrinterName;
        public static bool KOTPrint;

        public static string KOTPOSPrinterName;
        public static bool KOTPOSPrint;

        public static bool RoundOff;

        public static bool SalsManInPOS;
        public static string RBillPrinterType;

        public static int KOTBillCopy;
        public static int KOTPrintCopy;

        public static string ParcelKotPrinterName;
        public static bool ParcelKotPrinter;
        public static bool TotalItems;
        public static int ParcelKOTCopy;
        public static int ItemPrintSize;
        public static int ItemKOTPrintSize;

        public static bool IsRegistred;

        public static decimal ACCharge;
        public static decimal ParcelCharge;

        public static bool  DisplayItemCode;
        public static bool ItemCodeWithNumericKP;

        public static bool SubCategory;

        public static bool BillTax;
        public static bool BillCostCenter;
        public static bool BillCounter;
        public static bool BillTable;
        public static bool BillServiceTax;
        public static bool BillPAX;
        public static bool BillNarration;
        public static bool BillDiscount;

        public static bool PrintTime;
        public static bool Reprinting;
        public static bool BillThroughCounter;
        //new features
        public static bool KOTPax;
        public static bool BillWaiter;
        public static bool KOTWaiter;
        public static bool KOTCostCenter;
        public static bool KOTCounter;
        public static bool KOTTable;
        public static bool KOTCustomer;
        public static bool KOTNarration;
        public static bool Keyboard;

        public static bool CategorySize;
        public static bool PrinterOnTAB;
        public static double ServiceTax;
        public static bool WithKOT;
        public static bool OtherExpense;
        public static bool KOTSplitBill;
        public static bool KOTSplitBillMulty;
        public static bool GSTHeading;
        public static bool KOTPrinterWhilePrinting;

        public static bool WithKOTSplitBill;
        public static bool WaiterThroughKOT;
        public static bool DoorDeliveryinPOS;

        public static bool ItemMerging;
        public static bool BillThroughKB;
        public static bool chkTypeOfKOTAdvanced;
        public static bool EditRateOnBilling;

        public static bool DefaultLanguage;
        public static bool LocalLanguage;
        public static bool VoidDetails;
        public static bool BillLogo;

        public static bool CheckPrinting;
        public static bool KotNo;
        public static bool PrintComplementory;
        public static bool EnableWaiter;

        public static bool ChairKOT;
        public static bool ChairPOS;
        public static bool KOTDescription;
        public static bool NarrationActive;
        public static bool TokenActive;
        public static double MaximumToken;

        public static bool ShowDescription;
        public static bool PrintDuplicate;
        public static int BottomLineSpacing;
        public static bool WaiterName;
        public static bool CustomerName;
        public static bool POSBiller;
        public static bool KOTBiller;
        public static bool POSCurrency;
        public static bool PaymentMode;
        public static bool OrderType;
        public static bool AddACExpence;
        public static bool FontSettings;
        public static double AddACExpenceRate;
        public static int DefaultFontSize;
        public static bool PackingChargeInclude;
        public static bool LockCounter;
        
        public static bool CashdeskAsCashCounter;
        public static bool MeddleEastCurrencyFormat;

        public static bool SyncronizationSettings;
        public static bool AddACExpencePrint;
        public static bool ChairSettings;
        public static bool AutoSync;
        public static string SyncServer;

        /// <summary>
        /// Selects the ini file GetSource opens. GetSource replaces an empty or null value with the
        /// literal ServerName.
        /// </summary>
        public static string CompanyName;
        public static string DefaultLanguageName = "";
        public static bool EmployeeMode;
        public static bool MultiDayReport;
        public static string Customer = "";
        public static string DefaultCostCenter ="";


        public static string BarConst;
        /// <summary>
        /// The barcode methods parse this with Convert.ToInt32 for Weighing items. It is the target
        /// length n in GenerateBarcode and the length limit that decides whether WtBarcode keeps
        /// its check digit. A non-numeric value throws FormatException.
        /// </summary>
        public static string BarIndx;
        public static string BarWtIndx;
        /// <summary>
        /// Only the exact value Weighing sends GenerateBarcode and WtBarcode down the weighing
        /// path. Any other value, including null, takes the plain path.
        /// </summary>
        public static string ItemClass;
        /// <summary>
        /// Subtracted from BarIndx to give the length a long Weighing string is cut to before
        /// WtBarcode pads it.
        /// </summary>
        public static int constLen;
        public static bool wtScale;
        public static string MBarConst;
        public static string MDeviceNo;
        public static string MSID;
        public static string MDTFormt;
        public static int MContLen;

        public static bool ServiceChargePrint;
        public static bool ServiceCharge;

        public static bool KOTPOS;
        public static bool BillDiscountPwd;

        public static bool DiscountRange;
        public static double DiscountPercentage;


        public static double CommonDiscountRate;
        public static double CommonDiscountAc;
        public static double CommonDiscountParcel;
        public static double CommonDiscountOnline;
        public static double OnlineparcelCharge;
        public static bool CommonPackingCharge;
        public static bool PricelistWisePackingCharge;
        public static bool CategoryLimit;
        public static bool CommonDiscount;
        public static bool BarcodeReading;
        public static string DefaultFontName="";
        public static string BillerName = "";
        public static string ShowWaiterName = "";
        public static string BillNoName = "";
        public static string TockenNoName = "";
        
        /// <summary>
        /// Returns whether the current user's group may perform Activity on Permission. Activity
        /// must be one of the six selected column names, such as VIEW or PRINT, because any other
        /// name makes the row indexer throw. The catch rethrows, so query and conversion errors
        /// reach the caller instead of becoming false.
        /// </summary>
        public static bool HasPermission(String Permission, String Activity)
        {

            try
            {
                // ADMIN returns before any database access, so admin rights never depend on
                // tblPermission rows.
                if (GUserGroup == "ADMIN")
                {
                    return true;
                }
                else
                {
                    clsRestaurant obj = new clsRestaurant();
                    DataSet ds = new DataSet();
                    // Single quotes in Permission are doubled, and a null Permission becomes an
                    // empty string.
                    String sql = "SELECT [CREATE],[VIEW],[UPDATE],[DELETE],[PRINT],[CANCEL] FROM [tblPermission] WHERE [Permission]='" + (Permission ?? "").Replace("'", "''") + "' AND [UserGroupId]=" + GUserGroupId + "";
                    ds = obj.ExecuteSelectQuery(sql);
                    // No matching row means the right is denied. When several rows match, only the
                    // first is read.
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        // A NULL in the chosen column arrives as DBNull, and Convert.ToBoolean
                        // throws on it rather than returning false.
                        if (Convert.ToBoolean(ds.Tables[0].Rows[0][Activity]))
                        {
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }

            }
            catch
            {
                throw;
            }


        }
        /// <summary>
        /// The print handlers place their text in hundredths of an inch, the unit .NET prints in.
        /// Mono prints with no printable area and in points, so there the page is scaled to match.
        /// </summary>
        public static void PrintUnits(System.Drawing.Printing.PrintPageEventArgs e)
        {
            // ScaleTransform affects everything drawn afterwards, so a position of 100 (one inch
            // in hundredths) lands at 72 points, still one inch. A handler must call this before
            // it draws.
            if (e.PageSettings.PrintableArea.Height == 0) e.Graphics.ScaleTransform(0.72f, 0.72f);
        }

        /// <summary>
        /// Does nothing unless IsAutoBackup is true. It reloads the connection settings so the
        /// backup targets the database named in the ini file, and runs BACKUP DATABASE on a newly
        /// opened connection. Any failure is shown in a message box instead of being thrown.
        /// </summary>
        public static void AutoBackup()
        {
            try
            {
                if (IsAutoBackup == true)
                {
                    clsMain source = new clsMain();
                    source.GetSource();
                    dbConnection conn = new dbConnection();
                    // The database name and target path go in as parameters, which T-SQL BACKUP
                    // accepts as variables. NOINIT appends to an existing file of the same name
                    // instead of overwriting it, and SKIP bypasses the expiration checks on that
                    // file.
                    SqlCommand cmd = new SqlCommand("BACKUP DATABASE @Database TO DISK = @Path WITH NOINIT, SKIP", conn.GetConnect());
                    cmd.Parameters.AddWithValue("@Database", source.Database);
                    // The file name is the database name followed directly by a
                    // dd-MMM-yyyy-hh-mm-tt timestamp on a 12-hour clock with AM/PM. Backups taken
                    // in the same minute therefore share one file. The SQL Server process writes
                    // the file, so the path is resolved on the server machine.
                    cmd.Parameters.AddWithValue("@Path", AutoBackupPath + "\\" + source.Database + DateTime.Now.ToString("dd-MMM-yyyy-hh-mm-tt") + ".bak");
                    cmd.ExecuteNonQuery();
                    conn.CloseConnection();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        #region Barcode

        // Functions

 

        public string GenerateBarcode(String code)
        {

            // F2 joins ItemCodeNumber's result and the tblItem row count as text. For code A1
            // (which gives 236) and 40 items, F2 is 23640.
            string F1 = ItemCodeNumber(code);
            string F2 = F1 + Barcount();

            // n is the target length: 12 for normal items, BarIndx for Weighing items.
            int n = 12 ;
            
            if (ItemClass == "Weighing") { n = Convert.ToInt32(BarIndx); }

            // When F2 is already long enough, a normal item's string is returned unchanged and
            // without a check digit. A Weighing string is cut to BarIndx minus constLen characters
            // and finished by WtBarcode; for example, BarIndx 13 and constLen 5 cut it to 8
            // characters.
            if (F2.Length >= n)
            {
                
                if (ItemClass != "Weighing")
                    return F2;
                else
               { 
                        F2 = F2.Substring(0,Convert.ToInt32 ( BarIndx)- constLen);
                        
                       return  WtBarcode(F2,n);
                   
               }
            }
            else
            {
                string rLen=null;
                rLen="200";

                // Normal items are padded on the left with the three-character block 200. Weighing
                // items get an empty block, so the loop below runs but leaves F2 unchanged and
                // shorter than n.
                if (ItemClass == "Weighing") { rLen = ""; }

                // The bound is recomputed after each prepend while i also climbs, so padding stops
                // once F2 is long enough, and it can end past n. For example, a 10-character F2
                // with n 12 takes one block and ends at 13. The 23640 example takes two blocks and
                // becomes 20020023640, with 11 characters.
                for (int i = 0; i <= (n - F2.Length) - 1; i++)
                    F2 = rLen + F2;
                int oddNum = 0;
                int evenNum = 0;
                int t;
                int C;
                // oddNum sums the characters at indexes 0, 2, 4 and so on, and evenNum those at 1,
                // 3, 5 and so on. For lengths up to ten every character counts; the default case
                // takes every longer length and sums only the first ten. Each character must be a
                // digit, or Convert.ToInt32 throws FormatException.
                switch (F2.Length)
                {
                    case 1:
                        oddNum = Convert.ToInt32(F2.Substring(0, 1)); evenNum = Convert.ToInt32(F2.Substring(1, 1)); break;
                    case 2:
                        oddNum = Convert.ToInt32(F2.Substring(0, 1)); evenNum = Convert.ToInt32(F2.Substring(1, 1)); break;
                    case 3:
                        oddNum = Convert.ToInt32(F2.Substring(0, 1)) + Convert.ToInt32(F2.Substring(2, 1));
                        evenNum = Convert.ToInt32(F2.Substring(1, 1)); break;
                    case 4:
                        oddNum = Convert.ToInt32(F2.Substring(0, 1)) + Convert.ToInt32(F2.Substring(2, 1));
                        evenNum = Convert.ToInt32(F2.Substring(1, 1)) + Convert.ToInt32(F2.Substring(3, 1)); break;
                    case 5:
                        oddNum = Convert.ToInt32(F2.Substring(0, 1)) + Convert.ToInt32(F2.Substring(2, 1)) + Convert.ToInt32(F2.Substring(4, 1));
                        evenNum = Convert.ToInt32(F2.Substring(1, 1)) + Convert.ToInt32(F2.Substring(3, 1)); break;
                    case 6:
                        oddNum = Convert.ToInt32(F2.Substring(0, 1)) + Convert.ToInt32(F2.Substring(2, 1)) + Convert.ToInt32(F2.Substring(4, 1));
                        evenNum = Convert.ToInt32(F2.Substring(1, 1)) + Convert.ToInt32(F2.Substring(3, 1)) + Convert.ToInt32(F2.Substring(5, 1));
                        break;
                    case 7:
                        oddNum = Convert.ToInt32(F2.Substring(0, 1)) + Convert.ToInt32(F2.Substring(2, 1)) + Convert.ToInt32(F2.Substring(4, 1))
                            + Convert.ToInt32(F2.Substring(6, 1));
                        evenNum = Convert.ToInt32(F2.Substring(1, 1)) + Convert.ToInt32(F2.Substring(3, 1)) + Convert.ToInt32(F2.Substring(5, 1));
                        break;
                    case 8:
                        oddNum = Convert.ToInt32(F2.Substring(0, 1)) + Convert.ToInt32(F2.Substring(2, 1))
                                + Convert.ToInt32(F2.Substring(4, 1)) + Convert.ToInt32(F2.Substring(6, 1));
                        evenNum = Convert.ToInt32(F2.Substring(1, 1)) + Convert.ToInt32(F2.Substring(3, 1)) +
                                 Convert.ToInt32(F2.Substring(5, 1)) + Convert.ToInt32(F2.Substring(7, 1));
                        break;
                    case 9:
                        oddNum = Convert.ToInt32(F2.Substring(0, 1)) + Convert.ToInt32(F2.Substring(2, 1))
                                + Convert.ToInt32(F2.Substring(4, 1)) + Convert.ToInt32(F2.Substring(6, 1))
                                + Convert.ToInt32(F2.Substring(8, 1));
                        evenNum = Convert.ToInt32(F2.Substring(1, 1)) + Convert.ToInt32(F2.Substring(3, 1)) +
                                 Convert.ToInt32(F2.Substring(5, 1)) + Convert.ToInt32(F2.Substring(7, 1));
                        break;
                    case 10:
                        oddNum = Convert.ToInt32(F2.Substring(0, 1)) + Convert.ToInt32(F2.Substring(2, 1))
                                + Convert.ToInt32(F2.Substring(4, 1)) + Convert.ToInt32(F2.Substring(6, 1)) +
                                 Convert.ToInt32(F2.Substring(8, 1));
                        evenNum = Convert.ToInt32(F2.Substring(1, 1)) + Convert.ToInt32(F2.Substring(3, 1)) +
                                 Convert.ToInt32(F2.Substring(5, 1)) + Convert.ToInt32(F2.Substring(7, 1)) +
                                 Convert.ToInt32(F2.Substring(9, 1));
                        break;
                    default:
                        oddNum = Convert.ToInt32(F2.Substring(0, 1)) + Convert.ToInt32(F2.Substring(2, 1))
                                + Convert.ToInt32(F2.Substring(4, 1)) + Convert.ToInt32(F2.Substring(6, 1)) +
                                 Convert.ToInt32(F2.Substring(8, 1));
                        evenNum = Convert.ToInt32(F2.Substring(1, 1)) + Convert.ToInt32(F2.Substring(3, 1)) +
                                 Convert.ToInt32(F2.Substring(5, 1)) + Convert.ToInt32(F2.Substring(7, 1)) +
                                 Convert.ToInt32(F2.Substring(9, 1));
                        break;
                }
                // evenNum is weighted by three, and C is the amount that lifts t to the next
                // multiple of ten. For 20020023640, oddNum is 2+0+0+2+6=10 and evenNum is
                // 0+2+0+3+4=9. That gives t=37 and C=3, and the result is 200200236403.
                t = oddNum + evenNum * 3;
                // A t that is already a multiple of ten gives 0 rather than 10, so C is always a
                // single digit.
                if (t % 10 == 0)
                {
                    C = 0;
                }
                else
                {
                    C = 10 - t % 10;
                }

                return F2 + C.ToString();
            }
        }

        /// <summary>
        /// Pads a Weighing string with leading 2s and computes the same 1-and-3 weighted check
        /// digit as GenerateBarcode. It appends that digit only if the result still fits within
        /// BarIndx characters.
        /// </summary>
        public string WtBarcode(String REF, int n)
        {

            string Str = null;
            // Reduced by one to leave room for the check digit.
            n = n - 1;
            // For any other ItemClass Str stays null, and concatenating null adds nothing, so no
            // padding happens.
            if (ItemClass == "Weighing") { Str = "2"; }

            // As in GenerateBarcode, the bound shrinks as REF grows while i climbs, so only about
            // half the gap is filled. The 8 characters from the BarIndx 13 example, with n 12, get
            // two 2s and end at 10 characters.
            for (int i = 0; i <= (n - REF.Length) - 1; i++)
                REF = Str + REF;

            int eSum =0 ;
            int oSum = 0;
            int cd =0;
            int temp;
            // The switch uses REF.Length minus one, so the last character of REF is left out of
            // the sums. eSum takes indexes 0, 2, 4 and so on at weight one, and oSum takes indexes
            // 1, 3, 5 and so on at weight three. From length eleven upward, only the first ten
            // characters are summed.
            switch (REF.Length-1 )
            {
                case 1:
                    eSum = Convert.ToInt32(REF.Substring(0, 1));oSum = Convert.ToInt32(REF.Substring(1, 1)); break;
                case 2:
                    eSum = Convert.ToInt32(REF.Substring(0, 1));oSum = Convert.ToInt32(REF.Substring(1, 1)); break;
                case 3:
                    eSum = Convert.ToInt32(REF.Substring(0, 1)) + Convert.ToInt32(REF.Substring(2, 1));
                    oSum = Convert.ToInt32(REF.Substring(1, 1)); break;
                case 4:
                    eSum = Convert.ToInt32(REF.Substring(0, 1)) + Convert.ToInt32(REF.Substring(2, 1));
                    oSum = Convert.ToInt32(REF.Substring(1, 1)) + Convert.ToInt32(REF.Substring(3, 1)); break;
                case 5:
                    eSum = Convert.ToInt32(REF.Substring(0, 1)) + Convert.ToInt32(REF.Substring(2, 1)) + Convert.ToInt32(REF.Substring(4, 1));
                    oSum = Convert.ToInt32(REF.Substring(1, 1)) + Convert.ToInt32(REF.Substring(3, 1)); break;
                case 6:
                    eSum = Convert.ToInt32(REF.Substring(0, 1)) + Convert.ToInt32(REF.Substring(2, 1)) + Convert.ToInt32(REF.Substring(4, 1));
                    oSum = Convert.ToInt32(REF.Substring(1, 1)) + Convert.ToInt32(REF.Substring(3, 1)) + Convert.ToInt32(REF.Substring(5, 1));
                    break;
                case 7:
                    eSum = Convert.ToInt32(REF.Substring(0, 1)) + Convert.ToInt32(REF.Substring(2, 1)) + Convert.ToInt32(REF.Substring(4, 1))
                        + Convert.ToInt32(REF.Substring(6, 1));
                    oSum = Convert.ToInt32(REF.Substring(1, 1)) + Convert.ToInt32(REF.Substring(3, 1)) + Convert.ToInt32(REF.Substring(5, 1));
                    break;
                case 8:
                    eSum = Convert.ToInt32(REF.Substring(0, 1)) + Convert.ToInt32(REF.Substring(2, 1))
                            + Convert.ToInt32(REF.Substring(4, 1)) + Convert.ToInt32(REF.Substring(6, 1));
                    oSum = Convert.ToInt32(REF.Substring(1, 1)) + Convert.ToInt32(REF.Substring(3, 1)) +
                             Convert.ToInt32(REF.Substring(5, 1)) + Convert.ToInt32(REF.Substring(7, 1));
                    break;
                case 9:
                    eSum = Convert.ToInt32(REF.Substring(0, 1)) + Convert.ToInt32(REF.Substring(2, 1))
                            + Convert.ToInt32(REF.Substring(4, 1)) + Convert.ToInt32(REF.Substring(6, 1)) + Convert.ToInt32(REF.Substring(8, 1));
                    oSum = Convert.ToInt32(REF.Substring(1, 1)) + Convert.ToInt32(REF.Substring(3, 1)) +
                             Convert.ToInt32(REF.Substring(5, 1)) + Convert.ToInt32(REF.Substring(7, 1));
                    break;
                case 10:
                    eSum = Convert.ToInt32(REF.Substring(0, 1)) + Convert.ToInt32(REF.Substring(2, 1))
                            + Convert.ToInt32(REF.Substring(4, 1)) + Convert.ToInt32(REF.Substring(6, 1)) +
                             Convert.ToInt32(REF.Substring(8, 1));
                    oSum = Convert.ToInt32(REF.Substring(1, 1)) + Convert.ToInt32(REF.Substring(3, 1)) +
                             Convert.ToInt32(REF.Substring(5, 1)) + Convert.ToInt32(REF.Substring(7, 1)) +
                             Convert.ToInt32(REF.Substring(9, 1));
                    break;
                default:
                    eSum = Convert.ToInt32(REF.Substring(0, 1)) + Convert.ToInt32(REF.Substring(2, 1))
                            + Convert.ToInt32(REF.Substring(4, 1)) + Convert.ToInt32(REF.Substring(6, 1)) +
                             Convert.ToInt32(REF.Substring(8, 1));
                    oSum = Convert.ToInt32(REF.Substring(1, 1)) + Convert.ToInt32(REF.Substring(3, 1)) +
                             Convert.ToInt32(REF.Substring(5, 1)) + Convert.ToInt32(REF.Substring(7, 1)) +
                             Convert.ToInt32(REF.Substring(9, 1));
                    break;
            }
            temp = eSum + oSum * 3;
            if (temp % 10 == 0)
            {
                cd = 0;
            }
            else
            {
                cd = 10 - temp % 10;
            }
            String Unlimit =REF + cd;

            // The check digit is kept only if REF plus the digit is no longer than BarIndx;
            // otherwise REF is returned without it. For example, a 10-character REF with BarIndx
            // 13 becomes 11 characters and keeps its digit.
            if (Convert.ToInt32(BarIndx) < Unlimit.Length)
            {
                return REF;
            }
            else
                return REF + cd;
        }


        /// <summary>
        /// Folds the code into one number, left to right: a character with value v at 1-based
        /// position n sets Indx to 2 × Indx + 2 × n × v. Digits use Convert.ToInt32 of the char,
        /// which is its character code (the character 0 gives 48). Letters use the table below, and
        /// any other character adds nothing but still advances n. For example, A1 gives 20 after A,
        /// then 20 + 20 + 49 × 4 = 236; an empty code gives 0.
        /// </summary>
        public string ItemCodeNumber(string icode)
        {
            long Indx = 0;
            int n = 1;
            foreach (char ch in icode)
            {
                if (Char.IsDigit(ch))//checking is numberic
                {
                    Indx += Indx + Convert.ToInt32(ch) * (n * 2);
                }
                else if (Char.IsLetter(ch))
                {
                    // Upper-casing makes lowercase letters map like their capitals. Letters
                    // outside A to Z match no case and add nothing.
                    switch (ch.ToString().ToUpper())
                    {
                        case "A":
                            Indx += Indx + 10 * (n * 2);
                            break;
                        case "B":
                            Indx += Indx + 11 * (n * 2);
                            break;
                        case "C":
                            Indx += Indx + 12 * (n * 2);
                            break;
                        case "D":
                            Indx += Indx + 13 * (n * 2);
                            break;
                        case "E":
                            Indx += Indx + 14 * (n * 2);
                            break;
                        case "F":
                            Indx += Indx + 15 * (n * 2);
                            break;
                        case "G":
                            Indx += Indx + 16 * (n * 2);
                            break;
                        case "H":
                            Indx += Indx + 17 * (n * 2);
                            break;
                        case "I":
                            Indx += Indx + 17 * (n * 2);
                            break;
                        case "J":
                            Indx += Indx + 18 * (n * 2);
                            break;
                        case "K":
                            Indx += Indx + 19 * (n * 2);
                            break;
                        case "L":
                            Indx += Indx + 20 * (n * 2);
                            break;
                        case "M":
                            Indx += Indx + 21 * (n * 2);
                            break;
                        case "N":
                            Indx += Indx + 22 * (n * 2);
                            break;
                        case "O":
                            Indx += Indx + 23 * (n * 2);
                            break;
                        case "P":
                            Indx += Indx + 24 * (n * 2);
                            break;
                        case "Q":
                            Indx += Indx + 25 * (n * 2);
                            break;
                        case "R":
                            Indx += Indx + 26 * (n * 2);
                            break;
                        case "S":
                            Indx += Indx + 27 * (n * 2);
                            break;
                        case "T":
                            Indx += Indx + 28 * (n * 2);
                            break;
                        case "U":
                            Indx += Indx + 29 * (n * 2);
                            break;
                        case "V":
                            Indx += Indx + 30 * (n * 2);
                            break;
                        case "W":
                            Indx += Indx + 31 * (n * 2);
                            break;
                        case "X":
                            Indx += Indx + 32 * (n * 2);
                            break;
                        case "Y":
                            Indx += Indx + 33 * (n * 2);
                            break;
                        case "Z":
                            Indx += Indx + 34 * (n * 2);
                            break;
                        case " ":
                            Indx += Indx + 35 * (n * 2);
                            break;

                    }
                }
                n = n + 1;
            }
            return Indx.ToString();
        }

        /// <summary>
        /// Returns the tblItem row count, so the string generated for an unchanged item code
        /// changes as items are added. Any exception, or a result with no rows, yields 0.
        /// </summary>
        private int Barcount()
        {
            try
            {
                DataSet dset = new DataSet();
                Restaurant.Class.dbConnection db = new Restaurant.Class.dbConnection();
                Restaurant.Class.clsRestaurant clsRest = new Restaurant.Class.clsRestaurant();
                String Query = "select count(*) from tblitem";
                dset = clsRest.ExecuteSelectQuery(Query);
                if (dset.Tables[0].Rows.Count > 0)
                {
                    return Convert.ToInt32(dset.Tables[0].Rows[0][0]);
                }
                else
                {
                    return 0;
                }
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        #endregion
    }
}
