/*
 * STAND-IN, not Oracle's System.Data.OracleClient. No Oracle server can be had where this project
 * is built and tested, so this small library of our own offers the System.Data.OracleClient types
 * and members that 002_DataProvider uses, and hands the SQL on to a local PostgreSQL through
 * Npgsql. It rewrites the Oracle forms that the project's SQL relies on (anonymous begin ... end;
 * blocks, bare kimdate, delete without from, rownum = 1, PARTITION(x), NOT IN :p, a FROM subquery
 * without an alias, '' as NULL, || that keeps the other side of a NULL) and hands results back
 * as Oracle does: upper-case column names, numbers as Decimal.
 * The server is named by the appSettings PgHost and PgPort (the environment's PGHOST and PGPORT
 * take precedence); the connection string's Data Source is the database.
 */
using System.Collections.Generic;
using System.Configuration;
using System.Text;
using System.Text.RegularExpressions;
using Npgsql;
using NpgsqlTypes;

namespace System.Data.OracleClient
{
    public enum OracleType
    {
        BFile, Blob, Byte, Char, DateTime, Float, Int16, Int32, IntervalDayToSecond, IntervalYearToMonth,
        LongRaw, LongVarChar, NChar, NVarChar, Number, Raw, RowId, SByte, Timestamp, TimestampLocal,
        TimestampWithTZ, VarChar
    }

    public sealed class OracleConnection : IDisposable
    {
        private readonly string connectionString;
        internal readonly NpgsqlConnection Pg;

        public OracleConnection(string connectionString)
        {
            this.connectionString = connectionString;
            NpgsqlConnectionStringBuilder pg = new NpgsqlConnectionStringBuilder();
            pg.Host = Environment.GetEnvironmentVariable("PGHOST") ?? ConfigurationManager.AppSettings["PgHost"];
            pg.Port = int.Parse(Environment.GetEnvironmentVariable("PGPORT") ?? ConfigurationManager.AppSettings["PgPort"]);
            foreach (string part in connectionString.Split(';'))
            {
                string[] kv = part.Split(new[] { '=' }, 2);
                if (kv.Length < 2) continue;
                // Only Data Source, User ID and Password are read, and every other key is passed
                // over. OracleClient also accepts keys such as Pooling and Integrated Security,
                // which have no effect here.
                switch (kv[0].Trim().ToUpperInvariant())
                {
                    case "DATA SOURCE": pg.Database = kv[1].Trim(); break;
                    case "USER ID": pg.Username = kv[1].Trim(); break;
                    case "PASSWORD": pg.Password = kv[1].Trim(); break;
                }
            }
            Pg = new NpgsqlConnection(pg.ConnectionString);
        }

        public string ConnectionString
        {
            get { return connectionString; }
        }

        public ConnectionState State
        {
            get { return Pg.State; }
        }

        public void Open()
        {
            Pg.Open();
        }

        public void Close()
        {
            Pg.Close();
        }

        public OracleTransaction BeginTransaction()
        {
            return new OracleTransaction(Pg.BeginTransaction());
        }

        public void Dispose()
        {
            Pg.Close();
        }
    }

    public sealed class OracleTransaction
    {
        private readonly NpgsqlTransaction pg;

        internal OracleTransaction(NpgsqlTransaction pg)
        {
            this.pg = pg;
        }

        public void Commit()
        {
            pg.Commit();
        }

        public void Rollback()
        {
            pg.Rollback();
        }
    }

    public sealed class OracleParameter
    {
        internal string Name;

        public object Value { get; set; }
    }

    public sealed class OracleParameterCollection
    {
        internal readonly List<OracleParameter> List = new List<OracleParameter>();

        /// <summary>
        /// The OracleType is ignored, so values are bound by their .NET type in ToPostgres.
        /// OracleClient sets the parameter's OracleType from this argument and binds the value as
        /// that type.
        /// </summary>
        public OracleParameter Add(string name, OracleType type)
        {
            OracleParameter p = new OracleParameter();
            p.Name = name.TrimStart(':');
            List.Add(p);
            return p;
        }

        /// <summary>
        /// The size is dropped as well, whereas OracleClient keeps it as the parameter's Size.
        /// </summary>
        public OracleParameter Add(string name, OracleType type, int size)
        {
            return Add(name, type);
        }

        public void Clear()
        {
            List.Clear();
        }
    }

    public sealed class OracleCommand
    {
        public OracleCommand()
        {
            Parameters = new OracleParameterCollection();
            CommandType = CommandType.Text;
        }

        public OracleConnection Connection { get; set; }
        public string CommandText { get; set; }
        public CommandType CommandType { get; set; }
        public OracleTransaction Transaction { get; set; }
        public OracleParameterCollection Parameters { get; private set; }

