/*
 * Reads and writes Beneficiaire rows through stored procedures, using one SqlDataAdapter built on
 * first use over the connection given to the constructor. The Fill overloads set two optional
 * select filters and load rows into either the shared Program.DsGlobal.Beneficiaire table or a
 * caller's DataTable. The Update overloads push that table's pending inserts, edits and deletions
 * back through the adapter's three write commands. Both paths report any exception to
 * Program.Err.SendErreur and return false instead of throwing, so callers must check the returned
 * bool.
 */
using System;
using System.Data;
using System.Data.SqlClient;

// Manipulation de la TABLE Beneficiaire

using RalteNia.Properties;

namespace RalteNia
{
	public class ClBeneficiaire
	{
		/// <summary>
		/// Set once by the constructor and shared by every command of the adapter; the adapter
		/// opens and closes it around each Fill or Update when it is found closed.
		/// </summary>
		private SqlConnection Connect;

		private SqlDataAdapter _DtA;
        /// <summary>
        /// Built on the first Fill or Update, after the constructor has stored Connect, then kept
        /// for the life of this object, so the same four commands and their parameter objects are
        /// reused by every call.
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
                    _DtA.SelectCommand.CommandText = "Ps_GetBeneficiaire";

                    // These select parameters have no source column, so Fill sets their values by
                    // hand before each query.
                    _DtA.SelectCommand.Parameters.Add("@IdPersonne", SqlDbType.Int, 4);
                    _DtA.SelectCommand.Parameters.Add("@IdBeneficiaire", SqlDbType.Int, 4);

                    //***********************************************************************************************************************
                    // INSERT
                    //***********************************************************************************************************************

                    _DtA.InsertCommand = new SqlCommand();
                    _DtA.InsertCommand.Connection = new SqlConnection();
                    _DtA.InsertCommand.Connection = Connect;
                    _DtA.InsertCommand.CommandType = CommandType.StoredProcedure;
                    _DtA.InsertCommand.CommandText = "Ps_AddBeneficiaire";

                    // A parameter given a source column takes its value from that column of each
                    // row the adapter writes; the 150 size limits what is sent for Commentaire.
                    _DtA.InsertCommand.Parameters.Add("@IdPersonne", SqlDbType.Int, 4, "IdPersonne");
                    _DtA.InsertCommand.Parameters.Add("@IdBeneficiaire", SqlDbType.Int, 4, "IdBeneficiaire");
                    _DtA.InsertCommand.Parameters.Add("@Commentaire", SqlDbType.VarChar, 150, "Commentaire");
                    _DtA.InsertCommand.Parameters.Add("@IdUtilisateur", SqlDbType.Int, 4);
                    // The current user id is read here once, when the adapter is first built, and
                    // that value goes with every later insert; the update and delete commands
                    // follow the same rule.
                    _DtA.InsertCommand.Parameters["@IdUtilisateur"].Value = Program.UtilisateurEnCours.IdUtilisateur;

                    //***********************************************************************************************************************
                    // UPDATE
                    //***********************************************************************************************************************

                    _DtA.UpdateCommand = new SqlCommand();
                    _DtA.UpdateCommand.Connection = new SqlConnection();
                    _DtA.UpdateCommand.Connection = Connect;
                    _DtA.UpdateCommand.CommandType = CommandType.StoredProcedure;
                    _DtA.UpdateCommand.CommandText = "Ps_UpdBeneficiaire";

                    _DtA.UpdateCommand.Parameters.Add("@IdPersonne", SqlDbType.Int, 4, "IdPersonne");
                    _DtA.UpdateCommand.Parameters.Add("@IdBeneficiaire", SqlDbType.Int, 4, "IdBeneficiaire");
                    _DtA.UpdateCommand.Parameters.Add("@Commentaire", SqlDbType.VarChar, 150, "Commentaire");
                    _DtA.UpdateCommand.Parameters.Add("@IdUtilisateur", SqlDbType.Int, 4);
                    _DtA.UpdateCommand.Parameters["@IdUtilisateur"].Value = Program.UtilisateurEnCours.IdUtilisateur;

