// Stand-in for SQL Server Compact's SqlCeCommand: runs the text through SQLite after translating the
// few T-SQL forms the data layer sends that SQLite lacks (@@Identity, TOP (n), SET IDENTITY_INSERT,
// nested joins "A JOIN B JOIN C ON .. ON .."). Parameters and readers are SQLite's own.
using System.Collections.Generic;
using System.Data.Common;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public sealed class SqlCeCommand : DbCommand
    {
        private readonly SqliteCommand inner = new SqliteCommand();
        private SqlCeConnection connection;
        private SqlCeTransaction transaction;

        public override string CommandText { get; set; }
        public override int CommandTimeout { get { return inner.CommandTimeout; } set { inner.CommandTimeout = value; } }
        public override CommandType CommandType { get { return inner.CommandType; } set { inner.CommandType = value; } }
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get { return inner.UpdatedRowSource; } set { inner.UpdatedRowSource = value; } }

        protected override DbConnection DbConnection
        {
            get { return connection; }
            set
            {
                connection = (SqlCeConnection)value;
                inner.Connection = (connection == null) ? null : connection.Inner;
            }
        }

        protected override DbTransaction DbTransaction
        {
            get { return transaction; }
            set
            {
                transaction = (SqlCeTransaction)value;
                inner.Transaction = (transaction == null) ? null : transaction.Inner;
            }
        }

        protected override DbParameterCollection DbParameterCollection { get { return inner.Parameters; } }
        protected override DbParameter CreateDbParameter() { return inner.CreateParameter(); }

        public override void Cancel() { inner.Cancel(); }
        public override void Prepare() { }

        public override int ExecuteNonQuery() { Translate(); return inner.ExecuteNonQuery(); }
        public override object ExecuteScalar() { Translate(); return inner.ExecuteScalar(); }
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) { Translate(); return inner.ExecuteReader(behavior); }

        protected override void Dispose(bool disposing)
        {
            if (disposing) inner.Dispose();
            base.Dispose(disposing);
        }

        private void Translate()
        {
            string sql = CommandText ?? "";
            sql = Regex.Replace(sql, @"@@identity", "last_insert_rowid()", RegexOptions.IgnoreCase);
            // SQLite inserts explicit IDs without asking.
            sql = Regex.Replace(sql, @"^\s*SET\s+IDENTITY_INSERT\s+\w+\s+(ON|OFF)\s*;?\s*$", "SELECT 0", RegexOptions.IgnoreCase);
            Match top = Regex.Match(sql, @"\bSELECT\s+TOP\s*\(?\s*(\d+)\s*\)?\s", RegexOptions.IgnoreCase);
            if (top.Success)
                sql = sql.Remove(top.Index, top.Length).Insert(top.Index, "SELECT ").TrimEnd().TrimEnd(';') + " LIMIT " + top.Groups[1].Value + ";";
            inner.CommandText = NestJoins(sql);
        }

        /// <summary>
        /// T-SQL pairs each ON with the last open JOIN, so "A JOIN B JOIN C ON x ON y" joins A to (B JOIN C ON x).
        /// SQLite needs those parentheses written; a JOIN whose right side holds another JOIN gets them here.
        /// </summary>
        private static string NestJoins(string sql)
        {
            var open = new List<int[]>();   // {position after JOIN, paren depth, holds a JOIN}
            var inserts = new SortedDictionary<int, string>();
            int depth = 0;
            foreach (Match m in Regex.Matches(sql, @"\(|\)|\bJOIN\b|\bON\b", RegexOptions.IgnoreCase))
            {
                string token = m.Value.ToUpperInvariant();
                if (token == "(") depth++;
                else if (token == ")") depth--;
                else if (token == "JOIN")
                {
                    foreach (int[] j in open) if (j[1] == depth) j[2] = 1;
                    open.Add(new[] { m.Index + m.Length, depth, 0 });
                }
                else if (open.Count > 0 && open[open.Count - 1][1] == depth)
                {
                    int[] j = open[open.Count - 1];
                    open.RemoveAt(open.Count - 1);
                    if (j[2] == 1) { inserts[j[0]] = " ("; inserts[m.Index] = ") "; }
                }
            }
            var edits = new List<KeyValuePair<int, string>>(inserts);
            edits.Reverse();
            foreach (var edit in edits) sql = sql.Insert(edit.Key, edit.Value);
            return sql;
        }
    }
}
