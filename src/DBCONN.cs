using System.Configuration;
using System.Data;
using System.Data.Common;

namespace CUSTPOS
{
    // Database wrappers. Each class takes its provider and connection string from the config
    // entry of its own name (DBCONN: main database, DBCONN19: address and fee data, DBCONNLOCAL: local copy).
    public class DBCONN
    {
        private readonly DbProviderFactory factory;
        private readonly string connectionString;
        private DbConnection conn;

        public DBCONN()
        {
            ConnectionStringSettings setting = ConfigurationManager.ConnectionStrings[GetType().Name];
            factory = DbProviderFactories.GetFactory(setting.ProviderName);
            connectionString = setting.ConnectionString;
        }

        public void Open()
        {
            conn = factory.CreateConnection();
            conn.ConnectionString = connectionString;
            conn.Open();
        }

        public void Close()
        {
            if (conn != null)
            {
                conn.Close();
                conn = null;
            }
        }

        // Every result set of the batch becomes a table of its own, in order; values bind to @p0, @p1 ...
        public DataSet GetDataSet(string sql, params object[] values)
        {
            DataSet ds = new DataSet();
            DbDataAdapter adapter = factory.CreateDataAdapter();
            adapter.SelectCommand = Command(sql, values);
            adapter.Fill(ds);
            if (ds.Tables.Count == 0)
            {
                ds.Tables.Add();
            }
            return ds;
        }

        public int ExecuteSQL(string sql, params object[] values)
        {
            return Command(sql, values).ExecuteNonQuery();
        }

        private DbCommand Command(string sql, object[] values)
        {
            DbCommand cmd = conn.CreateCommand();
            cmd.CommandText = sql;
            for (int i = 0; i < values.Length; i++)
            {
                DbParameter p = cmd.CreateParameter();
                p.ParameterName = "@p" + i;
                p.Value = values[i] ?? System.DBNull.Value;
                cmd.Parameters.Add(p);
            }
            return cmd;
        }
    }

    public class DBCONN19 : DBCONN
    {
    }

    public class DBCONNLOCAL : DBCONN
    {
    }
}
