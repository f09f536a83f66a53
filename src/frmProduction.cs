/*
 * Records a production entry, with finished goods made in the top grid and raw materials consumed
 * in the bottom grid, and saves it with totals, cost, profit and stock movements. Load fills the
 * item combo and, once LoadWindow has switched on edit mode, reloads a stored entry by its id.
 * btnAdd looks up the chosen item's pack, adds its output row and its scaled component rows, and
 * Summasion rebuilds every total from the grids. btnSave writes the header, then replaces the item
 * rows and stock rows keyed by the production id, all as concatenated SQL run through
 * clsProduction and clsRestaurant. The fields Id and EditMode carry state between these handlers.
 */
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using System.Drawing;
using System.Data.SqlClient;
using Restaurant.Class;



namespace Restaurant
{
    public partial class frmProduction : Form
    {
       

        /// <summary>
        /// Key of the entry being edited, set by LoadWindow; after a new insert it is replaced by
        /// the highest ProductionId so item and stock rows can point to it.
        /// </summary>
        private int Id = 0;
        /// <summary>
        /// Chooses the UPDATE or INSERT path and the permission checked in btnSave, and the reload
        /// in Load; only LoadWindow sets it true.
        /// </summary>
        private bool EditMode = false;
        /// <summary>
        /// Combo entry holding an item id with its name; ToString returns the name so the combo
        /// lists and autocompletes on names, while btnAdd reads the id back from SelectedItem.
        /// </summary>
        public struct SalesItem
        {
            public int ItemId;
            public string ItemName;
            public SalesItem(int _ItemId, string _ItemName)
            {
                ItemId = _ItemId;
                ItemName = _ItemName;
            }
            public override string ToString()
            {
                return ItemName;
            }
        }
        /// <summary>
        /// Id and name pair for a cost center; ToString returns the name so a list control shows it
        /// by name.
        /// </summary>
        public struct FromCostCenter
        {
            public int CostCenterId;
            public string CostCenterName;
            public FromCostCenter(int _CostCenterId, string _CostCenterName)
            {
                CostCenterId = _CostCenterId;
                CostCenterName = _CostCenterName;
            }
            public override string ToString()
            {
                return CostCenterName;
            }
        }
        /// <summary>
        /// Same shape as FromCostCenter: an id and name pair shown by its name.
        /// </summary>
        public struct ToCostCenter
        {
            public int CostCenterId;
            public string CostCenterName;
            public ToCostCenter(int _CostCenterId, string _CostCenterName)
            {
                CostCenterId = _CostCenterId;
                CostCenterName = _CostCenterName;
            }
            public override string ToString()
            {
                return CostCenterName;
            }
        }
        

        public frmProduction()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Doubles each single quote so the text can sit inside a quoted SQL literal, e.g. chef's
        /// becomes chef''s; null gives an empty string.
        /// </summary>
        private static string SqlText(object value)
        {
            return value == null ? "" : value.ToString().Replace("'", "''");
        }

        private static string SqlNumber(object value)
        {
            return Convert.ToDouble(value).ToString(CultureInfo.InvariantCulture);
        }

