// Stand-in for SQL Server Compact's SqlCeDataAdapter and SqlCeCommandBuilder: the framework's
// DbDataAdapter/DbCommandBuilder over SqlCeCommand, with SQLite's schema (key columns) from the reader.
using System.Data.Common;

namespace System.Data.SqlServerCe
{
    /// <summary>
    /// Only the parameterless constructor and the RowUpdating event exist here; SQL Server
    /// Compact's adapter also has constructors that take a command and a RowUpdated event.
    /// </summary>
    public sealed class SqlCeDataAdapter : DbDataAdapter
    {
        public event EventHandler<RowUpdatingEventArgs> RowUpdating;

        protected override void OnRowUpdating(RowUpdatingEventArgs value)
        {
            if (RowUpdating != null) RowUpdating(this, value);
        }
    }

    public sealed class SqlCeCommandBuilder : DbCommandBuilder
    {
        public SqlCeCommandBuilder()
        {
            QuotePrefix = "[";
            QuoteSuffix = "]";
        }

        protected override void ApplyParameterInfo(DbParameter parameter, DataRow row, StatementType statementType, bool whereClause)
        {
            parameter.DbType = (DbType)row[SchemaTableColumn.ProviderType];
        }

        protected override string GetParameterName(int parameterOrdinal) { return "@param" + parameterOrdinal; }
        protected override string GetParameterName(string parameterName) { return "@" + parameterName; }
        protected override string GetParameterPlaceholder(int parameterOrdinal) { return "@param" + parameterOrdinal; }

        protected override void SetRowUpdatingHandler(DbDataAdapter adapter)
        {
            var ce = (SqlCeDataAdapter)adapter;
            if (adapter == DataAdapter) ce.RowUpdating -= Updating;
            else ce.RowUpdating += Updating;
        }

        private void Updating(object sender, RowUpdatingEventArgs e) { RowUpdatingHandler(e); }
    }
}