                    //***********************************************************************************************************************
                    // DELETE
                    //***********************************************************************************************************************
                    _DtA.DeleteCommand = new SqlCommand();
                    _DtA.DeleteCommand.Connection = new SqlConnection();
                    _DtA.DeleteCommand.Connection = Connect;
                    _DtA.DeleteCommand.CommandType = CommandType.StoredProcedure;
                    _DtA.DeleteCommand.CommandText = "Ps_DelBeneficiaire";

                    // Rows to delete are identified by both IdPersonne and IdBeneficiaire.
                    _DtA.DeleteCommand.Parameters.Add("@IdPersonne", SqlDbType.Int, 4, "IdPersonne");
                    _DtA.DeleteCommand.Parameters.Add("@IdBeneficiaire", SqlDbType.Int, 4, "IdBeneficiaire");
                    _DtA.DeleteCommand.Parameters.Add("@IdUtilisateur", SqlDbType.Int, 4);
                    _DtA.DeleteCommand.Parameters["@IdUtilisateur"].Value = Program.UtilisateurEnCours.IdUtilisateur;
                }
                return _DtA;
            }
        }

		public ClBeneficiaire(SqlConnection _Con)
		{
			Connect = _Con;   // on récupère la connexion en cours
		}
        /// <summary>
        /// Récuperation de la table globale que si on n'a pas de valeur en paramettre
        /// </summary>
        /// <param name="IdPersonne">integer : </param>
        /// <param name="IdBeneficiaire">integer : </param>
        /// <param name="_ClearBeforeFill">bool : </param>
        public bool Fill(int IdPersonne = -1, int IdBeneficiaire = -1, bool _ClearBeforeFill = true)
		{
			// Forwards to the DataTable overload with the global dataset's Beneficiaire table as
			// target.
			return Fill(Program.DsGlobal.Beneficiaire, IdPersonne, IdBeneficiaire, _ClearBeforeFill);
		}

		public bool Fill(DataTable _Dt, int IdPersonne = -1, int IdBeneficiaire = -1, bool _ClearBeforeFill = true)
		{
			try
			{
				// Clearing comes before the query, so with the default true a failed query leaves
				// the table empty; with false, fetched rows are added to what is already there.
				if (_ClearBeforeFill)
					_Dt.Clear();

                // Any id of zero or below is sent as NULL, e.g. Fill(-1, 7) sends @IdPersonne NULL
                // and @IdBeneficiaire 7; both values are rewritten on every call, so no filter
                // carries over from an earlier one.
                if (IdPersonne > 0)
                    DtA.SelectCommand.Parameters["@IdPersonne"].Value = IdPersonne;
                else
                    DtA.SelectCommand.Parameters["@IdPersonne"].Value = DBNull.Value;

                if (IdBeneficiaire > 0)
                    DtA.SelectCommand.Parameters["@IdBeneficiaire"].Value = IdBeneficiaire;
                else
                    DtA.SelectCommand.Parameters["@IdBeneficiaire"].Value = DBNull.Value;

                DtA.Fill(_Dt);
				return true;
			}
			catch (Exception ex)
			{
				// The error is reported and swallowed; the caller only sees false.
				Program.Err.SendErreur(ex);
				return false;
			}
		}

        /// <summary>
        /// Mise à jour de la table Global
        /// </summary>
        public bool Update()
        {
            return Update(Program.DsGlobal.Beneficiaire);
        }

        public bool Update(DataTable _Dt)
		{
			try
			{
				// Each changed row goes through the command that matches its row state: Added rows
				// to Ps_AddBeneficiaire, Modified to Ps_UpdBeneficiaire, Deleted to
				// Ps_DelBeneficiaire; unchanged rows send nothing.
				DtA.Update(_Dt);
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
