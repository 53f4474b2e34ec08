/*
 * Reads and writes CompteBancaire rows through stored procedures, using one SqlDataAdapter built
 * on first use over the connection handed to the constructor. Fill sets two optional filters, an
 * account id and a person id, and loads the result into the global Program.DsGlobal.CompteBancaire
 * table or a caller's DataTable. Update sends the table's pending changes back through the insert,
 * update and delete procedures, each carrying the current user id. Every failure is passed to
 * Program.Err.SendErreur and turned into a false return.
 */
using System;
using System.Data;
using System.Data.SqlClient;

// Manipulation de la TABLE CompteBancaire

using RalteNia.Properties;

namespace RalteNia
{
	public class ClCompteBancaire
	{
		/// <summary>
		/// Shared by all four commands and set only in the constructor, so it is in place before
		/// the first Fill or Update builds the adapter.
		/// </summary>
		private SqlConnection Connect;

		private SqlDataAdapter _DtA;

        /// <summary>
        /// Built on first access and kept, so parameter objects are reused across calls and the
        /// select filters are overwritten by each Fill.
        /// </summary>
        private SqlDataAdapter DtA
        {
            get
            {
                if (_DtA == null)
                {
                    _DtA = new SqlDataAdapter();



                    _DtA = new SqlDataAdapter();

                    //***********************************************************************************************************************
                    // SELECT
                    //***********************************************************************************************************************
                    _DtA.SelectCommand = new SqlCommand();
                    _DtA.SelectCommand.Connection = new SqlConnection();
                    _DtA.SelectCommand.Connection = Connect;
                    _DtA.SelectCommand.CommandType = CommandType.StoredProcedure;
                    _DtA.SelectCommand.CommandText = "Ps_GetCompteBancaire";

                    // Filter parameters without a source column; Fill gives them values before
                    // each query.
                    _DtA.SelectCommand.Parameters.Add("@IdCompteBancaire", SqlDbType.Int, 4);
                    _DtA.SelectCommand.Parameters.Add("@IdPersonne", SqlDbType.Int, 4);


                    //***********************************************************************************************************************
                    // INSERT
                    //***********************************************************************************************************************

                    _DtA.InsertCommand = new SqlCommand();
                    _DtA.InsertCommand.Connection = new SqlConnection();
                    _DtA.InsertCommand.Connection = Connect;
                    _DtA.InsertCommand.CommandType = CommandType.StoredProcedure;
                    _DtA.InsertCommand.CommandText = "Ps_AddCompteBancaire";

                    // The insert sends no @IdCompteBancaire, while update and delete identify the
                    // account by it; each string parameter is mapped to the row column of the same
                    // name with a size of 50.
                    _DtA.InsertCommand.Parameters.Add("@IdPersonne", SqlDbType.Int, 4, "IdPersonne");
                    _DtA.InsertCommand.Parameters.Add("@Banque", SqlDbType.VarChar, 50, "Banque");
                    _DtA.InsertCommand.Parameters.Add("@Libelle", SqlDbType.VarChar, 50, "Libelle");
                    _DtA.InsertCommand.Parameters.Add("@CodeBanque", SqlDbType.VarChar, 50, "CodeBanque");
                    _DtA.InsertCommand.Parameters.Add("@CodeAgence", SqlDbType.VarChar, 50, "CodeAgence");
                    _DtA.InsertCommand.Parameters.Add("@NumCompte", SqlDbType.VarChar, 50, "NumCompte");
                    _DtA.InsertCommand.Parameters.Add("@CleRIB", SqlDbType.VarChar, 50, "CleRIB");
                    // The seven IBAN parameters map to seven separate columns, IBAN01 through
                    // IBAN07, each taken from the row as it stands.
                    _DtA.InsertCommand.Parameters.Add("@IBAN01", SqlDbType.VarChar, 50, "IBAN01");
                    _DtA.InsertCommand.Parameters.Add("@IBAN02", SqlDbType.VarChar, 50, "IBAN02");
                    _DtA.InsertCommand.Parameters.Add("@IBAN03", SqlDbType.VarChar, 50, "IBAN03");
                    _DtA.InsertCommand.Parameters.Add("@IBAN04", SqlDbType.VarChar, 50, "IBAN04");
                    _DtA.InsertCommand.Parameters.Add("@IBAN05", SqlDbType.VarChar, 50, "IBAN05");
                    _DtA.InsertCommand.Parameters.Add("@IBAN06", SqlDbType.VarChar, 50, "IBAN06");
                    _DtA.InsertCommand.Parameters.Add("@IBAN07", SqlDbType.VarChar, 50, "IBAN07");
                    _DtA.InsertCommand.Parameters.Add("@BIC", SqlDbType.VarChar, 50, "BIC");
                    _DtA.InsertCommand.Parameters.Add("@IdUtilisateur", SqlDbType.Int, 4);
                    // The current user id is read once, when the adapter is first built, and
                    // reused for every insert from then on; the update and delete commands follow
                    // the same rule.
                    _DtA.InsertCommand.Parameters["@IdUtilisateur"].Value = Program.UtilisateurEnCours.IdUtilisateur;

                    //***********************************************************************************************************************
                    // UPDATE
                    //***********************************************************************************************************************

                    _DtA.UpdateCommand = new SqlCommand();
                    _DtA.UpdateCommand.Connection = new SqlConnection();
                    _DtA.UpdateCommand.Connection = Connect;
                    _DtA.UpdateCommand.CommandType = CommandType.StoredProcedure;
                    _DtA.UpdateCommand.CommandText = "Ps_UpdCompteBancaire";

                    _DtA.UpdateCommand.Parameters.Add("@IdPersonne", SqlDbType.Int, 4, "IdPersonne");
                    _DtA.UpdateCommand.Parameters.Add("@IdCompteBancaire", SqlDbType.Int, 4, "IdCompteBancaire");
                    _DtA.UpdateCommand.Parameters.Add("@Banque", SqlDbType.VarChar, 50, "Banque");
                    _DtA.UpdateCommand.Parameters.Add("@Libelle", SqlDbType.VarChar, 50, "Libelle");
                    _DtA.UpdateCommand.Parameters.Add("@CodeBanque", SqlDbType.VarChar, 50, "CodeBanque");
                    _DtA.UpdateCommand.Parameters.Add("@CodeAgence", SqlDbType.VarChar, 50, "CodeAgence");
                    _DtA.UpdateCommand.Parameters.Add("@NumCompte", SqlDbType.VarChar, 50, "NumCompte");
                    _DtA.UpdateCommand.Parameters.Add("@CleRIB", SqlDbType.VarChar, 50, "CleRIB");
                    _DtA.UpdateCommand.Parameters.Add("@IBAN01", SqlDbType.VarChar, 50, "IBAN01");
                    _DtA.UpdateCommand.Parameters.Add("@IBAN02", SqlDbType.VarChar, 50, "IBAN02");
                    _DtA.UpdateCommand.Parameters.Add("@IBAN03", SqlDbType.VarChar, 50, "IBAN03");
                    _DtA.UpdateCommand.Parameters.Add("@IBAN04", SqlDbType.VarChar, 50, "IBAN04");
                    _DtA.UpdateCommand.Parameters.Add("@IBAN05", SqlDbType.VarChar, 50, "IBAN05");
                    _DtA.UpdateCommand.Parameters.Add("@IBAN06", SqlDbType.VarChar, 50, "IBAN06");
                    _DtA.UpdateCommand.Parameters.Add("@IBAN07", SqlDbType.VarChar, 50, "IBAN07");
                    _DtA.UpdateCommand.Parameters.Add("@BIC", SqlDbType.VarChar, 50, "BIC");
                    _DtA.UpdateCommand.Parameters.Add("@IdUtilisateur", SqlDbType.Int, 4);
                    _DtA.UpdateCommand.Parameters["@IdUtilisateur"].Value = Program.UtilisateurEnCours.IdUtilisateur;

                    //***********************************************************************************************************************
                    // DELETE
                    //***********************************************************************************************************************
                    _DtA.DeleteCommand = new SqlCommand();
                    _DtA.DeleteCommand.Connection = new SqlConnection();
                    _DtA.DeleteCommand.Connection = Connect;
                    _DtA.DeleteCommand.CommandType = CommandType.StoredProcedure;
                    _DtA.DeleteCommand.CommandText = "Ps_DelCompteBancaire";

                    // Deletion is keyed on IdCompteBancaire alone, whereas the update also sends
                    // IdPersonne.
                    _DtA.DeleteCommand.Parameters.Add("@IdCompteBancaire", SqlDbType.Int, 4, "IdCompteBancaire");
                    _DtA.DeleteCommand.Parameters.Add("@IdUtilisateur", SqlDbType.Int, 4);
                    _DtA.DeleteCommand.Parameters["@IdUtilisateur"].Value = Program.UtilisateurEnCours.IdUtilisateur;

                }
                return _DtA;
            }
        }
		public ClCompteBancaire(SqlConnection _Con)
		{
			Connect = _Con;   // on récupère la connexion en cours
		}
        /// <summary>
        /// Récupération de la table globale pour l'id du compte bancaire ou l'id de la personne en paramètre
        /// Si on ne donne pas de paramètre, remplissage de tous les comptes bancaires dans la table globale
        /// </summary>
        /// <param name="_IdCompteBancaire">integer : Id du Compte Bancaire a récuperer </param>
        /// <param name="_IdPersonne">integer : id de la personne dont on veut les comptes Bancaires </param>
        /// <param name="_ClearBeforeFill">bool : compatibilité </param>
        public bool Fill(int _IdCompteBancaire = -1, int _IdPersonne = -1, bool _ClearBeforeFill = true)
		{
			return Fill(Program.DsGlobal.CompteBancaire, _IdCompteBancaire, _IdPersonne, true);
		}

