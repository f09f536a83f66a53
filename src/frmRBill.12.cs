/*
 * Handles one button click in two modes chosen by ChairStatus. In chair mode it reads the checked
 * chair checkboxes in flpCategory into the parallel ChairArray/ChairArrayId fields and lblChair,
 * then calls CategoryLoad, or TableLoad if nothing is checked. Otherwise it queries the active
 * sales categories and rebuilds flpCategory with one button per category, wiring each to
 * btnCategory_Click and clearing SubCategory.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Drawing.Printing;

namespace Restaurant
{
    public partial class frmRBill : Form
    {
        private void btnCategoryLoad_Click(object sender, EventArgs e)
        {
            string chair = "";
            if (ChairStatus == true)
            {
                // The first pass only counts checked boxes so the arrays can be sized exactly; the
                // second pass fills them in the same control order. Example: boxes A (checked), B,
                // C (checked) give len 2, chair "A C ", ChairArray {"A","C"}.
                int len = 0;
                int CA = 0;
                for (int i = 0; i < flpCategory.Controls.Count; i++)
                {
                    if (flpCategory.Controls[i] is CheckBox)
                    {
                        if (((CheckBox)flpCategory.Controls[i]).Checked == true)
                        {
                            chair = chair + flpCategory.Controls[i].Text + " ";
                            len = len + 1;
                        }
                    }
                }
                lblChair.Text = chair;
                ChairArray = new String[len];
                ChairArrayId = new String[len];
                // Both passes test the same conditions, so CA ends equal to len and never runs
                // past the arrays.
                for (int i = 0; i < flpCategory.Controls.Count; i++)
                {
                    if (flpCategory.Controls[i] is CheckBox)
                    {
                        if (((CheckBox)flpCategory.Controls[i]).Checked == true)
                        {
                            // Index CA links a chair's Name in ChairArrayId to its Text in
                            // ChairArray.
                            ChairArrayId[CA] = flpCategory.Controls[i].Name;
                            ChairArray[CA] = flpCategory.Controls[i].Text;
                            CA++;
                        }
                    }
                }
                // Each checked box appends its text plus a space, so the label stays empty only
                // when no box was checked.
                if (lblChair.Text == "")
                {
                    MessageBox.Show("Please Select Chair");
                    TableLoad();
                }
                else
                {
                    CategoryLoad();
                    // The label is rewritten with the prefix only after CategoryLoad has run.
                    lblChair.Text = "Chair: " + chair;
                }
            }
            else
            {
                Class.clsRestaurant obj = new Class.clsRestaurant();
                DataSet ds = new DataSet();
                String SQL = "";
                // Column order matters: dr[0] is CategoryId and dr[1] is Category below.
                SQL = "SELECT [CategoryId],[Category] FROM [tblCategory] WHERE [SalesItem]='True' AND [Active]='True' ORDER BY [Category]";
                ds = obj.ExecuteSelectQuery(SQL);
                // Clearing first drops the chair checkboxes or previous buttons before the new
                // ones are added.
                flpCategory.Controls.Clear();
                #region New category button
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    Button btnCategory = new Button();
                    // CategorySize picks the larger 120x70 button; otherwise it is 80x46.
                    if (Class.clsMain.CategorySize)
                    {
                        btnCategory.Size = new Size(120, 70);
                        btnCategory.BackColor = Color.DarkRed;
                    }
                    else
                    {
                        btnCategory.Size = new Size(80, 46);
                        btnCategory.BackColor = Color.DarkRed;
                    }
                    btnCategory.Name = dr[0].ToString();
                    btnCategory.Text = dr[1].ToString();
                    btnCategory.ForeColor = Color.White;
                    btnCategory.FlatStyle = FlatStyle.Flat;
                    btnCategory.FlatAppearance.BorderSize = 0;
                    if (Class.clsMain.FontSettings == true)
                    {
                        string FontName;
                        int FontSize;
                        FontName = Class.clsMain.DefaultFontName.ToString();
                        FontSize = Class.clsMain.DefaultFontSize;
                        btnCategory.Font = new Font(FontName, FontSize, FontStyle.Regular);
                    }
                    else
                    { btnCategory.Font = new Font("", 11, FontStyle.Regular); }
                    btnCategory.Click += new EventHandler(btnCategory_Click);
                    flpCategory.Controls.Add(btnCategory);
                }
                // Marks that the panel now shows top-level categories.
                SubCategory = false;
                #endregion
            }
        }
    }
}
