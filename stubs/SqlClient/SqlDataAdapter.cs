// Stand-in for SQL Server's client (System.Data.SqlClient), which cannot run here: the program's calls go to
// PostgreSQL through Npgsql. Only what src calls is here. See ../../README.md.
using System.Data.Common;

namespace System.Data.SqlClient
{
    /// <summary>Fill and Update are System.Data.Common's own, run over the stand-in's commands.</summary>
    public sealed class SqlDataAdapter : DbDataAdapter
    {
        public new SqlCommand SelectCommand
        {
            get { return (SqlCommand)base.SelectCommand; }
            set { base.SelectCommand = value; }
        }

        public new SqlCommand InsertCommand
        {
            get { return (SqlCommand)base.InsertCommand; }
            set { base.InsertCommand = value; }
        }

        public new SqlCommand UpdateCommand
        {
            get { return (SqlCommand)base.UpdateCommand; }
            set { base.UpdateCommand = value; }
        }

        public new SqlCommand DeleteCommand
        {
            get { return (SqlCommand)base.DeleteCommand; }
            set { base.DeleteCommand = value; }
        }
    }
}
