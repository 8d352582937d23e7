using System.Data;
using System.Data.SqlClient;
using Core;

namespace Grids
{
    /// <summary>
    /// The database access of the older forms (AppSettings.Sql); the work is done by
    /// Core.SqlDataAccess.
    /// </summary>
    public class SqlAccess : SqlDataAccess
    {
        /// <summary>Result of a query or statement: table, row count, messages, exception.</summary>
        public class OperationResult : QueryResult
        {
        }

        /// <summary>Runs the statement or query and reports table, messages and exception.</summary>
        public OperationResult Execute(string sql) => RunQuery(new SqlCommand(sql), new OperationResult());

        public OperationResult Execute(SqlCommand command) => RunQuery(command, new OperationResult());

        /// <summary>Distinct columns of the table's rows under the condition.</summary>
        public OperationResult ExecuteWithFilter(string table, string condition, string columns) => Execute(FilterSql(table, condition, columns));

        public bool HasValue(string sql, string tableName) => Exists(sql, tableName);

        /// <summary>The first value of the query (a count) as int; 0 when it returns no row.</summary>
        public int QueryInt(string tableName, string sql)
        {
            var table = QueryRowOrTable(sql, tableName);
            return table?.Rows.Count > 0 ? App.ValueConverter.ToIntOrDefault(table.Rows[0][0], 0) : 0;
        }

        /// <summary>The result of the query as a table of the given name.</summary>
        public DataTable QuerySQL(string sql, string tableName) => QueryRowOrTable(sql, tableName);

        /// <summary>Runs a statement; silent suppresses the error message.</summary>
        public bool UpdateSQL(string sql, bool silent) => ExecuteNonQuery(sql, silent);
    }
}
