namespace Restaurant
{
    /// <summary>
    /// The program's connection string, built from the .ini settings as dbConnection builds it.
    /// </summary>
    static class ClsConnection
    {
        public static string ConnectionString
        {
            get
            {
                Class.clsMain obj = new Class.clsMain();
                obj.GetSource();
                return "Data Source=" + obj.ServerName + ";Initial Catalog=" + obj.Database + ";User Id=" + obj.UserName + ";Password=" + obj.Password + "; Pooling =" + false;
            }
        }
    }
}
