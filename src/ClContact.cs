using System;
using System.Data;
using System.Data.SqlClient;

namespace RalteNia
{
    /// <summary>
    /// Data access for the Contact table: one lazily built adapter maps DataTable rows to the
    /// Ps_GetContact, Ps_AddContact, Ps_UpdContact and Ps_DelContact stored procedures on the
    /// connection given to the constructor.
    /// </summary>
    public class ClContact
    {
        private SqlConnection Connect;
        //****Déclaration des variables objets
        private SqlDataAdapter _DtA;
        private SqlDataAdapter DtA
        {
            get
            {
                // The adapter is built on first use, not in the constructor, so
                // Program.UtilisateurEnCours is read at that moment and then kept for the life of
                // this instance.
                if (_DtA == null)
                {
                    _DtA = new SqlDataAdapter();
                    //****Select
                    _DtA.SelectCommand = new SqlCommand();
                    _DtA.SelectCommand.Connection = new SqlConnection();
                    // This replaces the connection created on the line above; every command runs
                    // on the shared connection passed in.
                    _DtA.SelectCommand.Connection = Connect;
                    _DtA.SelectCommand.CommandType = CommandType.StoredProcedure;
                    _DtA.SelectCommand.CommandText = "Ps_GetContact";
                    _DtA.SelectCommand.Parameters.Add("@IdPersonne", SqlDbType.Int, 4);
                    _DtA.SelectCommand.Parameters.Add("@IdContact", SqlDbType.Int, 4);
                    _DtA.SelectCommand.Parameters.Add("@Principal", SqlDbType.Bit, 1);
                    //****Insert
                    _DtA.InsertCommand = new SqlCommand();
                    _DtA.InsertCommand.Connection = new SqlConnection();
                    _DtA.InsertCommand.Connection = Connect;
                    _DtA.InsertCommand.CommandType = CommandType.StoredProcedure;
                    _DtA.InsertCommand.CommandText = "Ps_AddContact";
                    // The fourth argument is the source column: on Update the adapter copies each
                    // changed row's value from this DataTable column, so the column names must
                    // match the table exactly.
                    _DtA.InsertCommand.Parameters.Add("@IdPersonne", SqlDbType.Int, 4, "IdPersonne");
                    _DtA.InsertCommand.Parameters.Add("@IdContact", SqlDbType.Int, 4, "IdContact");
                    _DtA.InsertCommand.Parameters.Add("@Commentaire", SqlDbType.VarChar, 150, "Commentaire");
                    _DtA.InsertCommand.Parameters.Add("@Principal", SqlDbType.Bit, 1, "Principal");
                    _DtA.InsertCommand.Parameters.Add("@IdUtilisateur", SqlDbType.Int, 4);
                    // Fixed once when the adapter is built, not per row; a different user logging
                    // in later is not seen by an existing instance.
                    _DtA.InsertCommand.Parameters["@IdUtilisateur"].Value = Program.UtilisateurEnCours.IdUtilisateur;
                    //****Update
                    _DtA.UpdateCommand = new SqlCommand();
                    _DtA.UpdateCommand.Connection = new SqlConnection();
                    _DtA.UpdateCommand.Connection = Connect;
                    _DtA.UpdateCommand.CommandType = CommandType.StoredProcedure;
                    _DtA.UpdateCommand.CommandText = "Ps_UpdContact";
                    _DtA.UpdateCommand.Parameters.Add("@IdPersonne", SqlDbType.Int, 4, "IdPersonne");
                    _DtA.UpdateCommand.Parameters.Add("@IdContact", SqlDbType.Int, 4, "IdContact");
                    _DtA.UpdateCommand.Parameters.Add("@Commentaire", SqlDbType.VarChar, 150, "Commentaire");
                    _DtA.UpdateCommand.Parameters.Add("@Principal", SqlDbType.Bit, 1, "Principal");
                    _DtA.UpdateCommand.Parameters.Add("@IdUtilisateur", SqlDbType.Int, 4);
                    _DtA.UpdateCommand.Parameters["@IdUtilisateur"].Value = Program.UtilisateurEnCours.IdUtilisateur;
                    //****Delete
                    _DtA.DeleteCommand = new SqlCommand();
                    _DtA.DeleteCommand.Connection = new SqlConnection();
                    _DtA.DeleteCommand.Connection = Connect;
                    _DtA.DeleteCommand.CommandType = CommandType.StoredProcedure;
                    _DtA.DeleteCommand.CommandText = "Ps_DelContact";
                    // Delete keys on both IdPersonne and IdContact; deleted rows supply the
                    // original values of these columns.
                    _DtA.DeleteCommand.Parameters.Add("@IdPersonne", SqlDbType.Int, 4, "IdPersonne");
                    _DtA.DeleteCommand.Parameters.Add("@IdContact", SqlDbType.Int, 4, "IdContact");
                    _DtA.DeleteCommand.Parameters.Add("@IdUtilisateur", SqlDbType.Int, 4);
                    _DtA.DeleteCommand.Parameters["@IdUtilisateur"].Value = Program.UtilisateurEnCours.IdUtilisateur;
                }
                return _DtA;
            }
        }


