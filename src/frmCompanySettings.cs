/*
 * Keeps the company list in the first database by running every load and save inside
 * InFirstDatabase. After a new company is saved, Saved writes its ini file, creates its database
 * on the same server and fills it through frmServer. Deleting is checked for permission and a
 * selected row, and then passed to frmPasswordCheck.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;
using Restaurant.Class;

namespace Restaurant
{
    /// <summary>
    /// The companies the login lists (Status 'Approved'). A new one gets Resources\&lt;name&gt;.ini,
    /// a copy of ServerName.ini naming its own database, and that database with frmServer's tables
    /// and first rows. Deleting goes through frmPasswordCheck's "Delete Company".
    /// </summary>
    public class frmCompanySettings : frmMaster
    {
        public frmCompanySettings()
        {
            Text = "Company";
            Table = "tblCompanySettings"; Key = "CompanyId"; Permission = "Settings";
            Columns = new[] { "CompanyName", "AddressLine1", "AddressLine2", "AddressLine3", "City", "PhoneNumber", "MobileNumber", "Email", "Website",
                "VATNo", "CSTNo", "PANNo", "FinYearSettingsDate", "FinYearEndingDate" };
            Fixed["Status"] = "Approved";
            Inserted["Debut"] = "No";
        }

        /// <summary>The list lives in ServerName.ini's database, where the login and Delete Company read it.</summary>
        void InFirstDatabase(Action action)
        {
            // CompanyName is swapped for the duration of the action and restored in finally, so a
            // failing load or save cannot leave the application pointed at the first database.
            string current = clsMain.CompanyName;
            clsMain.CompanyName = "ServerName";
            try
            {
                action();
            }
            finally
            {
                clsMain.CompanyName = current;
            }
        }

        protected override void LoadRows()
        {
            InFirstDatabase(() => base.LoadRows());
        }

        protected override void btnSave_Click(object sender, EventArgs e)
        {
            InFirstDatabase(() => base.btnSave_Click(sender, e));
        }

        protected override void Saved(object id, Dictionary<string, object> v)
        {
            // A values map that carries "Id" returns at once, so only saves without it create
            // files and a database.
            if (v.ContainsKey("Id")) return;
            string name = v["CompanyName"].ToString();
            string pth = Application.StartupPath + "\\Resources\\";
            // The ini's lines are read as server, database, user and password (indexes 0 to 3, as
            // the builder below uses them). For company "Cafe", Cafe.ini is ServerName.ini with
            // line two replaced by "Cafe".
            string[] ini = File.ReadAllLines(pth + "ServerName.ini");
            ini[1] = name;
            File.WriteAllLines(pth + name + ".ini", ini);
            // Connects to master, because the new database does not exist yet.
            SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder { DataSource = ini[0], InitialCatalog = "master", UserID = ini[2], Password = ini[3] };
            using (SqlConnection cn = new SqlConnection(builder.ConnectionString))
            {
                cn.Open();
                // Doubling any ']' keeps the name one bracketed identifier; "A]B" becomes [A]]B].
                new SqlCommand("CREATE DATABASE [" + name.Replace("]", "]]") + "]", cn).ExecuteNonQuery();
            }
            // Saved runs inside InFirstDatabase, so the value saved here is "ServerName", and the
            // outer finally then restores the user's company.
            string current = clsMain.CompanyName;
            clsMain.CompanyName = name;
            try
            {
                frmServer server = new frmServer();
                // With CompanyName pointing at the new database, DbRestore runs before
                // TableInsert, so the tables exist when the first rows go in.
                server.DbRestore();
                server.TableInsert();
            }
            finally
            {
                clsMain.CompanyName = current;
            }
        }

        protected override void btnDelete_Click(object sender, EventArgs e)
        {
            if (!clsMain.HasPermission(Permission, "DELETE"))
            {
                MessageBox.Show("You have no permission to do this !!!"); return;
            }
            if (Id == null)
            {
                MessageBox.Show("please select a value"); return;
            }
            new frmPasswordCheck("Delete Company", Fields["CompanyName"].Text, false).ShowDialog();
            // The list reloads and the form resets whether or not the dialog deleted anything;
            // this LoadRows is the override above, so it also reads the first database.
            LoadRows();
            btnNew_Click(null, null);
        }
    }
}
