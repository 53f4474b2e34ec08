/*
 * Reads person rows through Ps_GetPersonne and saves changed ones through Ps_UpdPersonne, using
 * one SqlDataAdapter built on first use. ClPersonne.Extranet builds an instance with that
 * ClPersonne's connection. Unlike ClPersonne, the update command sends no @IdUtilisateur, and
 * there is no insert or delete command, so only rows in state Modified can be saved. Fill and
 * Update catch every exception, pass it to Program.Err.SendErreur and return false.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using EasiGestionErreur;

namespace RalteNia
{
    public class ClPersonneExt
    {
      /// <summary>
      /// When the instance is built through ClPersonne.Extranet, this is the same connection that
      /// ClPersonne uses, so both share its open or closed state.
      /// </summary>
      private SqlConnection Connect  = null;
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
                    this._DtA.UpdateCommand = new SqlCommand();
                    this._DtA.UpdateCommand.Connection = new SqlConnection();
                    this._DtA.UpdateCommand.Connection = Connect;
                    this._DtA.UpdateCommand.CommandType = CommandType.StoredProcedure;
                    this._DtA.UpdateCommand.CommandText = "Ps_UpdPersonne";
                    // For each Modified row, the adapter copies the current value of every named
                    // column into its parameter and runs Ps_UpdPersonne once.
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
                    // This Add overload has no source-column argument, so the column is set on the
                    // next line.
                    this._DtA.UpdateCommand.Parameters.Add("@Photo", System.Data.SqlDbType.Image);
                    this._DtA.UpdateCommand.Parameters["@Photo"].SourceColumn = "Photo";
                }
                return _DtA;
            }
        }




        #region Function

        #region public ClPersonneExt(SqlConnection _Con)

        ///<summary>
        ///Constructeur 
        ///<summary>
        ///<param name="_Con">Connection à la base de donnée</param>
        public ClPersonneExt(SqlConnection _Con)
        {
            // Nothing is opened or checked here; a bad connection only shows up later as false
            // from Fill or Update.
            this.Connect = _Con;
        }

        #endregion

        #region public bool Fill(DataTable _Dt, int _IdPersonne = 0, bool _ClearBeforeFill = true)

        /// <summary>
        /// Remplit un DataTable à partir de la base
        /// </summary>
        ///<param name="_IdPersonne">Id du PersonneExt à charger, si = 0 on injecte pas de paramètre</param>
        ///<param name="_Dt">DataTable PersonneExt à remplir</param>
        ///<param name="_ClearBeforeFill">DataTable PersonneExt videra avant de charger si = true</param>
        /// <returns>Return true si la mise a jour c'est bien passé</returns>
        public bool Fill(DataTable _Dt, int _IdPersonne = 0, bool _ClearBeforeFill = true)
        {
            try
            {

                // With false, fetched rows join the existing ones; with a primary key, rows with
                // the same key are refreshed rather than duplicated.
                if (_ClearBeforeFill)
                    _Dt.Clear();

                // Zero or a negative id is sent as NULL, so 0 sends DBNull and 8 sends 8.
                if (_IdPersonne > 0)
                    this.DtA.SelectCommand.Parameters["@IdPersonne"].Value = _IdPersonne;
                else
                    this.DtA.SelectCommand.Parameters["@IdPersonne"].Value = System.DBNull.Value;
                
                // A closed connection is opened for the read and closed afterwards; an open one
                // stays open.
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

        #region public bool Update(DataTable Dt)

        ///<summary>
        ///Sauvegarde la DataTable PersonneExt dans la base
        ///<summary>
        ///<param name="Dt">DataTable PersonneExt à sauvegarder</param>
        ///<returns>Return true si la mise a jour c'est bien passée</returns>
        public bool Update(DataTable Dt)
        {
            try
            {
                // An Added or Deleted row has no command to run, so Update throws and returns
                // false. That row and the ones after it stay unsaved, while rows saved earlier
                // keep their accepted state.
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

        #endregion

    }
}
