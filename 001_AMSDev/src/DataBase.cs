/*
 * Wraps one OLE DB connection, built from the DBCon app setting, for queries and statements. Open
 * creates the connection on first use and opens it when it is closed. Each query or statement
 * method calls Open, runs its SQL and then closes the connection, so one object can be reused
 * across calls. GetDataReader instead leaves the connection open and ties it to the returned
 * reader. Query errors are passed on, except that GetDataReader returns null and ExecuteSQL
 * returns -1.
 */
using System;

using System.Configuration;
using System.Data;
using System.Data.OleDb;
using System.Collections;
namespace AMS_Dev
{
    public class DataBase : IDisposable
    {
        //数据库连接对象
        protected OleDbConnection Connection;

        //数据库连接字符串
        protected string ConnectionString;

        /// <summary>
        /// No connection is created here; Open builds it from this string when it is first needed.
        /// </summary>
        public DataBase()
        {
            //默认数据库连接字符串
            ConnectionString = ConfigurationSettings.AppSettings["DBCon"];
        }

        /// <summary>
        /// Runs at garbage collection to close and dispose a connection that Dispose never
        /// released, and it swallows errors because a finalizer has no caller to report them to.
        /// </summary>
        ~DataBase()
        {
            try
            {
                if (Connection != null)
                    Connection.Close();
            }
            catch (Exception) { }

            try
            {
                this.Dispose();
            }
            catch { }
        }

        //打开一个连接
        protected void Open()
        {
            //初始化连接类
            if (Connection == null)
            {
                // Connection is reused across calls and is set back to null only by Dispose, after
                // which a new one is built here.
                try
                {
                    Connection = new OleDbConnection(ConnectionString);
                }
                catch (Exception ex) { throw ex; }
            }
            //打开连接
            if (Connection.State.Equals(ConnectionState.Closed))
            {
                // Only a Closed connection is opened, and one that is already open, such as one
                // held by a reader still in use, is reused as it is.
                try
                {
                    Connection.Open();
                }
                catch (Exception ex) { throw ex; }
            }
        }

        //关闭连接
        public void Close()
        {
            try
            {
                if (Connection != null)
                    Connection.Close();
            }
            catch (Exception ex) { }
        }

        //释放资源
        public void Dispose()
        {
            try
            {
                if (Connection != null)
                {
                    Connection.Dispose();
                    // Clearing the field lets a later Open create a fresh connection, so the
                    // object stays usable after Dispose.
                    Connection = null;
                }
            }
            catch (Exception ex) { }
        }

        //获取DataReader
        public OleDbDataReader GetDataReader(string SqlString)
        {
            Open();
            try
            {
                OleDbCommand cmd = new OleDbCommand(SqlString, Connection);
                // With CloseConnection, closing the reader also closes the connection, so the
                // caller must close the reader to release it.
                return cmd.ExecuteReader(CommandBehavior.CloseConnection);

            }
            catch (Exception ex)
            {
                // A failed query yields null rather than an exception, so callers must check for
                // null before reading. No reader holds the connection, so it is closed here.
                Close();
                return null;
            }
        }

        //获取DataSet
        public DataSet GetDataSet(string SqlString)
        {
            DataSet DataSet1 = new DataSet();
            Open();
            try
            {
                // Fill runs on the connection that is already open and leaves it open, so the
                // finally block below closes it after both success and error.
                OleDbDataAdapter objDataAdapter = new OleDbDataAdapter(SqlString, Connection);
                objDataAdapter.Fill(DataSet1);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                //关闭连接
                Close();
            }
            return DataSet1;
        }

        //获取DataSet
        public DataSet GetDataSet(string SqlString, string tabName)
        {
            DataSet DataSet1 = new DataSet();
            Open();
            try
            {
                OleDbDataAdapter objDataAdapter = new OleDbDataAdapter(SqlString, Connection);
                // The filled table is given the name tabName instead of the adapter's default
                // name.
                objDataAdapter.Fill(DataSet1, tabName);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                //关闭连接
                Close();
            }
            return DataSet1;
        }


        //获取DataTable
        public DataTable GetDataTable(string SqlString)
        {
              DataSet DataSet1 = GetDataSet(SqlString);
            // Makes string comparisons in Select and filters on the returned table ignore case.
            // Tables[0] is the first result set.
            DataSet1.CaseSensitive = false;
            return DataSet1.Tables[0];
        }

        //获取DataTable，以便使用参数
        public DataTable GetDataTable(string SqlString, params OleDbParameter[] Param)
        {
            DataSet DataSet1 = new DataSet();
            Open();
            try
            {
                OleDbDataAdapter objDataAdapter = new OleDbDataAdapter(SqlString, Connection);
                foreach (OleDbParameter p in Param)
                    objDataAdapter.SelectCommand.Parameters.AddWithValue(p.ParameterName, p.Value);
                objDataAdapter.Fill(DataSet1);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                //关闭连接
                Close();
            }
            DataSet1.CaseSensitive = false;
            return DataSet1.Tables[0];
        }

        //获取DataRow
        public DataRow GetDataRow(string SqlString)
        {
            // Returns only the first row; null means the query ran and matched nothing, and a
            // failed query throws its database error.
            DataSet DataSet1 = GetDataSet(SqlString);
            DataSet1.CaseSensitive = false;
            if (DataSet1.Tables[0].Rows.Count > 0)
            {
                return DataSet1.Tables[0].Rows[0];
            }
            else
            {
                return null;
            }
        }

        //获取DataRows
        public ArrayList GetDataRows(string SqlString)
        {
            ArrayList list = new ArrayList();
            DataSet DataSet1 = GetDataSet(SqlString);
            DataSet1.CaseSensitive = false;
            // With no rows this returns null rather than an empty list, so callers must check for
            // null. Three rows give a three-item list in result order.
            if (DataSet1.Tables[0].Rows.Count > 0)
            {
                for (int s = 0; s < DataSet1.Tables[0].Rows.Count; s++)
                {
                    list.Add(DataSet1.Tables[0].Rows[s]);
                }
                return list;
            }
            else
            {
                return null;
            }
        }

        //执行SQL，如 Insert，Update，Delete语句
        public int ExecuteSQL(string SqlString)
        {
            int result = -1;
            // Open sits outside the try, so a connection failure throws instead of returning -1.
            Open();
            try
            {
                OleDbCommand cmd = new OleDbCommand(SqlString, Connection);
                // Returns the number of rows affected. Any error during execution is caught and
                // turned into -1, which OLE DB also returns for statements other than insert,
                // update or delete.
                result = cmd.ExecuteNonQuery();
            }
            catch (Exception e)
            { result = -1; }
            finally
            {
                //关闭临时连接
                Close();
            }
            return result;

        }

        //执行SQL，以便使用参数，如 Insert，Update，Delete语句
        public int ExecuteSQL(string SqlString, params OleDbParameter[] Param)
        {
            int result = -1;
            // As in the overload above, a connection failure throws, while a failed statement
            // leaves the -1 default.
            Open();
            OleDbCommand cmd = new OleDbCommand(SqlString, Connection);
            try
            {

                //将参数装入OleDbCommand对象
                foreach (OleDbParameter p in Param)
                    cmd.Parameters.AddWithValue(p.ParameterName, p.Value);
                //执行语句
                result = cmd.ExecuteNonQuery();
            }
            catch (Exception e)
            { result = -1; }
            finally
            {
                //关闭临时连接
                Close();
            }
            return result;

        }


    }
}
