// Stand-in for SQL Server's client (System.Data.SqlClient), which cannot run here: the program's calls go to
// PostgreSQL through Npgsql. Only what src calls is here. See ../../README.md.
using System.Collections;
using System.Data.Common;
using Npgsql;

namespace System.Data.SqlClient
{
    /// <summary>
    /// Reads the function's result. A function that returns void shows no result set, as a SQL Server procedure that
    /// selects nothing; RecordsAffected is -1, what SQL Server answers for a procedure that sets NOCOUNT, so that
    /// DataAdapter.Update never reads a row count as a concurrency failure.
    /// </summary>
    public sealed class SqlDataReader : DbDataReader
    {
        private readonly NpgsqlCommand Cmd;
        private readonly NpgsqlDataReader Rd;
        private readonly bool Void;

        internal SqlDataReader(NpgsqlCommand cmd, NpgsqlDataReader rd)
        {
            Cmd = cmd;
            Rd = rd;
            Void = rd.FieldCount == 1 && rd.GetDataTypeName(0) == "void";
        }

        public override int FieldCount { get { return Void ? 0 : Rd.FieldCount; } }
        public override bool HasRows { get { return !Void && Rd.HasRows; } }
        public override bool IsClosed { get { return Rd.IsClosed; } }
        public override int RecordsAffected { get { return -1; } }
        public override int Depth { get { return 0; } }
        public override object this[int ordinal] { get { return Rd[ordinal]; } }
        public override object this[string name] { get { return Rd[name]; } }

        public override bool Read()
        {
            return !Void && Rd.Read();
        }

        public override bool NextResult()
        {
            // Void is set once in the constructor from the first result set. After moving on,
            // FieldCount, HasRows and Read still follow that first judgement, unlike
            // SqlDataReader, where each result set reports its own columns and rows.
            return Rd.NextResult();
        }

        public override void Close()
        {
            Rd.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Rd.Dispose();
                Cmd.Dispose();
            }
            base.Dispose(disposing);
        }

        public override DataTable GetSchemaTable() { return Rd.GetSchemaTable(); }
        public override string GetName(int ordinal) { return Rd.GetName(ordinal); }
        public override int GetOrdinal(string name) { return Rd.GetOrdinal(name); }
        public override string GetDataTypeName(int ordinal) { return Rd.GetDataTypeName(ordinal); }
        public override Type GetFieldType(int ordinal) { return Rd.GetFieldType(ordinal); }
        public override object GetValue(int ordinal) { return Rd.GetValue(ordinal); }
        public override int GetValues(object[] values) { return Rd.GetValues(values); }
        public override bool IsDBNull(int ordinal) { return Rd.IsDBNull(ordinal); }
        public override bool GetBoolean(int ordinal) { return Rd.GetBoolean(ordinal); }
        public override byte GetByte(int ordinal) { return Rd.GetByte(ordinal); }
        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length) { return Rd.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length); }
        public override char GetChar(int ordinal) { return Rd.GetChar(ordinal); }
        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length) { return Rd.GetChars(ordinal, dataOffset, buffer, bufferOffset, length); }
        public override DateTime GetDateTime(int ordinal) { return Rd.GetDateTime(ordinal); }
        public override decimal GetDecimal(int ordinal) { return Rd.GetDecimal(ordinal); }
        public override double GetDouble(int ordinal) { return Rd.GetDouble(ordinal); }
        public override float GetFloat(int ordinal) { return Rd.GetFloat(ordinal); }
        public override Guid GetGuid(int ordinal) { return Rd.GetGuid(ordinal); }
        public override short GetInt16(int ordinal) { return Rd.GetInt16(ordinal); }
        public override int GetInt32(int ordinal) { return Rd.GetInt32(ordinal); }
        public override long GetInt64(int ordinal) { return Rd.GetInt64(ordinal); }
        public override string GetString(int ordinal) { return Rd.GetString(ordinal); }
        public override IEnumerator GetEnumerator() { return new DbEnumerator(this); }
    }
}
