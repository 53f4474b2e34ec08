/*
 * Reads, adds, changes and deletes person rows through Ps_GetPersonne, Ps_AddPersonne,
 * Ps_UpdPersonne and Ps_DelPersonne, all run by one SqlDataAdapter built on first use.
 * Ps_VerifPersonne checks uniqueness. The parameterless Fill and Update work on
 * Program.DsGlobal.Personne, while the overloads take any DataTable. The insert, update and delete
 * commands also send the id of Program.UtilisateurEnCours, read once when the adapter is built.
 * SituationFamiliale, Titre and Extranet hand out helper objects created on demand with the same
 * connection. Every public method catches its exceptions, sends them to Program.Err.SendErreur and
 * returns false.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using EasiGestionErreur;

namespace RalteNia
{
    public class ClPersonne
    {
        /// <summary>
        /// The adapter's commands, every Verif command and the three helper objects all use this
        /// one connection, so they all see the same open or closed state.
        /// </summary>
        private SqlConnection Connect = null;
        private SqlDataAdapter _DtA = null;
        private SqlDataAdapter DtA
        {
            get
            {
                if (_DtA == null)
                {
                    this._DtA = new SqlDataAdapter();
                    this._DtA = new SqlDataAdapter();
                    this._DtA.SelectCommand = new SqlCommand();
                    this._DtA.SelectCommand.Connection = new SqlConnection();
                    this._DtA.SelectCommand.Connection = Connect;
                    this._DtA.SelectCommand.CommandType = CommandType.StoredProcedure;
                    this._DtA.SelectCommand.CommandText = "Ps_GetPersonne";
                    this._DtA.SelectCommand.Parameters.Add("@IdPersonne", System.Data.SqlDbType.Int, 4);
                    this._DtA.InsertCommand = new SqlCommand();
                    this._DtA.InsertCommand.Connection = new SqlConnection();
                    this._DtA.InsertCommand.Connection = Connect;
                    this._DtA.InsertCommand.CommandType = CommandType.StoredProcedure;
                    this._DtA.InsertCommand.CommandText = "Ps_AddPersonne";
                    // Each parameter that names a source column takes that column's current value
                    // from the row being saved; the insert command runs once for each row in state
                    // Added.
                    this._DtA.InsertCommand.Parameters.Add("@IdTitre", System.Data.SqlDbType.Int, 4, "IdTitre");
                    this._DtA.InsertCommand.Parameters.Add("@IdSituationFam", System.Data.SqlDbType.Int, 4, "IdSituationFam");
                    this._DtA.InsertCommand.Parameters.Add("@Nom", System.Data.SqlDbType.VarChar, 50, "Nom");
                    this._DtA.InsertCommand.Parameters.Add("@NomJeuneFille", System.Data.SqlDbType.VarChar, 50, "NomJeuneFille");
                    this._DtA.InsertCommand.Parameters.Add("@Prenom", System.Data.SqlDbType.VarChar, 100, "Prenom");
                    this._DtA.InsertCommand.Parameters.Add("@Prenom2", System.Data.SqlDbType.VarChar, 100, "Prenom2");
                    this._DtA.InsertCommand.Parameters.Add("@Siret", System.Data.SqlDbType.VarChar, 50, "Siret");
                    this._DtA.InsertCommand.Parameters.Add("@SiteWeb", System.Data.SqlDbType.VarChar, 150, "SiteWeb");
                    this._DtA.InsertCommand.Parameters.Add("@NumSS", System.Data.SqlDbType.VarChar, 50, "NumSS");
                    this._DtA.InsertCommand.Parameters.Add("@DateNaissance", System.Data.SqlDbType.SmallDateTime, 4, "DateNaissance");
                    this._DtA.InsertCommand.Parameters.Add("@LieuNaissance", System.Data.SqlDbType.VarChar, 150, "LieuNaissance");
                    // The Add overload that takes a type but no size has no source-column
                    // argument, so the column is set on the next line; with no size given, the
                    // length follows the value sent.
                    this._DtA.InsertCommand.Parameters.Add("@Photo", System.Data.SqlDbType.Image);
                    this._DtA.InsertCommand.Parameters["@Photo"].SourceColumn = "Photo";
                    // The user id is copied into the parameter once, now, and never refreshed. If
                    // Program.UtilisateurEnCours changes after this adapter exists, later saves
                    // still send the first id; the update and delete commands below work the same
                    // way.
                    this._DtA.InsertCommand.Parameters.Add("@IdUtilisateur", System.Data.SqlDbType.Int, 4);
                    this._DtA.InsertCommand.Parameters["@IdUtilisateur"].Value = Program.UtilisateurEnCours.IdUtilisateur;
                    this._DtA.UpdateCommand = new SqlCommand();
                    this._DtA.UpdateCommand.Connection = new SqlConnection();
                    this._DtA.UpdateCommand.Connection = Connect;
                    this._DtA.UpdateCommand.CommandType = CommandType.StoredProcedure;
                    this._DtA.UpdateCommand.CommandText = "Ps_UpdPersonne";
                    // The update command sends every column and names the row by IdPersonne, once
                    // for each row in state Modified.
                    this._DtA.UpdateCommand.Parameters.Add("@IdPersonne", System.Data.SqlDbType.Int, 4, "IdPersonne");
                    this._DtA.UpdateCommand.Parameters.Add("@IdTitre", System.Data.SqlDbType.Int, 4, "IdTitre");
                    this._DtA.UpdateCommand.Parameters.Add("@IdSituationFam", System.Data.SqlDbType.Int, 4, "IdSituationFam");
                    this._DtA.UpdateCommand.Parameters.Add("@Nom", System.Data.SqlDbType.VarChar, 50, "Nom");
                    this._DtA.UpdateCommand.Parameters.Add("@NomJeuneFille", System.Data.SqlDbType.VarChar, 50, "NomJeuneFille");
                    this._DtA.UpdateCommand.Parameters.Add("@Prenom", System.Data.SqlDbType.VarChar, 100, "Prenom");
                    this._DtA.UpdateCommand.Parameters.Add("@Prenom2", System.Data.SqlDbType.VarChar, 100, "Prenom2");
                    this._DtA.UpdateCommand.Parameters.Add("@Siret", System.Data.SqlDbType.VarChar, 50, "Siret");
                    this._DtA.UpdateCommand.Parameters.Add("@SiteWeb", System.Data.SqlDbType.VarChar, 150, "SiteWeb");
                    this._DtA.UpdateCommand.Parameters.Add("@NumSS", System.Data.SqlDbType.VarChar, 50, "NumSS");
                    this._DtA.UpdateCommand.Parameters.Add("@DateNaissance", System.Data.SqlDbType.SmallDateTime, 4, "DateNaissance");
                    this._DtA.UpdateCommand.Parameters.Add("@LieuNaissance", System.Data.SqlDbType.VarChar, 150, "LieuNaissance");
                    this._DtA.UpdateCommand.Parameters.Add("@Photo", System.Data.SqlDbType.Image);
                    this._DtA.UpdateCommand.Parameters["@Photo"].SourceColumn = "Photo";
                    this._DtA.UpdateCommand.Parameters.Add("@IdUtilisateur", System.Data.SqlDbType.Int, 4);
                    this._DtA.UpdateCommand.Parameters["@IdUtilisateur"].Value = Program.UtilisateurEnCours.IdUtilisateur;
                    this._DtA.DeleteCommand = new SqlCommand();
                    this._DtA.DeleteCommand.Connection = new SqlConnection();
                    this._DtA.DeleteCommand.Connection = Connect;
                    this._DtA.DeleteCommand.CommandType = CommandType.StoredProcedure;
                    this._DtA.DeleteCommand.CommandText = "Ps_DelPersonne";
                    // For rows in state Deleted only the key is sent; the adapter reads the row's
                    // original value, since a deleted row has no current one.
                    this._DtA.DeleteCommand.Parameters.Add("@IdPersonne", System.Data.SqlDbType.Int, 4, "IdPersonne");
                    this._DtA.DeleteCommand.Parameters.Add("@IdUtilisateur", System.Data.SqlDbType.Int, 4);
                    this._DtA.DeleteCommand.Parameters["@IdUtilisateur"].Value = Program.UtilisateurEnCours.IdUtilisateur;
                }
                return _DtA;
            }
        }
        #region SituationFamiliale
        /// <summary>
        /// Created on the first read of SituationFamiliale with this object's connection, then
        /// returned on every later read; Titre below follows the same pattern.
        /// </summary>
        private ClSituationFamiliale _SituationFamiliale = null;
        public ClSituationFamiliale SituationFamiliale
        {
            get
            {
                if (_SituationFamiliale == null)
                {
                    _SituationFamiliale = new ClSituationFamiliale(this.Connect);
                }
                return _SituationFamiliale;
            }
        }
        #endregion



        #region Titre
        private ClTitre _Titre = null;
        public ClTitre Titre
        {
            get
            {
                if (_Titre == null)
                {
                    _Titre = new ClTitre(this.Connect);
                }
                return _Titre;
            }
        }
        #endregion

        #region Personne Extranet
        /// <summary>
        /// Builds one ClPersonneExt on demand. Its adapter also runs Ps_GetPersonne and
        /// Ps_UpdPersonne but sends no user id and cannot insert or delete.
        /// </summary>
        private ClPersonneExt _Extranet  = null;
        public ClPersonneExt Extranet
        {
            get
            {
                if (_Extranet == null)
                {
                    _Extranet = new ClPersonneExt(this.Connect);
                }
                return _Extranet;
            }
        }
        #endregion

        #region Function


        #region public ClPersonne(SqlConnection _Con)

        ///<summary>
        ///Constructeur 
        ///<summary>
        ///<param name="_Con">Connection à la base de donnée</param>
        public ClPersonne(SqlConnection _Con)
        {
            this.Connect = _Con;
        }

        #endregion

        #region public bool Fill(int _IdPersonne = 0, bool _ClearBeforeFill = true)

        ///<summary>
        ///Remplit la table Personne du DataSet global avec ceux de la base 
        ///</summary>
        /// <param name="_ClearBeforeFill">Si true la Datatable est vidée avant le remplissage</param>
        /// <returns>Return true si la Datatable c'est bien remplie</returns>
        public bool Fill(int _IdPersonne = 0, bool _ClearBeforeFill = true)
        {
            // With the defaults 0 and true, the global Personne table is cleared and then loaded
            // with NULL as @IdPersonne.
            return Fill(Program.DsGlobal.Personne, _IdPersonne, _ClearBeforeFill);
        }

        #endregion

        #region public bool Fill(DataTable _Dt, int _IdPersonne = 0, bool _ClearBeforeFill = true)

        /// <summary>
        /// Remplit un DataTable à partir de la base
        /// </summary>
        ///<param name="_IdPersonne">Id du Personne à charger, si = 0 on injecte pas de paramètre</param>
        ///<param name="_Dt">DataTable Personne à remplir</param>
        ///<param name="_ClearBeforeFill">DataTable Personne videra avant de charger si = true</param>
        /// <returns>Return true si la mise a jour c'est bien passé</returns>
        public bool Fill(DataTable _Dt, int _IdPersonne = 0, bool _ClearBeforeFill = true)
        {
            try
            {

                // With false, fetched rows join those already present; a primary key on the table
                // makes rows with the same key refresh instead of adding duplicates.
                if (_ClearBeforeFill)
                    _Dt.Clear();

                // Ids of zero or below become NULL, so 0 sends DBNull and 42 sends 42. The value
                // stays on the shared command until the next Fill sets it.
                if (_IdPersonne > 0)
                    this.DtA.SelectCommand.Parameters["@IdPersonne"].Value = _IdPersonne;
                else
                    this.DtA.SelectCommand.Parameters["@IdPersonne"].Value = System.DBNull.Value;

                this.DtA.Fill(_Dt);
                return true;
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
                return false;
            }
        }

        #endregion

        #region public bool Update()

        ///<summary>
        ///Sauvegarde la DataTable Personne du DataSet global dans la base
        ///<summary>
        ///<returns>Return true si la mise a jour c'est bien passée</returns>
        public bool Update()
        {
            return Update(Program.DsGlobal.Personne);
        }

        #endregion

        #region public bool Update(DataTable Dt)

        ///<summary>
        ///Sauvegarde la DataTable Personne dans la base
        ///<summary>
        ///<param name="Dt">DataTable Personne à sauvegarder</param>
        ///<returns>Return true si la mise a jour c'est bien passée</returns>
        public bool Update(DataTable Dt)
        {
            try
            {
                // Rows are sent one by one, and a throw stops the save. Rows already saved keep
                // their accepted state, and the rest keep their pending changes for a later
                // Update.
                this.DtA.Update(Dt);
                return true;
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
                return false;
            }
        }

        #endregion

        #region public bool Verif(int _IdPersonne, string _Nom, string _Prenom, bool _Physique, out int _IdFound)

        ///<summary>
        ///Vérifie l'unicité d'Personne
        ///<summary>
        ///<param name="IdPersonne">Id Personne a changer, si = 0 : création sinon lecture</param>
        ///<param name="Nom">Nom</param>
        ///<param name="Prenom">Prenom</param>
        ///<param name="Physique">Physique</param>
        ///<param name="_IdFound">Id de la personne recherchée dans la base</param>
        ///<returns>return true si les paramètres sont correctes sinon return false</returns>
        public bool Verif(int _IdPersonne, string _Nom,string _Prenom,bool _Physique, out int _IdFound)
        {
          // Asks Ps_VerifPersonne about a person. The result is the first column of the first
          // returned row, and the second column goes into _IdFound when it is not NULL.
          try
            {
                SqlDataReader Rd;
                SqlCommand Cmd;
                bool ret = false;

              // The value 0 remains when no row comes back or the id column is NULL.
              _IdFound = 0;

                Cmd = new SqlCommand();
                Cmd.Connection = this.Connect;
                Cmd.CommandType = System.Data.CommandType.StoredProcedure;
              Cmd.CommandText = "Ps_VerifPersonne";

              Cmd.Parameters.Add("@IdPersonne", System.Data.SqlDbType.Int, 4);
              if (_IdPersonne > 0)
                  Cmd.Parameters["@IdPersonne"].Value = _IdPersonne;
              else
                  Cmd.Parameters["@IdPersonne"].Value = System.DBNull.Value;
                Cmd.Parameters.Add("@Nom", System.Data.SqlDbType.VarChar, 150);
                Cmd.Parameters["@Nom"].Value = _Nom;
                Cmd.Parameters.Add("@Prenom", System.Data.SqlDbType.VarChar, 150);
                Cmd.Parameters["@Prenom"].Value = _Prenom;
                Cmd.Parameters.Add("@Physique", System.Data.SqlDbType.Bit, 1);
                Cmd.Parameters["@Physique"].Value = _Physique;

                // Closing first keeps Open from failing on a connection that is already open,
                // since Close on a closed connection does nothing. A caller that had the shared
                // connection open finds it closed once Verif returns.
                Cmd.Connection.Close();
                Cmd.Connection.Open();
                Rd = Cmd.ExecuteReader();
                if (Rd.Read())
              {
                    // GetBoolean needs a bit column; any other type throws and lands in the catch.
                    ret = Rd.GetBoolean(0);
                  // Checked before GetInt32, which throws on NULL. A row (1, 57) gives true and
                  // 57, while a row (0, NULL) gives false and 0.
                  if (Rd[1] != System.DBNull.Value)
                      _IdFound = Rd.GetInt32(1);
                }
                // Closing the connection also closes the reader, so the two Dispose calls only
                // release the objects.
                Cmd.Connection.Close();
                Rd.Dispose();
                Cmd.Dispose();
                return ret;
            }
            catch (Exception ex)
            {
                // The value -1 lets a caller tell an error apart from the 0 of "nothing found";
                // setting it here also meets the rule that an out parameter is assigned on every
                // path.
                _IdFound = -1;
                Program.Err.SendErreur(ex);
                return false;
            }
        }

        #endregion

        #endregion

    }
}