        /// <summary>
        /// Constructeur de la classe ClContact.
        /// Stockage de la connection à SQL pour les requètes
        /// </summary>
        /// <param name="_Con"></param>
        public ClContact(SqlConnection _Con)
        {
            Connect = _Con;
        }

        /// <summary>
        /// Permet de remplir l'instance DsGlobal du DataSet avec les datas du Select en fonction des critères (datatable inclus dans le DataSet)
        /// </summary>
        /// <param name="IdPersonne"></param>
        /// <param name="IdContact"></param>
        /// <param name="Principal"></param>
        /// <returns></returns>
        public bool Fill(int IdPersonne = 0, int IdContact = 0, int Principal = -1)
        {
            // Works on the shared Program.DsGlobal.Contact table, so other screens bound to it see
            // the reload.
            return Fill(Program.DsGlobal.Contact, IdPersonne, IdContact, Principal);
        }
        /// <summary>
        /// Permet de remplir une table du DataSet Global, en fonction 
        /// des critères de tri souhaités
        /// </summary>
        /// <param name="Dt"></param>
        /// <param name="IdPersonne"></param>
        /// <param name="IdContact"></param>
        /// <param name="Principal">(0=false, 1=true, -1=null)</param>
        /// <returns></returns>
        public bool Fill(DataTable Dt, int IdPersonne = 0, int IdContact = 0, int Principal = -1)
        {
            try
            {
                // Zero or a negative id means "no filter": the procedure gets NULL for that
                // criterion.
                if (IdPersonne > 0) DtA.SelectCommand.Parameters["@IdPersonne"].Value = IdPersonne;
                else DtA.SelectCommand.Parameters["@IdPersonne"].Value = DBNull.Value;
                if (IdContact > 0) DtA.SelectCommand.Parameters["@IdContact"].Value = IdContact;
                else DtA.SelectCommand.Parameters["@IdContact"].Value = DBNull.Value;
                // Principal is three-state: -1 (or any negative) sends NULL, 1 sends true, and 0
                // or any other positive value sends false.
                if (Principal >= 0) DtA.SelectCommand.Parameters["@Principal"].Value = (Principal == 1);
                else DtA.SelectCommand.Parameters["@Principal"].Value = DBNull.Value;
                // This overload always empties the table first, unlike the other classes' Fill,
                // which take a clear flag; pending unsaved changes in Dt are lost.
                Dt.Clear();
                DtA.Fill(Dt);
                return true;
            }
            catch (Exception err)
            {
                Program.Err.SendErreur(err);
                return false;
            }
        }
        /// <summary>
        /// Permet de mettre à jour le DataSet contenu dans l'instance en cours, 
        /// avec les changements effectués dans la table Contact du DataSet
        /// (Si la table n'a pas été modifiée, redonne true)
        /// </summary>
        /// <returns></returns>
        public bool Update()
        {
            return Update(Program.DsGlobal.Contact);
        }
        /// <summary>
        /// Permet de mettre à jour le DataSet global, 
        /// avec les changements effectués dans la table passée en paramètre
        /// (Si la table n'a pas été modifiée, redonne true)
        /// </summary>
        /// <param name="Dt"></param>
        /// <returns></returns>
        public bool Update(DataTable Dt)
        {
            try
            {
                // Sends only the rows whose RowState is Added, Modified or Deleted; a table with
                // no changes sends nothing and still returns true.
                DtA.Update(Dt);
                return true;
            }
            catch (Exception err)
            {
                Program.Err.SendErreur(err);
                return false;
            }
        }
    }
}
