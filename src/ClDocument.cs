/*
 * Reads and writes document rows through stored procedures, either for the global Document table
 * or for any table a caller passes in. Every Fill and Update goes through one SqlDataAdapter,
 * which is built on first use and reused afterwards, with all four commands bound to the
 * connection given to the constructor. Fill sets the two select filters and loads rows. Update
 * sends added, modified and deleted rows to the insert, update and delete procedures. Errors never
 * escape: they are passed to Program.Err.SendErreur and become a false result.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace RalteNia
{
    public class ClDocument
    {
        /// <summary>
        /// Shared by every adapter command and by the TypeDocument helper; when it is closed, the
        /// adapter opens it and closes it again around each Fill or Update.
        /// </summary>
        private SqlConnection Connect;
        //****Déclaration des variables objets
        private SqlDataAdapter _DtA;
        private SqlDataAdapter DtA
        {
            get
            {
                // The adapter is built once per instance, so the select parameters keep their last
                // values between calls, and each Fill must overwrite both of them.
                if (_DtA == null)
                {
                    _DtA = new SqlDataAdapter();
                    //****Select
                    _DtA.SelectCommand = new SqlCommand();
                    _DtA.SelectCommand.Connection = new SqlConnection();
                    _DtA.SelectCommand.Connection = Connect;
                    _DtA.SelectCommand.CommandType = CommandType.StoredProcedure;
                    _DtA.SelectCommand.CommandText = "Ps_GetDocument";
                    // Select parameters have no source column; Fill gives each one a value or
                    // DBNull before every query.
                    _DtA.SelectCommand.Parameters.Add("@IdDocument", SqlDbType.Int, 4);
                    _DtA.SelectCommand.Parameters.Add("@IdPersonne", SqlDbType.Int, 4);
                    //****Insert
                    _DtA.InsertCommand = new SqlCommand();
                    _DtA.InsertCommand.Connection = new SqlConnection();
                    _DtA.InsertCommand.Connection = Connect;
                    _DtA.InsertCommand.CommandType = CommandType.StoredProcedure;
                    _DtA.InsertCommand.CommandText = "Ps_AddDocument";
                    // Insert sends no IdDocument, so the procedure supplies the key of a new row;
                    // parameters that name a column take their value from the row being saved.
                    _DtA.InsertCommand.Parameters.Add("@IdPersonne", SqlDbType.Int, 4, "IdPersonne");
                    _DtA.InsertCommand.Parameters.Add("@IdTypeDocument", SqlDbType.Int, 4, "IdTypeDocument");
                    _DtA.InsertCommand.Parameters.Add("@Chemin", SqlDbType.VarChar, 150, "Chemin");
                    _DtA.InsertCommand.Parameters.Add("@Commentaire", SqlDbType.VarChar, 500, "Commentaire");
                    _DtA.InsertCommand.Parameters.Add("@DateDelivrance", SqlDbType.SmallDateTime, 8, "DateDelivrance");
                    _DtA.InsertCommand.Parameters.Add("@DateFinValid", SqlDbType.SmallDateTime, 8, "DateFinValid");
                    // The user id has no source column: it is read from Program.UtilisateurEnCours
                    // once, when the adapter is built, and the same value goes with every later
                    // insert from this instance.
                    _DtA.InsertCommand.Parameters.Add("@IdUtilisateur", SqlDbType.Int, 4);
                    _DtA.InsertCommand.Parameters["@IdUtilisateur"].Value = Program.UtilisateurEnCours.IdUtilisateur;
                    //****Update
                    _DtA.UpdateCommand = new SqlCommand();
                    _DtA.UpdateCommand.Connection = new SqlConnection();
                    _DtA.UpdateCommand.Connection = Connect;
                    _DtA.UpdateCommand.CommandType = CommandType.StoredProcedure;
                    _DtA.UpdateCommand.CommandText = "Ps_UpdDocument";
                    // Update and delete find the row through the IdDocument column, so any
                    // modified or deleted row must carry that key.
                    _DtA.UpdateCommand.Parameters.Add("@IdDocument", SqlDbType.Int, 4, "IdDocument");
                    _DtA.UpdateCommand.Parameters.Add("@IdPersonne", SqlDbType.Int, 4, "IdPersonne");
                    _DtA.UpdateCommand.Parameters.Add("@IdTypeDocument", SqlDbType.Int, 4, "IdTypeDocument");
                    _DtA.UpdateCommand.Parameters.Add("@Chemin", SqlDbType.VarChar, 150, "Chemin");
                    _DtA.UpdateCommand.Parameters.Add("@Commentaire", SqlDbType.VarChar, 500, "Commentaire");
                    _DtA.UpdateCommand.Parameters.Add("@DateDelivrance", SqlDbType.SmallDateTime, 8, "DateDelivrance");
                    _DtA.UpdateCommand.Parameters.Add("@DateFinValid", SqlDbType.SmallDateTime, 8, "DateFinValid");
                    _DtA.UpdateCommand.Parameters.Add("@IdUtilisateur", SqlDbType.Int, 4);
                    _DtA.UpdateCommand.Parameters["@IdUtilisateur"].Value = Program.UtilisateurEnCours.IdUtilisateur;
                    //****Delete
                    _DtA.DeleteCommand = new SqlCommand();
                    _DtA.DeleteCommand.Connection = new SqlConnection();
                    _DtA.DeleteCommand.Connection = Connect;
                    _DtA.DeleteCommand.CommandType = CommandType.StoredProcedure;
                    _DtA.DeleteCommand.CommandText = "Ps_DelDocument";
                    _DtA.DeleteCommand.Parameters.Add("@IdDocument", SqlDbType.Int, 4, "IdDocument");
                    _DtA.DeleteCommand.Parameters.Add("@IdUtilisateur", SqlDbType.Int, 4);
                    _DtA.DeleteCommand.Parameters["@IdUtilisateur"].Value = Program.UtilisateurEnCours.IdUtilisateur;
                }
                return _DtA;
            }
        }

        //****Déclaration des tables liées volatiles
        private ClTypeDocument _TypeDocument;
        public ClTypeDocument TypeDocument
        {
            get
            {
                if (_TypeDocument == null)
                {
                    // Created on first access with the same connection and kept for the life of
                    // this instance.
                    _TypeDocument = new ClTypeDocument(Connect);
                }
                return _TypeDocument;
            }
        }


        /// <summary>
        /// Constructeur de la classe ClDocument.
        /// Stockage de la connection à SQL pour les requètes
        /// </summary>
        /// <param name="_Con"></param>
        public ClDocument(SqlConnection _Con)
        {
            Connect = _Con;
        }

        /// <summary>
        /// Permet de remplir l'instance DsGlobale du DataSet avec les datas du Select en fonction des critères (table Document)
        /// </summary>
        /// <param name="IdDocument"></param>
        /// <param name="IdPersonne"></param>
        /// <param name="_ClearBeforeFill"></param>
        /// <returns></returns>
        public bool Fill(int IdDocument = 0, int IdPersonne = 0, bool _ClearBeforeFill = true)
        {
            // Uses Program.DsGlobal.Document, with the same filters and clearing rule as the table
            // overload.
            return Fill(Program.DsGlobal.Document, IdDocument, IdPersonne, _ClearBeforeFill);
        }
        /// <summary>
        /// Permet de remplir une table du DataSet, en fonction 
        /// des critères de tri souhaités
        /// </summary>
        /// <param name="Dt"></param>
        /// <param name="_IdDocument"></param>
        /// <param name="_IdPersonne"></param>
        /// <param name="_ClearBeforeFill"></param>
        /// <returns></returns>
        public bool Fill(DataTable Dt, int _IdDocument = 0, int _IdPersonne = 0, bool _ClearBeforeFill = true)
        {
            try
            {
                // With clearing off, fetched rows are added to what the table already holds; if
                // the table has a primary key, a fetched row replaces the existing row with the
                // same key instead.
                if (_ClearBeforeFill) Dt.Clear();
                // A value of 0 or below means no filter and is sent as DBNull: Fill(Dt, 0, 12)
                // sends @IdDocument = DBNull and @IdPersonne = 12.
                if (_IdDocument > 0) DtA.SelectCommand.Parameters["@IdDocument"].Value = _IdDocument;
                else DtA.SelectCommand.Parameters["@IdDocument"].Value = DBNull.Value;
                if (_IdPersonne > 0) DtA.SelectCommand.Parameters["@IdPersonne"].Value = _IdPersonne;
                else DtA.SelectCommand.Parameters["@IdPersonne"].Value = DBNull.Value;
                DtA.Fill(Dt);
                return true;
            }
            catch (Exception err)
            {
                // Any error ends here, including one raised while the adapter is first built; by
                // this point the table may already have been cleared.
                Program.Err.SendErreur(err);
                return false;
            }
        }
        /// <summary>
        /// Permet de mettre à jour le DataSet global, 
        /// avec les changements effectués dans la table Document du DataSet
        /// </summary>
        /// <returns></returns>
        public bool Update()
        {
            return Update(Program.DsGlobal.Document);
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
                // Only rows in the added, modified or deleted state are sent, and each row is
                // accepted once its command succeeds. After an error, the rows already sent stay
                // accepted and the rest keep their pending changes.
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
