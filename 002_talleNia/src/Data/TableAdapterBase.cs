namespace talleNia.Data {
    using System;
    using System.Data;
    using System.Data.SqlClient;
    
    
    /// <summary>
    ///Shared body of the typed table adapters: one SqlDataAdapter over one database table whose
    ///SELECT, INSERT, UPDATE and DELETE commands are built from the typed table's columns; UPDATE
    ///and DELETE are keyed on the key columns' original values.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public abstract class TableAdapterBase<TTable> : global::System.ComponentModel.Component where TTable : DataTable, new() {
        
        private SqlDataAdapter _adapter = new SqlDataAdapter();
        
        private SqlConnection _connection = new SqlConnection();
        
        private string _select;
        
        private string _filter;
        
        private string _orderBy;
        
        private bool _clearBeforeFill = true;
        
        /// <param name="table">database table, bracketed</param>
        /// <param name="filter">condition every Fill adds, or null</param>
        /// <param name="orderBy">ORDER BY list of Fill, or null</param>
        /// <param name="keys">columns that identify a row for UPDATE and DELETE</param>
        protected TableAdapterBase(string table, string filter, string orderBy, params string[] keys) {
            _filter = filter;
            _orderBy = orderBy;
            DataColumnCollection columns = new TTable().Columns;
            string list = "", values = "", set = "", where = "";
            SqlCommand insert = new SqlCommand(), update = new SqlCommand(), delete = new SqlCommand();
            foreach (DataColumn c in columns) {
                list += (list == "" ? "" : ", ") + "[" + c.ColumnName + "]";
                values += (values == "" ? "" : ", ") + "@" + c.ColumnName;
                set += (set == "" ? "" : ", ") + "[" + c.ColumnName + "] = @" + c.ColumnName;
                insert.Parameters.Add(Parameter("@" + c.ColumnName, c, DataRowVersion.Current));
                update.Parameters.Add(Parameter("@" + c.ColumnName, c, DataRowVersion.Current));
            }
            foreach (string key in keys) {
                where += (where == "" ? "" : " AND ") + "[" + key + "] = @Original_" + key;
                update.Parameters.Add(Parameter("@Original_" + key, columns[key], DataRowVersion.Original));
                delete.Parameters.Add(Parameter("@Original_" + key, columns[key], DataRowVersion.Original));
            }
            _select = "SELECT " + list + " FROM " + table;
            insert.CommandText = "INSERT INTO " + table + " (" + list + ") VALUES (" + values + ")";
            update.CommandText = "UPDATE " + table + " SET " + set + " WHERE " + where;
            delete.CommandText = "DELETE FROM " + table + " WHERE " + where;
            _adapter.SelectCommand = new SqlCommand();
            _adapter.InsertCommand = insert;
            _adapter.UpdateCommand = update;
            _adapter.DeleteCommand = delete;
        }
        
        public SqlConnection Connection {
            get {
                return _connection;
            }
            set {
                _connection = value;
            }
        }
        
        public bool ClearBeforeFill {
            get {
                return _clearBeforeFill;
            }
            set {
                _clearBeforeFill = value;
            }
        }
        
        public virtual int Fill(TTable dataTable) {
            return FillWhere(dataTable, null);
        }
        
        public virtual int Update(TTable dataTable) {
            return Update(dataTable.Select(null, null, DataViewRowState.Added | DataViewRowState.ModifiedCurrent | DataViewRowState.Deleted));
        }
        
        public virtual int Update(DataRow[] dataRows) {
            if (dataRows.Length == 0) {
                return 0;
            }
            _adapter.InsertCommand.Connection = _connection;
            _adapter.UpdateCommand.Connection = _connection;
            _adapter.DeleteCommand.Connection = _connection;
            return _adapter.Update(dataRows);
        }
        
        /// <summary>
        ///Fills with the rows that also meet condition (plain SQL over this table's columns, with
        ///the given @parameters); null condition fills every row.
        ///</summary>
        internal int FillWhere(TTable dataTable, string condition, params SqlParameter[] parameters) {
            string where = _filter;
            if (condition != null) {
                where = (where == null ? "" : "(" + where + ") AND ") + "(" + condition + ")";
            }
            SqlCommand select = _adapter.SelectCommand;
            select.Connection = _connection;
            select.CommandText = _select + (where == null ? "" : " WHERE " + where) + (_orderBy == null ? "" : " ORDER BY " + _orderBy);
            select.Parameters.Clear();
            select.Parameters.AddRange(parameters);
            if (_clearBeforeFill) {
                dataTable.Clear();
            }
            return _adapter.Fill(dataTable);
        }
        
        internal static SqlParameter Parameter(string name, DataColumn column, DataRowVersion version) {
            SqlParameter p = new SqlParameter(name, DbType(column.DataType));
            p.SourceColumn = column.ColumnName;
            p.SourceVersion = version;
            p.IsNullable = true;
            return p;
        }
        
        internal static SqlDbType DbType(Type type) {
            if (type == typeof(Guid)) return SqlDbType.UniqueIdentifier;
            if (type == typeof(int)) return SqlDbType.Int;
            if (type == typeof(double)) return SqlDbType.Float;
            if (type == typeof(bool)) return SqlDbType.Bit;
            if (type == typeof(DateTime)) return SqlDbType.DateTime;
            if (type == typeof(byte[])) return SqlDbType.VarBinary;
            return SqlDbType.NVarChar;
        }
    }

    /// <summary>
    ///The helpers the typed data sets' tables and rows share.
    ///</summary>
    internal static class TypedRows {
        
        /// <summary>Adds a column and returns it.</summary>
        internal static DataColumn Col(DataTable table, string name, Type type) {
            return table.Columns.Add(name, type);
        }

        /// <summary>Reads a column as T; a DBNull value throws StrongTypingException, as generated rows do.</summary>
        internal static T Get<T>(DataRow row, string column) {
            object value = row[column];
            if (value is DBNull) {
                throw new StrongTypingException("The value for column \'" + column + "\' in table \'" + row.Table.TableName + "\' is DBNull.", null);
            }
            return (T)value;
        }
        
        /// <summary>Adds a row with the values in column order; a null value leaves the column's default.</summary>
        internal static TRow AddRow<TRow>(DataTable table, params object[] values) where TRow : DataRow {
            TRow row = (TRow)table.NewRow();
            row.ItemArray = values;
            table.Rows.Add(row);
            return row;
        }
        
        /// <summary>The key a child row copies from its parent row (the parent's first column).</summary>
        internal static object Key(DataRow parent) {
            return parent == null ? null : parent[0];
        }
    }
}
