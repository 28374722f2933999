using System.Data;
using Interface;

namespace Components
{
    /// <summary>
    /// Base of every entity. Its providers come from App.config: ORACLEDataProvider names the
    /// branch database, ORACLEHQDataProvider the head-office one that holds users and user_job.
    /// Both have the form "DataProvider.OracleProvider.OracleProvider;db,user,password".
    /// </summary>
    public abstract class DataEntryBase<T> : DataProvider.Entity.DataEntityBase<T> where T : DataEntryBase<T>
    {
        public DataEntryBase() { }
        public DataEntryBase(DataTable table, int rowIndex) : base(table, rowIndex) { }

        protected static IDataProvider CreateOracleProvider()
        {
            return CreateDataProvider("ORACLEDataProvider");
        }

        protected static IDataProvider CreateOracleHQ()
        {
            return CreateDataProvider("ORACLEHQDataProvider");
        }
    }
}
