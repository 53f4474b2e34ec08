/*
 * Fetches CahierRetraite rows for one year, with an optional adherent filter, through a
 * SqlDataAdapter that only has a select command and is created on first use over the connection
 * passed in. The short Fill writes into Program.DsGlobal.CahierRetraite by calling the DataTable
 * overload. Failures are sent to Program.Err.SendErreur and reported as false.
 */
using System;
using System.Data;
using System.Data.SqlClient;

// Manipulation de la TABLE CahierRetraite

using RalteNia.Properties;

namespace RalteNia
{
	public class ClCahierRetraite
	{
		private SqlConnection Connect;

		private SqlDataAdapter _DtA;
        /// <summary>
        /// Lazily created, then reused by every Fill, which overwrites both parameter values each
        /// time.
        /// </summary>
        private SqlDataAdapter DtA
        {
            get
            {
                if (_DtA == null)
                {
                    _DtA = new SqlDataAdapter();

                    //***********************************************************************************************************************
                    // SELECT
                    //***********************************************************************************************************************
                    _DtA.SelectCommand = new SqlCommand();
                    _DtA.SelectCommand.Connection = new SqlConnection();
                    _DtA.SelectCommand.Connection = Connect;
                    _DtA.SelectCommand.CommandType = CommandType.StoredProcedure;
                    _DtA.SelectCommand.CommandText = "Ps_GetCahierRetraite";

                    _DtA.SelectCommand.Parameters.Add("@IdAdherent", SqlDbType.Int, 4);
                    _DtA.SelectCommand.Parameters.Add("@Annee", SqlDbType.Int);
                }
                return _DtA;
            }
        }

        public ClCahierRetraite(SqlConnection _Con)
		{
			Connect = _Con;   // on récupère la connexion en cours
		}
		/// <summary>
		/// The year must always be passed; the adherent defaults to 0, meaning no adherent filter
		/// is sent.
		/// </summary>
		public bool Fill(int _Annee, int _IdAdherent = 0, bool _ClearBeforeFill = true)
		{
			return Fill(Program.DsGlobal.CahierRetraite, _Annee, _IdAdherent, _ClearBeforeFill);
		}
		public bool Fill(DataTable _Dt, int _Annee, int _IdAdherent = 0, bool _ClearBeforeFill = true)
		{
			try
			{
				// Clearing precedes the query, so an exception during the fill leaves the table
				// empty.
				if (_ClearBeforeFill)
					_Dt.Clear();

                // A non-positive adherent id is sent as NULL, e.g. Fill(y) sends NULL and y,
                // whereas Fill(y, 3) sends 3 and y.
                if (_IdAdherent > 0)
                    DtA.SelectCommand.Parameters["@IdAdherent"].Value = _IdAdherent;
                else
                    DtA.SelectCommand.Parameters["@IdAdherent"].Value = DBNull.Value;

                DtA.SelectCommand.Parameters["@Annee"].Value = _Annee;

                DtA.Fill(_Dt);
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
