/*
 * Wraps SQL Server access behind one stored connection string. Init_DBlink checks the four
 * settings, builds constr from them and proves it by reading the SYSConfig table, recording the
 * outcome in DB_Status and DB_ErrorInf. Every other method opens its own SqlConnection from
 * constr, runs one command, closes the connection and returns a DataSet, DataTable, scalar or
 * affected-row count, so no connection is held between calls. Init_DBlink has to run first, since
 * until then constr is empty. Failures in the helpers close the connection, detach any parameters
 * and rethrow to the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using ini;

namespace SYS_DAL
{
    public class DBHelperOther
    {
        /// <summary>
        /// Set only by Init_DBlink. DB_Link_Test does not change it, so it reflects the last
        /// initialization, not the current state of the link.
        /// </summary>
        private bool db_status = false;
        /// <summary>
        /// 当前数据库链接状态
        /// </summary>
        public bool DB_Status
        {
            get { return db_status; }
        }

        /// <summary>
        /// Holds the message from the most recent failed Init_DBlink. A later successful call does
        /// not clear it.
        /// </summary>
        private string db_error_inf = "";
        /// <summary>
        /// 当前数据库链接错误信息
        /// </summary>
        public string DB_ErrorInf
        {
            get { return db_error_inf; }
        }

        /// <summary>
        /// Empty until Init_DBlink runs. Every helper builds its connection from it, and with an
        /// empty string SqlConnection.Open throws.
        /// </summary>
        private string constr = "";
        public bool Init_DBlink(string DB_Address, string DB_Name, string DB_User, string DB_Pwd)
        {
            try
            {

                // Only empty strings are rejected. A null argument passes this check and becomes
                // empty text in the concatenations below.
                if( DB_Address == "" || DB_Name == "" || DB_User == "" || DB_Pwd == "")
                {
                    db_error_inf = "输入数据库配置信息不全，当前配置：DB_Address:" + DB_Address + ", DB_Name:" + DB_Name + ", DB_User:" + DB_User + ", DB_Pwd:" +
                                    DB_Pwd;
                    db_status = false;
                    return false;
                }
                // constr is assigned before the probe, so it keeps the new settings even if the
                // probe below fails. The login uses SQL Server authentication with the given user
                // and password.
                constr = "Data Source=" + DB_Address + ";Initial Catalog=" + DB_Name + ";Persist Security Info=True;User ID=" + DB_User + ";password=" + DB_Pwd ;
                DataTable dt = new DataTable();
                // A malformed value can make the SqlConnection constructor throw here, outside the
                // inner try. That exception reaches the outer catch and is rethrown with the
                // initialization prefix instead of returning false.
                using (SqlConnection con = new SqlConnection(constr))
                {
                    try
                    {
                        con.Open();
                        SqlCommand cmd = con.CreateCommand();
                        // Reading SYSConfig checks both the login and that the target database has
                        // this table. The rows loaded into dt are never used.
                        cmd.CommandText = "select * from SYSConfig";
                        SqlDataAdapter da = new SqlDataAdapter(cmd);
                        da.Fill(dt);
                        con.Close();
                        db_status = true;
                        return true;                        
                    }
                    catch (System.Exception ex)
                    {
                        // Open, login and query errors land here. They are reported through
                        // DB_ErrorInf and a false return rather than an exception.
                        con.Close();
                        db_error_inf = "数据库初始化出错：" + ex.Message;
                        db_status = false;
                        return false;                        
                    }
                }
            }
            catch (System.Exception ex)
            {
                throw new Exception("数据库初始化出错：" + ex.Message);                
            }

        }
        public void DB_Link_Test_DAL()
        {
            return;
        }
        /// <summary>
        /// 检测数据库访问
        /// </summary>
        /// <returns>true连接成功，false 连接失败 </returns>
        public bool DB_Link_Test()
        {
            // Only opens and closes a connection with the current constr. Unlike Init_DBlink it
            // runs no query and leaves DB_Status and DB_ErrorInf untouched, passing the error text
            // to INIIO.saveLogInf instead.
            try
            {
                using (SqlConnection con = new SqlConnection(constr))
                {
                    con.Open();
                    con.Close();
                }
                return true;
            }
            catch (System.Exception ex)
            {
                INIIO.saveLogInf("连接数据库失败：" + ex.Message);
                return false;
            }
        }

        //获取DataSet
        public DataSet GetDataSet(String sql, SqlParameter[] spr)
        {
            // Each result set returned by sql becomes its own table in ds, so a batch of two
            // SELECTs yields two tables.
            using (SqlConnection con = new SqlConnection(constr))
            {

                using (SqlCommand cmd = con.CreateCommand())
                {
                    // CommandType is left at its default, Text, so sql runs as a statement, not as
                    // a procedure name.
                    cmd.CommandText = sql;
                    // AddRange rejects a null spr with an exception here, before the connection is
                    // opened and outside the try.
                    cmd.Parameters.AddRange(spr);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataSet ds = new DataSet();
                    try
                    {
                        con.Open();
                        da.Fill(ds);
                        cmd.Parameters.Clear();
                        con.Close();
                        return ds;
                    }
                    catch (Exception ex)
                    {
                        // This is the same cleanup as the success path, so the caller's parameter
                        // objects are detached before the exception propagates.
                        cmd.Parameters.Clear();
                        con.Close();
                        throw ex;
                    }
                }

            }
        }

        //获取DataTable
        public DataTable GetDataTable(String sql, CommandType cmdtype, SqlParameter[] spr)
        {
            // Filling a DataTable keeps only the first result set, so later result sets from a
            // batch are not loaded.
            using (SqlConnection con = new SqlConnection(constr))
            {

                using (SqlCommand cmd = con.CreateCommand())
                {
                    cmd.CommandText = sql;
                    // With CommandType.StoredProcedure, sql is the procedure name and spr supplies
                    // its arguments.
                    cmd.CommandType = cmdtype;
                    cmd.Parameters.AddRange(spr);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    try
                    {
                        con.Open();
                        da.Fill(dt);
                        cmd.Parameters.Clear();
                        con.Close();
                        return dt;
                    }
                    catch (Exception ex)
                    {
                        cmd.Parameters.Clear();
                        con.Close();
                        throw ex;
                    }
                }
            }
        }

        //获取DataTable
        public DataTable GetDataTable(String sql, CommandType cmdtype)
        {
            // This overload is the same as the one above without parameters, so sql must be
            // complete on its own.
            using (SqlConnection con = new SqlConnection(constr))
            {
                using (SqlCommand cmd = con.CreateCommand())
                {
                    cmd.CommandText = sql;
                    cmd.CommandType = cmdtype;
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    try
                    {
                        con.Open();
                        da.Fill(dt);
                        con.Close();
                        return dt;
                    }
                    catch (Exception ex)
                    {
                        con.Close();
                        throw ex;
                    }
                }
            }
        }

        //获取DataTable
        public DataTable GetDataTable(String sql)
        {
            // Runs sql as plain text with the default CommandType and no parameters.
            using (SqlConnection con = new SqlConnection(constr))
            {

                using (SqlCommand cmd = con.CreateCommand())
                {
                    cmd.CommandText = sql;
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    try
                    {
                        con.Open();
                        da.Fill(dt);
                        con.Close();
                        return dt;
                    }
                    catch (Exception ex)
                    {
                        con.Close();
                        throw ex;
                    }
                }
            }
        }

        //获取首行首列的查询值
        public Object GetOnline(String sql, CommandType cmdtype, SqlParameter[] spr)
        {
            // ExecuteScalar gives the first column of the first row. It returns null when no row
            // comes back and DBNull.Value when that cell is SQL NULL, so callers must check both
            // before casting.
            using (SqlConnection con = new SqlConnection(constr))
            {
                using (SqlCommand cmd = con.CreateCommand())
                {
                    cmd.CommandText = sql;
                    cmd.CommandType = cmdtype;
                    cmd.Parameters.AddRange(spr);
                    try
                    {
                        con.Open();
                        object o = cmd.ExecuteScalar();
                        cmd.Parameters.Clear();
                        con.Close();
                        return o;
                    }
                    catch (Exception ex)
                    {
                        cmd.Parameters.Clear();
                        con.Close();
                        throw ex;
                    }
                }
            }
        }

        //获取首行首列的查询值
        public Object GetOnline(String sql)
        {
            // This is the text-only form of the scalar query above, with the same null and DBNull
            // results.
            using (SqlConnection con = new SqlConnection(constr))
            {
                using (SqlCommand cmd = con.CreateCommand())
                {
                    cmd.CommandText = sql;
                    try
                    {
                        con.Open();
                        object o = cmd.ExecuteScalar();
                        con.Close();
                        return o;
                    }
                    catch (Exception ex)
                    {
                        con.Close();
                        throw ex;
                    }
                }
            }
        }

        //执行SQL语句，实现数据库的增删改
        public int Execute(String sql, CommandType cmdtype, SqlParameter[] spr)
        {
            // Returns ExecuteNonQuery's count of rows changed by INSERT, UPDATE or DELETE, for
            // example 3 for an UPDATE that hits three rows. Other statement types, such as DDL,
            // give -1.
            using (SqlConnection con = new SqlConnection(constr))
            {
                using (SqlCommand cmd = con.CreateCommand())
                {
                    cmd.CommandText = sql;
                    cmd.CommandType = cmdtype;
                    cmd.Parameters.AddRange(spr);
                    try
                    {
                        con.Open();
                        int i = cmd.ExecuteNonQuery();
                        cmd.Parameters.Clear();
                        con.Close();
                        return i;
                    }
                    catch (Exception ex)
                    {
                        cmd.Parameters.Clear();
                        con.Close();
                        throw ex;
                    }
                }
            }
        }

        //执行SQL语句，实现数据库的增删改
        public int Execute(String sql, SqlParameter[] spr)
        {
            // This is the parameterized text form of Execute; CommandType stays Text.
            using (SqlConnection con = new SqlConnection(constr))
            {
                using (SqlCommand cmd = con.CreateCommand())
                {
                    cmd.CommandText = sql;
                    cmd.Parameters.AddRange(spr);
                    try
                    {
                        con.Open();
                        int i = cmd.ExecuteNonQuery();
                        cmd.Parameters.Clear();
                        con.Close();
                        return i;
                    }
                    catch (Exception ex)
                    {
                       // A SqlParameter can belong to only one command's collection at a time.
                       // Clearing here and on success detaches the parameters so the caller can
                       // run or retry with the same objects.
                       cmd.Parameters.Clear();
                        con.Close();
                        throw ex;
                    }
                }
            }
        }

        //执行SQL语句，实现数据库的增删改
        public int Execute(String sql)
        {
            // This plain-text form takes no parameters and returns the same affected-row count.
            using (SqlConnection con = new SqlConnection(constr))
            {
                using (SqlCommand cmd = con.CreateCommand())
                {
                    cmd.CommandText = sql;
                    try
                    {
                        con.Open();
                        int i = cmd.ExecuteNonQuery();
                        con.Close();
                        return i;
                    }
                    catch (Exception ex)
                    {
                        con.Close();
                        throw ex;
                    }
                }
            }
        }

        //执行查询语句
        public int ExecuteCount(String sql)
        {
            // Expects sql to return a column named number, for example select count(*) as number
            // from T. A first row holding 42 becomes the text "42" and then the integer 42.
            int number = 0;
            using (SqlConnection con = new SqlConnection(constr))
            {
                using (SqlCommand cmd = con.CreateCommand())
                {
                    cmd.CommandText = sql;
                    try
                    {
                        con.Open();
                        SqlDataReader dr = cmd.ExecuteReader();
                        // Only the first row is read, and an empty result gives 0.
                        if (dr.Read())
                        {
                            // Because the value goes through ToString and int.Parse, a SQL NULL
                            // (empty text) or a non-integer value like 3.5 throws FormatException.
                            // A missing number column throws IndexOutOfRangeException.
                            number = int.Parse(dr["number"].ToString());
                        }
                        else
                        {
                            number = 0;
                        }
                        dr.Close();
                        con.Close();
                        return number;
                    }
                    catch (Exception ex)
                    {
                        con.Close();
                        throw ex;
                    }
                }
            }
        }

        /// <summary>
        /// This is the same as Execute(String), but the affected-row count is discarded.
        /// </summary>
        public void ExecuteNonQuery(String sql)
        {
            using (SqlConnection con = new SqlConnection(constr))
            {
                using (SqlCommand cmd = con.CreateCommand())
                {
                    cmd.CommandText = sql;

                    try
                    {
                        con.Open();
                        cmd.ExecuteNonQuery();
                        con.Close();
                        return;
                    }
                    catch (Exception ex)
                    {
                        con.Close();
                        throw ex;
                    }
                }
            }
        }

        /// <summary>
        /// The (int) cast unboxes the scalar, so it works only when the first cell is a SQL int,
        /// such as COUNT(*). No rows (null) throws NullReferenceException, and bigint or decimal
        /// results throw InvalidCastException.
        /// </summary>
        public int ExecuteScalar(string sql)
        {
            using (SqlConnection con = new SqlConnection(constr))
            {
                using (SqlCommand cmd = con.CreateCommand())
                {
                    cmd.CommandText = sql;
                    try
                    {
                        con.Open();
                        int i = (int)cmd.ExecuteScalar();
                        con.Close();
                        return i;
                    }
                    catch (Exception ex)
                    {
                        con.Close();
                        throw ex;
                    }
                }
            }
        }
    }
}
