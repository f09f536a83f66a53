/*
 * Lets a user load an Excel sheet into a read-only grid and then write its rows into the
 * restaurant database. btnImport_Click picks a file and binds the table returned by ReadExcel to
 * dgvProduct. btnProceed_Click later reads the rows back out of that grid, so the grid is the only
 * state the two steps share. Proceed first makes sure every category named in the sheet exists,
 * then empties tblItem and inserts one item per grid row. SqlText and SqlNumber turn cell text
 * into SQL literals for those statements.
 */
using Restaurant.Class;
using System;
using System.Data;
using System.Data.OleDb;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace Restaurant
{
    public partial class frmImportProduct : Form
    {
        /// <summary>
        /// Database helper that every statement sent by btnProceed_Click goes through; one instance
        /// lives as long as the form.
        /// </summary>
        clsRestaurant obj = new clsRestaurant();
        public frmImportProduct()
        {
            InitializeComponent();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // Only hides the grid. Its DataSource stays bound, so dgvProduct.Rows still holds the
            // sheet and a later Proceed would still import it.
            dgvProduct.Visible = false;
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            string FilePath = string.Empty;
            string FileExt = string.Empty;
            OpenFileDialog Openfile = new OpenFileDialog();
            if (Openfile.ShowDialog() == DialogResult.OK)
            {
                FilePath = Openfile.FileName;
                FileExt = Path.GetExtension(FilePath);
                // CompareTo is case-sensitive here, so a file ending in ".XLSX", or with any other
                // extension, is ignored and the grid is left as it was. Cancelling the dialog does
                // nothing either.
                if (FileExt.CompareTo(".xls") == 0 || FileExt.CompareTo(".xlsx") == 0)
                {
                    DataTable dt = new DataTable();
                    dt = ReadExcel(FilePath, FileExt);
                    dgvProduct.Visible = true;
                    dgvProduct.DataSource = dt;
                 
                }
            }
        }
        /// <summary>
        /// Reads every row of the sheet named Sheet1 into a new table. ".xls" selects the Jet 4.0
        /// provider, and any other extension, in practice ".xlsx", selects ACE 12.0. HDR=Yes turns
        /// the sheet's first row into column names, which the named Cells lookups in
        /// btnProceed_Click depend on. IMEX=1 asks the driver to read mixed-type columns as text.
        /// </summary>
        public DataTable ReadExcel(string fileName, string fileExt)
        {
            string conn = string.Empty;
            DataTable dtexcel = new DataTable();
            if (fileExt.CompareTo(".xls") == 0)
                conn = @"provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + fileName + ";Extended Properties='Excel 8.0;HDR=Yes;IMEX=1';";
            else
                conn = @"Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + fileName + ";Extended Properties='Excel 12.0;HDR=YES ; IMEX=1';";
            using (OleDbConnection con = new OleDbConnection(conn))
            {
                // Any exception is swallowed, such as a missing provider, a locked file or no
                // Sheet1. The caller then gets whatever was filled, possibly a table with no
                // columns or rows.
                try
                {
                    OleDbDataAdapter oleAdpt = new OleDbDataAdapter("select * from [Sheet1$]", con); //here we select all data
                    oleAdpt.Fill(dtexcel); //fill excel data into dataTable
                }
                catch { }
            }
           
            return dtexcel;
        }

        /// <summary>
        /// Doubles each single quote so the value can sit between quotes in a SQL literal; for
        /// example, Chef's Special becomes Chef''s Special.
        /// </summary>
        private static string SqlText(string value)
        {
            return value.Replace("'", "''");
        }

        /// <summary>
        /// Returns the trimmed text when it parses as an invariant-culture decimal, and otherwise
        /// the SQL keyword NULL, so non-numeric rate cells become NULL in the insert. For example,
        /// " 12.5 " gives "12.5", while "abc" and "12,5" give NULL, because NumberStyles.Float
        /// allows no thousands separator.
        /// </summary>
        private static string SqlNumber(string value)
        {
            decimal number;
            return decimal.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out number) ? value.Trim() : "NULL";
        }

        private void btnProceed_Click(object sender, EventArgs e)
        {
            // Fields not taken from the sheet keep these fixed values for every category and item
            // inserted below. ItemSubcategoryName, Class, OpeningStock, Barcode and the like are
            // written the same on each row.
            DataSet ds = new DataSet();
            string strQuery = "";
            string Category = "";
            string CategoryDescription = "";
            string POSDisplay = "No";
            string KOT = "False";
            string Purchase = "True";
            string Sales = "True";
            string SubcategoryId = "0";
            string SubcategoryName = "<NONE>";
            string CategoryId = "0";
            string Itemname = "";
            string CategoryLocal = "";
            string ItemSubcategoryId = "0";
            string ItemSubcategoryName = "Nil";
            string PRate = "";
            string SRate = "";
            string Parcel = "";
            string ACRate = "";
            string PriceList = "0";
            string intax = "0.00";
            string outtax = "0.00";
            string cst = "0.00";
            string Salesinc = "False";
            string purchaseinc = "False";
            string Description = "";
            string Active = "True";
            string packingitem = "0";
            string CompoundItem = "0";
            string Barcode = "";
            string Class = "Stocking";
            string OpeningStock = "0.00";
            string ServiceTax = "True";
            string RatePer = "False";
            string AcGst = "0.00";
            string AcGstSalesInc = "True";
            string ParcelGst = "0.00";
            string ParcelGstSalesInc = "True";
            int iretvalue;
            // First pass: one conditional insert per grid row. A category repeated across rows is
            // created only once, and categories already in tblCategory are left untouched. This
            // pass must run before the item pass, which looks up each category's CategoryId by
            // name.
            for (int i = 0; i < dgvProduct.Rows.Count; i++)
            {
                Category = dgvProduct.Rows[i].Cells["Category"].Value.ToString();
                strQuery = "IF NOT EXISTS(SELECT * FROM [tblCategory] WHERE [Category]='" + SqlText(Category) + "') INSERT INTO [tblCategory] ([Category],[Description],[GroupId],[KOTPrinter],[PurchaseItem],[SalesItem],[SubCategoryId],[SubCategory],[Active]) VALUES ('" + SqlText(dgvProduct.Rows[i].Cells["Category"].Value.ToString()) + "','" + CategoryDescription + "','" + CategoryId + "','" + POSDisplay + "','" + KOT + "','" + Purchase + "'," + SubcategoryId + ",'" + SubcategoryName + "','True')";
                iretvalue = obj.ExecuteQuery(strQuery);
            }
            if (dgvProduct.Rows.Count > 0)
            {
                // Every existing item is removed before the sheet is inserted, so the import
                // replaces the whole item list rather than merging into it. This only happens when
                // the grid has at least one row.
                string Delete_strQuery = "DELETE tblItem";
                int ideleteItem = obj.ExecuteQuery(Delete_strQuery);
                for (int i = 0; i < dgvProduct.Rows.Count; i++)
                {
                    // Item name and category are read by position, so they must be the sheet's
                    // second and third columns; the other values are read by header name.
                    Itemname = dgvProduct.Rows[i].Cells[1].Value.ToString();
                    Category = dgvProduct.Rows[i].Cells[2].Value.ToString();
                    strQuery = "SELECT * FROM [tblCategory] WHERE [Category]='" + SqlText(Category) + "'";
                    ds = obj.ExecuteSelectQuery(strQuery);
                    // If more than one tblCategory row matches the name, the CategoryId of the
                    // last one is kept.
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        CategoryLocal = dr["CategoryId"].ToString(); 
                    }
                  
                    PRate = dgvProduct.Rows[i].Cells["PRate"].Value.ToString();
                    ACRate = dgvProduct.Rows[i].Cells["ACRate"].Value.ToString();  //---------AC Rate
                    SRate = dgvProduct.Rows[i].Cells["SRate"].Value.ToString();
                    Parcel = dgvProduct.Rows[i].Cells["ParcelRate"].Value.ToString();  //---------Parcel Rate
                    intax = dgvProduct.Rows[i].Cells["PurchaseGST"].Value.ToString();
                    outtax = dgvProduct.Rows[i].Cells["SalesGST"].Value.ToString();
                    Salesinc = dgvProduct.Rows[i].Cells["Sales"].Value.ToString();
                    purchaseinc = dgvProduct.Rows[i].Cells["Purchase"].Value.ToString();
                    AcGst = dgvProduct.Rows[i].Cells["AcGst"].Value.ToString();  //---------AC Rate GST
                    AcGstSalesInc = dgvProduct.Rows[i].Cells["AcGstSalesInc"].Value.ToString();  //---------AC Rate Sales Inc
                    ParcelGst = dgvProduct.Rows[i].Cells["ParcelGst"].Value.ToString();  //---------Parcel Rate GST
                    ParcelGstSalesInc = dgvProduct.Rows[i].Cells["ParcelGstSalesInc"].Value.ToString();  //---------Parcel Rate Sales Inc

                    // Numeric sheet values go through SqlNumber and are written unquoted, while
                    // text values go through SqlText inside quotes. MRP, CounterId and
                    // CostCenterId are always 0.
                    strQuery = "INSERT INTO [tblItem] ([ItemCode],[ItemName],[CategoryId],[Category],[SubCategoryId],[SubCategory],[PRate],[SRate],[MRP],[ParcelRate],[ACRate],[PriceListId],[CounterId],[CostCenterId],[InputTax],[OutPutTax],[CST],[SalesInc],[PurchaseInc],[Description],[Active],[PackingItem],[CompoundItem],[Barcode],[Class],[OpeningStock],[ServiceTax],[RatePerWeight],AcGst,AcGstSalesInc,ParcelGst,ParcelGstSalesInc) VALUES ('" + SqlText(dgvProduct.Rows[i].Cells["ItemCode"].Value.ToString()) + "','" + SqlText(Itemname) + "'," + CategoryLocal + ",'" + SqlText(Category) + "'," + ItemSubcategoryId + ",'" + ItemSubcategoryName + "'," + SqlNumber(PRate) + "," + SqlNumber(SRate) + ",0," + SqlNumber(Parcel) + "," + SqlNumber(ACRate) + ",'" + PriceList + "',0,0," + SqlNumber(intax) + "," + SqlNumber(outtax) + "," + cst + ",'" + SqlText(Salesinc) + "','" + SqlText(purchaseinc) + "',N'" + Description + "','" + Active + "','" + packingitem + "','" + CompoundItem + "','" + Barcode + "','" + Class + "','" + OpeningStock + "','" + ServiceTax + "','" + RatePer + "'," + SqlNumber(AcGst) + ",'" + SqlText(AcGstSalesInc) + "'," + SqlNumber(ParcelGst) + ",'" + SqlText(ParcelGstSalesInc) + "')";
                    iretvalue = obj.ExecuteQuery(strQuery);
                }
                // Shown after every row has been sent; when the grid has no rows, no message
                // appears.
                MessageBox.Show("Imported Successfully");
            }
        }

        private void frmImportProduct_Load(object sender, EventArgs e)
        {
        }
    }
}
