/*
 * Loads CahierAdherent rows for one year, optionally narrowed to one adherent, through a
 * select-only SqlDataAdapter that is built on first use over the constructor's connection. The
 * short Fill targets Program.DsGlobal.CahierAdherent and forwards to the DataTable overload, which
 * does the work. Errors go to Program.Err.SendErreur and give a false return.
 */
using System;
using System.Data;
using System.Data.SqlClient;

// Manipulation de la TABLE CahierAdherent

using RalteNia.Properties;

namespace RalteNia
{
	public class ClCahierAdherent
	{
		private SqlConnection Connect;

		private SqlDataAdapter _DtA;
        /// <summary>
        /// Created once on first access and reused, so every call rewrites the same two parameter
        /// objects.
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
                    _DtA.SelectCommand.CommandText = "Ps_GetCahierAdherent";

                    _DtA.SelectCommand.Parameters.Add("@IdAdherent", SqlDbType.Int, 4);
                    _DtA.SelectCommand.Parameters.Add("@Annee", SqlDbType.Int);
                }
                return _DtA;
            }
        }

        public ClCahierAdherent(SqlConnection _Con)
		{
			Connect = _Con;   // on récupère la connexion en cours
		}
		/// <summary>
		/// The year has no default and must always be given; the adherent filter defaults to 0.
		/// </summary>
		public bool Fill(int _Annee, int _IdAdherent = 0, bool _ClearBeforeFill = true)
		{
			return Fill(Program.DsGlobal.CahierAdherent, _Annee, _IdAdherent, _ClearBeforeFill);
		}
		public bool Fill(DataTable _Dt, int _Annee, int _IdAdherent = 0, bool _ClearBeforeFill = true)
		{
			try
			{
				// Clearing comes before the query, so a failed query leaves a cleared table.
				if (_ClearBeforeFill)
					_Dt.Clear();

                // An adherent id of 0 or below becomes NULL: Fill(y) sends @IdAdherent NULL with
                // @Annee y, while Fill(y, 15) sends 15 and y.
                if (_IdAdherent>0)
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
