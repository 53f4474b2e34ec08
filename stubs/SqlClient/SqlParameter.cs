// Stand-in for SQL Server's client (System.Data.SqlClient), which cannot run here: the program's calls go to
// PostgreSQL through Npgsql. Only what src calls is here. See ../../README.md.
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using Npgsql;
using NpgsqlTypes;

namespace System.Data.SqlClient
{
    /// <summary>
    /// The value goes to PostgreSQL as the declared SqlDbType, converted the way SqlClient converts it
    /// (Int as integer, VarChar as text, Bit as boolean, Decimal and Money as numeric, dates as timestamp...).
    /// </summary>
    public sealed class SqlParameter : DbParameter
    {
        public SqlParameter() { }

        public SqlParameter(string parameterName, SqlDbType dbType, int size = 0, string sourceColumn = "")
        {
            ParameterName = parameterName;
            SqlDbType = dbType;
            Size = size;
            SourceColumn = sourceColumn ?? "";
        }

        /// <summary>
        /// Setting SqlDbType here leaves DbType as it was, and the reverse; SqlClient keeps the two
        /// in step.
        /// </summary>
        public SqlDbType SqlDbType { get; set; } = SqlDbType.NVarChar;
        public override DbType DbType { get; set; } = DbType.String;
        public override ParameterDirection Direction { get; set; } = ParameterDirection.Input;
        public override bool IsNullable { get; set; }
        public override string ParameterName { get; set; } = "";
        public override int Size { get; set; }
        public override string SourceColumn { get; set; } = "";
        public override bool SourceColumnNullMapping { get; set; }
        public override DataRowVersion SourceVersion { get; set; } = DataRowVersion.Current;
        public override object Value { get; set; }

        /// <summary>
        /// Does nothing in this stub; SqlClient's ResetDbType clears the set type so that it is
        /// inferred from Value again.
        /// </summary>
        public override void ResetDbType() { }

        internal NpgsqlParameter ToNpgsql(string name)
        {
            NpgsqlDbType Type;
            Func<object, object> Conv;
            switch (SqlDbType)
            {
                case SqlDbType.Int: Type = NpgsqlDbType.Integer; Conv = v => Convert.ToInt32(v); break;
                case SqlDbType.BigInt: Type = NpgsqlDbType.Bigint; Conv = v => Convert.ToInt64(v); break;
                case SqlDbType.SmallInt:
                case SqlDbType.TinyInt: Type = NpgsqlDbType.Smallint; Conv = v => Convert.ToInt16(v); break;
                case SqlDbType.Bit: Type = NpgsqlDbType.Boolean; Conv = v => Convert.ToBoolean(v); break;
                case SqlDbType.Decimal:
                case SqlDbType.Money:
                case SqlDbType.SmallMoney: Type = NpgsqlDbType.Numeric; Conv = v => Convert.ToDecimal(v); break;
                case SqlDbType.Float: Type = NpgsqlDbType.Double; Conv = v => Convert.ToDouble(v); break;
                case SqlDbType.Real: Type = NpgsqlDbType.Real; Conv = v => Convert.ToSingle(v); break;
                case SqlDbType.DateTime:
                case SqlDbType.SmallDateTime:
                case SqlDbType.DateTime2:
                case SqlDbType.Date: Type = NpgsqlDbType.Timestamp; Conv = v => Convert.ToDateTime(v); break;
                case SqlDbType.Image:
                case SqlDbType.VarBinary:
                case SqlDbType.Binary: Type = NpgsqlDbType.Bytea; Conv = v => (byte[])v; break;
                default: Type = NpgsqlDbType.Text; Conv = v => Convert.ToString(v); break;
            }
            return new NpgsqlParameter(name, Type) { Value = Value is DBNull ? Value : Conv(Value) };
        }
    }

    public sealed class SqlParameterCollection : DbParameterCollection
    {
        private readonly List<SqlParameter> Items = new List<SqlParameter>();

        public SqlParameter Add(string parameterName, SqlDbType sqlDbType, int size = 0, string sourceColumn = "")
        {
            SqlParameter P = new SqlParameter(parameterName, sqlDbType, size, sourceColumn);
            Items.Add(P);
            return P;
        }

        public new SqlParameter this[string parameterName]
        {
            // A missing name makes Items[-1] throw ArgumentOutOfRangeException, where SqlClient
            // throws IndexOutOfRangeException; there is no setter by name either.
            get { return Items[IndexOf(parameterName)]; }
        }

        public new SqlParameter this[int index]
        {
            get { return Items[index]; }
        }

        public override int Count { get { return Items.Count; } }
        public override object SyncRoot { get { return Items; } }

        public override int Add(object value)
        {
            // Takes the parameter without checks, where SqlClient refuses null and a parameter
            // already held by another collection.
            Items.Add((SqlParameter)value);
            return Items.Count - 1;
        }

        public override void AddRange(Array values)
        {
            foreach (object V in values) Add(V);
        }

        public override void Clear()
        {
            Items.Clear();
        }

        public override bool Contains(object value)
        {
            return Items.Contains((SqlParameter)value);
        }

        public override bool Contains(string value)
        {
            return IndexOf(value) >= 0;
        }

        public override void CopyTo(Array array, int index)
        {
            ((ICollection)Items).CopyTo(array, index);
        }

        public override IEnumerator GetEnumerator()
        {
            return Items.GetEnumerator();
        }

        public override int IndexOf(object value)
        {
            return Items.IndexOf((SqlParameter)value);
        }

        public override int IndexOf(string parameterName)
        {
            return Items.FindIndex(P => string.Equals(P.ParameterName, parameterName, StringComparison.OrdinalIgnoreCase));
        }

        public override void Insert(int index, object value)
        {
            Items.Insert(index, (SqlParameter)value);
        }

        public override void Remove(object value)
        {
            Items.Remove((SqlParameter)value);
        }

        public override void RemoveAt(int index)
        {
            Items.RemoveAt(index);
        }

        public override void RemoveAt(string parameterName)
        {
            Items.RemoveAt(IndexOf(parameterName));
        }

        protected override DbParameter GetParameter(int index)
        {
            return Items[index];
        }

        protected override DbParameter GetParameter(string parameterName)
        {
            return this[parameterName];
        }

        protected override void SetParameter(int index, DbParameter value)
        {
            Items[index] = (SqlParameter)value;
        }

        protected override void SetParameter(string parameterName, DbParameter value)
        {
            Items[IndexOf(parameterName)] = (SqlParameter)value;
        }
    }
}
