/*
 * Runs SQL against the Virgo database through one static SqlConnection that uses Windows
 * authentication. Each method builds a new SqlCommand on that shared connection, opens the
 * connection and runs the statement. Exceptions are not thrown to the caller: each method shows
 * the message in a message box and returns null or -1. The reader method leaves the connection
 * open for the caller to read and then close. The scalar and non-query methods close it in
 * finally. Because the connection is shared, it must be closed before the next call opens it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace WindowsFormsApplication1
{
    class DBHelper
    {
        //定义连接字符串
        static string connectionString = "Data Source =.; Initial Catalog = Virgo; Integrated Security = SSPI";
        //创建连接函数
        public static SqlConnection connection = new SqlConnection(connectionString);
        //创建SQL语句命令对象
        private static SqlCommand cmd = null;
        //创建结果集
        private static SqlDataReader dr = null;

        #region 建立带参数的SQL语句方法
        public static SqlDataReader GetResult(string sql)
        {
            // Passes an empty array, so AddRange adds no parameters.
            return GetResult(sql, new SqlParameter[0]);
        }

        /// <summary>
        /// The connection stays open after return because the reader needs it while the caller
        /// reads. The empty finally closes nothing, so the caller must close both the reader and
        /// DBHelper.connection. Any exception, including calling Open on a connection that is
        /// already open, is shown and turned into a null return.
        /// </summary>
        public static SqlDataReader GetResult(string sql, params SqlParameter[] parameters)
        {
            try
            {
                cmd = new SqlCommand();
                cmd.CommandText = sql;
                cmd.Connection = connection;      
                cmd.Parameters.AddRange(parameters);
                cmd.Connection.Open();                
                dr = cmd.ExecuteReader();
                return dr;
            }
            catch (Exception msg)
            {
                MessageBox.Show(msg.Message);
                return null;
            }
            finally
            { }
        }
        #endregion

        #region SELECT方法
        public static int GetSqlResult(string sql)
        {
            try
            {
                cmd = new SqlCommand();
                cmd.CommandText = sql;
                cmd.Connection = connection;                
                
                cmd.Connection.Open();
                
                // The cast requires the first column of the first row to be an int. A null result
                // or any other type throws, and the catch turns that into -1.
                int count = (int)cmd.ExecuteScalar();
                return count;
            }
            catch (Exception msg)
            {
                MessageBox.Show(msg.Message);
                return -1;
            }
            finally
            {
                cmd.Connection.Close();

            }
        }
        #endregion

        #region DIDU方法

        public static int GetDsqlResult(string sql)
        {
            return GetDsqlResult(sql, new SqlParameter[0]);
        }

        public static int GetDsqlResult(string sql, params SqlParameter[] parameters)
        {
            try
            {
                cmd = new SqlCommand();
                cmd.CommandText = sql;
                cmd.Connection = connection;
                cmd.Parameters.AddRange(parameters);

                cmd.Connection.Open();

                cmd.ExecuteNonQuery();
                // Returns 1 whenever the statement runs without an exception, whatever number of
                // rows it affected. -1 means an exception was already shown.
                return 1; 
            }
            catch (Exception msg)
            {
                MessageBox.Show(msg.Message);
                return -1;
            }
            finally
            {
                cmd.Connection.Close();

            }
        }
        #endregion
    }
}
