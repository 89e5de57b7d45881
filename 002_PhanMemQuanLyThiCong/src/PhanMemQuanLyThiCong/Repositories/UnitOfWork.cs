/*
 * Maps a list of objects onto a SQLite table by reflection and returns the number of rows written,
 * or -1 on failure. It works on the shared THDA connection and builds the insert and update SQL
 * once before the loop. For an UPDATE action each item is tried as an update first and inserted
 * only when the update touches no row.
 */
using PhanMemQuanLyThiCong.Common.MLogging;
using PhanMemQuanLyThiCong.IRepositories;
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Linq;

namespace PhanMemQuanLyThiCong.Repositories
{
    /// <summary>
    /// Writes DTOs to the table named after the action's first "_". Only the properties that are
    /// columns of the table are written; all rows go in one transaction. The two flags are passed
    /// as (false, true) by every caller and change nothing here.
    /// </summary>
    public class UnitOfWork : IUnitOfWork
    {
        public int AddOrUpdate<T>(string actionName, List<T> items, bool unused1, bool unused2)
        {
            // Splits the action at the first underscore: "update_Tbl_A" gives action "UPDATE" and
            // table "Tbl_A". A name with no underscore makes Substring throw outside the try, so
            // the exception reaches the caller instead of -1.
            int index = actionName.IndexOf('_');
            string action = actionName.Substring(0, index).ToUpper();
            string table = actionName.Substring(index + 1);
            var provider = DataProvider.InstanceTHDA;
            SQLiteTransaction transaction = null;
            try
            {
                // Columns are matched case-insensitively, and an empty set means the table is
                // absent; the throw lands in the catch and yields -1.
                var columns = new HashSet<string>(provider.GetColumnNames(table), StringComparer.OrdinalIgnoreCase);
                if (columns.Count == 0) throw new Exception($"Không có bảng {table}");
                // Only readable, non-indexed properties whose names are columns are kept, so extra
                // DTO members are ignored.
                var properties = typeof(T).GetProperties().Where(x => x.CanRead && x.GetIndexParameters().Length == 0 && columns.Contains(x.Name)).ToList();
                var names = properties.Select(x => x.Name).ToList();
                var idProperty = properties.FirstOrDefault(x => x.Name.Equals("Id", StringComparison.OrdinalIgnoreCase));
                string insert = DataProvider.InsertSql(table, names), update = DataProvider.UpdateSql(table, names, "Id");
                int counter = 0;
                transaction = provider.Connection.BeginTransaction();
                foreach (T item in items ?? new List<T>())
                {
                    var parameters = DataProvider.Values(properties.Select(x => ToDbValue(x.GetValue(item))));
                    // An update that hits no row falls through to an insert; an action that is not
                    // UPDATE always inserts. The key value comes from the Id property, or DBNull
                    // when T has none.
                    int written = action == "UPDATE" ? provider.ExecuteNonQuery(update, parameters.Append(new SQLiteParameter("@key", ToDbValue(idProperty?.GetValue(item)))).ToArray()) : 0;
                    if (written == 0)
                    {
                        written = provider.ExecuteNonQuery(insert, parameters);
                    }
                    // The total sums the affected-row counts, so two items each writing one row
                    // give 2.
                    counter += written;
                }
                transaction.Commit();
                return counter;
            }
            catch (Exception ex)
            {
                // Any failure rolls back the whole batch, so no item from this call stays written.
                transaction?.Rollback();
                Logging.Error(Logging.GetLogStringFromException(ex), nameof(AddOrUpdate));
                return -1;
            }
            finally
            {
                transaction?.Dispose();
            }
        }

        /// <summary>
        /// Converts values for SQLite: null becomes DBNull, 12.5m becomes the double 12.5, and an
        /// enum becomes its int value.
        /// </summary>
        private static object ToDbValue(object value)
        {
            switch (value)
            {
                case null: return DBNull.Value;
                case decimal number: return (double)number;
                case Enum state: return Convert.ToInt32(state);
                default: return value;
            }
        }
    }
}
