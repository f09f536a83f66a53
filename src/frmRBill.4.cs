using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Restaurant.Class;

namespace Restaurant
{
    public partial class frmRBill : Form
    {
        #region calculation

        /// <summary>
        /// Recomputes one grid row, rounding to three decimals under MeddleEastCurrencyFormat and
        /// to two otherwise. GrossAmt is Rate times Qnty, and a common discount may reduce Total.
        /// NetAmt and TaxAmt then come either from backing tax out of a price that includes it or
        /// from adding tax on top. Amount is always NetAmt plus TaxAmt. Unlike the whole-grid
        /// overload below, it does not look at CommonDiscountMode, the bill discount box or packing
        /// charges.
        /// </summary>
        private void Calculation(int RowIndex)
        {
            string BillValue = "0";
            double Rate = Convert.ToDouble(dgv.Rows[RowIndex].Cells["Rate"].Value);

            if (clsMain.MeddleEastCurrencyFormat)
            {
                // GrossAmt is stored as text with three decimals, for example Rate 12.5 and Qnty 3
                // give "37.500". The steps below parse this cell again rather than reusing the
                // product.
                dgv.Rows[RowIndex].Cells["GrossAmt"].Value = (Rate * Convert.ToDouble(dgv.Rows[RowIndex].Cells["Qnty"].Value)).ToString("0.000");
                if (!EditMode)
                {
                    dgv.Rows[RowIndex].Cells["NetAmt"].Value = (Convert.ToDouble(dgv.Rows[RowIndex].Cells["GrossAmt"].Value) - Convert.ToDouble(dgv.Rows[RowIndex].Cells["Discount"].Value)).ToString("0.000");
                }
            }
            else
            {
                dgv.Rows[RowIndex].Cells["GrossAmt"].Value = (Rate * Convert.ToDouble(dgv.Rows[RowIndex].Cells["Qnty"].Value)).ToString("0.00");
                if (!EditMode)
                {
                    dgv.Rows[RowIndex].Cells["NetAmt"].Value = (Convert.ToDouble(dgv.Rows[RowIndex].Cells["GrossAmt"].Value) - Convert.ToDouble(dgv.Rows[RowIndex].Cells["Discount"].Value)).ToString("0.00");
                }
            }
            // Total starts equal to GrossAmt and CommonDiscount starts at 0, so a row with no
            // common discount keeps these defaults.
            dgv.Rows[RowIndex].Cells["Total"].Value = dgv.Rows[RowIndex].Cells["GrossAmt"].Value;
            dgv.Rows[RowIndex].Cells["CommonDiscount"].Value = 0;
            if (clsMain.CommonDiscount)
            {
                double cdiscount = 0;
                // The discount percentage depends on the order type: parcel for door delivery or
                // take away, AC for AC dine-in and the plain rate for normal dine-in. Any other
                // KOTType, "Online" included, leaves the percentage at 0.
                if (KOTType == "Door Delivery" || KOTType == "Take Away")
                {
                    cdiscount = clsMain.CommonDiscountParcel;
                }
                if(KOTType == "Dine In AC")
                {
                    cdiscount = clsMain.CommonDiscountAc;
                }
                if (KOTType == "Dine In Normal")
                {
                    cdiscount = clsMain.CommonDiscountRate;
                }
                string comdisc = "";
                // For example, GrossAmt 200 at 5 percent gives "10.000", which is stored in
                // CommonDiscount, and Total becomes "190". Total is written with the default
                // ToString, so it carries no fixed number of decimals.
                comdisc = ((Convert.ToDouble(dgv.Rows[RowIndex].Cells["GrossAmt"].Value) * Convert.ToDouble(cdiscount)) / 100).ToString("0.000");
                if (Convert.ToDouble(comdisc) > 0)
                {
                    dgv.Rows[RowIndex].Cells["Total"].Value = (Convert.ToDouble(dgv.Rows[RowIndex].Cells["GrossAmt"].Value) - Convert.ToDouble(comdisc)).ToString();
                    dgv.Rows[RowIndex].Cells["CommonDiscount"].Value = comdisc;
                }
            }
            // SalesInc marks a rate that already includes tax, so tax is backed out of the gross.
            // Otherwise tax is added on top of the net.
            bool SalesInc = Convert.ToBoolean(dgv.Rows[RowIndex].Cells["SalesInc"].Value);
            if (SalesInc)
            {
                // Backs tax out of GrossAmt. For example, 105 with TaxPer 5 gives NetAmt 105 /
                // 1.05 = "100.00" and TaxAmt 5, stored as a double. The Discount cell plays no
                // part in this branch.
                dgv.Rows[RowIndex].Cells["NetAmt"].Value = ((Convert.ToDouble(dgv.Rows[RowIndex].Cells["GrossAmt"].Value) / (Convert.ToDouble(1) + Convert.ToDouble(dgv.Rows[RowIndex].Cells["TaxPer"].Value) / 100))).ToString("0.00");
                dgv.Rows[RowIndex].Cells["TaxAmt"].Value = (Convert.ToDouble(dgv.Rows[RowIndex].Cells["GrossAmt"].Value) - Convert.ToDouble(dgv.Rows[RowIndex].Cells["NetAmt"].Value));
                if (clsMain.CommonDiscount)
                {
                    // With common discount enabled, the same back-calculation runs again on the
                    // discounted Total and replaces the values just written from GrossAmt.
                    dgv.Rows[RowIndex].Cells["NetAmt"].Value = ((Convert.ToDouble(dgv.Rows[RowIndex].Cells["Total"].Value) / (Convert.ToDouble(1) + Convert.ToDouble(dgv.Rows[RowIndex].Cells["TaxPer"].Value) / 100))).ToString("0.00");
                    dgv.Rows[RowIndex].Cells["TaxAmt"].Value = (Convert.ToDouble(dgv.Rows[RowIndex].Cells["Total"].Value) - Convert.ToDouble(dgv.Rows[RowIndex].Cells["NetAmt"].Value));
                }
            }
            else
            {
                // Tax-exclusive path. NetAmt is GrossAmt minus Discount, and tax is that net times
                // TaxPer/100. In the three-decimal format the common discount is not used, even
                // when it changed Total above.
                if (clsMain.MeddleEastCurrencyFormat)
                {
                    dgv.Rows[RowIndex].Cells["NetAmt"].Value = (Convert.ToDouble(dgv.Rows[RowIndex].Cells["GrossAmt"].Value) - Convert.ToDouble(dgv.Rows[RowIndex].Cells["Discount"].Value)).ToString("0.000");
                    dgv.Rows[RowIndex].Cells["TaxAmt"].Value = ((Convert.ToDouble(dgv.Rows[RowIndex].Cells["NetAmt"].Value) * Convert.ToDouble(dgv.Rows[RowIndex].Cells["TaxPer"].Value)) / 100).ToString("0.000");
                }
                else
                {
                    // In the two-decimal format the net starts from Total, which already has the
                    // common discount taken off. For example, Total 190, Discount 10 and TaxPer 5
                    // give NetAmt "180.00" and TaxAmt "9.00".
                    if (clsMain.CommonDiscount)
                    {
                        dgv.Rows[RowIndex].Cells["NetAmt"].Value = (Convert.ToDouble(dgv.Rows[RowIndex].Cells["Total"].Value) - Convert.ToDouble(dgv.Rows[RowIndex].Cells["Discount"].Value)).ToString("0.00");
                        dgv.Rows[RowIndex].Cells["TaxAmt"].Value = ((Convert.ToDouble(dgv.Rows[RowIndex].Cells["NetAmt"].Value) * Convert.ToDouble(dgv.Rows[RowIndex].Cells["TaxPer"].Value)) / 100).ToString("0.00");
                    }
                    else
                    {
                        dgv.Rows[RowIndex].Cells["NetAmt"].Value = (Convert.ToDouble(dgv.Rows[RowIndex].Cells["GrossAmt"].Value) - Convert.ToDouble(dgv.Rows[RowIndex].Cells["Discount"].Value)).ToString("0.00");
                        dgv.Rows[RowIndex].Cells["TaxAmt"].Value = ((Convert.ToDouble(dgv.Rows[RowIndex].Cells["NetAmt"].Value) * Convert.ToDouble(dgv.Rows[RowIndex].Cells["TaxPer"].Value)) / 100).ToString("0.00");
                    }
                }
            }
            // Amount is the row's final payable value. For the example above it is 180 + 9 =
            // "189.00".
            if (clsMain.MeddleEastCurrencyFormat)
            {
                dgv.Rows[RowIndex].Cells["Amount"].Value = (Convert.ToDouble(dgv.Rows[RowIndex].Cells["NetAmt"].Value) + Convert.ToDouble(dgv.Rows[RowIndex].Cells["TaxAmt"].Value)).ToString("0.000");
            }
            else
            {
                dgv.Rows[RowIndex].Cells["Amount"].Value = (Convert.ToDouble(dgv.Rows[RowIndex].Cells["NetAmt"].Value) + Convert.ToDouble(dgv.Rows[RowIndex].Cells["TaxAmt"].Value)).ToString("0.00");
            }
            
        }

