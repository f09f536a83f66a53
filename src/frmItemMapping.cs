/*
 * Groups items under a mapping head by writing MappedId values into tblItem. The grid lists every
 * item with its id in a hidden column. One arrow button copies the selected item's name into the
 * head box; the other appends it to the checked list. MAP ITEMS then writes an id for the head and
 * for each listed name. Every query replaces the shared ds field.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;
using Restaurant.Class;

namespace Restaurant
{
    public partial class frmItemMapping : Form
    {
        private bool EditMode = false;
        /// <summary>
        /// Holds the grid index last picked by either arrow button.
        /// </summary>
        private int SelectedRow = 0;

        clsRestaurant obj = new clsRestaurant();
        DataSet ds = new DataSet();
        String strQuery = "";

        public frmItemMapping()
        {
            InitializeComponent();
        }

        private void frmItemMapping_Load(object sender, EventArgs e)
        {
            ItemsLoad();
        }

        public void ItemsLoad()
        {
            ds = new DataSet();
            strQuery = "SELECT [tblItem].[ItemId],[tblItem].[ItemCode],[tblItem].[ItemName],[tblItem].[Category],[tblItem].[PRate]" +
            ",[tblItem].[SRate],[tblItem].[ParcelRate],[tblItem].[InputTax],[tblItem].[OutPutTax],[tblItem].[Active]" +
             " FROM [tblItem] ORDER BY [tblItem].[ItemName]";
            ds = obj.ExecuteSelectQuery(strQuery);
            dgv.Rows.Clear();
            for (int s = 0; s < ds.Tables[0].Rows.Count; s++)
            {
                dgv.Rows.Add();
                dgv.Rows[s].Cells["ItemId"].Value = ds.Tables[0].Rows[s]["ItemId"].ToString();
                dgv.Rows[s].Cells["ItemName"].Value = ds.Tables[0].Rows[s]["ItemName"].ToString();
            }
        }

        private void btnMappingHead_Click(object sender, EventArgs e)
        {
            try
            {
                // check for Mapping Item
                String ItemName = "";
                bool flag = false;
                int rowindex = 0;
                // Only the first selected row counts, scanning from the top. With no selection,
                // nothing changes.
                for (int i = 0; i < dgv.Rows.Count; i++)
                {
                    if (dgv.Rows[i].Selected == true)
                    {
                        flag = true;
                        SelectedRow = i;
                        rowindex = i;
                        break;
                    }
                }
                // get Item Name using Id
                if (flag)
                {
                    ds = new DataSet();
                    // The id comes from the hidden first column and goes into the SQL unquoted, so
                    // it must be numeric. If the empty new-row line at the bottom is selected,
                    // Value is null and ToString throws, which the catch reports.
                    String ItemId = dgv.Rows[rowindex].Cells[0].Value.ToString();
                    String sSqlstr = "SELECT [ItemId],[ItemCode],[ItemName],[CategoryId],[Category],[PRate],[SRate],[MRP],[ParcelRate],[ACRate],[PriceListId],[CounterId],[CostCenterId],[InputTax],[OutPutTax],[CST],[SalesInc],[PurchaseInc],[Description],[Active] FROM [tblItem] WHERE [ItemId]=" + ItemId;
                    ds = obj.ExecuteSelectQuery(sSqlstr);
                    foreach (DataRow rd in ds.Tables[0].Rows)
                    {
                        ItemName = rd["ItemName"].ToString();
                    }
                }

                // The head box changes only when the lookup found the item.
                if (ItemName != "")
                {
                    txtMappingHead.Text = ItemName;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnMappingItems_Click(object sender, EventArgs e)
        {
            try
            {
                // check for Mapping Item
                String ItemName = "";
                bool flag = false;
                bool bMappedItemExist = false;
                int rowindex = 0;
                for (int i = 0; i < dgv.Rows.Count; i++)
                {
                    if (dgv.Rows[i].Selected == true)
                    {
                        flag = true;
                        SelectedRow = i;
                        rowindex = i;
                        break;
                    }
                }
                // get Item Name using Id
                if (flag)
                {
                    ds = new DataSet();
                    String ItemId = dgv.Rows[rowindex].Cells[0].Value.ToString();
                    String sSqlstr = "SELECT [ItemId],[ItemCode],[ItemName],[CategoryId],[Category],[PRate],[SRate],[MRP],[ParcelRate],[ACRate],[PriceListId],[CounterId],[CostCenterId],[InputTax],[OutPutTax],[CST],[SalesInc],[PurchaseInc],[Description],[Active] FROM [tblItem] WHERE [ItemId]=" + ItemId;
                    ds = obj.ExecuteSelectQuery(sSqlstr);
                    foreach (DataRow rd in ds.Tables[0].Rows)
                    {
                        ItemName = rd["ItemName"].ToString();
                    }

                }

                if (ItemName != "")
                {
                    // Names are added without a duplicate check.
                    chklstMAppingItems.Items.Add(ItemName);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnMapItems_Click(object sender, EventArgs e)
        {
            // save mapping items
            string strMapId = "";
            string ItemName = "";
            string sMapId = "0";
            string sMapIdT = "";
            string sMapIdL = "0";

            #region Check for Mapping Head is Exist or Not
            ds = new DataSet();
            // Finds the head by name, doubling quotes for the SQL literal. A found head with an
            // empty MappedId gets "MH1"; "0" stays "0"; any other value keeps its first two
            // characters as the prefix. A head that is not found gets "MH", since strMapId is
            // still empty.
            String sSqlstr = "SELECT TOP(1) MappedId FROM tblItem WHERE ItemName='" + txtMappingHead.Text.Trim().Replace("'", "''") + "'";
            ds = obj.ExecuteSelectQuery(sSqlstr);
            if (ds.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow rd in ds.Tables[0].Rows)
                {
                    sMapId = rd["MappedId"].ToString();
                }
                if (sMapId == "")
                    sMapId = "MH1";
                else if (sMapId == "0") { } else { sMapIdT = sMapId.Substring(0, 2); }
            }
            else
                sMapId = "MH" + strMapId;

            #endregion

            if (txtMappingHead.Text != "")
            {
                if (chklstMAppingItems.Items.Count > 0)
                {
                    // Needs a MappedId of at least two characters. A head stored with "0" makes
                    // Substring throw here, and this handler has no catch.
                    sMapIdT = sMapId.Substring(0, 2);
                    strMapId = sMapId.Substring(2);
                    // The head keeps the full id, for example "MH1".
                    strQuery = "UPDATE tblItem SET MappedId='" + sMapId + "' WHERE ItemName='" + txtMappingHead.Text.Trim().Replace("'", "''") + "'";
                    int iVal = obj.ExecuteQuery(strQuery);
                    for (int il = 0; il < (chklstMAppingItems.Items.Count); il++)
                    {
                        // This is string concatenation from left to right. With prefix "MH", index
                        // 0 gives "MH" + 1 + 1 = "MH11", index 1 gives "MH21", and index 9 gives
                        // "MH101".
                        sMapIdL = (sMapIdT + (il + 1) + 1).ToString();
                        // Every tblItem row with that name is updated, not just one.
                        strQuery = "UPDATE tblItem SET MappedId='" + sMapIdL + "' WHERE ItemName='" + chklstMAppingItems.Items[il].ToString().Replace("'", "''") + "'";
                        ItemName = strQuery;
                        int i = obj.ExecuteQuery(ItemName);
                    }
                }
                else
                    MessageBox.Show("Mapped Items Is Empty");
            }
            else
                MessageBox.Show("Mapping Head Is Empty");
        }
    }
}
