// Stand-in for System.Data.OleDb over Access (Jet): Mono's OleDb is not implemented and Jet is not
// on these machines. These classes are compiled into the program in place of Mono's (CS0436) and
// hand the work on to SQLite through Mono.Data.Sqlite. The program's SQL reaches SQLite as the
// files send it; only the Access and SQL Server forms that SQLite lacks are rewritten or added:
// #date# literals, Now(), getdate(), DateAdd('yyyy'|'m'|'d', n, date) and DATEDIFF(m, a, b).
// Dates are kept as sortable text, "yyyy-MM-dd HH:mm:ss" (IIf is SQLite's own iif).
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection : IDisposable
    {
        internal const string DateFormat = "yyyy-MM-dd HH:mm:ss";
        internal readonly SqliteConnection Inner;

        static OleDbConnection()
        {
            SqliteFunction.RegisterFunction(typeof(NowFunction));
            SqliteFunction.RegisterFunction(typeof(GetDateFunction));
            SqliteFunction.RegisterFunction(typeof(DateAddFunction));
            SqliteFunction.RegisterFunction(typeof(DateDiffFunction));
        }

        public OleDbConnection(string connectionString)
        {
            // Only the Data Source of the OleDb connection string is used; a relative file name is
            // taken beside the program.
            Match m = Regex.Match(connectionString ?? "", @"Data Source\s*=\s*([^;]+)", RegexOptions.IgnoreCase);
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, m.Groups[1].Value.Trim());
            Inner = new SqliteConnection("Data Source=" + file + ";Version=3;FailIfMissing=True");
        }

        public ConnectionState State { get { return Inner.State; } }
        public void Open() { Inner.Open(); }
        public void Close() { Inner.Close(); }
        public void Dispose() { Inner.Dispose(); }

        internal static string Translate(string sql)
        {
            // Only year-first literals such as #2020-01-15# are turned into text. Access also
            // accepts month-first literals like #1/15/2020#, and those pass through unchanged
            // here.
            sql = Regex.Replace(sql, @"#(\d{4}[-/]\d{1,2}[-/]\d{1,2}(?: \d{1,2}:\d{2}(?::\d{2})?)?)#", "'$1'");
            return Regex.Replace(sql, @"\bDATEDIFF\s*\(\s*([A-Za-z]+)\s*,", "DATEDIFF('$1',", RegexOptions.IgnoreCase);
        }

        internal static DateTime? ToDate(object value)
        {
            DateTime d;
            if (value is DateTime) return (DateTime)value;
            if (value == null || value is DBNull) return null;
            return DateTime.TryParse(value.ToString(), CultureInfo.InvariantCulture, DateTimeStyles.None, out d) ? d : (DateTime?)null;
        }
    }

    public class OleDbParameter
    {
        public OleDbParameter(string name, object value) { ParameterName = name; Value = value; }
        public string ParameterName { get; set; }
        public object Value { get; set; }
    }

    public class OleDbParameterCollection
    {
        internal readonly List<OleDbParameter> Items = new List<OleDbParameter>();

        public OleDbParameter AddWithValue(string name, object value)
        {
            OleDbParameter p = new OleDbParameter(name, value);
            Items.Add(p);
            return p;
        }
    }

    public class OleDbCommand
    {
        private readonly OleDbConnection connection;

        public OleDbCommand(string sql, OleDbConnection connection)
        {
            CommandText = sql;
            this.connection = connection;
            Parameters = new OleDbParameterCollection();
        }

        public string CommandText { get; set; }
        public OleDbParameterCollection Parameters { get; private set; }

        // OLE DB binds by position: each value goes to the next ? whatever its name.
        internal SqliteCommand ToSqlite()
        {
            SqliteCommand cmd = new SqliteCommand(OleDbConnection.Translate(CommandText), connection.Inner);
            foreach (OleDbParameter p in Parameters.Items)
            {
                object v = p.Value is DateTime ? ((DateTime)p.Value).ToString(OleDbConnection.DateFormat) : p.Value;
                cmd.Parameters.Add(new SqliteParameter { Value = v ?? DBNull.Value });
            }
            return cmd;
        }

        public int ExecuteNonQuery() { return ToSqlite().ExecuteNonQuery(); }

        public OleDbDataReader ExecuteReader(CommandBehavior behavior)
        {
            return new OleDbDataReader(ToSqlite().ExecuteReader(behavior));
        }
    }

    public class OleDbDataReader : IDisposable
    {
        private readonly SqliteDataReader inner;
        internal OleDbDataReader(SqliteDataReader inner) { this.inner = inner; }
        public bool Read() { return inner.Read(); }
        public object this[string name] { get { return inner[name]; } }
        public void Close() { inner.Close(); }
        public void Dispose() { inner.Dispose(); }
    }

    public class OleDbDataAdapter
    {
        public OleDbDataAdapter(string sql, OleDbConnection connection)
        {
            SelectCommand = new OleDbCommand(sql, connection);
        }

        public OleDbCommand SelectCommand { get; private set; }

        public int Fill(DataSet dataSet) { return Fill(dataSet, "Table"); }

        public int Fill(DataSet dataSet, string srcTable)
        {
            return new SqliteDataAdapter(SelectCommand.ToSqlite()).Fill(dataSet, srcTable);
        }
    }

    [SqliteFunction(Name = "Now", Arguments = 0, FuncType = FunctionType.Scalar)]
    class NowFunction : SqliteFunction
    {
        /// <summary>
        /// Returns the time as "yyyy-MM-dd HH:mm:ss" text, unlike Access's Now(), which yields a
        /// Date value. Comparisons stay correct only against dates stored in the same text form.
        /// </summary>
        public override object Invoke(object[] args) { return DateTime.Now.ToString(OleDbConnection.DateFormat); }
    }

    [SqliteFunction(Name = "getdate", Arguments = 0, FuncType = FunctionType.Scalar)]
    class GetDateFunction : NowFunction { }

    [SqliteFunction(Name = "DateAdd", Arguments = 3, FuncType = FunctionType.Scalar)]
    class DateAddFunction : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            DateTime? d = OleDbConnection.ToDate(args[2]);
            if (d == null || args[1] == null || args[1] is DBNull) return DBNull.Value;
            int n = Convert.ToInt32(args[1], CultureInfo.InvariantCulture);
            // Only the yyyy, m and d intervals are handled. Other Access intervals such as q, ww,
            // h, n or s throw NotSupportedException here, whereas Access accepts them.
            switch (args[0].ToString().ToLowerInvariant())
            {
                case "yyyy": d = d.Value.AddYears(n); break;
                case "m": d = d.Value.AddMonths(n); break;
                case "d": d = d.Value.AddDays(n); break;
                default: throw new NotSupportedException("DateAdd interval " + args[0]);
            }
            return d.Value.ToString(OleDbConnection.DateFormat);
        }
    }

    [SqliteFunction(Name = "DATEDIFF", Arguments = 3, FuncType = FunctionType.Scalar)]
    class DateDiffFunction : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            DateTime? a = OleDbConnection.ToDate(args[1]), b = OleDbConnection.ToDate(args[2]);
            if (a == null || b == null) return DBNull.Value;
            // Only the m and d dateparts are handled, by counting calendar month or day boundaries
            // crossed (for example 2020-01-31 to 2020-02-01 gives 1 month). Other SQL Server
            // dateparts, such as yy or hh, throw here.
            switch (args[0].ToString().ToLowerInvariant())
            {
                case "m": return (long)((b.Value.Year - a.Value.Year) * 12 + b.Value.Month - a.Value.Month);
                case "d": return (long)(b.Value.Date - a.Value.Date).TotalDays;
                default: throw new NotSupportedException("DATEDIFF interval " + args[0]);
            }
        }
    }
}