        /// <summary>
        /// Recomputes every row of dgv in grid order and totals the online packing charge into
        /// onlinepackingchrg. Each row is first reset from Rate and Qnty, so values left from
        /// earlier passes are cleared, apart from Discount. Then come the common discount, the
        /// optional bill discount and packing charge, and finally tax and Amount. The bill-discount
        /// branch and the plain branch differ mainly in how Discount and packing charges are
        /// applied.
        /// </summary>
        private void Calculation()
        {
            string BillValue = "0";
            clsRestaurant clsR = new clsRestaurant();
            double disamount = 0;
            double onlineamount = 0;
            // The running packing-charge total is cleared here and rebuilt by the loop.
            onlinepackingchrg = 0;
            for (int i = 0; i <= dgv.Rows.Count - 1; i++)
            {
                double Rate = Convert.ToDouble(dgv.Rows[i].Cells["Rate"].Value);
                dgv.Rows[i].Cells["NetAmt"].Value = "0.00";
                // Resets the row: GrossAmt is Rate times Qnty to two decimals. NetAmt, Total and
                // Amount copy it, and TaxAmt and CommonDiscount go to zero before any discount or
                // tax is applied.
                dgv.Rows[i].Cells["GrossAmt"].Value = (Rate * Convert.ToDouble(dgv.Rows[i].Cells["Qnty"].Value)).ToString("0.00");
                dgv.Rows[i].Cells["NetAmt"].Value = dgv.Rows[i].Cells["GrossAmt"].Value;
                dgv.Rows[i].Cells["CommonDiscount"].Value = "0.00";
                dgv.Rows[i].Cells["Total"].Value = dgv.Rows[i].Cells["NetAmt"].Value;
                dgv.Rows[i].Cells["Amount"].Value = dgv.Rows[i].Cells["NetAmt"].Value;
                dgv.Rows[i].Cells["TaxAmt"].Value = "0.00";

                if (clsMain.CommonDiscount)
                {
                    double cdiscount = 0;
                    if (KOTType == "Door Delivery" || KOTType == "Take Away")
                    {
                        cdiscount = clsMain.CommonDiscountParcel;
                    }
                    if (KOTType == "Dine In AC")
                    {
                        cdiscount = clsMain.CommonDiscountAc;
                    }
                    if (KOTType == "Dine In Normal")
                    {
                        cdiscount = clsMain.CommonDiscountRate;
                    }
                    // Unlike the single-row overload, this pass also has an "Online" percentage.
                    if (KOTType == "Online")
                    {
                        cdiscount = clsMain.CommonDiscountOnline;
                    }
                    // The common discount applies only to rows whose CommonDiscountMode cell is
                    // true. Other rows get "0" in CommonDiscount and keep their reset values.
                    if (Convert.ToBoolean(dgv.Rows[i].Cells["CommonDiscountMode"].Value))
                    {
                        BillValue = ((Convert.ToDouble(dgv.Rows[i].Cells["GrossAmt"].Value) * Convert.ToDouble(cdiscount)) / 100).ToString("0.000");
                    }
                    else
                    {
                        BillValue = "0";
                    }
                    // For example, GrossAmt 300 at 10 percent gives BillValue "30.000". NetAmt,
                    // Total and Amount become "270.00", and CommonDiscount keeps the three-decimal
                    // "30.000".
                    if (Convert.ToDouble(BillValue) > 0)
                    {
                        dgv.Rows[i].Cells["NetAmt"].Value = (Convert.ToDouble(dgv.Rows[i].Cells["GrossAmt"].Value) - Convert.ToDouble(BillValue)).ToString("0.00");
                        dgv.Rows[i].Cells["CommonDiscount"].Value = BillValue;
                        dgv.Rows[i].Cells["Total"].Value = dgv.Rows[i].Cells["NetAmt"].Value;
                        dgv.Rows[i].Cells["Amount"].Value = dgv.Rows[i].Cells["NetAmt"].Value;
                        dgv.Rows[i].Cells["TaxAmt"].Value = "0.00";
                    }
                    else
                    {
                        dgv.Rows[i].Cells["CommonDiscount"].Value = BillValue;
                    }
                }

                // Bill-level discount mode: the percentage typed in txtDisPer is spread over every
                // row as a Discount on that row's NetAmt.
                if (clsMain.GisBillDiscount)
                { 
                    if (clsMain.MeddleEastCurrencyFormat)
                    {
                        // In the three-decimal format a blank or "0.00" percentage leaves the
                        // row's existing Discount cell in place. Total is still NetAmt minus that
                        // value.
                        if (txtDisPer.Text != "" && txtDisPer.Text != "0.00")
                        {
                            dgv.Rows[i].Cells["Discount"].Value = ((Convert.ToDouble(dgv.Rows[i].Cells["NetAmt"].Value) * Convert.ToDouble(txtDisPer.Text)) / 100).ToString("0.000");
                        }
                        disamount = Convert.ToDouble(dgv.Rows[i].Cells["NetAmt"].Value);
                        dgv.Rows[i].Cells["Total"].Value = (Convert.ToDouble(dgv.Rows[i].Cells["NetAmt"].Value) - Convert.ToDouble(dgv.Rows[i].Cells["Discount"].Value)).ToString("0.000");
                    }
                    else
                    {
                        if (txtDisPer.Text != "" && txtDisPer.Text != "0.00")
                        {
                            dgv.Rows[i].Cells["Discount"].Value = ((Convert.ToDouble(dgv.Rows[i].Cells["NetAmt"].Value) * Convert.ToDouble(txtDisPer.Text)) / 100).ToString("0.00");
                        }
                        else
                        {
                            // In the two-decimal format a blank or "0.00" percentage sets Discount
                            // to zero. Any other text is parsed, so a percentage like "0" also
                            // yields a zero discount.
                            dgv.Rows[i].Cells["Discount"].Value = "0.00";
                            dgv.Rows[i].Cells["Total"].Value = dgv.Rows[i].Cells["NetAmt"].Value;
                        }

                        // For example, NetAmt 270 with txtDisPer 10 gives Discount "27.00" and
                        // Total "243.00".
                        dgv.Rows[i].Cells["Total"].Value = (Convert.ToDouble(dgv.Rows[i].Cells["NetAmt"].Value) - Convert.ToDouble(dgv.Rows[i].Cells["Discount"].Value)).ToString("0.00");
                        disamount = Convert.ToDouble(dgv.Rows[i].Cells["NetAmt"].Value);
                    }
                    // Online orders add packing charges as a percentage of Total. Both the
                    // price-list charge and the common charge can apply, and the second is then
                    // figured on the Total already raised by the first.
                    if (KOTType == "Online")
                    {
                        DataSet ds1 = new DataSet();
                        double plcardsrvchrg = 0;
                        if (clsMain.PricelistWisePackingCharge)
                        {
                            string str;
                            // Looks up the packing percentage for PriceListName, with single
                            // quotes doubled. If several rows match, the last one wins, and with
                            // no match the percentage stays 0.
                            str = "SELECT [Pricelist],[PackingCharge] FROM tblPriceList WHERE [Pricelist]='" + (PriceListName ?? "").Replace("'", "''") + "'";
                            ds1 = clsR.ExecuteSelectQuery(str);
                            foreach (DataRow dr in ds1.Tables[0].Rows)
                            {
                                plcardsrvchrg = Convert.ToDouble(dr["PackingCharge"].ToString());
                            }
                            // For example, Total 243 at 5 percent gives onlineparchrg "12.150".
                            // NetAmt and Total become "255.15".
                            onlineparchrg = ((Convert.ToDouble(dgv.Rows[i].Cells["Total"].Value) * Convert.ToDouble(plcardsrvchrg)) / 100).ToString("0.000");
                            dgv.Rows[i].Cells["NetAmt"].Value = (Convert.ToDouble(dgv.Rows[i].Cells["Total"].Value) + Convert.ToDouble(onlineparchrg)).ToString("0.00");
                            dgv.Rows[i].Cells["Total"].Value = dgv.Rows[i].Cells["NetAmt"].Value;
                        }
                        if (clsMain.CommonPackingCharge)
                        {
                            onlineparchrg = ((Convert.ToDouble(dgv.Rows[i].Cells["Total"].Value) * Convert.ToDouble(clsMain.OnlineparcelCharge)) / 100).ToString("0.000");
                            dgv.Rows[i].Cells["NetAmt"].Value = (Convert.ToDouble(dgv.Rows[i].Cells["Total"].Value) + Convert.ToDouble(onlineparchrg)).ToString("0.00");
                            dgv.Rows[i].Cells["Total"].Value = dgv.Rows[i].Cells["NetAmt"].Value;
                        }                    
                    }

                    // SalesInc marks a price that already includes tax. The bill-discount branch
                    // finishes each row from Total.
                    bool SalesInc = Convert.ToBoolean(dgv.Rows[i].Cells["SalesInc"].Value);
                    if (SalesInc)
                    {
                        // With TaxPer 0 only TaxAmt is zeroed, so NetAmt keeps whatever this pass
                        // last wrote into it.
                        if (Convert.ToDouble(dgv.Rows[i].Cells["TaxPer"].Value) == 0)
                        {
                            dgv.Rows[i].Cells["TaxAmt"].Value = "0.00";
                        }
                        else
                        {
                            // Backs tax out of Total. For example, 210 with TaxPer 5 gives NetAmt
                            // "200.00" and TaxAmt 10.
                            dgv.Rows[i].Cells["NetAmt"].Value = ((Convert.ToDouble(dgv.Rows[i].Cells["Total"].Value) / (Convert.ToDouble(1) + Convert.ToDouble(dgv.Rows[i].Cells["TaxPer"].Value) / 100))).ToString("0.00");
                            dgv.Rows[i].Cells["TaxAmt"].Value = (Convert.ToDouble(dgv.Rows[i].Cells["Total"].Value) - Convert.ToDouble(dgv.Rows[i].Cells["NetAmt"].Value));
                        }
                        if (clsMain.MeddleEastCurrencyFormat)
                        {
                            // For tax-inclusive rows Amount equals Total, stored as a double, in
                            // either currency format.
                            dgv.Rows[i].Cells["Amount"].Value = Convert.ToDouble(dgv.Rows[i].Cells["Total"].Value);
                        }
                        else
                        {
                            dgv.Rows[i].Cells["Amount"].Value = Convert.ToDouble(dgv.Rows[i].Cells["Total"].Value);
                        }
                    }
                    else
                    {
                        // Tax-exclusive rows briefly use the NetAmt cell to hold the tax figure,
                        // copy it to TaxAmt, and further down set NetAmt back to Total.
                        if (clsMain.MeddleEastCurrencyFormat)
                        {
                            if (Convert.ToDouble(dgv.Rows[i].Cells["TaxPer"].Value) == 0)
                            {
                                dgv.Rows[i].Cells["TaxAmt"].Value = "0.00";
                            }
                            else
                            {
                                dgv.Rows[i].Cells["NetAmt"].Value = ((Convert.ToDouble(dgv.Rows[i].Cells["Total"].Value) * Convert.ToDouble(dgv.Rows[i].Cells["TaxPer"].Value)) / 100).ToString("0.000");
                                dgv.Rows[i].Cells["TaxAmt"].Value = Convert.ToDouble(dgv.Rows[i].Cells["NetAmt"].Value);
                            }
                        }
                        else
                        {
                            if (Convert.ToDouble(dgv.Rows[i].Cells["TaxPer"].Value) == 0)
                            {
                                dgv.Rows[i].Cells["TaxAmt"].Value = "0.00";
                            }
                            else
                            {
                                dgv.Rows[i].Cells["NetAmt"].Value = ((Convert.ToDouble(dgv.Rows[i].Cells["Total"].Value) * Convert.ToDouble(dgv.Rows[i].Cells["TaxPer"].Value)) / 100).ToString("0.00");
                                dgv.Rows[i].Cells["TaxAmt"].Value = Convert.ToDouble(dgv.Rows[i].Cells["NetAmt"].Value);                            
                            }
                        }
                        if (clsMain.MeddleEastCurrencyFormat)
                        {
                            // Amount is Total plus tax. For example, Total 243 and TaxPer 5 give
                            // TaxAmt 12.15, Amount "255.15" and NetAmt 243.
                            dgv.Rows[i].Cells["Amount"].Value = (Convert.ToDouble(dgv.Rows[i].Cells["Total"].Value) + Convert.ToDouble(dgv.Rows[i].Cells["TaxAmt"].Value)).ToString("0.000");
                            dgv.Rows[i].Cells["NetAmt"].Value = Convert.ToDouble(dgv.Rows[i].Cells["Total"].Value);
                        }
                        else
                        {
                            dgv.Rows[i].Cells["Amount"].Value = (Convert.ToDouble(dgv.Rows[i].Cells["Total"].Value) + Convert.ToDouble(dgv.Rows[i].Cells["TaxAmt"].Value)).ToString("0.00");
                            dgv.Rows[i].Cells["NetAmt"].Value = Convert.ToDouble(dgv.Rows[i].Cells["Total"].Value);
                        }                    
                    }                
                }
                else
                {
                    // Without bill discount, an online row gets only the common packing
                    // percentage, and only when that percentage is above 0. Discount is not
                    // applied in this branch.
                    if (KOTType == "Online")
                    {
                            if (clsMain.OnlineparcelCharge > 0)
                            {
                                onlineparchrg = ((Convert.ToDouble(dgv.Rows[i].Cells["Total"].Value) * Convert.ToDouble(clsMain.OnlineparcelCharge)) / 100).ToString("0.000");
                                dgv.Rows[i].Cells["NetAmt"].Value = (Convert.ToDouble(dgv.Rows[i].Cells["Total"].Value) + Convert.ToDouble(onlineparchrg)).ToString("0.00");
                                dgv.Rows[i].Cells["Total"].Value = dgv.Rows[i].Cells["NetAmt"].Value;
                            }
                    }
                    // The tax steps mirror the bill-discount branch, except that for tax-inclusive
                    // rows Amount is rebuilt as NetAmt plus TaxAmt instead of being copied from
                    // Total.
                    bool SalesInc = Convert.ToBoolean(dgv.Rows[i].Cells["SalesInc"].Value);
                    if (SalesInc)
                    {
                        if (Convert.ToDouble(dgv.Rows[i].Cells["TaxPer"].Value) == 0)
                        {
                            dgv.Rows[i].Cells["TaxAmt"].Value = "0.00";
                        }
                        else
                        {
                            // For example, Total 105 with TaxPer 5 gives NetAmt "100.00", TaxAmt 5
                            // and Amount "105.00".
                            dgv.Rows[i].Cells["NetAmt"].Value = ((Convert.ToDouble(dgv.Rows[i].Cells["Total"].Value) / (Convert.ToDouble(1) + Convert.ToDouble(dgv.Rows[i].Cells["TaxPer"].Value)/100))).ToString("0.00");
                            dgv.Rows[i].Cells["TaxAmt"].Value = (Convert.ToDouble(dgv.Rows[i].Cells["Total"].Value) - Convert.ToDouble(dgv.Rows[i].Cells["NetAmt"].Value));
                        }
                        if (clsMain.MeddleEastCurrencyFormat)
                        {
                            dgv.Rows[i].Cells["Amount"].Value = (Convert.ToDouble(dgv.Rows[i].Cells["NetAmt"].Value) + Convert.ToDouble(dgv.Rows[i].Cells["TaxAmt"].Value)).ToString("0.000");
                        }
                        else
                        {
                            dgv.Rows[i].Cells["Amount"].Value = (Convert.ToDouble(dgv.Rows[i].Cells["NetAmt"].Value) + Convert.ToDouble(dgv.Rows[i].Cells["TaxAmt"].Value)).ToString("0.00");
                        }
                    }
                    else
                    {
                        // The tax-exclusive path is the same as in the bill-discount branch: the
                        // tax is staged in NetAmt, Amount becomes Total plus tax, and NetAmt is
                        // reset to Total.
                        if (clsMain.MeddleEastCurrencyFormat)
                        {
                            if (Convert.ToDouble(dgv.Rows[i].Cells["TaxPer"].Value) == 0)
                            {
                                dgv.Rows[i].Cells["TaxAmt"].Value = "0.00";
                            }
                            else
                            {
                                dgv.Rows[i].Cells["NetAmt"].Value = ((Convert.ToDouble(dgv.Rows[i].Cells["Total"].Value) * Convert.ToDouble(dgv.Rows[i].Cells["TaxPer"].Value)) / 100).ToString("0.000");
                                dgv.Rows[i].Cells["TaxAmt"].Value = Convert.ToDouble(dgv.Rows[i].Cells["NetAmt"].Value);
                            }
                        }
                        else
                        {
                            if (Convert.ToDouble(dgv.Rows[i].Cells["TaxPer"].Value) == 0)
                            {
                                dgv.Rows[i].Cells["TaxAmt"].Value = "0.00";
                            }
                            else
                            {
                                dgv.Rows[i].Cells["NetAmt"].Value = ((Convert.ToDouble(dgv.Rows[i].Cells["Total"].Value) * Convert.ToDouble(dgv.Rows[i].Cells["TaxPer"].Value)) / 100).ToString("0.00");
                                dgv.Rows[i].Cells["TaxAmt"].Value = Convert.ToDouble(dgv.Rows[i].Cells["NetAmt"].Value);
                            }
                        }
                        if (clsMain.MeddleEastCurrencyFormat)
                        {
                            dgv.Rows[i].Cells["Amount"].Value = (Convert.ToDouble(dgv.Rows[i].Cells["Total"].Value) + Convert.ToDouble(dgv.Rows[i].Cells["TaxAmt"].Value)).ToString("0.000");
                            dgv.Rows[i].Cells["NetAmt"].Value = Convert.ToDouble(dgv.Rows[i].Cells["Total"].Value);
                        }
                        else
                        {
                            dgv.Rows[i].Cells["Amount"].Value = (Convert.ToDouble(dgv.Rows[i].Cells["Total"].Value) + Convert.ToDouble(dgv.Rows[i].Cells["TaxAmt"].Value)).ToString("0.00");
                            dgv.Rows[i].Cells["NetAmt"].Value = Convert.ToDouble(dgv.Rows[i].Cells["Total"].Value);
                        }
                       
                    }
                }
                // Adds onlineparchrg after each row. That field is written only by the
                // packing-charge branches above and is not cleared by this method, so a row that
                // sets no charge adds the value it already holds.
                onlinepackingchrg += Convert.ToDouble(onlineparchrg);
            }            
        }               
        #endregion      

