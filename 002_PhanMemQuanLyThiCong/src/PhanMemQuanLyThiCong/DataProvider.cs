using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;

namespace PhanMemQuanLyThiCong
{
    /// <summary>
    /// The open project file (SQLite). A file that does not exist yet is created from
    /// Database/Schema.sql beside the program.
    /// </summary>
    public class DataProvider
    {
        private static DataProvider _instanceTHDA;

        /// <summary>The one form dates are stored in: the form the given SQL compares as text.</summary>
        public const string DateFormat = "yyyy-MM-dd HH:mm:ss.fff";

        public static string DefaultFilePath => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DuAn.sqlite");

        public static DataProvider InstanceTHDA => _instanceTHDA ?? (_instanceTHDA = new DataProvider(DefaultFilePath));

        /// <summary>
        /// Opens the project file at path (created from the schema when missing) as InstanceTHDA.
        /// </summary>
        public static DataProvider Open(string path)
        {
            _instanceTHDA?.Connection.Dispose();
            _instanceTHDA = new DataProvider(path);
            return _instanceTHDA;
        }

        public string FilePath { get; }

        public SQLiteConnection Connection { get; }

        private DataProvider(string path)
        {
            FilePath = Path.GetFullPath(path);
            bool isNew = !File.Exists(FilePath);
            Connection = new SQLiteConnection($"Data Source={FilePath};DateTimeFormatString={DateFormat}");
            Connection.Open();
            if (isNew)
            {
                ExecuteNonQuery(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Database", "Schema.sql")));
            }
        }

        private SQLiteCommand CreateCommand(string query, SQLiteParameter[] parameters)
        {
            var command = new SQLiteCommand(query, Connection);
            command.Parameters.AddRange(parameters);
            return command;
        }

        /// <summary>
        /// Result columns that share a name get a number appended (Ten, Ten1, …).
        /// </summary>
        public DataTable ExecuteQuery(string query, params SQLiteParameter[] parameters)
        {
            var table = new DataTable();
            using (var command = CreateCommand(query, parameters))
            using (var adapter = new SQLiteDataAdapter(command))
            {
                adapter.Fill(table);
            }
            return table;
        }

        /// <summary>
        /// The column names of a table, in their order (none when the table does not exist).
        /// </summary>
        public List<string> GetColumnNames(string table)
        {
            return ExecuteQuery($"PRAGMA table_info(\"{table}\")").Rows.Cast<DataRow>().Select(x => x["name"].ToString()).ToList();
        }

        /// <summary>
        /// Writes the rows of dt into table: Added rows are inserted, Modified rows updated and Deleted rows deleted
        /// by their Code; columns of dt the table does not have (STT, Chon, …) are left out. The flag is accepted as the
        /// callers pass it and changes nothing.
        /// </summary>
        public void UpdateDataTableFromSqliteSource(DataTable dt, string table, bool flag = false)
        {
            var columns = GetColumnNames(table).Intersect(dt.Columns.Cast<DataColumn>().Select(x => x.ColumnName), StringComparer.OrdinalIgnoreCase).ToList();
            string insert = InsertSql(table, columns), update = UpdateSql(table, columns, "Code");
            using (var transaction = Connection.BeginTransaction())
            {
                foreach (DataRow row in dt.Rows)
                {
                    if (row.RowState == DataRowState.Deleted) ExecuteNonQuery($"DELETE FROM \"{table}\" WHERE \"Code\"=@key", new SQLiteParameter("@key", row["Code", DataRowVersion.Original]));
                    if (row.RowState != DataRowState.Added && row.RowState != DataRowState.Modified) continue;
                    var parameters = Values(columns.Select(x => row[x])).ToList();
                    if (row.RowState == DataRowState.Modified) parameters.Add(new SQLiteParameter("@key", row["Code", DataRowVersion.Original]));
                    ExecuteNonQuery(row.RowState == DataRowState.Added ? insert : update, parameters.ToArray());
                }
                transaction.Commit();
            }
            dt.AcceptChanges();
        }

        /// <summary>INSERT of the columns with the values @p0, @p1, … (see Values).</summary>
        public static string InsertSql(string table, IList<string> columns) =>
            $"INSERT INTO \"{table}\" ({string.Join(",", columns.Select(x => $"\"{x}\""))}) VALUES ({string.Join(",", columns.Select((x, i) => "@p" + i))})";

        /// <summary>UPDATE of the columns to @p0, @p1, … of the row whose key column equals @key.</summary>
        public static string UpdateSql(string table, IList<string> columns, string key) =>
            $"UPDATE \"{table}\" SET {string.Join(",", columns.Select((x, i) => $"\"{x}\"=@p{i}"))} WHERE \"{key}\"=@key";

        /// <summary>The parameters @p0, @p1, … of InsertSql/UpdateSql; null is written as NULL.</summary>
        public static SQLiteParameter[] Values(IEnumerable<object> values) => values.Select((x, i) => new SQLiteParameter("@p" + i, x ?? DBNull.Value)).ToArray();

        public int ExecuteNonQuery(string query, params SQLiteParameter[] parameters)
        {
            using (var command = CreateCommand(query, parameters))
            {
                return command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Each row becomes a T: a column fills the writable property of the same name (any case);
        /// NULL gives the property's default. DisplayValue is never assigned: it is computed.
        /// </summary>
        public List<T> ExecuteQueryModel<T>(string query, params SQLiteParameter[] parameters)
        {
            var result = new List<T>();
            var properties = typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(x => x.CanWrite && x.GetSetMethod() != null && x.GetIndexParameters().Length == 0 && x.Name != "DisplayValue")
                .GroupBy(x => x.Name, StringComparer.OrdinalIgnoreCase)
                .ToDictionary(x => x.Key, x => x.First(), StringComparer.OrdinalIgnoreCase);
            using (var command = CreateCommand(query, parameters))
            using (var reader = command.ExecuteReader())
            {
                var columns = Enumerable.Range(0, reader.FieldCount)
                    .Select(i => properties.TryGetValue(reader.GetName(i), out var property) ? property : null).ToArray();
                while (reader.Read())
                {
                    var item = Activator.CreateInstance<T>();
                    for (int i = 0; i < columns.Length; i++)
                    {
                        if (columns[i] == null) continue;
                        object value = reader.IsDBNull(i) ? null : reader.GetValue(i);
                        columns[i].SetValue(item, ConvertValue(value, columns[i].PropertyType));
                    }
                    result.Add(item);
                }
            }
            return result;
        }

        public static object ConvertValue(object value, Type type)
        {
            Type target = Nullable.GetUnderlyingType(type) ?? type;
            if (value == null || value is DBNull || (value is string empty && empty.Length == 0 && target != typeof(string)))
            {
                return type.IsValueType && Nullable.GetUnderlyingType(type) == null ? Activator.CreateInstance(type) : null;
            }
            if (target.IsInstanceOfType(value)) return value;
            if (target.IsEnum) return Enum.ToObject(target, Convert.ToInt32(value, CultureInfo.InvariantCulture));
            if (target == typeof(Guid)) return Guid.Parse(value.ToString());
            if (target == typeof(DateTime)) return value is string text ? DateTime.Parse(text, CultureInfo.InvariantCulture) : Convert.ToDateTime(value, CultureInfo.InvariantCulture);
            if (target == typeof(bool) && value is string flag) return flag == "1" || flag.Equals("true", StringComparison.OrdinalIgnoreCase);
            if (target == typeof(string) && value is DateTime date) return date.ToString(DateFormat, CultureInfo.InvariantCulture);
            return Convert.ChangeType(value, target, CultureInfo.InvariantCulture);
        }
    }
}
