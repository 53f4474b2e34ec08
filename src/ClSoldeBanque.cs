/*
 * Loads bank account balances from the Ps_GetSoldeBanque stored procedure, into the global
 * SoldeBanque table or into a table the caller gives. One adapter is built on first use and
 * reused. Each fill sets the account and year parameters, and a value of zero or less becomes
 * NULL. Errors are reported and return false.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace RalteNia
{
    public class ClSoldeBanque
    {
        public ClSoldeBanque(SqlConnection _Con)
        {

            Connect = _Con;
        }
        private SqlConnection Connect;

        private SqlDataAdapter _DtA;
        private SqlDataAdapter DtA
        {
            get
            {
                // Built once; both parameter values are rewritten on every Fill, so no earlier
                // filter carries over.
                if (_DtA == null)
                {
                    _DtA = new SqlDataAdapter();
                    _DtA.SelectCommand = new SqlCommand();
                    _DtA.SelectCommand.Connection = new SqlConnection();
                    _DtA.SelectCommand.Connection = this.Connect;
                    _DtA.SelectCommand.CommandType = CommandType.StoredProcedure;
                    _DtA.SelectCommand.CommandText = "Ps_GetSoldeBanque";

                    _DtA.SelectCommand.Parameters.Add("@IdCompteBancaire", SqlDbType.Int, 4);
                    _DtA.SelectCommand.Parameters.Add("@Year", SqlDbType.Int, 4);
                }
                return _DtA;
            }
        }

        public bool Fill(int _IdCompteBancaire, int _Year, bool _ClearBeforeFill = true)
        {
            return Fill(Program.DsGlobal.SoldeBanque, _IdCompteBancaire, _Year, _ClearBeforeFill);
        }

        public bool Fill(DataTable _Dt, int _IdCompteBancaire, int _Year, bool _ClearBeforeFill = true)
        {
            try
            {
                if (_ClearBeforeFill) _Dt.Clear();
                // Example: account 3 and year 0 send @IdCompteBancaire = 3 and @Year = NULL.
                if (_IdCompteBancaire > 0)
                    DtA.SelectCommand.Parameters["@IdCompteBancaire"].Value = _IdCompteBancaire;
                else
                    DtA.SelectCommand.Parameters["@IdCompteBancaire"].Value = DBNull.Value;
                if (_Year > 0)
                    DtA.SelectCommand.Parameters["@Year"].Value = _Year;
                else
                    DtA.SelectCommand.Parameters["@Year"].Value = DBNull.Value;

                // With _ClearBeforeFill false, the new rows join those already in the table.
                DtA.Fill(_Dt);
                return true;

            }
            catch (System.Exception ex)
            {
                Program.Err.SendErreur(ex);
                return false;
            }
        }
    }
}
