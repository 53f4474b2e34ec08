// Stand-in for SQL Server's client (System.Data.SqlClient), which cannot run here: the program's calls go to
// PostgreSQL through Npgsql. Only what src calls is here. See ../../README.md.
using System.Collections.Generic;
using System.Data.Common;
using Npgsql;

namespace System.Data.SqlClient
{
    /// <summary>
    /// A stored procedure Ps_X with parameters @A, @B runs as SELECT * FROM Ps_X(p_A => @A, p_B => @B), where each
    /// Ps_X is a PostgreSQL function; a parameter whose Value is null is not sent, so the function's default applies,
    /// as SQL Server does for a parameter left unset.
    /// </summary>
    public sealed class SqlCommand : DbCommand
    {
        private readonly SqlParameterCollection _Parameters = new SqlParameterCollection();

        public new SqlConnection Connection { get; set; }
        public new SqlParameterCollection Parameters { get { return _Parameters; } }
        public override string CommandText { get; set; } = "";
        public override int CommandTimeout { get; set; } = 30;
        public override CommandType CommandType { get; set; } = CommandType.Text;
        public override UpdateRowSource UpdatedRowSource { get; set; } = UpdateRowSource.Both;
        public override bool DesignTimeVisible { get; set; }

        protected override DbConnection DbConnection
        {
            get { return Connection; }
            set { Connection = (SqlConnection)value; }
        }

        protected override DbParameterCollection DbParameterCollection { get { return _Parameters; } }
        protected override DbTransaction DbTransaction { get; set; }

        public new SqlDataReader ExecuteReader()
        {
            return (SqlDataReader)ExecuteDbDataReader(CommandBehavior.Default);
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            NpgsqlCommand Cmd = new NpgsqlCommand { Connection = Connection.Inner, CommandTimeout = CommandTimeout };
            List<string> Args = new List<string>();
            foreach (SqlParameter P in _Parameters)
            {
                if (P.Value == null) continue;
                string Name = P.ParameterName.TrimStart('@');
                Args.Add("p_" + Name + " => @" + Name);
                Cmd.Parameters.Add(P.ToNpgsql(Name));
            }
            Cmd.CommandText = CommandType == CommandType.StoredProcedure
                ? "SELECT * FROM " + CommandText + "(" + string.Join(", ", Args) + ")"
                : CommandText;
            return new SqlDataReader(Cmd, Cmd.ExecuteReader(behavior));
        }

        public override int ExecuteNonQuery()
        {
            using (DbDataReader Rd = ExecuteDbDataReader(CommandBehavior.Default))
                return Rd.RecordsAffected;
        }

        public override object ExecuteScalar()
        {
            using (DbDataReader Rd = ExecuteDbDataReader(CommandBehavior.Default))
                return Rd.Read() && Rd.FieldCount > 0 ? Rd.GetValue(0) : null;
        }

        protected override DbParameter CreateDbParameter()
        {
            return new SqlParameter();
        }

        public override void Cancel() { }

        public override void Prepare() { }
    }
}
