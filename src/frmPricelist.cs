using System.Collections.Generic;

namespace Restaurant
{
    /// <summary>
    /// The price lists. A price list's rates are the tblItem column of its name
    /// (frmKOT and frmRBill read them), so a new one adds that column, filled from SRate.
    /// </summary>
    public class frmPricelist : frmMaster
    {
        public frmPricelist()
        {
            Text = "Price List";
            Table = "tblPriceList"; Key = "PricelistId"; Permission = "Settings";
            Columns = new[] { "Pricelist", "ParcelCharge", "PackingCharge" };
        }

        protected override void Saved(object id, Dictionary<string, object> v)
        {
            string c = "[" + v["Pricelist"].ToString().Replace("]", "]]") + "]";
            if (!v.ContainsKey("Id") && Query("SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME='tblItem' AND COLUMN_NAME=@Pricelist", v).Rows.Count == 0)
            {
                Query("ALTER TABLE [tblItem] ADD " + c + " [decimal](18,2) NULL");
                Query("UPDATE [tblItem] SET " + c + "=[SRate]");
            }
        }
    }
}
