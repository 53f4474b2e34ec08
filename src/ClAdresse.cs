/*
 * Reads, adds, updates and deletes address rows through four stored procedures, all wired into one
 * SqlDataAdapter that is built on first use and shares the connection passed to the constructor.
 * Fill selects by address id, person id or both, into the global Adresse table or a caller's
 * table. Update sends each added, modified or deleted row to the matching procedure, and every
 * write also carries the current user's id, captured when the adapter is first built. Helpers for
 * address types and extranet addresses are created on demand over the same connection, and errors
 * are reported and returned as false.
 */
using System;
using System.Data;
using System.Data.SqlClient;


namespace RalteNia
{
    public class ClAdresse
    {
        // Connection a la base
        private SqlConnection Connect;
        private SqlDataAdapter _DtA;
        private SqlDataAdapter DtA
        {
            get
            {
                // Built on first access only; every later Fill and Update reuses these command and
                // parameter objects.
                if (_DtA == null)
                {
                    _DtA = new SqlDataAdapter();


                    _DtA.SelectCommand = new SqlCommand();
                    _DtA.SelectCommand.Connection = new SqlConnection();
                    _DtA.SelectCommand.Connection = Connect;
                    _DtA.SelectCommand.CommandType = CommandType.StoredProcedure;
                    _DtA.SelectCommand.CommandText = "Ps_GetAdresse";
                    _DtA.SelectCommand.Parameters.Add("@IdAdresse", SqlDbType.Int, 4);
                    // Neither filter has a source column, so Fill assigns both before each query.
                    _DtA.SelectCommand.Parameters.Add("@IdPersonne", SqlDbType.Int, 4);

                    _DtA.InsertCommand = new SqlCommand();
                    _DtA.InsertCommand.Connection = new SqlConnection();
                    _DtA.InsertCommand.Connection = Connect;
                    _DtA.InsertCommand.CommandType = CommandType.StoredProcedure;
                    _DtA.InsertCommand.CommandText = "Ps_AddAdresse";
                    // Ps_AddAdresse receives no @IdAdresse, so a new row's IdAdresse value is not
                    // passed to the procedure.
                    _DtA.InsertCommand.Parameters.Add("@IdPersonne", SqlDbType.Int, 4, "IdPersonne");
                    _DtA.InsertCommand.Parameters.Add("@IdCodePostal", SqlDbType.Int, 4, "IdCodePostal");
                    _DtA.InsertCommand.Parameters.Add("@AdLg1", SqlDbType.VarChar, 50, "AdLg1");
                    _DtA.InsertCommand.Parameters.Add("@AdLg2", SqlDbType.VarChar, 50, "AdLg2");
                    _DtA.InsertCommand.Parameters.Add("@Actif", SqlDbType.Bit, 1, "Actif");
                    _DtA.InsertCommand.Parameters.Add("@IdUtilisateur", SqlDbType.Int, 4);
                    // The user id is read once, when the adapter is created. If the current user
                    // changes later, inserts, updates and deletes keep sending the first value,
                    // and Program.UtilisateurEnCours must already be set before the first Fill or
                    // Update.
                    _DtA.InsertCommand.Parameters["@IdUtilisateur"].Value = Program.UtilisateurEnCours.IdUtilisateur;


                    _DtA.UpdateCommand = new SqlCommand();
                    _DtA.UpdateCommand.Connection = new SqlConnection();
                    _DtA.UpdateCommand.Connection = Connect;
                    _DtA.UpdateCommand.CommandType = CommandType.StoredProcedure;
                    _DtA.UpdateCommand.CommandText = "Ps_UpdAdresse";
                    // For each modified row, every parameter except @IdUtilisateur is filled from
                    // the row's column of the same name.
                    _DtA.UpdateCommand.Parameters.Add("@IdAdresse", SqlDbType.Int, 4, "IdAdresse");
                    _DtA.UpdateCommand.Parameters.Add("@IdPersonne", SqlDbType.Int, 4, "IdPersonne");
                    _DtA.UpdateCommand.Parameters.Add("@IdCodePostal", SqlDbType.Int, 4, "IdCodePostal");
                    _DtA.UpdateCommand.Parameters.Add("@AdLg1", SqlDbType.VarChar, 50, "AdLg1");
                    _DtA.UpdateCommand.Parameters.Add("@AdLg2", SqlDbType.VarChar, 50, "AdLg2");
                    _DtA.UpdateCommand.Parameters.Add("@Actif", SqlDbType.Bit, 1, "Actif");
                    _DtA.UpdateCommand.Parameters.Add("@IdUtilisateur", SqlDbType.Int, 4);
                    _DtA.UpdateCommand.Parameters["@IdUtilisateur"].Value = Program.UtilisateurEnCours.IdUtilisateur;

                    _DtA.DeleteCommand = new SqlCommand();
                    _DtA.DeleteCommand.Connection = new SqlConnection();
                    _DtA.DeleteCommand.Connection = Connect;
                    _DtA.DeleteCommand.CommandType = CommandType.StoredProcedure;
                    _DtA.DeleteCommand.CommandText = "Ps_DelAdresse";
                    _DtA.DeleteCommand.Parameters.Add("@IdAdresse", SqlDbType.Int, 4, "IdAdresse");
                    _DtA.DeleteCommand.Parameters.Add("@IdUtilisateur", SqlDbType.Int, 4);
                    // A delete sends only the row's IdAdresse together with the same user id
                    // captured above.
                    _DtA.DeleteCommand.Parameters["@IdUtilisateur"].Value = Program.UtilisateurEnCours.IdUtilisateur;
                }
                return _DtA;
            }
        }
        /// <summary>
        /// Address-type helper, created the first time TypeAdresse is read and given the same
        /// connection.
        /// </summary>
        private ClTypeAdresse _TypeAdresse;
        public ClTypeAdresse TypeAdresse
        {
            get
            {
                if (_TypeAdresse == null)
                {
                    _TypeAdresse = new ClTypeAdresse(Connect);
                }
                return _TypeAdresse;
            }
        }
        /// <summary>
        /// Extranet address helper, created the first time Extranet is read and sharing the same
        /// connection.
        /// </summary>
        private ClAdresseExt _Extranet;
        public ClAdresseExt Extranet
        {
            get
            {
                if (_Extranet == null)
                {
                    _Extranet = new ClAdresseExt(Connect);
                }
                return _Extranet;
            }
        }
        /// <summary>
        /// Constructeur par Défaut
        /// </summary>
        /// <param name="_Con">Connection a la base de donnée</param>
        public ClAdresse(SqlConnection _Con)
        {
            Connect = _Con;
        }
        /// <summary>
        /// Chargement d'une adresse dans le DataSet
        /// </summary>
        /// <param name="_IdAdresse">Id de l'adresse</param>
        /// <returns>False si erreur sinon True</returns>
        public bool Fill(Int32 _IdAdresse = 0, Int32 _IdPersonne = 0, bool _ClearBeforeFill = true)
        {
            // Targets the shared global Adresse table. With no arguments it clears that table and
            // queries with both filters NULL.
            return Fill(Program.DsGlobal.Adresse, _IdAdresse, _IdPersonne, _ClearBeforeFill);
        }
        /// <summary>
        /// Chargement d'une adresse dans le DataSet
        /// </summary>
        /// <param name="_IdAdresse">Id de l'adresse</param>
        /// <returns>False si erreur sinon True</returns>
        public bool Fill(DataTable _Dt, Int32 _IdAdresse = 0, Int32 _IdPersonne = 0, bool _ClearBeforeFill = true)
        {
            try
            {
                // With _ClearBeforeFill false, the fetched rows are added to what the table
                // already holds.
                if (_ClearBeforeFill) _Dt.Clear();
                // Each filter of 0 or below is sent as NULL. For example, Fill(0, 12) sends
                // @IdAdresse NULL and @IdPersonne 12, and Fill(5) sends 5 and NULL. Both values
                // are rewritten on every call, so a filter from an earlier call never carries into
                // the next.
                if (_IdPersonne > 0) DtA.SelectCommand.Parameters["@IdPersonne"].Value = _IdPersonne; else DtA.SelectCommand.Parameters["@IdPersonne"].Value = System.DBNull.Value;
                if (_IdAdresse > 0) DtA.SelectCommand.Parameters["@IdAdresse"].Value = _IdAdresse; else DtA.SelectCommand.Parameters["@IdAdresse"].Value = System.DBNull.Value;
                // SqlDataAdapter opens the connection if it is closed and closes it afterwards,
                // leaving an already open connection open.
                DtA.Fill(_Dt);
                return true;
            }
            catch (Exception Ex)
            {
                Program.Err.SendErreur(Ex);
                return false;
            }
        }
        /// <summary>
        /// Mise a jour des adresses du DataSet
        /// </summary>
        /// <returns>False Si Erreur Sinon True</returns>
        public bool Update()
        {
            // Saves every pending change in the shared global Adresse table.
            return Update(Program.DsGlobal.Adresse);
        }
        /// <summary>
        /// Mise a jour du Datatable en paramètre
        /// </summary>
        /// <param name="Dt">Datatable a sauvegarder</param>
        /// <returns>False si erreur sinon True</returns>
        public bool Update(DataTable Dt)
        {
            try
            {
                // The adapter goes through the table's changed rows and calls Ps_AddAdresse,
                // Ps_UpdAdresse or Ps_DelAdresse according to each row's state, accepting each
                // row's changes once it succeeds. It stops at the first failing row, and rows sent
                // before it remain saved.
                DtA.Update(Dt);
                return true;
            }
            catch (Exception Ex)
            {
                Program.Err.SendErreur(Ex);
                return false;
            }
        }
    }
}
