/*
 * Maps rows of a DataTable onto the public properties of a derived entity type, and builds data
 * providers either directly or from an app setting. The static CreateInstance and CreateInstances
 * methods pick rows by index and pass each to the derived type's (DataTable, int) constructor
 * through reflection, and that constructor runs the base row-to-property copy. CheckVersion
 * compares the Version bytes of two entities.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using DataProvider.OracleProvider;
using System.Configuration;
using Interface;

namespace DataProvider.Entity
{
    public abstract class DataEntityBase<T> where T  : DataEntityBase<T>
    {
        /// <summary>
        /// Row-version bytes, compared byte by byte in CheckVersion.
        /// </summary>
        private Byte[] version;
        public Byte[] Version
        {
            get { return version; }
            set { this.version = value; }
        }


        protected static IDataProvider CreateDataProvider(string dbname, string id, string password)
        {
            return new OracleProvider.OracleProvider(dbname, id, password);
        }

        protected static IDataProvider CreateDataProvider(string connStrConfig)
        {
            // The setting holds a type name, a ';', and then comma-separated constructor
            // arguments; for example "DataProvider.OracleProvider.OracleProvider;db,user,pass"
            // creates that type with the three strings db, user and pass, which match the (dbname,
            // userid, password) constructor; anything after a second ';' is ignored.
            string strConn = ConfigurationManager.AppSettings[connStrConfig];
            Type t = Type.GetType(strConn.Split(';')[0]);
            string connstr = strConn.Split(';')[1];
            return Activator.CreateInstance(t, connstr.Split(',')) as IDataProvider;

        }

        public DataEntityBase() { }
        /// <summary>
        /// A property is filled only from a column whose name equals the property name in upper
        /// case and whose DataType equals the property type exactly; for example, Name (string) is
        /// filled from a string column NAME, but not from a column Name or an int column NAME.
        /// </summary>
        public DataEntityBase(DataTable table, int rowIndex)
        {
            PropertyInfo[] propertys = this.GetType().GetProperties();

            for (int i = 0; i <= propertys.Length - 1; i++)
            {
                for (int j = 0; j <= table.Columns.Count - 1; j++)
                {
                    if (table.Columns[j].ColumnName == propertys[i].Name.ToUpper() && table.Columns[j].DataType == propertys[i].PropertyType)
                    {
                        // A DBNull cell leaves the property at whatever value it already holds.
                        if (table.Rows[rowIndex][j] != DBNull.Value)
                        {
                            propertys[i].SetValue(this, table.Rows[rowIndex][j], null);
                        }
                        break;
                    }
                }
            }
        }

        public static T CreateInstance(DataTable table, int rowIndex)
        {
            if (table.Rows.Count > rowIndex)
            {
                // T needs a public constructor taking (DataTable, int), or this call throws.
                return (T)Activator.CreateInstance(typeof(T), table, rowIndex);
            }
            // A rowIndex at or past the row count gives null instead of an entity.
            return null;
        }

        public static bool CheckVersion(T v1, T v2)
        {
            // Two null versions, or versions of different lengths, count as different.
            if (v1.Version == null || v2.Version == null || v1.Version.Length != v2.Version.Length)
                return false;

            for (int i = 0; i <= v1.Version.Length - 1; i++)
            {
                if (v1.Version[i] != v2.Version[i]) return false;
            }
            return true;
        }

        public static T CreateInstance(DataTable table)
        {
            return DataEntityBase<T>.CreateInstance(table, 0);
        }

        public static List <T>CreateInstances(DataTable table, int startIndex, int endIndex)
        {
            List<T> list = new List<T>();
            // Both bounds are inclusive; each index at or past the row count adds a null to the
            // list.
            for (int i = startIndex; i <= endIndex ; i++)
            {
                list.Add(DataEntityBase<T>.CreateInstance(table, i));
            }
            return list;
        }

        public static List<T> CreateInstances(DataTable table)
        {
            List<T> list = new List<T>();
            for (int i = 0; i <= table.Rows.Count - 1; i++)
            {
                list.Add(DataEntityBase<T>.CreateInstance(table, i));
            }
            return list;
        }



    }
}
