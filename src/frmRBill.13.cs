/*
 * Copies application settings from the tblApplicationSettings table into static members of
 * clsMain, one key at a time. GetPrintSettings builds a select query for each key name, takes the
 * KeyValue text from the result, and either keeps it as a string or converts it to bool, int,
 * short or double before assigning it. When a key has no row, or its value reads as empty text,
 * the clsMain member keeps whatever it held before. The blocks run in a fixed order with no
 * exception handling, so a value that fails to convert ends the method and leaves every later key
 * unloaded.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Drawing2D;
using System.Management;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

using Restaurant.Class;
using Microsoft.SqlServer.Management.Smo;
namespace Restaurant
{
    public partial class frmRBill : Form
    {
           /// <summary>
           /// Loads every setting this code reads, sending one query per key through a single
           /// clsRestaurant instance. Call it before code that reads these clsMain members; until
           /// then they hold whatever they were initialized to elsewhere. Calling it again re-reads
           /// the table, but a key whose row has since been deleted keeps its last loaded value
           /// rather than going back to a default.
           /// </summary>
           private void GetPrintSettings()
        {
            // The text ends just after the opening quote. Each query completes it by appending the
            // key name and a closing quote, so sSql + "BillTax" + "'" ends in WHERE
            // [KeyName]='BillTax'. The key name is inserted between the quotes exactly as written,
            // so a new key name must not contain a single quote.
            string sSql = "SELECT [KeyValue] FROM [tblApplicationSettings] WHERE [KeyName]='";
            string sKeyname = "";
            // sKeyname and sKeyvalue are shared by every block. Each block sets sKeyvalue back to
            // "" before reading, so a value read for one key cannot be assigned to the next.
            string sKeyvalue = "";
            // This empty DataSet is replaced by the result of the first query and is never read.
            DataSet dt = new DataSet();


            // One data-access object handles every query. Flag is set to 300 once and never
            // changed here, so every ExecuteSelectQuery call below runs with that same value.
            clsRestaurant oDataclass = new clsRestaurant();
            oDataclass.Flag = 300;

            sKeyname = "RBILLDISCOUNT";
            // Tables[0] is read without a check, so this call must return a DataSet with at least
            // one table even when no row matches the key.
            dt = oDataclass.ExecuteSelectQuery(sSql + sKeyname + "'");
            sKeyvalue = "";

            // If several rows share the same KeyName, each pass overwrites sKeyvalue and the last
            // row returned wins. With zero rows it stays "". A NULL KeyValue comes back as DBNull,
            // whose ToString() is "", so NULL is handled the same way as a missing row.
            foreach (DataRow row in dt.Tables[0].Rows)
            {
                sKeyvalue = row["KeyValue"].ToString();
            }

            // This empty-string test keeps earlier values: clsMain.GisBillDiscount is assigned
            // only when the table supplies non-empty text.
            if (sKeyvalue != "")
            {
                // Convert.ToBoolean on a string accepts only "True" or "False", in any letter case
                // and ignoring surrounding whitespace. For example, " true " gives true, but "1",
                // "yes" or "0" throw FormatException. Nothing here catches that exception, so the
                // method stops and no key after this one is loaded.
                clsMain.GisBillDiscount = Convert.ToBoolean(sKeyvalue);
            }

            // Same pattern as RBILLDISCOUNT: query by key, keep the text of the last row, and
            // assign only when it is not empty.
            sKeyname = "SUBCATEGORY";
            dt = oDataclass.ExecuteSelectQuery(sSql + sKeyname + "'");
            sKeyvalue = "";

            foreach (DataRow row in dt.Tables[0].Rows)
            {
                sKeyvalue = row["KeyValue"].ToString();
            }

            if (sKeyvalue != "")
            {
                clsMain.SubCategory = Convert.ToBoolean(sKeyvalue);
            }



            // Key names do not always match member names. Here BillTax maps to clsMain.BillTax,
            // but later blocks map BillWaiter to WaiterName and WAITERACTIVE to EnableWaiter. To
            // trace a setting, search for the key string rather than the member name.
            sKeyname = "BillTax";
            dt = oDataclass.ExecuteSelectQuery(sSql + sKeyname + "'");
            sKeyvalue = "";

            foreach (DataRow row in dt.Tables[0].Rows)
            {
                sKeyvalue = row["KeyValue"].ToString();
            }

            if (sKeyvalue != "")
            {
                clsMain.BillTax = Convert.ToBoolean(sKeyvalue);
            }

            // Keyboard is loaded like the other flags. This method only stores it; nothing here
            // acts on it.
            sKeyname = "Keyboard";
            dt = oDataclass.ExecuteSelectQuery(sSql + sKeyname + "'");
            sKeyvalue = "";

            foreach (DataRow row in dt.Tables[0].Rows)
            {
                sKeyvalue = row["KeyValue"].ToString();
            }

            if (sKeyvalue != "")
            {
                clsMain.Keyboard = Convert.ToBoolean(sKeyvalue);
            }


            // BillServiceTax and BillTax are separate keys and separate members. Loading one has
            // no effect on the other.
            sKeyname = "BillServiceTax";
            dt = oDataclass.ExecuteSelectQuery(sSql + sKeyname + "'");
            sKeyvalue = "";

            foreach (DataRow row in dt.Tables[0].Rows)
            {
                sKeyvalue = row["KeyValue"].ToString();
            }

            if (sKeyvalue != "")
            {
                clsMain.BillServiceTax = Convert.ToBoolean(sKeyvalue);
            }

            // BillCostCenter is a bool. The cost-center text itself comes from DefaultCostCenter
            // further down.
            sKeyname = "BillCostCenter";
            dt = oDataclass.ExecuteSelectQuery(sSql + sKeyname + "'");
            sKeyvalue = "";

            foreach (DataRow row in dt.Tables[0].Rows)
            {
                sKeyvalue = row["KeyValue"].ToString();
            }

            if (sKeyvalue != "")
            {
                clsMain.BillCostCenter = Convert.ToBoolean(sKeyvalue);
            }

            sKeyname = "BillTable";
            dt = oDataclass.ExecuteSelectQuery(sSql + sKeyname + "'");
            sKeyvalue = "";

            foreach (DataRow row in dt.Tables[0].Rows)
            {
                sKeyvalue = row["KeyValue"].ToString();
            }

            if (sKeyvalue != "")
            {
                clsMain.BillTable = Convert.ToBoolean(sKeyvalue);
            }


            // KOTTable follows BillTable and uses the same bool conversion. "True" or "False" are
            // the only accepted stored values.
            sKeyname = "KOTTable";
            dt = oDataclass.ExecuteSelectQuery(sSql + sKeyname + "'");
            sKeyvalue = "";

            foreach (DataRow row in dt.Tables[0].Rows)
            {
                sKeyvalue = row["KeyValue"].ToString();
            }

            if (sKeyvalue != "")
            {
                clsMain.KOTTable = Convert.ToBoolean(sKeyvalue);
            }



            // Printer names are kept as raw text. Calling ToString() on a string returns the same
            // text, so the stored value, spaces included, reaches clsMain.KOTSetPrinterName
            // unchanged. An empty value leaves the previous name in place.
            sKeyname = "KOTSetPrinterName";
            dt = oDataclass.ExecuteSelectQuery(sSql + sKeyname + "'");
            sKeyvalue = "";

            foreach (DataRow row in dt.Tables[0].Rows)
            {
                sKeyvalue = row["KeyValue"].ToString();
            }

            if (sKeyvalue != "")
            {
                clsMain.KOTSetPrinterName = sKeyvalue.ToString();
            }

            // KOTPOSPrinterName is text, handled like KOTSetPrinterName. The flag KOTPOSPrint read
            // next is a separate bool key.
            sKeyname = "KOTPOSPrinterName";
            dt = oDataclass.ExecuteSelectQuery(sSql + sKeyname + "'");
            sKeyvalue = "";

            foreach (DataRow row in dt.Tables[0].Rows)
            {
                sKeyvalue = row["KeyValue"].ToString();
            }

            if (sKeyvalue != "")
            {
                clsMain.KOTPOSPrinterName = sKeyvalue.ToString();
            }

            // KOTPOSPrint is converted to bool. A value such as "Yes" here would throw and prevent
            // BillCounter and every later key from loading.
            sKeyname = "KOTPOSPrint";
            dt = oDataclass.ExecuteSelectQuery(sSql + sKeyname + "'");
            sKeyvalue = "";

            foreach (DataRow row in dt.Tables[0].Rows)
            {
                sKeyvalue = row["KeyValue"].ToString();
            }

            if (sKeyvalue != "")
            {
                clsMain.KOTPOSPrint = Convert.ToBoolean(sKeyvalue);
            }

            // BillCounter, BillPAX, BillNarration and OtherExpense are independent bool flags,
            // each read with the same query-then-convert steps.
            sKeyname = "BillCounter";
            dt = oDataclass.ExecuteSelectQuery(sSql + sKeyname + "'");
            sKeyvalue = "";

            foreach (DataRow row in dt.Tables[0].Rows)
            {
                sKeyvalue = row["KeyValue"].ToString();
            }

            if (sKeyvalue != "")
            {
                clsMain.BillCounter = Convert.ToBoolean(sKeyvalue);
            }

            sKeyname = "BillPAX";
            dt = oDataclass.ExecuteSelectQuery(sSql + sKeyname + "'");
            sKeyvalue = "";

            foreach (DataRow row in dt.Tables[0].Rows)
            {
                sKeyvalue = row["KeyValue"].ToString();
            }

            if (sKeyvalue != "")
            {
                clsMain.BillPAX = Convert.ToBoolean(sKeyvalue);
            }

            sKeyname = "BillNarration";
            dt = oDataclass.ExecuteSelectQuery(sSql + sKeyname + "'");
            sKeyvalue = "";

            foreach (DataRow row in dt.Tables[0].Rows)
            {
                sKeyvalue = row["KeyValue"].ToString();
            }

            if (sKeyvalue != "")
            {
                clsMain.BillNarration = Convert.ToBoolean(sKeyvalue);
            }

            sKeyname = "OtherExpense";
            dt = oDataclass.ExecuteSelectQuery(sSql + sKeyname + "'");
            sKeyvalue = "";

            foreach (DataRow row in dt.Tables[0].Rows)
            {
                sKeyvalue = row["KeyValue"].ToString();
            }

            if (sKeyvalue != "")
            {
                clsMain.OtherExpense = Convert.ToBoolean(sKeyvalue);
            }


            // BillLogo is a bool flag. Only "True"/"False" text converts.
            sKeyname = "BillLogo";
            dt = oDataclass.ExecuteSelectQuery(sSql + sKeyname + "'");
            sKeyvalue = "";

            foreach (DataRow row in dt.Tables[0].Rows)
            {
                sKeyvalue = row["KeyValue"].ToString();
            }

            if (sKeyvalue != "")
            {
                clsMain.BillLogo = Convert.ToBoolean(sKeyvalue);
            }

            // The key BillWaiter fills clsMain.WaiterName, which is a bool and not a name, so the
            // stored value must be "True" or "False". The separate key ShowWaiterName further down
            // holds text.
            sKeyname = "BillWaiter";
            dt = oDataclass.ExecuteSelectQuery(sSql + sKeyname + "'");
            sKeyvalue = "";

            foreach (DataRow row in dt.Tables[0].Rows)
            {
                sKeyvalue = row["KeyValue"].ToString();
            }

            if (sKeyvalue != "")
            {
                clsMain.WaiterName = Convert.ToBoolean(sKeyvalue);
            }

            // CustomerName is also a bool flag despite its name. A stored customer name would
            // throw FormatException here.
            sKeyname = "CustomerName";
            dt = oDataclass.ExecuteSelectQuery(sSql + sKeyname + "'");
            sKeyvalue = "";

            foreach (DataRow row in dt.Tables[0].Rows)
            {
                sKeyvalue = row["KeyValue"].ToString();
            }

            if (sKeyvalue != "")
            {
                clsMain.CustomerName = Convert.ToBoolean(sKeyvalue);
            }

            // NarrationActive and TokenActive are independent of BillNarration. Each key loads
            // into its own member.
            sKeyname = "NarrationActive";
            dt = oDataclass.ExecuteSelectQuery(sSql + sKeyname + "'");
            sKeyvalue = "";

            foreach (DataRow row in dt.Tables[0].Rows)
            {
                sKeyvalue = row["KeyValue"].ToString();
            }

            if (sKeyvalue != "")
            {
                clsMain.NarrationActive = Convert.ToBoolean(sKeyvalue);
            }

            sKeyname = "TokenActive";
            dt = oDataclass.ExecuteSelectQuery(sSql + sKeyname + "'");
            sKeyvalue = "";

            foreach (DataRow row in dt.Tables[0].Rows)
            {
                sKeyvalue = row["KeyValue"].ToString();
            }

            if (sKeyvalue != "")
            {
                clsMain.TokenActive = Convert.ToBoolean(sKeyvalue);
            }


            // The upper-case key WAITERACTIVE fills clsMain.EnableWaiter.
            sKeyname = "WAITERACTIVE";
            dt = oDataclass.ExecuteSelectQuery(sSql + sKeyname + "'");
            sKeyvalue = "";

            foreach (DataRow row in dt.Tables[0].Rows)
            {
                sKeyvalue = row["KeyValue"].ToString();
            }

            if (sKeyvalue != "")
            {
                clsMain.EnableWaiter = Convert.ToBoolean(sKeyvalue);
            }


            // The upper-case key ITEMCODEWITHNUMERICKP fills ItemCodeWithNumericKP.
            sKeyname = "ITEMCODEWITHNUMERICKP";
            dt = oDataclass.ExecuteSelectQuery(sSql + sKeyname + "'");
            sKeyvalue = "";

            foreach (DataRow row in dt.Tables[0].Rows)
            {
                sKeyvalue = row["KeyValue"].ToString();
            }

            if (sKeyvalue != "")
            {
                clsMain.ItemCodeWithNumericKP = Convert.ToBoolean(sKeyvalue);
            }


            // ShowDescription is a bool flag read with the same pattern.
            sKeyname = "ShowDescription";
            dt = oDataclass.ExecuteSelectQuery(sSql + sKeyname + "'");
            sKeyvalue = "";

            foreach (DataRow row in dt.Tables[0].Rows)
            {
                sKeyvalue = row["KeyValue"].ToString();
            }

            if (sKeyvalue != "")
            {
                clsMain.ShowDescription = Convert.ToBoolean(sKeyvalue);
            }


            // RoundOff is loaded as a bool only. This method performs no rounding.
            sKeyname = "RoundOff";
            dt = oDataclass.ExecuteSelectQuery(sSql + sKeyname + "'");
            sKeyvalue = "";

            foreach (DataRow row in dt.Tables[0].Rows)
            {
                sKeyvalue = row["KeyValue"].ToString();
            }

            if (sKeyvalue != "")
            {
                clsMain.RoundOff = Convert.ToBoolean(sKeyvalue);
            }



            // PrintDuplicate is a bool flag. The line-spacing number read next is a separate key.
            sKeyname = "PrintDuplicate";
            dt = oDataclass.ExecuteSelectQuery(sSql + sKeyname + "'");
            sKeyvalue = "";

            foreach (DataRow row in dt.Tables[0].Rows)
            {
                sKeyvalue = row["KeyValue"].ToString();
            }

            if (sKeyvalue != "")
            {
                clsMain.PrintDuplicate = Convert.ToBoolean(sKeyvalue);
            }

            // BottomLineSpacing is converted to a whole number, unlike the flags around it.
            sKeyname = "BottomLineSpacing";
            dt = oDataclass.ExecuteSelectQuery(sSql + sKeyname + "'");
            sKeyvalue = "";

            foreach (DataRow row in dt.Tables[0].Rows)
            {
                sKeyvalue = row["KeyValue"].ToString();
            }

            if (sKeyvalue != "")
            {
                // Convert.ToInt32 parses with the current culture. For example, "3" gives 3, but
                // "3.5" or non-numeric text throws FormatException, and a value beyond the Int32
                // range throws OverflowException.
                clsMain.BottomLineSpacing = Convert.ToInt32(sKeyvalue);
            }

            // The key is spelled SalsManInPOS in both the table and clsMain, so the spelling must
            // be kept exactly as it is in both places.
            sKeyname = "SalsManInPOS";
            dt = oDataclass.ExecuteSelectQuery(sSql + sKeyname + "'");
            sKeyvalue = "";

            foreach (DataRow row in dt.Tables[0].Rows)
            {
                sKeyvalue = row["KeyValue"].ToString();
            }

            if (sKeyvalue != "")
            {
                clsMain.SalsManInPOS = Convert.ToBoolean(sKeyvalue);
            }


            // DefaultCostCenter is stored as text without conversion. Any non-empty value is
            // accepted.
            sKeyname = "DefaultCostCenter";
            dt = oDataclass.ExecuteSelectQuery(sSql + sKeyname + "'");
            sKeyvalue = "";

            foreach (DataRow row in dt.Tables[0].Rows)
            {
                sKeyvalue = row["KeyValue"].ToString();
            }

            if (sKeyvalue != "")
            {
                clsMain.DefaultCostCenter = sKeyvalue.ToString();
            }

            // AddACExpence, AddACExpenceRate and AddACExpencePrint are three separate keys. If the
            // flag loads but the rate is missing, the rate keeps its earlier value.
            sKeyname = "AddACExpence";
            dt = oDataclass.ExecuteSelectQuery(sSql + sKeyname + "'");
            sKeyvalue = "";

            foreach (DataRow row in dt.Tables[0].Rows)
            {
                sKeyvalue = row["KeyValue"].ToString();
            }

            if (sKeyvalue != "")
            {
                clsMain.AddACExpence = Convert.ToBoolean(sKeyvalue);
            }

            sKeyname = "AddACExpenceRate";
            dt = oDataclass.ExecuteSelectQuery(sSql + sKeyname + "'");
            sKeyvalue = "";

            foreach (DataRow row in dt.Tables[0].Rows)
            {
                sKeyvalue = row["KeyValue"].ToString();
            }

            if (sKeyvalue != "")
            {
                clsMain.AddACExpenceRate = Convert.ToDouble(sKeyvalue);
            }

            sKeyname = "AddACExpencePrint";
            dt = oDataclass.ExecuteSelectQuery(sSql + sKeyname + "'");
            sKeyvalue = "";

            foreach (DataRow row in dt.Tables[0].Rows)
            {
                sKeyvalue = row["KeyValue"].ToString();
            }

            if (sKeyvalue != "")
            {
                clsMain.AddACExpencePrint = Convert.ToBoolean(sKeyvalue);
            }

            // WithKOTSplitBill and DoorDeliveryinPOS are plain bool flags.
            sKeyname = "WithKOTSplitBill";
            dt = oDataclass.ExecuteSelectQuery(sSql + sKeyname + "'");
            sKeyvalue = "";

            foreach (DataRow row in dt.Tables[0].Rows)
            {
                sKeyvalue = row["KeyValue"].ToString();
            }

            if (sKeyvalue != "")
            {
                clsMain.WithKOTSplitBill = Convert.ToBoolean(sKeyvalue);
            }

            sKeyname = "DoorDeliveryinPOS";
            dt = oDataclass.ExecuteSelectQuery(sSql + sKeyname + "'");
            sKeyvalue = "";

            foreach (DataRow row in dt.Tables[0].Rows)
            {
                sKeyvalue = row["KeyValue"].ToString();
            }

            if (sKeyvalue != "")
            {
                clsMain.DoorDeliveryinPOS = Convert.ToBoolean(sKeyvalue);
            }



            // FontSettings is a bool. The font size and name that follow are read whether or not
            // it is true.
            sKeyname = "FontSettings";
            dt = oDataclass.ExecuteSelectQuery(sSql + sKeyname + "'");
            sKeyvalue = "";

            foreach (DataRow row in dt.Tables[0].Rows)
            {
                sKeyvalue = row["KeyValue"].ToString();
            }

            if (sKeyvalue != "")
            {
                clsMain.FontSettings = Convert.ToBoolean(sKeyvalue);
            }


            sKeyname = "DefaultFontSize";
            dt = oDataclass.ExecuteSelectQuery(sSql + sKeyname + "'");
            sKeyvalue = "";

            foreach (DataRow row in dt.Tables[0].Rows)
            {
                sKeyvalue = row["KeyValue"].ToString();
            }

            if (sKeyvalue != "")
            {
                // DefaultFontSize must be an integer string. For example, "10" gives 10, while
                // "10.5" throws FormatException.
                clsMain.DefaultFontSize = Convert.ToInt32(sKeyvalue);
            }

            sKeyname = "DefaultFontName";
            dt = oDataclass.ExecuteSelectQuery(sSql + sKeyname + "'");
            sKeyvalue = "";

            foreach (DataRow row in dt.Tables[0].Rows)
            {
                sKeyvalue = row["KeyValue"].ToString();
            }

            if (sKeyvalue != "")
            {
                // DefaultFontName is assigned as stored, with no check that the name exists on the
                // machine.
                clsMain.DefaultFontName = sKeyvalue;
            }



            // ItemMerging, POSBiller and KOTBiller are independent bool flags.
            sKeyname = "ItemMerging";
            dt = oDataclass.ExecuteSelectQuery(sSql + sKeyname + "'");
            sKeyvalue = "";

            foreach (DataRow row in dt.Tables[0].Rows)
            {
                sKeyvalue = row["KeyValue"].ToString();
            }

            if (sKeyvalue != "")
            {
                clsMain.ItemMerging = Convert.ToBoolean(sKeyvalue);
            }


            sKeyname = "POSBiller";
            dt = oDataclass.ExecuteSelectQuery(sSql + sKeyname + "'");
            sKeyvalue = "";

            foreach (DataRow row in dt.Tables[0].Rows)
            {
                sKeyvalue = row["KeyValue"].ToString();
            }

            if (sKeyvalue != "")
            {
                clsMain.POSBiller = Convert.ToBoolean(sKeyvalue);
            }

            sKeyname = "KOTBiller";
            dt = oDataclass.ExecuteSelectQuery(sSql + sKeyname + "'");
            sKeyvalue = "";

            foreach (DataRow row in dt.Tables[0].Rows)
            {
                sKeyvalue = row["KeyValue"].ToString();
            }

            if (sKeyvalue != "")
            {
                clsMain.KOTBiller = Convert.ToBoolean(sKeyvalue);
            }


            // POSCurrency is converted to bool, so it holds only whether the option is on, not a
            // currency symbol or code.
            sKeyname = "POSCurrency";
            dt = oDataclass.ExecuteSelectQuery(sSql + sKeyname + "'");
            sKeyvalue = "";

            foreach (DataRow row in dt.Tables[0].Rows)
            {
                sKeyvalue = row["KeyValue"].ToString();
            }

            if (sKeyvalue != "")
            {
                clsMain.POSCurrency = Convert.ToBoolean(sKeyvalue);
            }

            // BillThroughKB and DirectBilling are bool flags read in this order. Only the order in
            // which a failed conversion stops loading depends on it.
            sKeyname = "BillThroughKB";
            dt = oDataclass.ExecuteSelectQuery(sSql + sKeyname + "'");
            sKeyvalue = "";

            foreach (DataRow row in dt.Tables[0].Rows)
            {
                sKeyvalue = row["KeyValue"].ToString();
            }

            if (sKeyvalue != "")
            {
                clsMain.BillThroughKB = Convert.ToBoolean(sKeyvalue);
            }


            sKeyname = "DirectBilling";
            dt = oDataclass.ExecuteSelectQuery(sSql + sKeyname + "'");
            sKeyvalue = "";

            foreach (DataRow row in dt.Tables[0].Rows)
            {
                sKeyvalue = row["KeyValue"].ToString();
            }

            if (sKeyvalue != "")
            {
                clsMain.DirectBilling = Convert.ToBoolean(sKeyvalue);
            }

            // PackingChargeInclude is a bool. The packing-charge options CommonPackingCharge and
            // PricelistWisePackingCharge are read near the end of the method.
            sKeyname = "PackingChargeInclude";
            dt = oDataclass.ExecuteSelectQuery(sSql + sKeyname + "'");
            sKeyvalue = "";

            foreach (DataRow row in dt.Tables[0].Rows)
            {
                sKeyvalue = row["KeyValue"].ToString();
            }

            if (sKeyvalue != "")
            {
                clsMain.PackingChargeInclude = Convert.ToBoolean(sKeyvalue);
            }


            // LockCounter and KOTCustomer are bool flags.
            sKeyname = "LockCounter";
            dt = oDataclass.ExecuteSelectQuery(sSql + sKeyname + "'");
            sKeyvalue = "";

            foreach (DataRow row in dt.Tables[0].Rows)
            {
                sKeyvalue = row["KeyValue"].ToString();
            }

            if (sKeyvalue != "")
            {
                clsMain.LockCounter = Convert.ToBoolean(sKeyvalue);
            }

            sKeyname = "KOTCustomer";
            dt = oDataclass.ExecuteSelectQuery(sSql + sKeyname + "'");
            sKeyvalue = "";

            foreach (DataRow row in dt.Tables[0].Rows)
            {
                sKeyvalue = row["KeyValue"].ToString();
            }

            if (sKeyvalue != "")
            {
                clsMain.KOTCustomer = Convert.ToBoolean(sKeyvalue);
            }

            // BillerName and BillNoName are kept as text, so any non-empty string is accepted and
            // nothing here can fail to convert.
            sKeyname = "BillerName";
            dt = oDataclass.ExecuteSelectQuery(sSql + sKeyname + "'");
            sKeyvalue = "";

            foreach (DataRow row in dt.Tables[0].Rows)
            {
                sKeyvalue = row["KeyValue"].ToString();
            }

            if (sKeyvalue != "")
            {
                clsMain.BillerName = sKeyvalue;
            }

            sKeyname = "BillNoName";
            dt = oDataclass.ExecuteSelectQuery(sSql + sKeyname + "'");
            sKeyvalue = "";

            foreach (DataRow row in dt.Tables[0].Rows)
            {
                sKeyvalue = row["KeyValue"].ToString();
            }

            if (sKeyvalue != "")
            {
                clsMain.BillNoName = sKeyvalue;
            }


            // The upper-case key KOTPRINTER fills the bool KOTPrinter. It is separate from the
            // text printer names read earlier.
            sKeyname = "KOTPRINTER";
            dt = oDataclass.ExecuteSelectQuery(sSql + sKeyname + "'");
            sKeyvalue = "";

            foreach (DataRow row in dt.Tables[0].Rows)
            {
                sKeyvalue = row["KeyValue"].ToString();
            }

            if (sKeyvalue != "")
            {
                clsMain.KOTPrinter = Convert.ToBoolean(sKeyvalue);
            }


            // The upper-case key KOTWITHBILL fills KOTWithBill.
            sKeyname = "KOTWITHBILL";
            dt = oDataclass.ExecuteSelectQuery(sSql + sKeyname + "'");
            sKeyvalue = "";

            foreach (DataRow row in dt.Tables[0].Rows)
            {
                sKeyvalue = row["KeyValue"].ToString();
            }

            if (sKeyvalue != "")
            {
                clsMain.KOTWithBill = Convert.ToBoolean(sKeyvalue);
            }

            // The key is spelled TockenNoName and its value is kept as text, like BillNoName.
            sKeyname = "TockenNoName";
            dt = oDataclass.ExecuteSelectQuery(sSql + sKeyname + "'");
            sKeyvalue = "";

            foreach (DataRow row in dt.Tables[0].Rows)
            {
                sKeyvalue = row["KeyValue"].ToString();
            }

            if (sKeyvalue != "")
            {
                clsMain.TockenNoName = sKeyvalue;
            }

            // The key CASHDESKDetailed fills clsMain.GIsCashDeskDetailed.
            sKeyname = "CASHDESKDetailed";
            dt = oDataclass.ExecuteSelectQuery(sSql + sKeyname + "'");
            sKeyvalue = "";

            foreach (DataRow row in dt.Tables[0].Rows)
            {
                sKeyvalue = row["KeyValue"].ToString();
            }

            if (sKeyvalue != "")
            {
                clsMain.GIsCashDeskDetailed = Convert.ToBoolean(sKeyvalue);
            }

            // PaymentMode and OrderType are bools. They hold on/off switches, not a chosen mode or
            // type.
            sKeyname = "PaymentMode";
            dt = oDataclass.ExecuteSelectQuery(sSql + sKeyname + "'");
            sKeyvalue = "";

            foreach (DataRow row in dt.Tables[0].Rows)
            {
                sKeyvalue = row["KeyValue"].ToString();
            }

            if (sKeyvalue != "")
            {
                clsMain.PaymentMode = Convert.ToBoolean(sKeyvalue);
            }

            sKeyname = "OrderType";
            dt = oDataclass.ExecuteSelectQuery(sSql + sKeyname + "'");
            sKeyvalue = "";

            foreach (DataRow row in dt.Tables[0].Rows)
            {
                sKeyvalue = row["KeyValue"].ToString();
            }

            if (sKeyvalue != "")
            {
                clsMain.OrderType = Convert.ToBoolean(sKeyvalue);
            }


            // The key TypeOfKOTAdvanced fills clsMain.chkTypeOfKOTAdvanced.
            sKeyname = "TypeOfKOTAdvanced";
            dt = oDataclass.ExecuteSelectQuery(sSql + sKeyname + "'");
            sKeyvalue = "";

            foreach (DataRow row in dt.Tables[0].Rows)
            {
                sKeyvalue = row["KeyValue"].ToString();
            }

            if (sKeyvalue != "")
            {
                clsMain.chkTypeOfKOTAdvanced = Convert.ToBoolean(sKeyvalue);
            }


            // ServiceChargePrint is read before ServiceCharge. Each is loaded on its own, so
            // either can be true while the other stays false.
            sKeyname = "ServiceChargePrint";
            dt = oDataclass.ExecuteSelectQuery(sSql + sKeyname + "'");
            sKeyvalue = "";

            foreach (DataRow row in dt.Tables[0].Rows)
            {
                sKeyvalue = row["KeyValue"].ToString();
            }

            if (sKeyvalue != "")
            {
                clsMain.ServiceChargePrint = Convert.ToBoolean(sKeyvalue);
            }

            sKeyname = "ServiceCharge";
            dt = oDataclass.ExecuteSelectQuery(sSql + sKeyname + "'");
            sKeyvalue = "";

            foreach (DataRow row in dt.Tables[0].Rows)
            {
                sKeyvalue = row["KeyValue"].ToString();
            }

            if (sKeyvalue != "")
            {
                clsMain.ServiceCharge = Convert.ToBoolean(sKeyvalue);
            }


            // CheckPrinting and EditRateOnBilling are bool flags.
            sKeyname = "CheckPrinting";
            dt = oDataclass.ExecuteSelectQuery(sSql + sKeyname + "'");
            sKeyvalue = "";

            foreach (DataRow row in dt.Tables[0].Rows)
            {
                sKeyvalue = row["KeyValue"].ToString();
            }

            if (sKeyvalue != "")
            {
                clsMain.CheckPrinting = Convert.ToBoolean(sKeyvalue);
            }



            sKeyname = "EditRateOnBilling";
            dt = oDataclass.ExecuteSelectQuery(sSql + sKeyname + "'");
            sKeyvalue = "";

            foreach (DataRow row in dt.Tables[0].Rows)
            {
                sKeyvalue = row["KeyValue"].ToString();
            }

            if (sKeyvalue != "")
            {
                clsMain.EditRateOnBilling = Convert.ToBoolean(sKeyvalue);
            }


            // BillDiscountPwd is converted to bool, so the table holds only an on/off switch under
            // this key.
            sKeyname = "BillDiscountPwd";
            dt = oDataclass.ExecuteSelectQuery(sSql + sKeyname + "'");
            sKeyvalue = "";

            foreach (DataRow row in dt.Tables[0].Rows)
            {
                sKeyvalue = row["KeyValue"].ToString();
            }

            if (sKeyvalue != "")
            {
                clsMain.BillDiscountPwd = Convert.ToBoolean(sKeyvalue);
            }

            // DiscountPercentage is parsed as a double with the current culture. For example, "10"
            // gives 10.0.
            sKeyname = "DiscountPercentage";
            dt = oDataclass.ExecuteSelectQuery(sSql + sKeyname + "'");
            sKeyvalue = "";

            foreach (DataRow row in dt.Tables[0].Rows)
            {
                sKeyvalue = row["KeyValue"].ToString();
            }

            if (sKeyvalue != "")
            {
                clsMain.DiscountPercentage = Convert.ToDouble(sKeyvalue);
            }

            // DiscountRange is a bool flag, separate from the numeric DiscountPercentage.
            sKeyname = "DiscountRange";
            dt = oDataclass.ExecuteSelectQuery(sSql + sKeyname + "'");
            sKeyvalue = "";

            foreach (DataRow row in dt.Tables[0].Rows)
            {
                sKeyvalue = row["KeyValue"].ToString();
            }

            if (sKeyvalue != "")
            {
                clsMain.DiscountRange = Convert.ToBoolean(sKeyvalue);
            }


            // BarcodeReading and CashdeskAsCashCounter are bool flags.
            sKeyname = "BarcodeReading";
            dt = oDataclass.ExecuteSelectQuery(sSql + sKeyname + "'");
            sKeyvalue = "";

            foreach (DataRow row in dt.Tables[0].Rows)
            {
                sKeyvalue = row["KeyValue"].ToString();
            }

            if (sKeyvalue != "")
            {
                clsMain.BarcodeReading = Convert.ToBoolean(sKeyvalue);
            }


            sKeyname = "CashdeskAsCashCounter";
            dt = oDataclass.ExecuteSelectQuery(sSql + sKeyname + "'");
            sKeyvalue = "";

            foreach (DataRow row in dt.Tables[0].Rows)
            {
                sKeyvalue = row["KeyValue"].ToString();
            }

            if (sKeyvalue != "")
            {
                clsMain.CashdeskAsCashCounter = Convert.ToBoolean(sKeyvalue);
            }

            // KotNo is a bool flag, not a ticket number.
            sKeyname = "KotNo";
            dt = oDataclass.ExecuteSelectQuery(sSql + sKeyname + "'");
            sKeyvalue = "";

            foreach (DataRow row in dt.Tables[0].Rows)
            {
                sKeyvalue = row["KeyValue"].ToString();
            }

            if (sKeyvalue != "")
            {
                clsMain.KotNo = Convert.ToBoolean(sKeyvalue);
            }

            // PrintComplementory keeps the spelling used by both the table key and the clsMain
            // member.
            sKeyname = "PrintComplementory";
            dt = oDataclass.ExecuteSelectQuery(sSql + sKeyname + "'");
            sKeyvalue = "";

            foreach (DataRow row in dt.Tables[0].Rows)
            {
                sKeyvalue = row["KeyValue"].ToString();
            }

            if (sKeyvalue != "")
            {
                clsMain.PrintComplementory = Convert.ToBoolean(sKeyvalue);
            }


            // MeddleEastCurrencyFormat is a bool, and its key and member share this spelling.
            sKeyname = "MeddleEastCurrencyFormat";
            dt = oDataclass.ExecuteSelectQuery(sSql + sKeyname + "'");
            sKeyvalue = "";

            foreach (DataRow row in dt.Tables[0].Rows)
            {
                sKeyvalue = row["KeyValue"].ToString();
            }

            if (sKeyvalue != "")
            {
                clsMain.MeddleEastCurrencyFormat = Convert.ToBoolean(sKeyvalue);
            }

            // ChairSettings and ChairPOS are separate bool keys.
            sKeyname = "ChairSettings";
            dt = oDataclass.ExecuteSelectQuery(sSql + sKeyname + "'");
            sKeyvalue = "";

            foreach (DataRow row in dt.Tables[0].Rows)
            {
                sKeyvalue = row["KeyValue"].ToString();
            }

            if (sKeyvalue != "")
            {
                clsMain.ChairSettings = Convert.ToBoolean(sKeyvalue);
            }


            sKeyname = "ChairPOS";
            dt = oDataclass.ExecuteSelectQuery(sSql + sKeyname + "'");
            sKeyvalue = "";

            foreach (DataRow row in dt.Tables[0].Rows)
            {
                sKeyvalue = row["KeyValue"].ToString();
            }

            if (sKeyvalue != "")
            {
                clsMain.ChairPOS = Convert.ToBoolean(sKeyvalue);
            }

            // AutoSync is a bool. The sync server text is read by the next block in a different
            // way.
            sKeyname = "AutoSync";
            dt = oDataclass.ExecuteSelectQuery(sSql + sKeyname + "'");
            sKeyvalue = "";

            foreach (DataRow row in dt.Tables[0].Rows)
            {
                sKeyvalue = row["KeyValue"].ToString();
            }

            if (sKeyvalue != "")
            {
                clsMain.AutoSync = Convert.ToBoolean(sKeyvalue);
            }

            // Unlike the other blocks, this one neither uses sKeyname nor checks for empty text.
            // The literal "SyncServer'" supplies the key and the closing quote, and each row is
            // assigned straight to clsMain.SyncServer. With no row the old value stays, but a row
            // whose KeyValue is empty or NULL sets SyncServer to "". sKeyname still holds
            // "AutoSync" here until the next block replaces it.
            dt = oDataclass.ExecuteSelectQuery(sSql + "SyncServer'");
            foreach (DataRow row in dt.Tables[0].Rows)
            {
                clsMain.SyncServer = row["KeyValue"].ToString();
            }


            // EmployeeMode and KOTPOS are bool flags. The earlier KOTPOSPrint and
            // KOTPOSPrinterName are different keys.
            sKeyname = "EmployeeMode";
            dt = oDataclass.ExecuteSelectQuery(sSql + sKeyname + "'");
            sKeyvalue = "";

            foreach (DataRow row in dt.Tables[0].Rows)
            {
                sKeyvalue = row["KeyValue"].ToString();
            }

            if (sKeyvalue != "")
            {
                clsMain.EmployeeMode = Convert.ToBoolean(sKeyvalue);
            }

            sKeyname = "KOTPOS";
            dt = oDataclass.ExecuteSelectQuery(sSql + sKeyname + "'");
            sKeyvalue = "";

            foreach (DataRow row in dt.Tables[0].Rows)
            {
                sKeyvalue = row["KeyValue"].ToString();
            }

            if (sKeyvalue != "")
            {
                clsMain.KOTPOS = Convert.ToBoolean(sKeyvalue);
            }

            // CategoryLimit is a bool flag.
            sKeyname = "CategoryLimit";
            dt = oDataclass.ExecuteSelectQuery(sSql + sKeyname + "'");
            sKeyvalue = "";

            foreach (DataRow row in dt.Tables[0].Rows)
            {
                sKeyvalue = row["KeyValue"].ToString();
            }

            if (sKeyvalue != "")
            {
                clsMain.CategoryLimit = Convert.ToBoolean(sKeyvalue);
            }


            // CommonDiscount is the on/off flag. The four keys after it hold numeric rates.
            sKeyname = "CommonDiscount";
            dt = oDataclass.ExecuteSelectQuery(sSql + sKeyname + "'");
            sKeyvalue = "";

            foreach (DataRow row in dt.Tables[0].Rows)
            {
                sKeyvalue = row["KeyValue"].ToString();
            }

            if (sKeyvalue != "")
            {
                clsMain.CommonDiscount = Convert.ToBoolean(sKeyvalue);
            }


            // CommonDiscountRate, CommonDiscountAc, CommonDiscountParcel and CommonDiscountOnline
            // are each parsed as double on their own. A missing one keeps its earlier value even
            // if the others load.
            sKeyname = "CommonDiscountRate";
            dt = oDataclass.ExecuteSelectQuery(sSql + sKeyname + "'");
            sKeyvalue = "";

            foreach (DataRow row in dt.Tables[0].Rows)
            {
                sKeyvalue = row["KeyValue"].ToString();
            }

            if (sKeyvalue != "")
            {
                clsMain.CommonDiscountRate = Convert.ToDouble(sKeyvalue);
            }

            sKeyname = "CommonDiscountAc";
            dt = oDataclass.ExecuteSelectQuery(sSql + sKeyname + "'");
            sKeyvalue = "";

            foreach (DataRow row in dt.Tables[0].Rows)
            {
                sKeyvalue = row["KeyValue"].ToString();
            }

            if (sKeyvalue != "")
            {
                clsMain.CommonDiscountAc = Convert.ToDouble(sKeyvalue);
            }

            sKeyname = "CommonDiscountParcel";
            dt = oDataclass.ExecuteSelectQuery(sSql + sKeyname + "'");
            sKeyvalue = "";

            foreach (DataRow row in dt.Tables[0].Rows)
            {
                sKeyvalue = row["KeyValue"].ToString();
            }

            if (sKeyvalue != "")
            {
                clsMain.CommonDiscountParcel = Convert.ToDouble(sKeyvalue);
            }

            sKeyname = "CommonDiscountOnline";
            dt = oDataclass.ExecuteSelectQuery(sSql + sKeyname + "'");
            sKeyvalue = "";

            foreach (DataRow row in dt.Tables[0].Rows)
            {
                sKeyvalue = row["KeyValue"].ToString();
            }

            if (sKeyvalue != "")
            {
                clsMain.CommonDiscountOnline = Convert.ToDouble(sKeyvalue);
            }


            // ParcelKotPrinterName is text, and the ParcelKotPrinter flag read next is a separate
            // bool key.
            sKeyname = "ParcelKotPrinterName";
            dt = oDataclass.ExecuteSelectQuery(sSql + sKeyname + "'");
            sKeyvalue = "";

            foreach (DataRow row in dt.Tables[0].Rows)
            {
                sKeyvalue = row["KeyValue"].ToString();
            }

            if (sKeyvalue != "")
            {
                clsMain.ParcelKotPrinterName = sKeyvalue.ToString();
            }

            sKeyname = "ParcelKotPrinter";
            dt = oDataclass.ExecuteSelectQuery(sSql + sKeyname + "'");
            sKeyvalue = "";

            foreach (DataRow row in dt.Tables[0].Rows)
            {
                sKeyvalue = row["KeyValue"].ToString();
            }

            if (sKeyvalue != "")
            {
                clsMain.ParcelKotPrinter = Convert.ToBoolean(sKeyvalue);
            }

            // ParcelKOTCopy is parsed as a 16-bit integer.
            sKeyname = "ParcelKOTCopy";
            dt = oDataclass.ExecuteSelectQuery(sSql + sKeyname + "'");
            sKeyvalue = "";

            foreach (DataRow row in dt.Tables[0].Rows)
            {
                sKeyvalue = row["KeyValue"].ToString();
            }

            if (sKeyvalue != "")
            {
                // Convert.ToInt16 accepts -32768 to 32767. For example, "2" gives 2, while "40000"
                // throws OverflowException and "2.0" throws FormatException.
                clsMain.ParcelKOTCopy = Convert.ToInt16(sKeyvalue);
            }

            // LocalLanguage is a bool. The language name itself comes from DefaultLanguageName
            // below.
            sKeyname = "LocalLanguage";
            dt = oDataclass.ExecuteSelectQuery(sSql + sKeyname + "'");
            sKeyvalue = "";

            foreach (DataRow row in dt.Tables[0].Rows)
            {
                sKeyvalue = row["KeyValue"].ToString();
            }

            if (sKeyvalue != "")
            {
                clsMain.LocalLanguage = Convert.ToBoolean(sKeyvalue);
            }


            // TotalItems and VoidDetails are bool flags.
            sKeyname = "TotalItems";
            dt = oDataclass.ExecuteSelectQuery(sSql + sKeyname + "'");
            sKeyvalue = "";

            foreach (DataRow row in dt.Tables[0].Rows)
            {
                sKeyvalue = row["KeyValue"].ToString();
            }

            if (sKeyvalue != "")
            {
                clsMain.TotalItems = Convert.ToBoolean(sKeyvalue);
            }


            sKeyname = "VoidDetails";
            dt = oDataclass.ExecuteSelectQuery(sSql + sKeyname + "'");
            sKeyvalue = "";

            foreach (DataRow row in dt.Tables[0].Rows)
            {
                sKeyvalue = row["KeyValue"].ToString();
            }

            if (sKeyvalue != "")
            {
                clsMain.VoidDetails = Convert.ToBoolean(sKeyvalue);
            }


            // DefaultLanguageName is stored as text with no conversion.
            sKeyname = "DefaultLanguageName";
            dt = oDataclass.ExecuteSelectQuery(sSql + sKeyname + "'");
            sKeyvalue = "";

            foreach (DataRow row in dt.Tables[0].Rows)
            {
                sKeyvalue = row["KeyValue"].ToString();
            }

            if (sKeyvalue != "")
            {
                clsMain.DefaultLanguageName = sKeyvalue.ToString();
            }


            // ItemPrintSize and ItemKOTPrintSize are separate integers parsed by Convert.ToInt32.
            // For example, "12" gives 12.
            sKeyname = "ItemPrintSize";
            dt = oDataclass.ExecuteSelectQuery(sSql + sKeyname + "'");
            sKeyvalue = "";

            foreach (DataRow row in dt.Tables[0].Rows)
            {
                sKeyvalue = row["KeyValue"].ToString();
            }

            if (sKeyvalue != "")
            {
                clsMain.ItemPrintSize = Convert.ToInt32(sKeyvalue);
            }

            sKeyname = "ItemKOTPrintSize";
            dt = oDataclass.ExecuteSelectQuery(sSql + sKeyname + "'");
            sKeyvalue = "";

            foreach (DataRow row in dt.Tables[0].Rows)
            {
                sKeyvalue = row["KeyValue"].ToString();
            }

            if (sKeyvalue != "")
            {
                clsMain.ItemKOTPrintSize = Convert.ToInt32(sKeyvalue);
            }


            // OnlineparcelCharge is parsed as a double with the current culture, like the other
            // rate and charge values.
            sKeyname = "OnlineparcelCharge";
            dt = oDataclass.ExecuteSelectQuery(sSql + sKeyname + "'");
            sKeyvalue = "";

            foreach (DataRow row in dt.Tables[0].Rows)
            {
                sKeyvalue = row["KeyValue"].ToString();
            }

            if (sKeyvalue != "")
            {
                clsMain.OnlineparcelCharge = Convert.ToDouble(sKeyvalue);
            }


            // PrintTime is a bool flag.
            sKeyname = "PrintTime";
            dt = oDataclass.ExecuteSelectQuery(sSql + sKeyname + "'");
            sKeyvalue = "";

            foreach (DataRow row in dt.Tables[0].Rows)
            {
                sKeyvalue = row["KeyValue"].ToString();
            }

            if (sKeyvalue != "")
            {
                clsMain.PrintTime = Convert.ToBoolean(sKeyvalue);
            }


            // ShowWaiterName is assigned as text with no conversion, unlike the bool WaiterName
            // loaded from BillWaiter. Any non-empty value is accepted.
            sKeyname = "ShowWaiterName";
            dt = oDataclass.ExecuteSelectQuery(sSql + sKeyname + "'");
            sKeyvalue = "";

            foreach (DataRow row in dt.Tables[0].Rows)
            {
                sKeyvalue = row["KeyValue"].ToString();
            }

            if (sKeyvalue != "")
            {
                clsMain.ShowWaiterName = sKeyvalue;
            }

            // CommonPackingCharge and PricelistWisePackingCharge are separate bool keys, and
            // neither changes the other.
            sKeyname = "CommonPackingCharge";
            dt = oDataclass.ExecuteSelectQuery(sSql + sKeyname + "'");
            sKeyvalue = "";

            foreach (DataRow row in dt.Tables[0].Rows)
            {
                sKeyvalue = row["KeyValue"].ToString();
            }

            if (sKeyvalue != "")
            {
                clsMain.CommonPackingCharge = Convert.ToBoolean(sKeyvalue);
            }

            sKeyname = "PricelistWisePackingCharge";
            dt = oDataclass.ExecuteSelectQuery(sSql + sKeyname + "'");
            sKeyvalue = "";

            foreach (DataRow row in dt.Tables[0].Rows)
            {
                sKeyvalue = row["KeyValue"].ToString();
            }

            if (sKeyvalue != "")
            {
                clsMain.PricelistWisePackingCharge = Convert.ToBoolean(sKeyvalue);
            }


            // BillThroughCounter is a bool, separate from BillCounter.
            sKeyname = "BillThroughCounter";
            dt = oDataclass.ExecuteSelectQuery(sSql + sKeyname + "'");
            sKeyvalue = "";

            foreach (DataRow row in dt.Tables[0].Rows)
            {
                sKeyvalue = row["KeyValue"].ToString();
            }

            if (sKeyvalue != "")
            {
                clsMain.BillThroughCounter = Convert.ToBoolean(sKeyvalue);
            }

            // BarConst, BarIndx and BarWtIndx are kept as raw text. They are stored here without
            // any conversion.
            sKeyname = "BarConst";
            dt = oDataclass.ExecuteSelectQuery(sSql + sKeyname + "'");
            sKeyvalue = "";

            foreach (DataRow row in dt.Tables[0].Rows)
            {
                sKeyvalue = row["KeyValue"].ToString();
            }

            if (sKeyvalue != "")
            {
                clsMain.BarConst = sKeyvalue;
            }

            sKeyname = "BarIndx";
            dt = oDataclass.ExecuteSelectQuery(sSql + sKeyname + "'");
            sKeyvalue = "";

            foreach (DataRow row in dt.Tables[0].Rows)
            {
                sKeyvalue = row["KeyValue"].ToString();
            }

            if (sKeyvalue != "")
            {
                clsMain.BarIndx = sKeyvalue;
            }


            sKeyname = "BarWtIndx";
            dt = oDataclass.ExecuteSelectQuery(sSql + sKeyname + "'");
            sKeyvalue = "";

            foreach (DataRow row in dt.Tables[0].Rows)
            {
                sKeyvalue = row["KeyValue"].ToString();
            }

            if (sKeyvalue != "")
            {
                clsMain.BarWtIndx = sKeyvalue;
            }


            // The key BarConstLen is parsed with Convert.ToInt32 and fills clsMain.constLen. For
            // example, "2" gives 2.
            sKeyname = "BarConstLen";
            dt = oDataclass.ExecuteSelectQuery(sSql + sKeyname + "'");
            sKeyvalue = "";

            foreach (DataRow row in dt.Tables[0].Rows)
            {
                sKeyvalue = row["KeyValue"].ToString();
            }

            if (sKeyvalue != "")
            {
                clsMain.constLen = Convert.ToInt32(sKeyvalue);
            }

            // The key WtScale fills clsMain.wtScale as a bool.
            sKeyname = "WtScale";
            dt = oDataclass.ExecuteSelectQuery(sSql + sKeyname + "'");
            sKeyvalue = "";

            foreach (DataRow row in dt.Tables[0].Rows)
            {
                sKeyvalue = row["KeyValue"].ToString();
            }

            if (sKeyvalue != "")
            {
                clsMain.wtScale = Convert.ToBoolean(sKeyvalue);
            }

            // MBarConst, MDeviceNo, MSID and MDTFormt are stored as text exactly as read, so they
            // cannot fail to convert.
            sKeyname = "MBarConst";
            dt = oDataclass.ExecuteSelectQuery(sSql + sKeyname + "'");
            sKeyvalue = "";

            foreach (DataRow row in dt.Tables[0].Rows)
            {
                sKeyvalue = row["KeyValue"].ToString();
            }

            if (sKeyvalue != "")
            {
                clsMain.MBarConst = sKeyvalue;
            }

            sKeyname = "MDeviceNo";
            dt = oDataclass.ExecuteSelectQuery(sSql + sKeyname + "'");
            sKeyvalue = "";

            foreach (DataRow row in dt.Tables[0].Rows)
            {
                sKeyvalue = row["KeyValue"].ToString();
            }

            if (sKeyvalue != "")
            {
                clsMain.MDeviceNo = sKeyvalue;
            }

            sKeyname = "MSID";
            dt = oDataclass.ExecuteSelectQuery(sSql + sKeyname + "'");
            sKeyvalue = "";

            foreach (DataRow row in dt.Tables[0].Rows)
            {
                sKeyvalue = row["KeyValue"].ToString();
            }

            if (sKeyvalue != "")
            {
                clsMain.MSID = sKeyvalue;
            }

            sKeyname = "MDTFormt";
            dt = oDataclass.ExecuteSelectQuery(sSql + sKeyname + "'");
            sKeyvalue = "";

            foreach (DataRow row in dt.Tables[0].Rows)
            {
                sKeyvalue = row["KeyValue"].ToString();
            }

            if (sKeyvalue != "")
            {
                clsMain.MDTFormt = sKeyvalue;
            }

            // MContLen is parsed as a 16-bit integer. Values outside -32768 to 32767 throw
            // OverflowException.
            sKeyname = "MContLen";
            dt = oDataclass.ExecuteSelectQuery(sSql + sKeyname + "'");
            sKeyvalue = "";

            foreach (DataRow row in dt.Tables[0].Rows)
            {
                sKeyvalue = row["KeyValue"].ToString();
            }

            if (sKeyvalue != "")
            {
                clsMain.MContLen = Convert.ToInt16(sKeyvalue);
            }

            // KOTPax is the last key read, so it loads only if every conversion before it
            // succeeded.
            sKeyname = "KOTPax";
            dt = oDataclass.ExecuteSelectQuery(sSql + sKeyname + "'");
            sKeyvalue = "";

            foreach (DataRow row in dt.Tables[0].Rows)
            {
                sKeyvalue = row["KeyValue"].ToString();
            }

            if (sKeyvalue != "")
            {
                clsMain.KOTPax = Convert.ToBoolean(sKeyvalue);
            }
        }
    }
}
