/*
 * Wraps one SQL Server connection built from the ini settings that clsMain.GetSource reads. The
 * constructor opens it at once, so every new instance costs a file read and a new connection.
 * Callers get the connection from GetConnect and release it with CloseConnection. Opening or
 * closing is skipped when the connection is already in that state, and errors are rethrown.
 */
using System;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;


namespace Restaurant.Class
{
    class dbConnection
    {
        SqlConnection cn;
        public dbConnection()
        {
            clsMain obj = new clsMain();
            obj.GetSource();
            String ServerName = obj.ServerName;
            String Database = obj.Database;
            String UserName = obj.UserName;
            String Password = obj.Password;
            String ServerRole = obj.ServerRole;

            String sql;
            // Concatenating false produces Pooling =False, so each instance gets its own physical
            // connection, and closing it really ends that connection.
            sql = "Data Source="+ServerName +";Initial Catalog="+Database +";User Id="+UserName +";Password=" + Password +"; Pooling =" + false;
            cn = new SqlConnection(sql);
            OpenConnection();
        }

        public void OpenConnection()
        {
            try
            {
                if (cn.State != ConnectionState.Open)
                {
                    cn.Open();
                }
            }
            catch
            {
                throw;
            }
        }

        public SqlConnection GetConnect()
        {
            return cn;
        }

        public void CloseConnection()
        {
            try
            {
                if (cn.State != ConnectionState.Closed)
                {
                    cn.Close();
                }
            }
            catch
            {
                throw;
            }
        }
    }
}
