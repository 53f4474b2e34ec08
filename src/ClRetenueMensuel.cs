/*
 * Loads a monthly Retenue result set for one processing date from Ps_GetRetenueMensuel, optionally
 * narrowed to one IdAdherent, on a connection supplied by the creator. A single select-only
 * adapter is built on first use. Fill sets both parameters on every call and loads a DataTable, by
 * default Program.DsGlobal.RetenueMensuel. Nothing is written back, and errors are reported to
 * Program.Err.SendErreur with a false return.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using EasiGestionErreur;

namespace RalteNia
{
    public class ClRetenueMensuel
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
                    _DtA.SelectCommand.CommandText = "Ps_GetRetenueMensuel";

                    //Paramètres
                    _DtA.SelectCommand.Parameters.Add("@IdAdherent", SqlDbType.Int, 4);
                    // SmallDateTime covers a limited date range with minute precision, so a _Date
                    // outside that range makes Fill fail and return false.
                    _DtA.SelectCommand.Parameters.Add("@DateTraitement", SqlDbType.SmallDateTime);
                }
                return _DtA;
            }
        }

        public ClRetenueMensuel(SqlConnection _Con)
        {
            Connect = _Con;
        }

        public bool Fill(DateTime _Date, int _IdAdherent = 0, bool _ClearBeforeFill = true)
        {
            return Fill(Program.DsGlobal.RetenueMensuel, _Date, _IdAdherent, _ClearBeforeFill);
        }

        public bool Fill(DataTable Dt, DateTime _Date, int _IdAdherent = 0, bool _ClearBeforeFill = true)
        {
            try
            {
                if (_ClearBeforeFill) Dt.Clear();

                // An IdAdherent of 0 or less sends NULL. The date has no default and is sent on
                // every call, so the cached command never keeps an older one.
                if (_IdAdherent > 0) DtA.SelectCommand.Parameters["@IdAdherent"].Value = _IdAdherent;
                else DtA.SelectCommand.Parameters["@IdAdherent"].Value = DBNull.Value;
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