        private void frmProduction_Load(object sender, EventArgs e)
        {
            try
            {
                string sql = "";
                clsProduction Obj = new clsProduction();
                DataSet ds = new DataSet();
                // Only items whose category is flagged as a sales item are offered as products to
                // produce.
                ds = Obj.ExecuteSelectQuery("SELECT [tblItem].[ItemId],[tblItem].[ItemName] FROM [tblCategory],[tblItem] WHERE [tblItem].[CategoryId]=[tblCategory].[CategoryId] AND [tblCategory].[SalesItem]='True'");
                cmbSalesItem.Items.Clear();

                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    cmbSalesItem.Items.Add(new SalesItem(Convert.ToInt32(dr["ItemId"]), dr["ItemName"].ToString()));
                }
                // Reset runs first so a new entry starts blank with the next voucher number; in
                // edit mode the stored values below overwrite those fields.
                Reset();
                // EditMode is true only if LoadWindow ran before this Load event fired.
                if (EditMode)
                {
                    ds = new DataSet();
                    Obj.Flag = 22;
                    Obj.ProductionId = Id;
                    sql = "SELECT [ProductionDate],[AutoNumber],[ProductionNo],[RowMaterialCost],[OtherCost],[ProductionCost],[Profit],[Date],[UserId]" +
                         "	FROM [tblProduction] WHERE [ProductionId]=" + Id;
                    ds = Obj.ExecuteSelectQuery(sql);

                    
                    // If no header row matches, the Reset values stay in place; if several
                    // matched, the last one would win.
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        txtVchNo.Text = dr["ProductionNo"].ToString();
                        dtpDate.Value = Convert.ToDateTime(dr["ProductionDate"]);
                        txtRowMaterialCost.Text = dr["RowMaterialCost"].ToString();
                        txtOtherCost.Text = dr["OtherCost"].ToString();
                        txtProductionCost.Text = dr["ProductionCost"].ToString();
                        txtProfit.Text = dr["Profit"].ToString();
                    }


                    // Stored finished-goods rows are copied into the grid as text; their amounts
                    // are taken as stored, not recalculated.
                    sql = "SELECT [ItemId],[ItemCode],[ItemName],[Qty],[SRate],[OutputTax],[Amount] " +
                            " FROM [tblSalesItem] WHERE [ProductionId]=" + Id;
                    ds = Obj.ExecuteSelectQuery(sql);

                    dgvSalesItem.Rows.Clear();
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        dgvSalesItem.Rows.Add();
                        dgvSalesItem.Rows[dgvSalesItem.Rows.Count - 1].Cells["ItemId"].Value = dr["ItemId"].ToString();
                        dgvSalesItem.Rows[dgvSalesItem.Rows.Count - 1].Cells["ItemCode"].Value = dr["ItemCode"].ToString();

                        dgvSalesItem.Rows[dgvSalesItem.Rows.Count - 1].Cells["ItemName"].Value = dr["ItemName"].ToString();
                        dgvSalesItem.Rows[dgvSalesItem.Rows.Count - 1].Cells["Qty"].Value = dr["Qty"].ToString();
                        dgvSalesItem.Rows[dgvSalesItem.Rows.Count - 1].Cells["SRate"].Value = dr["SRate"].ToString();
                        dgvSalesItem.Rows[dgvSalesItem.Rows.Count - 1].Cells["OutPutTax"].Value = dr["OutputTax"].ToString();

                        dgvSalesItem.Rows[dgvSalesItem.Rows.Count - 1].Cells["Amount"].Value = dr["Amount"].ToString();
                    }

                    // Stored raw-material rows are loaded the same way; their stored Amount goes
                    // into the PAmount column.
                    sql = "SELECT [ItemId],[ItemCode],[ItemName],[Qty],[PRate],[InputTax],[Amount] " +
                           " FROM [tblPurchaseItem] WHERE [ProductionId]=" + Id;
                    ds = Obj.ExecuteSelectQuery(sql);

                    dgvPurchaseItem.Rows.Clear();
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        dgvPurchaseItem.Rows.Add();
                        dgvPurchaseItem.Rows[dgvPurchaseItem.Rows.Count - 1].Cells["PItemId"].Value = dr["ItemId"].ToString();
                        dgvPurchaseItem.Rows[dgvPurchaseItem.Rows.Count - 1].Cells["PItemCode"].Value = dr["ItemCode"].ToString();

                        dgvPurchaseItem.Rows[dgvPurchaseItem.Rows.Count - 1].Cells["PItemName"].Value = dr["ItemName"].ToString();
                        dgvPurchaseItem.Rows[dgvPurchaseItem.Rows.Count - 1].Cells["PQty"].Value = dr["Qty"].ToString();
                        dgvPurchaseItem.Rows[dgvPurchaseItem.Rows.Count - 1].Cells["PRate"].Value = dr["PRate"].ToString();
                        dgvPurchaseItem.Rows[dgvPurchaseItem.Rows.Count - 1].Cells["InputTax"].Value = dr["InputTax"].ToString();

