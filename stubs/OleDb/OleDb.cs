// Stand-in for System.Data.OleDb (Mono: "OleDb is not implemented"), compiled into talleNia from
// source: each class hands on to System.Data.SqlClient. The Provider part of the connection string
// is dropped, ? placeholders become positional parameters, OleDbType maps to SqlDbType. A stored
// procedure's parameters go by their names, as the stand-in SQL Server binds them.
using System.Data.Common;
using System.Data.SqlClient;
using System.Text;

namespace System.Data.OleDb
{
    /// <summary>
    /// Only these six members exist, and their numeric values are not those of the library's
    /// OleDbType, so a type kept or cast as a number does not carry over.
    /// </summary>
    public enum OleDbType { Char, Date, Double, Guid, Integer, VarChar }

    public sealed class OleDbConnection : IDisposable
    {
        internal readonly SqlConnection Sql;

        public OleDbConnection(string connectionString)
        {
            var b = new DbConnectionStringBuilder { ConnectionString = connectionString };
            b.Remove("Provider");
            Sql = new SqlConnection(b.ConnectionString);
        }

        public void Open() => Sql.Open();
        public void Close() => Sql.Close();
        public void Dispose() => Sql.Dispose();
    }

    public sealed class OleDbParameter
    {
        internal readonly SqlParameter Sql = new SqlParameter();
        internal string Name;

        public OleDbParameter(string name, OleDbType dataType)
        {
            Name = name;
            Sql.SqlDbType = dataType == OleDbType.Char ? SqlDbType.Char : dataType == OleDbType.Date ? SqlDbType.DateTime
                : dataType == OleDbType.Double ? SqlDbType.Float : dataType == OleDbType.Guid ? SqlDbType.UniqueIdentifier
                : dataType == OleDbType.Integer ? SqlDbType.Int : SqlDbType.VarChar;
        }

        public OleDbParameter(string name, OleDbType dataType, int size) : this(name, dataType) => Sql.Size = size;

        public object Value { get => Sql.Value; set => Sql.Value = value; }
        public ParameterDirection Direction { get => Sql.Direction; set => Sql.Direction = value; }
    }

    public sealed class OleDbParameterCollection
    {
        internal readonly Collections.Generic.List<OleDbParameter> List = new Collections.Generic.List<OleDbParameter>();

        public OleDbParameter Add(OleDbParameter value) { List.Add(value); return value; }
        public OleDbParameter Add(string name, OleDbType dataType) => Add(new OleDbParameter(name, dataType));

        public OleDbParameter this[string name] =>
            List.Find(p => string.Equals(p.Name, name, StringComparison.OrdinalIgnoreCase)) ?? throw new IndexOutOfRangeException(name);
    }

    /// <summary>
    /// Unlike the library's command, this one has no Transaction, CommandTimeout, Prepare or
    /// Cancel.
    /// </summary>
    public sealed class OleDbCommand
    {
        public OleDbCommand(string commandText) => CommandText = commandText;
        public OleDbCommand(string commandText, OleDbConnection connection) : this(commandText) => Connection = connection;

        public string CommandText { get; set; }
        public CommandType CommandType { get; set; } = CommandType.Text;
        public OleDbConnection Connection { get; set; }
        public OleDbParameterCollection Parameters { get; } = new OleDbParameterCollection();

        public int ExecuteNonQuery() => ToSql().ExecuteNonQuery();
        public object ExecuteScalar() => ToSql().ExecuteScalar();
        public OleDbDataReader ExecuteReader() => ExecuteReader(CommandBehavior.Default);
        public OleDbDataReader ExecuteReader(CommandBehavior behavior) => new OleDbDataReader(ToSql().ExecuteReader(behavior));

        SqlCommand last; // holds the parameters (and takes back output values) until the next run

        /// <summary>The SqlCommand for one run: ? marks (outside quotes) become @p0, @p1, ... in order.</summary>
        internal SqlCommand ToSql()
        {
            last?.Parameters.Clear();
            string text = CommandText;
            if (CommandType == CommandType.Text)
            {
                var sb = new StringBuilder();
                int n = 0;
                char quote = '\0';
                foreach (char ch in text)
                {
                    if (quote != '\0') { if (ch == quote) quote = '\0'; }
                    else if (ch == '\'' || ch == '"') quote = ch;
                    else if (ch == '[') quote = ']';
                    else if (ch == '?') { sb.Append("@p").Append(n++); continue; }
                    sb.Append(ch);
                }
                text = sb.ToString();
            }
            var c = new SqlCommand(text, Connection?.Sql) { CommandType = CommandType };
            for (int i = 0; i < Parameters.List.Count; i++)
            {
                OleDbParameter p = Parameters.List[i];
                p.Sql.ParameterName = CommandType == CommandType.Text ? "@p" + i : p.Name;
                // A string parameter given another value (a Guid) goes as that value's text.
                if ((p.Sql.SqlDbType == SqlDbType.VarChar || p.Sql.SqlDbType == SqlDbType.Char) && p.Sql.Value is Guid g)
                    p.Sql.Value = g.ToString();
                c.Parameters.Add(p.Sql);
            }
            return last = c;
        }
    }

    public sealed class OleDbDataAdapter
    {
        readonly OleDbCommand select;

        public OleDbDataAdapter(OleDbCommand selectCommand) => select = selectCommand;

        public int Fill(DataTable dataTable)
        {
            using (var adapter = new SqlDataAdapter(select.ToSql())) return adapter.Fill(dataTable);
        }
    }

    /// <summary>
    /// Only the indexers, Read, Close and Dispose are offered. The library's reader also has typed
    /// getters, FieldCount and NextResult, and this one has none of them.
    /// </summary>
    public sealed class OleDbDataReader : IDisposable
    {
        readonly SqlDataReader reader;

        internal OleDbDataReader(SqlDataReader reader) => this.reader = reader;

        public object this[int ordinal] => reader[ordinal];
        public object this[string name] => reader[name];
        public bool Read() => reader.Read();
        public void Close() => reader.Close();
        public void Dispose() => reader.Dispose();
    }
}
