/*
 * Lays the report window out for the report chosen with a radio button. Every handler passes the
 * controls its report uses to ShowFilters, which hides the rest of a fixed set of fifteen filter
 * controls and sets the lblCustomer caption. The XML button runs strQuery again through obj and
 * writes the result to a file, so a report must have been generated first. On resize the form
 * centres itself in its MDI parent.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Restaurant
{
    public partial class frmSalesReport : Form
    {
        /// <summary>
        /// Shows the filters the checked report reads and hides the others. Item, category,
        /// sub-category and customer share one place and the caption lblCustomer; the invoice
        /// range takes the place of the dates.
        /// </summary>
        private void ShowFilters(object sender, string caption, params Control[] shown)
        {
            // CheckedChanged also fires on the button being unchecked; returning here lets only
            // the newly checked button set the layout.
            if (!((RadioButton)sender).Checked)
            {
                return;
            }
            // Any control of this list not passed in shown is hidden. For example, rdoItem keeps
            // cmbItem and groupBox6 and hides the counter, the waiter and the payment filters,
            // while rdbTaxSplitUp passes nothing, so all fifteen are hidden.
            foreach (Control c in new Control[] { label4, cmbCounter, cmbItem, cmbCategory, cmbSubCategory, cmbCustomer, cmbCostCenter, lblWaiter, cmbWaiter, lblPaymentType, cmbPaymentType, chkDetail, groupBox2, groupBox6, groupBox7 })
            {
                c.Visible = Array.IndexOf(shown, c) >= 0;
            }
            // groupBox3 is outside the list and always takes the opposite state of groupBox2, so
            // exactly one of the two is visible.
            groupBox3.Visible = !groupBox2.Visible;
            // lblCustomer itself stays visible; reports that pass an empty caption blank its text
            // instead of hiding it.
            lblCustomer.Text = caption;
        }

        private void rdoSales_CheckedChanged(object sender, EventArgs e)
        {
            ShowFilters(sender, "", label4, cmbCounter, groupBox6);
        }

        private void rdoBillWiseDetail_CheckedChanged(object sender, EventArgs e)
        {
            ShowFilters(sender, "", label4, cmbCounter);
        }

        private void rdoCostCenter_CheckedChanged(object sender, EventArgs e)
        {
            ShowFilters(sender, "", label4, cmbCounter, cmbCostCenter, groupBox6);
        }

        private void rdoCancelled_CheckedChanged(object sender, EventArgs e)
        {
            ShowFilters(sender, "", label4, cmbCounter);
        }

        private void rdoItem_CheckedChanged(object sender, EventArgs e)
        {
            ShowFilters(sender, "Item :", cmbItem, groupBox6);
        }

        private void rdoCategory_CheckedChanged(object sender, EventArgs e)
        {
            ShowFilters(sender, "Category :", cmbCategory, chkDetail, groupBox6);
        }

        private void rdoSubCategory_CheckedChanged_1(object sender, EventArgs e)
        {
            ShowFilters(sender, "SubCategory :", cmbSubCategory);
        }

        private void rdoPaymentType_CheckedChanged_1(object sender, EventArgs e)
        {
            ShowFilters(sender, "", label4, cmbCounter, lblPaymentType, cmbPaymentType, groupBox6);
        }

        private void rdoInvoiceRange_CheckedChanged(object sender, EventArgs e)
        {
            ShowFilters(sender, "", groupBox2);
        }

        private void rdoCustomerSum_CheckedChanged(object sender, EventArgs e)
        {
            ShowFilters(sender, "Customer :", cmbCustomer, lblPaymentType, cmbPaymentType, groupBox6);
        }

        private void rdoCustomer_CheckedChanged(object sender, EventArgs e)
        {
            ShowFilters(sender, "Customer :", cmbCustomer, groupBox6);
        }

        private void rdbProduction_CheckedChanged(object sender, EventArgs e)
        {
            ShowFilters(sender, "", label4, cmbCounter);
        }

        private void rdbTaxSplitUp_CheckedChanged(object sender, EventArgs e)
        {
            ShowFilters(sender, "");
        }

        private void rdbProfitReport_CheckedChanged(object sender, EventArgs e)
        {
            ShowFilters(sender, "");
        }

        private void rdoOrderHistory_CheckedChanged(object sender, EventArgs e)
        {
            ShowFilters(sender, "Customer :", cmbCustomer);
        }

        private void rdoWaiter_CheckedChanged(object sender, EventArgs e)
        {
            ShowFilters(sender, "", lblWaiter, cmbWaiter);
        }

        private void rdoOrderVsSales_CheckedChanged(object sender, EventArgs e)
        {
            ShowFilters(sender, "", groupBox6);
        }

        private void rdbOnlinePriceList_CheckedChanged(object sender, EventArgs e)
        {
            ShowFilters(sender, "", groupBox7, groupBox6);
        }

        /// <summary>
        /// Writes the rows of the report last generated, with their schema, to an XML file.
        /// </summary>
        private void btnGenerateXml_Click(object sender, EventArgs e)
        {
            SaveFileDialog SF = new SaveFileDialog();
            SF.Filter = "XML Files(*.xml)|*.xml";
            if (SF.ShowDialog() == DialogResult.OK)
            {
                // The query runs again instead of the grid being read, so the file holds the data
                // as it stands now; with WriteSchema the column types are stored as well, so the
                // file can be read back as a typed table.
                obj.ExecuteSelectQuery(strQuery).WriteXml(SF.FileName, XmlWriteMode.WriteSchema);
                MessageBox.Show("Converted");
            }
        }

        private void frmSalesReport_Resize(object sender, EventArgs e)
        {
            // Mono scales the form while it is built, before it has its MDI parent.
            if (MdiParent == null) return;
            // Centres the form in its parent, then moves it 10 pixels left and 35 up; a 1000 by
            // 700 parent and a 600 by 400 form give (190, 115).
            this.Location = new Point((this.MdiParent.Width - this.Width) / 2 - 10, (this.MdiParent.Height - this.Height) / 2 - 35);
        }
    }
}