        /// <summary>
        /// A successful begin ... end; block counts as one row, as Oracle reports it.
        /// </summary>
        public int ExecuteNonQuery()
        {
            bool block;
            using (NpgsqlCommand pg = ToPostgres(out block))
            {
                int rows = pg.ExecuteNonQuery();
                return block ? 1 : rows;
            }
        }

        public object ExecuteScalar()
        {
            bool block;
            using (NpgsqlCommand pg = ToPostgres(out block))
            {
                object value = pg.ExecuteScalar();
                return value == null || value is DBNull || !OracleDataAdapter.IsNumber(value.GetType()) ? value : Convert.ToDecimal(value);
            }
        }

        /// <summary>
        /// Opens a closed connection for the read and closes it again afterwards, and reads every
        /// row before returning. OracleClient's ExecuteReader throws InvalidOperationException when
        /// the connection is not open, and it reads rows from the server as the reader advances.
        /// </summary>
        public OracleDataReader ExecuteReader()
        {
            DataTable table = new DataTable();
            new OracleDataAdapter(this).Fill(table);
            return new OracleDataReader(table);
        }

        internal NpgsqlCommand ToPostgres(out bool block)
        {
            // CommandType is never consulted here, so the text always runs as SQL. With
            // CommandType.StoredProcedure, OracleClient calls the named procedure instead.
            NpgsqlCommand pg = new NpgsqlCommand(OracleSql.ToPostgres(CommandText, out block), Connection.Pg);
            foreach (OracleParameter p in Parameters.List)
            {
                if (pg.Parameters.Contains(p.Name)) continue;
                NpgsqlParameter np = new NpgsqlParameter();
                np.ParameterName = p.Name;
                if (p.Value == null || p.Value is DBNull || "".Equals(p.Value))
                {
                    // Oracle binds an empty string as NULL.
                    np.Value = DBNull.Value;
                    np.NpgsqlDbType = NpgsqlDbType.Unknown;
                }
                else if (p.Value is string)
                {
                    // Sent untyped, so that the server reads it as a number or a date where the
                    // statement wants one, as Oracle converts it.
                    np.Value = p.Value;
                    np.NpgsqlDbType = NpgsqlDbType.Unknown;
                }
                else
                {
                    np.Value = p.Value;
                }
                pg.Parameters.Add(np);
            }
            return pg;
        }
    }

    /// <summary>
    /// Reads from the rows the command returned; it is handed on as a DbDataReader.
    /// </summary>
    public sealed class OracleDataReader
    {
        private readonly DataTableReader rows;

        internal OracleDataReader(DataTable table)
        {
            rows = table.CreateDataReader();
        }

        public static implicit operator Common.DbDataReader(OracleDataReader reader)
        {
            return reader.rows;
        }
    }

    public sealed class OracleDataAdapter
    {
        public OracleDataAdapter()
        {
        }

        public OracleDataAdapter(OracleCommand selectCommand)
        {
            SelectCommand = selectCommand;
        }

        public OracleCommand SelectCommand { get; set; }

        public int Fill(DataTable table)
        {
            List<DataTable> tables = Read(1);
            if (tables.Count == 0) return 0;
            table.Merge(tables[0]);
            return tables[0].Rows.Count;
        }

        public int Fill(DataSet dataSet)
        {
            int rows = 0;
            foreach (DataTable t in Read(int.MaxValue))
            {
                t.TableName = dataSet.Tables.Count == 0 ? "Table" : "Table" + dataSet.Tables.Count;
                dataSet.Tables.Add(t);
                rows += t.Rows.Count;
            }
            return rows;
        }

        private List<DataTable> Read(int max)
        {
            List<DataTable> tables = new List<DataTable>();
            OracleConnection conn = SelectCommand.Connection;
            bool opened = conn.Pg.State != ConnectionState.Open;
            if (opened) conn.Open();
            try
            {
                bool block;
                using (NpgsqlCommand pg = SelectCommand.ToPostgres(out block))
                using (NpgsqlDataReader r = pg.ExecuteReader())
                {
                    do
                    {
                        if (r.FieldCount == 0) continue;
                        tables.Add(Load(r));
                    } while (tables.Count < max && r.NextResult());
                }
            }
            finally
            {
                if (opened) conn.Close();
            }
            return tables;
        }

        /// <summary>
        /// Column names come back in upper case, every number as Decimal, as OracleClient gives
        /// them. A repeated name gets a number, as a data adapter names it.
        /// </summary>
        private static DataTable Load(NpgsqlDataReader r)
        {
            DataTable t = new DataTable();
            for (int i = 0; i < r.FieldCount; i++)
            {
                string name = r.GetName(i).ToUpperInvariant();
                string unique = name;
                for (int k = 1; t.Columns.Contains(unique); k++) unique = name + k;
                Type type = r.GetFieldType(i);
                t.Columns.Add(unique, IsNumber(type) ? typeof(decimal) : type);
            }
            object[] values = new object[r.FieldCount];
            while (r.Read())
            {
                for (int i = 0; i < r.FieldCount; i++)
                {
                    object v = r.GetValue(i);
                    values[i] = v is DBNull || t.Columns[i].DataType != typeof(decimal) ? v : Convert.ToDecimal(v);
                }
                t.Rows.Add(values);
            }
            return t;
        }

