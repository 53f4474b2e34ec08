// Stand-in for SQL Server's client (System.Data.SqlClient), which cannot run here: the program's calls go to
// PostgreSQL through Npgsql. Only what src calls is here. See ../../README.md.
using System.Data.Common;
using Npgsql;

namespace System.Data.SqlClient
{
    /// <summary>
    /// A connection in SQL Server's form ("Data Source=...;Initial Catalog=...") is opened as the PostgreSQL database
    /// of that name on that host, as the user and password PostgreSQL's own tools take (PGUSER, PGPASSWORD).
    /// </summary>
    public sealed class SqlConnection : DbConnection
    {
        internal readonly NpgsqlConnection Inner = new NpgsqlConnection();
        private string _ConnectionString = "";

        public SqlConnection() { }

        public SqlConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public override string ConnectionString
        {
            get { return _ConnectionString; }
            set
            {
                _ConnectionString = value ?? "";
                DbConnectionStringBuilder Sql = new DbConnectionStringBuilder { ConnectionString = _ConnectionString };
                NpgsqlConnectionStringBuilder Pg = new NpgsqlConnectionStringBuilder();
                object Val;
                if (Sql.TryGetValue("Data Source", out Val) || Sql.TryGetValue("Server", out Val)) Pg.Host = Val.ToString();
                if (Sql.TryGetValue("Initial Catalog", out Val) || Sql.TryGetValue("Database", out Val)) Pg.Database = Val.ToString();
                Pg.Username = Environment.GetEnvironmentVariable("PGUSER");
                Pg.Password = Environment.GetEnvironmentVariable("PGPASSWORD");
                Inner.ConnectionString = Pg.ConnectionString;
            }
        }

        public override string Database { get { return Inner.Database; } }
        public override string DataSource { get { return Inner.DataSource; } }
        public override string ServerVersion { get { return Inner.ServerVersion; } }
        public override ConnectionState State { get { return Inner.State; } }

        public override void Open()
        {
            Inner.Open();
        }

        public override void Close()
        {
            Inner.Close();
        }

        public override void ChangeDatabase(string databaseName)
        {
            Inner.ChangeDatabase(databaseName);
        }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            throw new NotSupportedException();
        }

        protected override DbCommand CreateDbCommand()
        {
            return new SqlCommand { Connection = this };
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Inner.Dispose();
            base.Dispose(disposing);
        }
    }
}
