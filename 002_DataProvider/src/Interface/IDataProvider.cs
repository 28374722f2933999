using System;
using System.Data.Common;

namespace Interface
{
    /// <summary>
    /// 数据访问接口. OracleProvider implements it; the entities reach the database only through it.
    /// </summary>
    public interface IDataProvider
    {
        string Sql { get; set; }
        string Err_Mess { get; }

        void OpenConnection();
        void CloseConnection();
        void RollbackConnection();
        bool ExecuteSQLString();
        int ExecuteNonQuery();
        System.Data.DataTable ExecuteDataTable();

        void AddParameters(string parname, String value);
        void AddParameters(string parname, Decimal value);
        void AddParameters(string parname, DateTime value);
        void AddParameters(string parname, object value);
    }

    /// <summary>
    /// Called by ExecuteReader with the open reader.
    /// </summary>
    public delegate void ReadData(DbDataReader reader);
}
