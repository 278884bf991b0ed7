using System.Data;
using System.Data.SqlClient;

namespace SYS_DAL
{
    /// <summary>
    /// The data-access classes' shared link: the caller sets it once with DBHelper.Init_DBlink,
    /// and these calls hand on to that one DBHelperOther.
    /// </summary>
    public static class DBHelperSQL
    {
        public static readonly DBHelperOther DBHelper = new DBHelperOther();

        public static DataTable GetDataTable(string sql)
        {
            return DBHelper.GetDataTable(sql);
        }

        public static int Execute(string sql, SqlParameter[] spr)
        {
            return DBHelper.Execute(sql, spr);
        }
    }
}
