/*
 * Loads a monthly resume result set from Ps_GetRetenueMensuelResume for a processing date,
 * optionally for one IdAdherent. It uses a select-only adapter created on first access and the
 * connection passed to the constructor. Fill clears the target unless told not to, sets both
 * parameters and fills it. The default target is Program.DsGlobal.RetenueMensuelResume, which
 * ClRetenueDetail.FillResume also targets by default. Exceptions go to Program.Err.SendErreur and
 * are signalled by a false return.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using EasiGestionErreur;

namespace RalteNia
{
    public class ClRetenueMensuelResume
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
                    _DtA.SelectCommand.CommandText = "Ps_GetRetenueMensuelResume";

                    //Paramètres
                    _DtA.SelectCommand.Parameters.Add("@IdAdherent", SqlDbType.Int, 4);
                    _DtA.SelectCommand.Parameters.Add("@DateTraitement", SqlDbType.SmallDateTime);
                }
                return _DtA;
            }
        }

        public ClRetenueMensuelResume(SqlConnection _Con)
        {
            Connect = _Con;
        }

        public bool Fill(DateTime _Date, int _IdAdherent = 0, bool _ClearBeforeFill = true)
        {
            return Fill(Program.DsGlobal.RetenueMensuelResume, _Date, _IdAdherent, _ClearBeforeFill);
        }

        public bool Fill(DataTable Dt, DateTime _Date, int _IdAdherent = 0, bool _ClearBeforeFill = true)
        {
            try
            {
                if (_ClearBeforeFill) Dt.Clear();

                // Example: Fill(date, 3) sends 3, while Fill(date) sends NULL for @IdAdherent.
                if (_IdAdherent > 0) DtA.SelectCommand.Parameters["@IdAdherent"].Value = _IdAdherent;
                else DtA.SelectCommand.Parameters["@IdAdherent"].Value = DBNull.Value;
                // The date is required, unlike IdAdherent, and is set on every call so the cached
                // command never keeps an older date.
                DtA.SelectCommand.Parameters["@DateTraitement"].Value = _Date;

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
