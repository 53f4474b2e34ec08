using System;
using System.Data;
using System.Data.SqlClient;

namespace RalteNia
{
    /// <summary>
    /// Data access for the CotisantSup table (extra contributors linked to an adherent), through
    /// the Ps_*CotisantSup stored procedures.
    /// </summary>
    public class ClCotisantSup
    {
        private SqlConnection Connect;
        //****Déclaration des variables objets
        private SqlDataAdapter _DtA;
        private SqlDataAdapter DtA
        {
            get
            {
                // Built once per instance on first use, so the @IdUtilisateur values below capture
                // the user logged in at that moment.
                if (_DtA == null)
                {
                    _DtA = new SqlDataAdapter();
                    //****Select
                    _DtA.SelectCommand = new SqlCommand();
                    _DtA.SelectCommand.Connection = new SqlConnection();
                    // The new SqlConnection from the line above is discarded; the shared
                    // connection is used.
                    _DtA.SelectCommand.Connection = Connect;
                    _DtA.SelectCommand.CommandType = CommandType.StoredProcedure;
                    _DtA.SelectCommand.CommandText = "Ps_GetCotisantSup";
                    _DtA.SelectCommand.Parameters.Add("@IdAdherent", SqlDbType.Int, 4);
                    _DtA.SelectCommand.Parameters.Add("@IdCotisant", SqlDbType.Int, 4);
                    //****Insert
                    _DtA.InsertCommand = new SqlCommand();
                    _DtA.InsertCommand.Connection = new SqlConnection();
                    _DtA.InsertCommand.Connection = Connect;
                    _DtA.InsertCommand.CommandType = CommandType.StoredProcedure;
                    _DtA.InsertCommand.CommandText = "Ps_AddCotisantSup";
                    // The row is identified by the pair IdAdherent and IdCotisant, which insert,
                    // update and delete all send.
                    _DtA.InsertCommand.Parameters.Add("@IdAdherent", SqlDbType.Int, 4, "IdAdherent");
                    _DtA.InsertCommand.Parameters.Add("@IdCotisant", SqlDbType.Int, 4, "IdCotisant");
                    _DtA.InsertCommand.Parameters.Add("@Commentaire", SqlDbType.VarChar, 150, "Commentaire");
                    _DtA.InsertCommand.Parameters.Add("@IdUtilisateur", SqlDbType.Int, 4);
                    // Stamped once for every command run by this adapter instance.
                    _DtA.InsertCommand.Parameters["@IdUtilisateur"].Value = Program.UtilisateurEnCours.IdUtilisateur;
                    //****Update
                    _DtA.UpdateCommand = new SqlCommand();
                    _DtA.UpdateCommand.Connection = new SqlConnection();
                    _DtA.UpdateCommand.Connection = Connect;
                    _DtA.UpdateCommand.CommandType = CommandType.StoredProcedure;
                    _DtA.UpdateCommand.CommandText = "Ps_UpdCotisantSup";
                    _DtA.UpdateCommand.Parameters.Add("@IdAdherent", SqlDbType.Int, 4, "IdAdherent");
                    _DtA.UpdateCommand.Parameters.Add("@IdCotisant", SqlDbType.Int, 4, "IdCotisant");
                    _DtA.UpdateCommand.Parameters.Add("@Commentaire", SqlDbType.VarChar, 150, "Commentaire");
                    _DtA.UpdateCommand.Parameters.Add("@IdUtilisateur", SqlDbType.Int, 4);
                    _DtA.UpdateCommand.Parameters["@IdUtilisateur"].Value = Program.UtilisateurEnCours.IdUtilisateur;
                    //****Delete
                    _DtA.DeleteCommand = new SqlCommand();
                    _DtA.DeleteCommand.Connection = new SqlConnection();
                    _DtA.DeleteCommand.Connection = Connect;
                    _DtA.DeleteCommand.CommandType = CommandType.StoredProcedure;
                    _DtA.DeleteCommand.CommandText = "Ps_DelCotisantSup";
                    _DtA.DeleteCommand.Parameters.Add("@IdAdherent", SqlDbType.Int, 4, "IdAdherent");
                    _DtA.DeleteCommand.Parameters.Add("@IdCotisant", SqlDbType.Int, 4, "IdCotisant");
                    _DtA.DeleteCommand.Parameters.Add("@IdUtilisateur", SqlDbType.Int, 4);
                    _DtA.DeleteCommand.Parameters["@IdUtilisateur"].Value = Program.UtilisateurEnCours.IdUtilisateur;
                }
                return _DtA;
            }
        }


        /// <summary>
        /// Constructeur de la classe ClCotisantSup.
        /// Stockage de la connection à SQL pour les requètes
        /// </summary>
        /// <param name="_Con"></param>
        public ClCotisantSup(SqlConnection _Con)
        {
            Connect = _Con;
        }

        /// <summary>
        /// Permet de remplir l'instance DsGlobal du DataSet avec les datas du Select en fonction des critères (datatable inclus dans le DataSet)
        /// </summary>
        /// <param name="_IdAdherent"></param>
        /// <param name="_IdCotisant"></param>
        /// <param name="_ClearBeforeFill"></param>
        /// <returns></returns>
        public bool Fill(int _IdAdherent = 0, int _IdCotisant = 0, bool _ClearBeforeFill = true)
        {
            // Targets the shared Program.DsGlobal.CotisantSup table.
            return Fill(Program.DsGlobal.CotisantSup, _IdAdherent, _IdCotisant, _ClearBeforeFill);
        }
        /// <summary>
        /// Permet de remplir le datatable passé en paramètre, en fonction des critères de sélection souhaités
        /// </summary>
        /// <param name="_Dt"></param>
        /// <param name="_IdAdherent"></param>
        /// <param name="_IdCotisant"></param>
        /// <param name="_ClearBeforeFill"></param>
        /// <returns></returns>
        public bool Fill(DataTable _Dt, int _IdAdherent = 0, int _IdCotisant = 0, bool _ClearBeforeFill = true)
        {
            try
            {
                // With _ClearBeforeFill false, results of several Fill calls accumulate in the
                // same table, e.g. the contributors of two adherents.
                if (_ClearBeforeFill) _Dt.Clear();
                // A value of 0 or less sends NULL, leaving that criterion unfiltered.
                if (_IdAdherent > 0) DtA.SelectCommand.Parameters["@IdAdherent"].Value = _IdAdherent;
                else DtA.SelectCommand.Parameters["@IdAdherent"].Value = DBNull.Value;
                if (_IdCotisant > 0) DtA.SelectCommand.Parameters["@IdCotisant"].Value = _IdCotisant;
                else DtA.SelectCommand.Parameters["@IdCotisant"].Value = DBNull.Value;
                DtA.Fill(_Dt);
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
        /// avec les changements effectués dans la table CotisantSup du DataSet
        /// </summary>
        /// <returns></returns>
        public bool Update()
        {
            return Update(Program.DsGlobal.CotisantSup);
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
                // Only changed rows are sent; an unchanged table returns true without any database
                // call.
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
