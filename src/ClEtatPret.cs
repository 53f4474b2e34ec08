/*
 * Loads the full result of the Ps_GetEtatPret procedure, which takes no parameters, into a
 * DataTable, by default the shared Program.DsGlobal.EtatPret table. The read-only adapter is built
 * on first use and reused; errors are reported to Program.Err and turn into a false result.
 */
namespace RalteNia
{
    using System.Data.SqlClient;
    using System;
    using System.Data;
    using System.Windows.Forms;
    using EasiGestionErreur;
    
    using RalteNia;

    public class ClEtatPret
    {
        private SqlConnection Connect;
        private SqlDataAdapter _DtA;

        private SqlDataAdapter DtA
        {
            get
            {
                if (_DtA == null)
                {
                    _DtA = new SqlDataAdapter();

                    _DtA.SelectCommand = new SqlCommand();
                    _DtA.SelectCommand.Connection = new SqlConnection();
                    _DtA.SelectCommand.Connection = this.Connect;
                    _DtA.SelectCommand.CommandType = CommandType.StoredProcedure;
                    _DtA.SelectCommand.CommandText = "Ps_GetEtatPret";
                }
                return _DtA;
            }
        }

        public ClEtatPret(SqlConnection _Con)
        {
            this.Connect = _Con;
        }

        public bool Fill(bool _ClearBeforeFill = true)
        {
            return this.Fill(Program.DsGlobal.EtatPret, _ClearBeforeFill);
        }

        /// <summary>
        /// Clears _Dt first unless told not to; without the clear, fetched rows are added beside
        /// the existing ones.
        /// </summary>
        public bool Fill(DataTable _Dt, bool _ClearBeforeFill = true)
        {
            try
            {
                if (_ClearBeforeFill) _Dt.Clear();

                this.DtA.Fill(_Dt);
                return true;
            }
            catch (Exception Ex)
            {
                Program.Err.SendErreur(Ex);
                return false;
            }
        }
    }
}