                        dgvPurchaseItem.Rows[dgvPurchaseItem.Rows.Count - 1].Cells["PAmount"].Value = dr["Amount"].ToString();
                    }
                    // Grid totals are rebuilt from the loaded rows, but the cost and profit boxes
                    // keep the stored header values instead of going through Summasion.
                    txtSAmount.Text = "0";
                    for (int i = 0; i < dgvSalesItem.Rows.Count; i++)
                        txtSAmount.Text = (Convert.ToDouble(txtSAmount.Text) + Convert.ToDouble(dgvSalesItem.Rows[i].Cells["Amount"].Value)).ToString();
                    txtPAmount.Text = "0";
                    for (int i = 0; i < dgvPurchaseItem.Rows.Count; i++)
                        txtPAmount.Text = (Convert.ToDouble(txtPAmount.Text) + Convert.ToDouble(dgvPurchaseItem.Rows[i].Cells["PAmount"].Value)).ToString();
                }
            }
            catch (Exception ex)
            {
                // Any database or conversion failure during load only shows its message; the form
                // stays open with whatever was filled so far.
                MessageBox.Show(ex.Message);
            }
        }

        private void dgvPurchaseItem_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Editing needs UPDATE rights and a new entry needs CREATE rights on Production
                // Manager; without them the method returns before anything is written.
                if (EditMode)
                {
                    if (!clsMain.HasPermission("Production Manager", "UPDATE"))
                    {
                        MessageBox.Show("You have no permission to do this !!!");
                        return;
                    }
                }
                else
                {
                    if (!clsMain.HasPermission("Production Manager", "CREATE"))
                    {
                        MessageBox.Show("You have no permission to do this !!!");
                        return;
                    }
                }

                // Blank boxes become 0.00 so SqlNumber does not throw on an empty string while the
                // header statement is built.
                if (txtRowMaterialCost.Text.Trim() == "")
                    txtRowMaterialCost.Text = "0.00";                
                if (txtOtherCost.Text.Trim() == "")
                    txtOtherCost.Text = "0.00";
                if (txtProductionCost.Text.Trim() == "")
                    txtProductionCost.Text = "0.00";
                if (txtProfit.Text.Trim() == "")
                    txtProfit.Text = "0.00";
                
                
                clsProduction Obj = new clsProduction();
                clsRestaurant Obj1 = new clsRestaurant();
                string Qry = "";
               

                if (EditMode)
                {
                    Obj.Flag = 26;
                    // ProductionDate is written as the DateTime's default string in the current
                    // culture, inside quotes.
                    Qry = "UPDATE [tblProduction]" +
                            "SET [ProductionDate] = '" + dtpDate.Value + "'"+
                               ",[ProductionNo] = '" + SqlText(txtVchNo.Text) +"'"+
                               ",[RowMaterialCost] = " + SqlNumber(txtRowMaterialCost.Text) +
                               ",[OtherCost] = " + SqlNumber(txtOtherCost.Text) +
                               ",[ProductionCost] = " + SqlNumber(txtProductionCost.Text) +
                               ",[Profit] = " + SqlNumber(txtProfit.Text) +
                            " WHERE [ProductionId]=" + Id;                  
                }
                else
                {
                    Obj.Flag = 23;
                    // The new row's AutoNumber comes from GetNewID, the same call Reset uses to
                    // show the voucher number.
                    int MaxAutoNumber = Obj.GetNewID("tblProduction","AutoNumber","");
                    Qry = "INSERT INTO [tblProduction] ([ProductionDate],[AutoNumber],[ProductionNo],[RowMaterialCost],[OtherCost],[ProductionCost],[Profit],[Date],[UserId])" +
                            "VALUES ('" + dtpDate.Value + "'," + MaxAutoNumber + ",'" + SqlText(txtVchNo.Text) + "'," + SqlNumber(txtRowMaterialCost.Text) +  "," + SqlNumber(txtOtherCost.Text) + "," + SqlNumber(txtProductionCost.Text) + "," + SqlNumber(txtProfit.Text) + ",'" + DateTime.Now + "',1)";
                }
                // temp holds the header statement's result and is checked only at the end; the
                // item and stock statements below run whatever its value.
                int temp = Obj.ExecuteQuery(Qry);

                if (!EditMode )
                {

                    // Takes the highest ProductionId as the new entry's id; every item and stock
                    // row written below uses it as the link.
                    Id = Obj.GetMaxID("tblProduction", "ProductionId");
                }

                //Sales Items
                if (EditMode)
                {
                    // In edit mode the stored finished-goods rows are deleted and rewritten from
                    // the grid, so the grid is saved as the whole new list, not as a set of
                    // changes.
                    Obj.Flag = 27;
                    Qry = "DELETE [tblSalesItem] WHERE [ProductionId]=" + Id;
                    Obj.ExecuteQuery(Qry);
                }

                for (int i = 0; i < dgvSalesItem.Rows.Count; i++)
                {
                    Obj.Flag = 24;
                    // Qty goes through SqlNumber, while SRate, OutputTax and Amount are inserted
                    // as their raw cell text.
                    Qry = "INSERT INTO [tblSalesItem] "+
                            "([ProductionId],[ItemId],[ItemCode],[ItemName],[Qty],[SRate],[OutputTax],[Amount])" +
                            "VALUES (" + Id + "," + dgvSalesItem.Rows[i].Cells["ItemId"].Value + ",'" + SqlText(dgvSalesItem.Rows[i].Cells["ItemCode"].Value) + "','" + SqlText(dgvSalesItem.Rows[i].Cells["ItemName"].Value) + "'," + SqlNumber(dgvSalesItem.Rows[i].Cells["Qty"].Value) + "," + dgvSalesItem.Rows[i].Cells["SRate"].Value + "," + dgvSalesItem.Rows[i].Cells["OutputTax"].Value + "," + dgvSalesItem.Rows[i].Cells["Amount"].Value +
                         ")";

                    Obj.ProductionId = Id;
                    Obj.ExecuteQuery(Qry);
                }

                if (EditMode)
                {
                    Obj.Flag = 28;
                    // Raw-material rows are replaced the same way as the finished-goods rows
                    // above.
                    Qry = "DELETE [tblPurchaseItem] WHERE [ProductionId]=" + Id;
                    Obj.ExecuteQuery(Qry);
                }

                for (int i = 0; i < dgvPurchaseItem.Rows.Count; i++)
                {
                    Obj.Flag = 25;
                    Obj.ProductionId = Id;
                    Qry = "INSERT INTO [tblPurchaseItem] " +
                            "([ProductionId],[ItemId],[ItemCode],[ItemName],[Qty],[PRate],[InputTax],[Amount]) " +
                            "VALUES (" + Id + "," + dgvPurchaseItem.Rows[i].Cells["PItemId"].Value + ",'" + SqlText(dgvPurchaseItem.Rows[i].Cells["PItemCode"].Value) + "','" + SqlText(dgvPurchaseItem.Rows[i].Cells["PItemName"].Value) + "'," + SqlNumber(dgvPurchaseItem.Rows[i].Cells["PQty"].Value) + "," + dgvPurchaseItem.Rows[i].Cells["PRate"].Value + "," + dgvPurchaseItem.Rows[i].Cells["InputTax"].Value + "," + dgvPurchaseItem.Rows[i].Cells["PAmount"].Value +
                         ")";
                   
                    Obj.ExecuteQuery(Qry);
                }
                //Stock Posting

                               

                if (EditMode)
                {
                    Obj1.Flag = 201;
                    // Stock rows belong to this entry through TrType 'Production' and TrId, which
                    // this delete matches before they are posted again.
                    Qry = "DELETE FROM [tblStock] WHERE  [TrType]='Production' AND [TrId]=" + Id;
                    Obj1.ExecuteQuery(Qry);
                }
               
                // Each finished-goods row posts its Qty as QtyIn with QtyOut and both rates at
                // zero, using the picker's date part only.
                for (int i = 0; i < dgvSalesItem.Rows.Count; i++)
                {

                    Obj1.Flag = 200;

                    //stock posting for production item
                    Qry = "INSERT INTO [tblStock] " +
                            "([TrDate],[TrId],[TrNo],[CostCenterId],[CostCenter],[TrType],[ItemId],[ItemCode],[ItemName],[QtyIn],[QtyOut],[PRate],[SRate]) " +
                            "VALUES "+
                            "('" + dtpDate.Value.Date + "'," + Id + ",'" + SqlText(txtVchNo.Text) + "',2,'KITCHEN','Production'," + dgvSalesItem.Rows[i].Cells["ItemId"].Value + ",'" + SqlText(dgvSalesItem.Rows[i].Cells["ItemCode"].Value) + "','" + SqlText(dgvSalesItem.Rows[i].Cells["ItemName"].Value) + "'," + SqlNumber(dgvSalesItem.Rows[i].Cells["Qty"].Value) + ",0,0,0)";

                    
                    
                    Obj1.ExecuteQuery(Qry);
                }

                // Each raw-material row posts its PQty as QtyOut; both loops write the same fixed
                // cost-center id and name. Producing 5 from 2 of a material gives QtyIn 5 on the
                // product and QtyOut 2 on the material.
                for (int i = 0; i < dgvPurchaseItem.Rows.Count; i++)
                {

                    Obj1.Flag = 200;

                    //stock posting for purchase item
                    Qry = "INSERT INTO [tblStock] " +
                            "([TrDate],[TrId],[TrNo],[CostCenterId],[CostCenter],[TrType],[ItemId],[ItemCode],[ItemName],[QtyIn],[QtyOut],[PRate],[SRate]) " +
                            "VALUES "+
                            "('" + dtpDate.Value.Date + "'," + Id + ",'" + SqlText(txtVchNo.Text) + "',2,'KITCHEN','Production'," + dgvPurchaseItem.Rows[i].Cells["PItemId"].Value + ",'" + SqlText(dgvPurchaseItem.Rows[i].Cells["PItemCode"].Value) + "','" + SqlText(dgvPurchaseItem.Rows[i].Cells["PItemName"].Value) + "',0," + SqlNumber(dgvPurchaseItem.Rows[i].Cells["PQty"].Value) + ",0,0)";
                   
                    Obj1.ExecuteQuery(Qry);
                }              
               
                // A zero header result leaves the form as it is; otherwise an edited entry closes
                // the form and a new entry is cleared for the next one.
                if (temp != 0)
                {
                    if (EditMode)
                    {
                        this.Close();
                    }
                    else
                    {
                        Reset();
                    }

                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {

                if (!(Convert.ToDouble(txtQty.Text) > 0))                    
                {
                    MessageBox.Show("Enter the Valid Qty");
                    return;
                }

                clsRestaurant Obj = new clsRestaurant();
                // Unboxing a null SelectedItem throws when nothing is chosen, and the catch shows
                // that as a message.
                int PackedItemId = ((SalesItem)cmbSalesItem.SelectedItem).ItemId;
               
                DataSet ds = new DataSet();


                // Each tblPack row for the item adds one finished-goods row with the typed
                // quantity; with none, nothing is added and no message appears.
                ds = Obj.ExecuteSelectQuery("SELECT * FROM [tblPack] WHERE [PackedItemId]=" + PackedItemId);
                bool HasData = false;
                int PackId = 0;
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    // PackId keeps the last pack row's id, so only that pack's components are
                    // loaded below.
                    PackId = Convert.ToInt32(dr["PackId"]);
                    HasData = true;
                  
                    dgvSalesItem.Rows.Add();
                    dgvSalesItem.Rows[dgvSalesItem.Rows.Count - 1].Cells["ItemId"].Value = dr["PackedItemId"].ToString();
                    dgvSalesItem.Rows[dgvSalesItem.Rows.Count - 1].Cells["ItemCode"].Value = dr["PackedItemCode"].ToString();
                    dgvSalesItem.Rows[dgvSalesItem.Rows.Count - 1].Cells["ItemName"].Value = dr["PackedItemName"].ToString();
                    dgvSalesItem.Rows[dgvSalesItem.Rows.Count - 1].Cells["Qty"].Value = txtQty.Text;
                    dgvSalesItem.Rows[dgvSalesItem.Rows.Count - 1].Cells["SRate"].Value = dr["SRate"].ToString();
                    dgvSalesItem.Rows[dgvSalesItem.Rows.Count - 1].Cells["OutputTax"].Value = dr["OutputTax"].ToString();
                  
                    SCalculation(dgvSalesItem.Rows.Count - 1);
                }

                if (HasData)
                {
                    ds = Obj.ExecuteSelectQuery("SELECT * FROM [tblPackDetail] WHERE [PackId]=" + PackId);
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                       
                        dgvPurchaseItem.Rows.Add();
                        dgvPurchaseItem.Rows[dgvPurchaseItem.Rows.Count - 1].Cells["PItemId"].Value = dr["PackingItemId"].ToString();
                        dgvPurchaseItem.Rows[dgvPurchaseItem.Rows.Count - 1].Cells["PItemCode"].Value = dr["PackingItemCode"].ToString();
                        dgvPurchaseItem.Rows[dgvPurchaseItem.Rows.Count - 1].Cells["PItemName"].Value = dr["PackingItemName"].ToString();
                        // Component quantity scales with the produced quantity: producing 3 with a
                        // per-unit Qty of 0.5 gives PQty 1.5.
                        dgvPurchaseItem.Rows[dgvPurchaseItem.Rows.Count - 1].Cells["PQty"].Value = (Convert.ToDouble(txtQty.Text) * Convert.ToDouble(dr["Qty"])).ToString();
                        dgvPurchaseItem.Rows[dgvPurchaseItem.Rows.Count - 1].Cells["PRate"].Value = dr["PRate"].ToString();
                        dgvPurchaseItem.Rows[dgvPurchaseItem.Rows.Count - 1].Cells["InputTax"].Value = dr["InputTax"].ToString();
                       
                        PCalculation(dgvPurchaseItem.Rows.Count - 1);
                    }
                    // Totals are recomputed only when a pack was found.
                    Summasion();
                }


            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Clears both grids and every total, sets today's date and fetches the next AutoNumber as
        /// the voucher number; it runs on load and after a new entry is saved.
        /// </summary>
        private void Reset()
        {
            dgvPurchaseItem.Rows.Clear();
            dgvSalesItem.Rows.Clear();

            txtQty.Text = "0";
            txtPAmount.Text = "0.00";
            txtSAmount.Text = "0.00";
		
            txtRowMaterialCost.Text = "0.00";
            txtOtherCost.Text = "0.00";
            txtProductionCost.Text = "0.00";
            txtProfit.Text = "0.00";
			
            dtpDate.Value = System.DateTime.Now;

            clsRestaurant Obj1 = new clsRestaurant();

            txtVchNo.Text = Obj1.GetNewID("tblProduction","AutoNumber","").ToString();
        }
        private void PCalculation(int Row)
        {
            double Amount =  Convert.ToDouble(dgvPurchaseItem.Rows[Row].Cells["PRate"].Value ) *
                             Convert.ToDouble(dgvPurchaseItem.Rows[Row].Cells["PQty"].Value);
             dgvPurchaseItem.Rows[Row].Cells["PAmount"].Value=Amount.ToString();
        }
        /// <summary>
        /// Same rule for finished goods; OutputTax is kept in the row but not added to Amount.
        /// </summary>
        private void SCalculation(int Row)
        {
            double Amount = Convert.ToDouble(dgvSalesItem.Rows[Row].Cells["SRate"].Value) *
                             Convert.ToDouble(dgvSalesItem.Rows[Row].Cells["Qty"].Value);
            dgvSalesItem.Rows[Row].Cells["Amount"].Value = Amount.ToString();
        }
        /// <summary>
        /// Sums the Amount columns into the two totals, copies the raw-material total into the
        /// raw-material and production cost boxes, and sets profit to sales minus raw material;
        /// e.g. sales 150 and raw material 60 give profit 90. The other-cost box is not read here.
        /// </summary>
        private void Summasion()
        {
            // Each pass parses the running total back from the text box, so the sum travels
            // through current-culture strings.
            txtSAmount.Text = "0";
            for (int i = 0; i < dgvSalesItem.Rows.Count; i++)
                txtSAmount.Text = (Convert.ToDouble(txtSAmount.Text) + Convert.ToDouble(dgvSalesItem.Rows[i].Cells["Amount"].Value)).ToString();

            txtPAmount.Text = "0";
            for (int i = 0; i < dgvPurchaseItem.Rows.Count; i++)
                txtPAmount.Text = (Convert.ToDouble(txtPAmount.Text) + Convert.ToDouble(dgvPurchaseItem.Rows[i].Cells["PAmount"].Value)).ToString();

            txtRowMaterialCost.Text = txtPAmount.Text;
            txtProductionCost.Text = txtRowMaterialCost.Text;
            txtProfit.Text = (Convert.ToDouble(txtSAmount.Text) - Convert.ToDouble(txtPAmount.Text)).ToString();
        }

        private void frmProduction_Resize(object sender, EventArgs e)
        {
            // The form is centred on its MDI parent and raised by 50 pixels. Mono scales the form
            // while it is built, before it has its MDI parent.
            if (base.MdiParent == null) return;
            this.Location = new Point((base.MdiParent.Width - base.Width) / 2, (base.MdiParent.Height - base.Height) / 2 - 50);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        /// <summary>
        /// Only stores the id and switches on edit mode; the form must not have loaded yet, because
        /// Load reads both once when it fires.
        /// </summary>
        public void LoadWindow(int _Id)
        {
            Id = _Id;
            EditMode = true;
        }

        private void btnPRemove_Click(object sender, EventArgs e)
        {
            bool HasRow = false;
            int Row = 0;
            // Finds the first row that is selected as a whole row; a selected cell alone does not
            // count, and with no such row the click does nothing, not even a permission check.
            for (Row = 0; Row < dgvPurchaseItem.Rows.Count; Row++)
            {
                if (dgvPurchaseItem.Rows[Row].Selected)
                {

                    HasRow = true;
                    break;
                }
            }
            if (HasRow)
            {
                // Removal needs DELETE rights; when granted, only that one row goes and the totals
                // are recomputed.
                if (!clsMain.HasPermission("Production Manager", "DELETE"))
                {
                    MessageBox.Show("You have no permission to do this !!!");
                    return;
                }
                dgvPurchaseItem.Rows.RemoveAt(Row);
                Summasion();
            }
        }

        private void btnSRemove_Click(object sender, EventArgs e)
        {
            bool HasRow = false;
            int Row = 0;
            // Same search as btnPRemove_Click, over the finished-goods grid.
            for (Row = 0; Row < dgvSalesItem.Rows.Count; Row++)
            {
                if (dgvSalesItem.Rows[Row].Selected)
                {

                    HasRow = true;
                    break;
                }
            }
            if (HasRow)
            {
                if (!clsMain.HasPermission("Production Manager", "DELETE"))
                {
                    MessageBox.Show("You have no permission to do this !!!");
                    return;
                }
                // Only the first selected row is removed, and Summasion then rebuilds profit and
                // costs without it.
                dgvSalesItem.Rows.RemoveAt(Row);
                Summasion();
            }
        }


    }
}
