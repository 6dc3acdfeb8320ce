// Stands in for the outside SYTAREX.Data library (DataEngine over the .sdf question databases);
// the work is done by SQLite through Mono.Data.Sqlite. Column types come from the declared types
// of the table (int, bool, blob), which the SQLite reader hands back as Int32, Boolean, byte[].
using System;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Text;
using Mono.Data.Sqlite;

namespace SYTAREX.Data
{
    public class DataEngine
    {
        public enum ConnectionTypes { SqlCE }

        public delegate void ProgressHandler(int percent);

        public event ProgressHandler ProgressMessage;

        public ConnectionTypes ConnectionType { get; set; }

        private SqliteConnection _connection;

        public DbConnection Connection
        {
            get { return _connection; }
        }

        /// <summary>
        /// A `\` in the Data Source becomes the platform's separator; a missing file is created
        /// only when create is true.
        /// </summary>
        public void Connect(string connectionString, bool create)
        {
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
            builder.ConnectionString = connectionString;
            builder["Data Source"] = ((string)builder["Data Source"]).Replace('\\', Path.DirectorySeparatorChar);
            if (!create) builder["FailIfMissing"] = "True";
            _connection = new SqliteConnection(builder.ConnectionString);
            _connection.Open();
        }

        public int ExecuteNonQuery(string sql)
        {
            using (SqliteCommand cmd = new SqliteCommand(sql, _connection))
                return cmd.ExecuteNonQuery();
        }

        public DataTable ExecuteTableReader(string sql, string tableName)
        {
            DataTable table = new DataTable(tableName);
            using (SqliteDataAdapter adapter = new SqliteDataAdapter(sql, _connection))
                adapter.Fill(table);
            return table;
        }

        public DataRow ExecuteRowReader(string sql, string tableName)
        {
            DataTable table = ExecuteTableReader(sql, tableName);
            return table.Rows.Count > 0 ? table.Rows[0] : null;
        }

        public void InsertDataRow(DataRow row)
        {
            StringBuilder names = new StringBuilder();
            StringBuilder values = new StringBuilder();
            foreach (DataColumn col in row.Table.Columns)
            {
                if (col.Ordinal > 0) { names.Append(", "); values.Append(", "); }
                names.AppendFormat("[{0}]", col.ColumnName);
                values.AppendFormat("@p{0}", col.Ordinal);
            }
            string sql = string.Format("INSERT INTO [{0}] ({1}) VALUES ({2})", row.Table.TableName, names, values);
            using (SqliteCommand cmd = RowCommand(sql, row))
                cmd.ExecuteNonQuery();
        }

        public void UpdateDataRow(DataRow row)
        {
            StringBuilder sets = new StringBuilder();
            foreach (DataColumn col in row.Table.Columns)
            {
                if (col.Ordinal > 0) sets.Append(", ");
                sets.AppendFormat("[{0}] = @p{1}", col.ColumnName, col.Ordinal);
            }
            string sql = string.Format("UPDATE [{0}] SET {1} WHERE UUID = @p{2}", row.Table.TableName, sets,
                                       row.Table.Columns["UUID"].Ordinal);
            using (SqliteCommand cmd = RowCommand(sql, row))
                cmd.ExecuteNonQuery();
        }

        public void DeleteRecord(string tableName, string uuid)
        {
            string sql = string.Format("DELETE FROM [{0}] WHERE UUID = @uuid", tableName);
            using (SqliteCommand cmd = new SqliteCommand(sql, _connection))
            {
                cmd.Parameters.AddWithValue("@uuid", uuid);
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Writes every row: rows whose UUID is stored are updated, the rest inserted, in one
        /// transaction; ProgressMessage gets the percent done after each row.
        /// </summary>
        public void UpdateDataTable(DataTable table)
        {
            string sql = string.Format("SELECT COUNT(*) FROM [{0}] WHERE UUID = @uuid", table.TableName);
            using (SqliteTransaction transaction = _connection.BeginTransaction())
            {
                for (int i = 0; i < table.Rows.Count; i++)
                {
                    DataRow row = table.Rows[i];
                    using (SqliteCommand cmd = new SqliteCommand(sql, _connection))
                    {
                        cmd.Parameters.AddWithValue("@uuid", row["UUID"]);
                        if (Convert.ToInt64(cmd.ExecuteScalar()) > 0) UpdateDataRow(row);
                        else InsertDataRow(row);
                    }
                    if (ProgressMessage != null) ProgressMessage((i + 1) * 100 / table.Rows.Count);
                }
                transaction.Commit();
            }
        }

        private SqliteCommand RowCommand(string sql, DataRow row)
        {
            SqliteCommand cmd = new SqliteCommand(sql, _connection);
            foreach (DataColumn col in row.Table.Columns)
                cmd.Parameters.AddWithValue("@p" + col.Ordinal, row[col]);
            return cmd;
        }
    }
}
