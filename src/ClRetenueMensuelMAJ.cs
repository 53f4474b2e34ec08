/*
 * Loads a result set from Ps_GetRetenueMensuelMAJResume, optionally filtered by IdAdherent,
 * through a select-only adapter built on first use over a connection supplied by the creator.
 * Unlike the other monthly helpers, it takes no processing date. Its default target is
 * Program.DsGlobal.RetenueMensuel, the same table ClRetenueMensuel.Fill loads, so with clearing on
 * the two replace each other's rows. Failures go to Program.Err.SendErreur and return false.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using EasiGestionErreur;

namespace RalteNia
{
    public class ClRetenueMensuelMAJ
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
                    _DtA.SelectCommand.CommandText = "Ps_GetRetenueMensuelMAJResume";

                    //Paramètres
                    _DtA.SelectCommand.Parameters.Add("@IdAdherent", SqlDbType.Int, 4);
                }
                return _DtA;
            }
        }

        public ClRetenueMensuelMAJ(SqlConnection _Con)
        {
            Connect = _Con;
        }

        public bool Fill(int _IdAdherent = 0, bool _ClearBeforeFill = true)
        {
            return Fill(Program.DsGlobal.RetenueMensuel, _IdAdherent, _ClearBeforeFill);
        }

        public bool Fill(DataTable Dt, int _IdAdherent = 0, bool _ClearBeforeFill = true)
        {
            try
            {
                if (_ClearBeforeFill) Dt.Clear();

                // A positive id is sent as is; 0 (the default) or a negative value sends NULL.
                // Both paths assign, so a previous call's id never lingers in the cached command.
                if (_IdAdherent > 0) DtA.SelectCommand.Parameters["@IdAdherent"].Value = _IdAdherent;
                else DtA.SelectCommand.Parameters["@IdAdherent"].Value = DBNull.Value;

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