        #region for Form

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion      

        /// <summary>
        /// When bill entry by keyboard is on, focus first moves to cmbItem. The clicked category
        /// button is then passed on as sender, because the next handler reads the category id from
        /// its Name.
        /// </summary>
        private void btnCategory_Click(object sender, EventArgs e)
        {
            if (clsMain.BillThroughKB)
            {
                cmbItem.Focus();
            }
            // With subcategories enabled, the category panel is replaced by that category's
            // subcategories. Otherwise the category's items load at once.
            if (clsMain.SubCategory)
            {
                btnSubCategory_Click(sender, e);
            }
            else
            {
                btnItemLoad_Click(sender,e);
            }            
        }

        /// <summary>
        /// Replaces every button in flpCategory with one button per active subcategory of the
        /// clicked category, sorted by name. The sender's Name is used as CategoryId in the query,
        /// so it must be a numeric id.
        /// </summary>
        private void btnSubCategory_Click(object sender, EventArgs e)
        {
            clsRestaurant clsR = new clsRestaurant();
            Button btnCategory = (Button)sender;
            DataSet ds1 = new DataSet();

            string StrQry = "SELECT [SubCategoryId],[SubCategory] FROM [tblSubCategory] WHERE [CategoryId]=" + btnCategory.Name + " AND [Active]='True' ORDER BY [SubCategory]";
            ds1 = clsR.ExecuteSelectQuery(StrQry);
            flpCategory.Controls.Clear();
            foreach (DataRow dr in ds1.Tables[0].Rows)
            {
                Button btnSubCategory = new Button();
                
                // The button size follows clsMain.CategorySize: 120 by 70 when it is set, 80 by 46
                // otherwise.
                if (clsMain.CategorySize)
                {
                    btnSubCategory.Size = new Size(120, 70);
                    btnSubCategory.BackColor = Color.DarkGreen;
                }
                else
                {
                    btnSubCategory.Size = new Size(80, 46);
                    btnSubCategory.BackColor = Color.DarkGreen;
                }
                // The subcategory id is kept in the button Name so that btnItemLoad_Click, wired
                // below, can use it as SubCategoryId.
                btnSubCategory.Name = dr["SubCategoryId"].ToString();
                btnSubCategory.Text = dr["SubCategory"].ToString();
                btnSubCategory.ForeColor = Color.White;
                btnSubCategory.FlatStyle = FlatStyle.Flat;
                btnSubCategory.FlatAppearance.BorderSize = 0;

                if (clsMain.FontSettings)
                {
                    string fontname = clsMain.DefaultFontName.ToString();
                    int fontsize = clsMain.DefaultFontSize;
                    btnSubCategory.Font = new Font(fontname, (float)fontsize, FontStyle.Regular);
                }
                else
                {
                    btnSubCategory.Font = new Font("", 11f, FontStyle.Regular);
                }

                btnSubCategory.Font = new Font("", 11f, FontStyle.Bold);
                btnSubCategory.Click += new EventHandler(btnItemLoad_Click);
                flpCategory.Controls.Add(btnSubCategory);
            }
        }

