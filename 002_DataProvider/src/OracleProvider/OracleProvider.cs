/*
 * Runs SQL against Oracle through one connection and one command, both built by the three-argument
 * constructor and shared by all calls. Callers set Sql and CommandType, add parameters, and then
 * run one of two modes. The Execute* query methods open and close the connection around each call.
 * In the other mode, OpenConnection starts a transaction, then ExecuteSQLString calls run inside
 * it, and CloseConnection commits while RollbackConnection or a failing ExecuteSQLString rolls
 * back. Parameters build up on the shared command, and only a successful ExecuteSQLString clears
 * them. The parameterless constructor leaves the connection and command null.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Data.OracleClient;
using Interface;

namespace DataProvider.OracleProvider
{
    public class OracleProvider : IDataProvider
    {
        private string connStr = "";
        OracleConnection conn = null;
        OracleCommand cmd = null;
        OracleTransaction trans = null;
        public OracleProvider()
        {
        }

        public OracleProvider(string dbname, string userid, string password)
        {
            // Placeholders are replaced in order (DBNAME, then USERID, then PASSWORD), and each
            // value is inserted as given.
            connStr = "Data Source=DBNAME;USER ID=USERID;PassWord=PASSWORD";
            connStr = connStr.Replace("DBNAME", dbname);
            connStr = connStr.Replace("USERID", userid);
            connStr = connStr.Replace("PASSWORD", password);
            conn = new OracleConnection(connStr);
            cmd = new OracleCommand();
            cmd.Connection = conn;

        }

        private string err_mess;

        public string Err_Mess
        {
            get
            {
                return err_mess;
            }
        }

        public string Sql
        {
            get
            {
                return cmd.CommandText;
            }
            set
            {
                cmd.CommandText = value;
            }
        }

        public bool ExecuteSQLString()
        {
            try
            {
                // Success means at least one affected row. Clearing the parameters lets the next
                // statement in the same transaction bind its own.
                if (cmd.ExecuteNonQuery() > 0)
                {
                    cmd.Parameters.Clear();
                    return true;
                }
                else
                {
                    // Zero affected rows also rolls back the whole transaction; for example, an
                    // UPDATE that matches nothing undoes earlier inserts made since
                    // OpenConnection.
                    trans.Rollback();

                    conn.Close();
                    return false;
                }
            }
            catch (Exception e)
            {
                // The exception is not rethrown; callers find out about the failure only from the
                // false result and Err_Mess.
                err_mess = e.Message;
                trans.Rollback();

                conn.Close();
                return false;
            }
        }

        public void CloseConnection()
        {
            // Commits every statement run through ExecuteSQLString since OpenConnection.
            trans.Commit();
            conn.Close();

        }

        /// <summary>
        /// Undoes everything run through ExecuteSQLString since OpenConnection and closes the
        /// connection. Once CloseConnection or a failed ExecuteSQLString has closed it, this does
        /// nothing, so it can follow either in a finally block.
        /// </summary>
        public void RollbackConnection()
        {
            if (conn.State != ConnectionState.Open) return;
            trans.Rollback();
            conn.Close();
        }

        public void OpenConnection()
        {


            conn.Open();
            trans = conn.BeginTransaction();
            // ExecuteSQLString uses the same command, so it runs inside this transaction only
            // because it is attached here.
            cmd.Transaction = trans;

        }

        public string ConnectionString
        {
            get
            {
                return conn.ConnectionString;
            }
        }

        public CommandType CommandType
        {
            get
            {
                return cmd.CommandType;
            }
            set
            {
                cmd.CommandType = value;
            }
        }

        /// <summary>
        /// Opens and closes its own connection, with no transaction. Parameters stay on the command
        /// afterwards.
        /// </summary>
        public int ExecuteNonQuery()
        {
            int insertResult;

            conn.Open();
            try
            {
                insertResult = cmd.ExecuteNonQuery();
            }
            finally
            {
                conn.Close();
            }
            return insertResult;
        }

        public object ExecuteScalar()
        {
            conn.Open();
            object value;
            try
            {
                value = cmd.ExecuteScalar();
            }
            finally
            {
                conn.Close();
            }
            return value;
        }

        public void ExecuteReader(ReadData dr)
        {
            // The shared connection is closed afterwards, so the callback must finish reading
            // before it returns.
            try
            {
                conn.Open();

                OracleDataReader dataReader = cmd.ExecuteReader();
                dr(dataReader);
            }
            finally
            {
                conn.Close();
            }
        }


        public DataSet ExecuteDataSet()
        {
            DataSet DS = new DataSet();
            try
            {
                // Fill would leave a connection it found already open still open, so the finally
                // block closes it.
                OracleDataAdapter dataAdapter = new OracleDataAdapter();
                dataAdapter.SelectCommand = cmd;

                conn.Open();

                dataAdapter.Fill(DS);
            }
            finally
            {
                conn.Close();
            }
            return DS;
        }

        public DataTable ExecuteDataSet(int tableIndex)
        {
            DataSet DS = ExecuteDataSet();
            // An index past the last table gives null; for example, a single result table with
            // tableIndex 1 returns null.
            if(DS.Tables.Count > 0 && tableIndex < DS.Tables.Count)
            {
                return DS.Tables[tableIndex];
            }
            return null;
        }

        public DataTable ExecuteDataTable()
        {
            DataTable DT = new DataTable();

            try
            {
                OracleDataAdapter dataAdapter = new OracleDataAdapter(cmd);

                conn.Open();

                dataAdapter.Fill(DT);
            }
            finally
            {
                conn.Close();
            }
            return DT;
        }

        #region 添加参数

        public void AddParameters(string parname, bool value)
        {
            // A bool is bound with OracleType.Char.
            cmd.Parameters.Add(parname, OracleType.Char).Value = value;
        }

        public void AddParameters(string parname, Byte value)
        {
            cmd.Parameters.Add(parname, OracleType.Byte).Value = value;
        }

        public void AddParameters(string parname, Int16 value)
        {
            cmd.Parameters.Add(parname, OracleType.Int16).Value = value;
        }
        
        public void AddParameters(string parname, Int32 value)
        {
            cmd.Parameters.Add(parname, OracleType.Int32).Value = value;
        }

        public void AddParameters(string parname, Byte[] value)
        {
            // RawBytes resolves to Raw through the adapter's default case.
            AddParameters(parname, value, ByteArrayFamily.RawBytes);
        }

        public void AddParameters(string parname, Byte[] value, ByteArrayFamily dataType)
        {
            cmd.Parameters.Add(parname, OracleDataTypeAdapter.ConvertOracleDbType(dataType)).Value = value;
        }

        public void AddParameters(string parname, String value)
        {
            // Null is bound as an empty string, and the size follows the text length (0 here).
            if (value == null) value = "";
            cmd.Parameters.Add(parname, OracleType.VarChar, value.Length).Value = value;
        }

        public void AddParameters(string parname, String value, int size)
        {
            // An explicit size binds the value as NVarChar.
            AddParameters(parname, value, StringFamily.Nvarchar2, size);

        }

        public void AddParameters(string parname, String value, StringFamily datatype)
        {
            // The size comes from the text length; for example, "abc" gives 3.
            AddParameters(parname, value, datatype, value.Length);
        }

         public void AddParameters(string parname, String value, StringFamily type, int size)
        {
            cmd.Parameters.Add(parname, OracleDataTypeAdapter.ConvertOracleDbType(type), size).Value = value;
        }


        public void AddParameters(string parname, DateTime value)
        {
            // TimestamptzDate maps to OracleType.Timestamp in the adapter.
            AddParameters(parname, value, DateFamily.TimestamptzDate);
        }

        public void AddParameters(string parname, DateTime value, DateFamily type)
        {
            cmd.Parameters.Add(parname, OracleDataTypeAdapter.ConvertOracleDbType(type)).Value = value;
        }

        public void AddParameters(string parname, Decimal value)
        {
            cmd.Parameters.Add(parname, OracleType.Number).Value = value;
        }

        public void AddParameters(string parname, Single value)
        {
            cmd.Parameters.Add(parname, OracleType.Float).Value = value;
        }


        public void AddParameters(string parname, Guid value)
        {
            // A Guid is bound with OracleType.RowId.
            cmd.Parameters.Add(parname, OracleType.RowId).Value = value;
        }

        /// <summary>
        /// Only Decimal and DateTime reach their own overloads. An Int32 or bool, for example, is
        /// converted to text and bound as VarChar, and null becomes an empty string.
        /// </summary>
        public void AddParameters(string parname, object value)
        {
            // Binds through the overload of the value's own type; anything else, null included,
            // is bound as its text.
            if (value is Decimal) AddParameters(parname, (Decimal)value);
            else if (value is DateTime) AddParameters(parname, (DateTime)value);
            else AddParameters(parname, Convert.ToString(value));
        }
        #endregion
    }
}