		public bool Fill(DataTable _Dt, int _IdCompteBancaire = -1, int _IdPersonne = -1, bool _ClearBeforeFill = true)
		{
			try
			{
				// Clearing precedes the query, so if the procedure fails the table is left empty.
				if (_ClearBeforeFill)
					_Dt.Clear();

                // Ids of zero or below are sent as NULL, so the defaults of -1 send both filters
                // as NULL, and Fill(dt, -1, 12) sends @IdCompteBancaire NULL and @IdPersonne 12.
                if (_IdCompteBancaire > 0)
                    DtA.SelectCommand.Parameters["@IdCompteBancaire"].Value = _IdCompteBancaire;
                else
                    DtA.SelectCommand.Parameters["@IdCompteBancaire"].Value = DBNull.Value;

                if (_IdPersonne > 0)
                    DtA.SelectCommand.Parameters["@IdPersonne"].Value = _IdPersonne;
                else
                    DtA.SelectCommand.Parameters["@IdPersonne"].Value = DBNull.Value;

                // If Connect is closed, the adapter opens it for the query and closes it
                // afterwards; an already open connection is left open.
                DtA.Fill(_Dt);
				return true;
			}
			catch (Exception ex)
			{
				Program.Err.SendErreur(ex);
				return false;
			}
		}

        /// <summary>
        /// Mise à jour de la table Global
        /// </summary>
        public bool Update()
        {
            // Forwards to the DataTable overload with the global CompteBancaire table.
            return Update(Program.DsGlobal.CompteBancaire);
        }

        public bool Update(DataTable _Dt)
		{
			try
			{
				// Rows are dispatched by row state: Added rows to Ps_AddCompteBancaire, Modified
				// to Ps_UpdCompteBancaire, Deleted to Ps_DelCompteBancaire. With default adapter
				// settings the first failing row stops the run and lands in the catch, while rows
				// already sent stay written and accepted.
				DtA.Update(_Dt);
				return true;
			}
			catch (Exception ex)
			{
				// Reported and swallowed; rows not yet sent keep their pending changes in the
				// DataTable, so a later Update sends them again.
				Program.Err.SendErreur(ex);
				return false;
			}
		}
	}
}