        internal static bool IsNumber(Type type)
        {
            return type == typeof(short) || type == typeof(int) || type == typeof(long) || type == typeof(float)
                || type == typeof(double) || type == typeof(decimal);
        }
    }

    /// <summary>
    /// Rewrites the Oracle forms of the project's SQL into PostgreSQL. Quoted text is set aside
    /// first, so that no rewrite reaches into it.
    /// </summary>
    internal static class OracleSql
    {
        private const RegexOptions I = RegexOptions.IgnoreCase | RegexOptions.Singleline;
        private const string Operand = @"(?:\u0001\d+\u0002|:\w+|(?>[A-Za-z_][\w.]*)(?!\s*\())";
        private static readonly string[] NotAlias = { "WHERE", "ORDER", "GROUP", "LIMIT", "UNION", "HAVING", "MINUS",
            "INTERSECT", "JOIN", "INNER", "LEFT", "RIGHT", "FULL", "CROSS", "ON" };

        public static string ToPostgres(string sql, out bool block)
        {
            List<string> literals = new List<string>();
            StringBuilder code = new StringBuilder();
            for (int i = 0; i < sql.Length; i++)
            {
                if (sql[i] != '\'')
                {
                    code.Append(sql[i]);
                    continue;
                }
                int j = i + 1;
                while (j < sql.Length && !(sql[j] == '\'' && (j + 1 == sql.Length || sql[j + 1] != '\'')))
                    j += sql[j] == '\'' ? 2 : 1;
                string literal = sql.Substring(i, Math.Min(j, sql.Length - 1) - i + 1);
                if (literal == "''")
                {
                    // Oracle reads an empty string as NULL.
                    code.Append("NULL");
                }
                else
                {
                    code.Append('\u0001').Append(literals.Count).Append('\u0002');
                    literals.Add(literal);
                }
                i = j;
            }
            string s = code.ToString();

            Match m = Regex.Match(s, @"^\s*begin\s+(.*?)\s*end\s*;\s*$", I);
            block = m.Success;
            if (block) s = m.Groups[1].Value;

            s = Regex.Replace(s, @"\bkimdate\b(?!\s*\()", "kimdate()", I);
            s = Regex.Replace(s, @"\bdelete\s+(?!from\b)(\w+)\s+where\b", "delete from $1 where", I);
            s = Regex.Replace(s, @"\bnot\s+in\s+(:\w+)", "not in ($1)", I);
            s = Regex.Replace(s, @"\b\w+\s+partition\s*\(\s*(\w+)\s*\)", "$1", I);

            int rownum = 0;
            MatchEvaluator cut = x => { rownum++; return x.Groups[1].Value; };
            s = Regex.Replace(s, @"\b(where)\s+rownum\s*=\s*1\s+and\b", cut, I);
            s = Regex.Replace(s, @"()\s+and\s+rownum\s*=\s*1\b", cut, I);
            s = Regex.Replace(s, @"()\s+where\s+rownum\s*=\s*1\b", cut, I);
            if (rownum > 0) s = s.TrimEnd().TrimEnd(';') + " limit 1";

            s = AliasSubqueries(s);

            s = Regex.Replace(s, Operand + @"(?:\s*\|\|\s*" + Operand + ")+", x =>
                "concat(" + string.Join(", ", Array.ConvertAll(Regex.Split(x.Value, @"\s*\|\|\s*"),
                    o => o.StartsWith(":") ? "CAST(" + o + " AS text)" : o)) + ")", I);

            return Regex.Replace(s, @"\u0001(\d+)\u0002", x => literals[int.Parse(x.Groups[1].Value)]);
        }

        /// <summary>
        /// PostgreSQL wants a name for every subquery in FROM; Oracle does not.
        /// </summary>
        private static string AliasSubqueries(string s)
        {
            Regex from = new Regex(@"\bfrom\s*\(", I);
            int n = 0;
            for (Match m = from.Match(s); m.Success; m = from.Match(s, m.Index + m.Length))
            {
                int depth = 0, end = -1;
                for (int i = m.Index + m.Length - 1; i < s.Length && end < 0; i++)
                {
                    if (s[i] == '(') depth++;
                    else if (s[i] == ')' && --depth == 0) end = i;
                }
                if (end < 0) break;
                Match next = Regex.Match(s.Substring(end + 1), @"^\s*(\w+)");
                if (!next.Success || Array.IndexOf(NotAlias, next.Groups[1].Value.ToUpperInvariant()) >= 0)
                    s = s.Insert(end + 1, " sub" + ++n);
            }
            return s;
        }
    }
}