        /// <summary>
        /// Fills flp with one 108 by 50 button per active item, sorted by ItemName, for the clicked
        /// category or subcategory. The same clsMain.SubCategory flag that routed the click decides
        /// whether the sender's Name is read as a SubCategoryId or a CategoryId. The panel's old
        /// buttons are cleared first.
        /// </summary>
        private void btnItemLoad_Click(object sender, EventArgs e)
        {   
            clsRestaurant clsR = new clsRestaurant();
            Button btnCategory = (Button)sender;
            DataSet ds1 = new DataSet();

            string StrQry = "";            
            // Under a category limit, checkMaxCategory is called with the clicked id before the
            // items are loaded.
            if (clsMain.CategoryLimit)
            {
                checkMaxCategory(btnCategory.Name);
            }
            if (clsMain.SubCategory)
            {
                StrQry = "SELECT [ItemId],[ItemCode],[ItemName],[LocalLanguage],[LocalLanguage1] FROM [tblItem] WHERE [SubCategoryId]=" + btnCategory.Name + "  AND [Active]='True' ORDER BY [ItemName]";
            }
            else
            {
                StrQry = "SELECT [ItemId],[ItemCode],[ItemName],[LocalLanguage],[LocalLanguage1] FROM [tblItem] WHERE [CategoryId]=" + btnCategory.Name + "  AND [Active]='True' ORDER BY [ItemName]";
            }
            ds1 = clsR.ExecuteSelectQuery(StrQry);
            flp.Controls.Clear();
            foreach (DataRow dr in ds1.Tables[0].Rows)
            {
                Button btnItem = new Button();
                btnItem.Size = new Size(108, 50);
                btnItem.Name = dr["ItemId"].ToString();
                toolTip.SetToolTip(btnItem, dr["ItemCode"].ToString());
                // The caption is LocalLanguage1 when the local-language setting is on and ItemName
                // otherwise. The tooltip always shows ItemCode.
                if (clsMain.LocalLanguage)
                {
                    btnItem.Text = dr["LocalLanguage1"].ToString();
                }
                else
                {
                    btnItem.Text = dr["ItemName"].ToString();
                }
                btnItem.ForeColor = Color.White;
                btnItem.FlatStyle = FlatStyle.Flat;
                btnItem.FlatAppearance.BorderSize = 0;
                if (clsMain.FontSettings)
                {
                    string fontname = clsMain.DefaultFontName.ToString();
                    int fontsize = clsMain.DefaultFontSize;
                    btnItem.Font = new Font(fontname, (float)fontsize, FontStyle.Regular);
                }
                else
                {
                    btnItem.Font = new Font("", 11f, FontStyle.Regular);
                }

                // With the WithKOT setting, the item buttons are created disabled.
                if (clsMain.WithKOT)
                {
                    btnItem.Enabled = false;
                }
                btnItem.BackColor = Color.Green;
                // The item id in the button Name travels to btnItem_Click as the sender.
                btnItem.Click += new EventHandler(btnItem_Click);
                flp.Controls.Add(btnItem);
            }
        }

    }

}
