/*
 * Loads a date-based result set from Ps_GetRetenueMensuelResumeTT, optionally restricted to one
 * IdAdherent, into Program.DsGlobal.RetenueResumeTotal by default or into a table the caller
 * provides. The adapter has only a select command, is built on first use and uses the connection
 * given to the constructor. Each Fill overwrites both parameters before querying, and any
 * exception is handed to Program.Err.SendErreur with false returned.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using EasiGestionErreur;

namespace RalteNia
{
    public class ClRetenueMensuelResumeTT
    {
        private SqlConnection Connect;

        private SqlDataAdapter _DtA;
        private SqlDataAdapter DtA
        {
            get
            {
                if (_DtA == null)
                {
                    //DtA
                    _DtA = new SqlDataAdapter();

                    //--SELECT
                    _DtA.SelectCommand = new SqlCommand();
                    _DtA.SelectCommand.Connection = new SqlConnection();
                    _DtA.SelectCommand.Connection = Connect;
                    _DtA.SelectCommand.CommandType = CommandType.StoredProcedure;
                    _DtA.SelectCommand.CommandText = "Ps_GetRetenueMensuelResumeTT";

                    //Paramètres
                    _DtA.SelectCommand.Parameters.Add("@IdAdherent", SqlDbType.Int, 4);
                    _DtA.SelectCommand.Parameters.Add("@DateTraitement", SqlDbType.SmallDateTime);
                }
                return _DtA;
            }
        }

        public ClRetenueMensuelResumeTT(SqlConnection _Con)
        {
            Connect = _Con;
        }

        public bool Fill(DateTime _Date, int _IdAdherent = 0, bool _ClearBeforeFill = true)
        {
            return Fill(Program.DsGlobal.RetenueResumeTotal, _Date, _IdAdherent, _ClearBeforeFill);
        }

        public bool Fill(DataTable Dt, DateTime _Date, int _IdAdherent = 0, bool _ClearBeforeFill = true)
        {
            try
            {
                // The table is cleared before the query runs, so a failed query leaves it empty
                // rather than holding its previous rows.
                if (_ClearBeforeFill) Dt.Clear();

                if (_IdAdherent > 0) DtA.SelectCommand.Parameters["@IdAdherent"].Value = _IdAdherent;
                else DtA.SelectCommand.Parameters["@IdAdherent"].Value = DBNull.Value;
                DtA.SelectCommand.Parameters["@DateTraitement"].Value = _Date;

                // Success only means the procedure ran; an empty result still returns true.
                DtA.Fill(Dt);
                return true;
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
                return false;
            }
        }
    }
}
