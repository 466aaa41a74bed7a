// Stand-in for the agency's SQL Server: an ADO.NET provider that runs the program's T-SQL on PostgreSQL.
// The command keeps the T-SQL text, rewrites it when run and hands it with its parameters to Npgsql.
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using Npgsql;
using NpgsqlTypes;

namespace SqlServerStandIn
{
    public sealed class StandInCommand : DbCommand
    {
        private readonly NpgsqlCommand inner = new NpgsqlCommand();
        private StandInConnection connection;

        public override string CommandText { get; set; }
        public override int CommandTimeout { get { return inner.CommandTimeout; } set { inner.CommandTimeout = value; } }
        public override CommandType CommandType { get; set; }
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }
        protected override DbConnection DbConnection { get { return connection; } set { connection = (StandInConnection)value; } }
        protected override DbParameterCollection DbParameterCollection { get { return inner.Parameters; } }
        protected override DbTransaction DbTransaction { get; set; }
        public override void Cancel() { inner.Cancel(); }
        public override void Prepare() { }
        protected override DbParameter CreateDbParameter() { return new NpgsqlParameter(); }

        // Several statements go as one command; string values are sent untyped, as quoted literals are.
        private bool Setup()
        {
            bool exec;
            inner.CommandText = string.Join(";\n", TSqlRewriter.Rewrite(CommandText, out exec));
            inner.Connection = connection.Inner;
            foreach (NpgsqlParameter p in inner.Parameters)
                if (p.Value is string) p.NpgsqlDbType = NpgsqlDbType.Unknown;
            return exec;
        }

        public override int ExecuteNonQuery()
        {
            Setup();
            return inner.ExecuteNonQuery();
        }

        public override object ExecuteScalar()
        {
            using (DbDataReader r = ExecuteReader())
                return r.Read() ? r.GetValue(0) : null;
        }

        // Every result set in order, read ahead. A procedure that has several result sets returns a column
        // of refcursors: each cursor is fetched as a result set of its own, inside the procedure's transaction.
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            List<DataTable> tables = new List<DataTable>();
            using (NpgsqlTransaction tx = Setup() ? connection.Inner.BeginTransaction() : null)
            {
                List<string> cursors = new List<string>();
                using (NpgsqlDataReader r = inner.ExecuteReader())
                {
                    do
                    {
                        string type = r.FieldCount == 1 ? r.GetDataTypeName(0) : "";
                        if (type == "refcursor")
                            while (r.Read()) { cursors.Add(r.GetString(0)); tables.Add(null); }
                        else if (r.FieldCount > 0 && type != "void")
                            tables.Add(Load(r));
                    } while (r.NextResult());
                }
                for (int i = 0, c = 0; i < tables.Count; i++)
                {
                    if (tables[i] != null) continue;
                    using (NpgsqlCommand fetch = new NpgsqlCommand("fetch all from \"" + cursors[c++].Replace("\"", "\"\"") + "\"", connection.Inner))
                    using (NpgsqlDataReader r = fetch.ExecuteReader())
                        tables[i] = Load(r);
                }
                if (tx != null) tx.Commit();
            }
            if (tables.Count == 0) tables.Add(new DataTable());
            return new DataTableReader(tables.ToArray());
        }

        private static DataTable Load(NpgsqlDataReader r)
        {
            DataTable t = new DataTable();
            for (int i = 0; i < r.FieldCount; i++)
            {
                string name = r.GetName(i), unique = name;
                for (int k = 1; t.Columns.Contains(unique); k++) unique = name + k;
                t.Columns.Add(unique, r.GetFieldType(i));
            }
            object[] values = new object[r.FieldCount];
            while (r.Read())
            {
                r.GetValues(values);
                t.Rows.Add(values);
            }
            return t;
        }
    }
}
