/*
 * Manages TypeAnalytique records through stored procedures. Fill loads all of them or a single one
 * into a DataTable, and Update saves added, changed and deleted rows. Verif sends a label and an
 * optional id to a check procedure and returns its flag and the id it reports, while VerifSupp
 * runs a deletion check and returns its flag and message. Fill and Update share one adapter built
 * on first use; the two checks each build and dispose their own command, opening and closing the
 * shared connection themselves.
 */
using System;
using System.Data;
using System.Data.SqlClient;


namespace RalteNia
{
    public class ClTypeAnalytique
    {
        #region Variables

        /// <summary>
        /// Shared by the adapter and by the commands built in Verif and VerifSupp.
        /// </summary>
        private SqlConnection Connect;

        #endregion

        #region Table

        //--------------------------------------------------
        public ClTypeAnalytique(SqlConnection _Con)
        {
            Connect = _Con;
        }
        //--------------------------------------------------        

        //--------------------------------------------------
        private SqlDataAdapter _DtA;
        /// <summary>
        /// Built on first access with select, insert, update and delete commands, then reused.
        /// </summary>
        private SqlDataAdapter DtA
        {
            get
            {
                if (_DtA == null)
                {
                    this._DtA = new SqlDataAdapter();

                    this._DtA.SelectCommand = new SqlCommand();
                    this._DtA.SelectCommand.Connection = new SqlConnection();
                    this._DtA.SelectCommand.Connection = Connect;
                    this._DtA.SelectCommand.CommandType = CommandType.StoredProcedure;
                    this._DtA.SelectCommand.CommandText = "Ps_GetTypeAnalytique";
                    // Fill sets this filter before each load; it has no source column.
                    this._DtA.SelectCommand.Parameters.Add("@IdTypeAnalytique", SqlDbType.Int, 4);

                    this._DtA.InsertCommand = new SqlCommand();
                    this._DtA.InsertCommand.Connection = new SqlConnection();
                    this._DtA.InsertCommand.Connection = Connect;
                    this._DtA.InsertCommand.CommandType = CommandType.StoredProcedure;
                    this._DtA.InsertCommand.CommandText = "Ps_AddTypeAnalytique";
                    // Insert sends no IdTypeAnalytique; Libelle, NumCompte and Commentaire come
                    // from the row, and strings longer than the declared sizes (150, 50, 500) are
                    // cut to that length when sent.
                    this._DtA.InsertCommand.Parameters.Add("@Libelle", SqlDbType.VarChar, 150, "Libelle");
                    this._DtA.InsertCommand.Parameters.Add("@NumCompte", SqlDbType.VarChar, 50, "NumCompte");
                    this._DtA.InsertCommand.Parameters.Add("@Commentaire", SqlDbType.VarChar, 500, "Commentaire");
                    this._DtA.InsertCommand.Parameters.Add("@IdUtilisateur", SqlDbType.Int, 4);
                    // The user id is captured once, when the adapter is built, and reused by every
                    // later insert, update and delete of this instance.
                    this._DtA.InsertCommand.Parameters["@IdUtilisateur"].Value = Program.UtilisateurEnCours.IdUtilisateur;

                    this._DtA.UpdateCommand = new SqlCommand();
                    this._DtA.UpdateCommand.Connection = new SqlConnection();
                    this._DtA.UpdateCommand.Connection = Connect;
                    this._DtA.UpdateCommand.CommandType = CommandType.StoredProcedure;
                    this._DtA.UpdateCommand.CommandText = "Ps_UpdTypeAnalytique";
                    // The update sends the row's key plus the three editable columns.
                    this._DtA.UpdateCommand.Parameters.Add("@IdTypeAnalytique", SqlDbType.Int, 4, "IdTypeAnalytique");
                    this._DtA.UpdateCommand.Parameters.Add("@Libelle", SqlDbType.VarChar, 150, "Libelle");
                    this._DtA.UpdateCommand.Parameters.Add("@NumCompte", SqlDbType.VarChar, 50, "NumCompte");
                    this._DtA.UpdateCommand.Parameters.Add("@Commentaire", SqlDbType.VarChar, 500, "Commentaire");
                    this._DtA.UpdateCommand.Parameters.Add("@IdUtilisateur", SqlDbType.Int, 4);
                    this._DtA.UpdateCommand.Parameters["@IdUtilisateur"].Value = Program.UtilisateurEnCours.IdUtilisateur;

                    this._DtA.DeleteCommand = new SqlCommand();
                    this._DtA.DeleteCommand.Connection = new SqlConnection();
                    this._DtA.DeleteCommand.Connection = Connect;
                    this._DtA.DeleteCommand.CommandType = CommandType.StoredProcedure;
                    this._DtA.DeleteCommand.CommandText = "Ps_DelTypeAnalytique";
                    // Deletion needs only the key and the user id.
                    this._DtA.DeleteCommand.Parameters.Add("@IdTypeAnalytique", SqlDbType.Int, 4, "IdTypeAnalytique");
                    this._DtA.DeleteCommand.Parameters.Add("@IdUtilisateur", SqlDbType.Int, 4);
                    this._DtA.DeleteCommand.Parameters["@IdUtilisateur"].Value = Program.UtilisateurEnCours.IdUtilisateur;
                }

                return _DtA;
            }
        }
        //--------------------------------------------------

        #endregion

        #region Methodes

        // --------------------------------------------------------------------------------
        public bool Fill(int _IdTypeAnalytique = 0, bool _ClearBeforeFill = true)
        {
            // Works on the shared Program.DsGlobal.TypeAnalytique table.
            return Fill(Program.DsGlobal.TypeAnalytique, _IdTypeAnalytique, _ClearBeforeFill);
        }

        public bool Fill(DataTable _Dt, int _IdTypeAnalytique = 0, bool _ClearBeforeFill = true)
        {
            try
            {
                if (_ClearBeforeFill) _Dt.Clear();

                // Zero or a negative id is sent as NULL; Fill(dt, 4) sends @IdTypeAnalytique = 4.
                if (_IdTypeAnalytique > 0) DtA.SelectCommand.Parameters["@IdTypeAnalytique"].Value = _IdTypeAnalytique; else DtA.SelectCommand.Parameters["@IdTypeAnalytique"].Value = DBNull.Value;

                DtA.Fill(_Dt);
                return true;
            }
            catch (Exception Erreur)
            {
                Program.Err.SendErreur(Erreur);
                return false;
            }
        }
        // --------------------------------------------------------------------------------

        // --------------------------------------------------------------------------------
        public bool Update()
        {
            return Update(Program.DsGlobal.TypeAnalytique);
        }

        public bool Update(DataTable _Dt)
        {
            try
            {
                // Each Added, Modified or Deleted row runs its matching procedure; after the first
                // failure the rest are not sent, and rows already saved stay saved and accepted.
                DtA.Update(_Dt);
                return true;
            }
            catch (Exception Erreur)
            {
                Program.Err.SendErreur(Erreur);
                return false;
            }
        }
        // --------------------------------------------------------------------------------

        // --------------------------------------------------------------------------------
        public bool Verif(string _Libelle, int _IdTypeAnalytique, out int _Id)
        {
            try
            {
                bool _BlTrouver = false;
                // _Id is an out parameter and must be set on every path: 0 means no id came back,
                // while the catch sets -1 for a failure.
                _Id = 0;

                SqlCommand _Cmd = new SqlCommand();
                _Cmd.Connection = Connect;
                _Cmd.CommandType = CommandType.StoredProcedure;
                _Cmd.CommandText = "Ps_VerifTypeAnalytique";
                _Cmd.Parameters.Add("@Libelle", SqlDbType.VarChar, 150);
                _Cmd.Parameters["@Libelle"].Value = _Libelle;
                _Cmd.Parameters.Add("@IdTypeAnalytique", SqlDbType.Int);
                // An id of zero or less is sent as NULL, so Verif(label, 0, out id) passes
                // @IdTypeAnalytique = NULL.
                if (_IdTypeAnalytique > 0) _Cmd.Parameters["@IdTypeAnalytique"].Value = _IdTypeAnalytique; else _Cmd.Parameters["@IdTypeAnalytique"].Value = DBNull.Value;

                // Open throws if the connection is already open, so it is closed first; closing an
                // already closed connection does nothing.
                _Cmd.Connection.Close();
                _Cmd.Connection.Open();

                SqlDataReader _Rd = _Cmd.ExecuteReader();
                // Only the first row is read, with column 0 as the boolean result and column 1 as
                // an optional id: a row (true, 7) returns true with _Id = 7, (true, NULL) returns
                // true with _Id = 0, and no row returns false with 0.
                if (_Rd.Read())
                {
                    _BlTrouver = _Rd.GetBoolean(0);
                    if (_Rd[1] != DBNull.Value) _Id = _Rd.GetInt32(1);
                }

                _Cmd.Connection.Close();
                _Rd.Dispose();
                _Cmd.Dispose();
                return _BlTrouver;
            }
            catch (Exception Erreur)
            {
                Program.Err.SendErreur(Erreur);
                // -1 lets callers tell a failed check from a plain miss, which leaves 0.
                _Id = -1;
                return false;
            }
        }
        // --------------------------------------------------------------------------------

        // --------------------------------------------------------------------------------
        public bool VerifSupp(int _IdTypeAnalytique, out string _Rpse)
        {
            try
            {
                // Stays empty when the procedure returns no row.
                _Rpse = "";
                SqlDataReader _Rd = null;
                SqlCommand _Cmd = null;
                bool _BlTrouve = false;

                _Cmd = new SqlCommand();
                _Cmd.Connection = Connect;
                _Cmd.CommandType = CommandType.StoredProcedure;
                _Cmd.CommandText = "Ps_VerifSuppTypeAnalytique";
                _Cmd.Parameters.Add("@IdTypeAnalytique", SqlDbType.Int, 4);
                _Cmd.Parameters["@IdTypeAnalytique"].Value = _IdTypeAnalytique;

                // Closed before opening for the same reason as in Verif: Open fails on an open
                // connection.
                _Cmd.Connection.Close();
                _Cmd.Connection.Open();

                _Rd = _Cmd.ExecuteReader();
                if (_Rd.Read())
                {
                    // Column 0 is an integer flag and only the value 1 counts as true; column 1 is
                    // read as a string and becomes _Rpse.
                    _BlTrouve = _Rd.GetInt32(0) == 1;
                    _Rpse = _Rd.GetString(1);
                }


                _Cmd.Connection.Close();
                _Rd.Dispose();
                _Cmd.Dispose();
                return _BlTrouve;
            }
            catch (Exception Erreur)
            {
                Program.Err.SendErreur(Erreur);
                // On any failure, including a NULL message column that GetString cannot read, the
                // caller gets false and the text Error.
                _Rpse = "Error";
                return false;
            }
        }
        // --------------------------------------------------------------------------------

        #endregion

    }
}
