using System;
using System.Data;
using System.Data.SqlClient;

namespace RalteNia
{
    /// <summary>
    /// Data access for the Echeance table (loan repayment schedule lines), through the Ps_*Echeance
    /// stored procedures.
    /// </summary>
    public class ClEcheance
    {
        private SqlConnection Connect;
        //****Déclaration des variables objets
        private SqlDataAdapter _DtA;
        private SqlDataAdapter DtA
        {
            get
            {
                // Built once per instance; the user stamped on saves is the one current at first
                // use.
                if (_DtA == null)
                {
                    _DtA = new SqlDataAdapter();
                    //****Select
                    _DtA.SelectCommand = new SqlCommand();
                    _DtA.SelectCommand.Connection = new SqlConnection();
                    // The SqlConnection created on the previous line is dropped; commands use the
                    // shared connection.
                    _DtA.SelectCommand.Connection = Connect;
                    _DtA.SelectCommand.CommandType = CommandType.StoredProcedure;
                    _DtA.SelectCommand.CommandText = "Ps_GetEcheance";
                    _DtA.SelectCommand.Parameters.Add("@IdEcheance", SqlDbType.Int, 4);
                    _DtA.SelectCommand.Parameters.Add("@IdPret", SqlDbType.Int, 4);
                    _DtA.SelectCommand.Parameters.Add("@IdAdherent", SqlDbType.Int, 4);
                    //****Insert
                    _DtA.InsertCommand = new SqlCommand();
                    _DtA.InsertCommand.Connection = new SqlConnection();
                    _DtA.InsertCommand.Connection = Connect;
                    _DtA.InsertCommand.CommandType = CommandType.StoredProcedure;
                    _DtA.InsertCommand.CommandText = "Ps_AddEcheance";
                    // Only insert sends IdPret; update keys on IdEcheance and cannot move a line
                    // to another loan.
                    _DtA.InsertCommand.Parameters.Add("@IdPret", SqlDbType.Int, 4, "IdPret");
                    _DtA.InsertCommand.Parameters.Add("@IdOperation", SqlDbType.Int, 4, "IdOperation");
                    _DtA.InsertCommand.Parameters.Add("@Numero", SqlDbType.Int, 4, "Numero");
                    // The size argument here is not precision or scale; those stay unset on these
                    // Decimal parameters.
                    _DtA.InsertCommand.Parameters.Add("@Montant", SqlDbType.Decimal, 8, "Montant");
                    _DtA.InsertCommand.Parameters.Add("@SoldeRestantDu", SqlDbType.Decimal, 8, "SoldeRestantDu");
                    // Solde is a bit flag, separate from the decimal SoldeRestantDu amount.
                    _DtA.InsertCommand.Parameters.Add("@Solde", SqlDbType.Bit, 1, "Solde");
                    _DtA.InsertCommand.Parameters.Add("@DateEcheance", SqlDbType.SmallDateTime, 8, "DateEcheance");
                    _DtA.InsertCommand.Parameters.Add("@IdUtilisateur", SqlDbType.Int, 4);
                    _DtA.InsertCommand.Parameters["@IdUtilisateur"].Value = Program.UtilisateurEnCours.IdUtilisateur;
                    //****Update
                    _DtA.UpdateCommand = new SqlCommand();
                    _DtA.UpdateCommand.Connection = new SqlConnection();
                    _DtA.UpdateCommand.Connection = Connect;
                    _DtA.UpdateCommand.CommandType = CommandType.StoredProcedure;
                    _DtA.UpdateCommand.CommandText = "Ps_UpdEcheance";
                    // Update and delete identify a line by IdEcheance alone.
                    _DtA.UpdateCommand.Parameters.Add("@IdEcheance", SqlDbType.Int, 4, "IdEcheance");
                    _DtA.UpdateCommand.Parameters.Add("@IdOperation", SqlDbType.Int, 4, "IdOperation");
                    _DtA.UpdateCommand.Parameters.Add("@Numero", SqlDbType.Int, 4, "Numero");
                    _DtA.UpdateCommand.Parameters.Add("@Montant", SqlDbType.Decimal, 8, "Montant");
                    _DtA.UpdateCommand.Parameters.Add("@SoldeRestantDu", SqlDbType.Decimal, 8, "SoldeRestantDu");
                    _DtA.UpdateCommand.Parameters.Add("@Solde", SqlDbType.Bit, 1, "Solde");
                    _DtA.UpdateCommand.Parameters.Add("@DateEcheance", SqlDbType.SmallDateTime, 8, "DateEcheance");
                    _DtA.UpdateCommand.Parameters.Add("@IdUtilisateur", SqlDbType.Int, 4);
                    _DtA.UpdateCommand.Parameters["@IdUtilisateur"].Value = Program.UtilisateurEnCours.IdUtilisateur;
                    //****Delete
                    _DtA.DeleteCommand = new SqlCommand();
                    _DtA.DeleteCommand.Connection = new SqlConnection();
                    _DtA.DeleteCommand.Connection = Connect;
                    _DtA.DeleteCommand.CommandType = CommandType.StoredProcedure;
                    _DtA.DeleteCommand.CommandText = "Ps_DelEcheance";
                    _DtA.DeleteCommand.Parameters.Add("@IdEcheance", SqlDbType.Int, 4, "IdEcheance");
                    _DtA.DeleteCommand.Parameters.Add("@IdUtilisateur", SqlDbType.Int, 4);
                    _DtA.DeleteCommand.Parameters["@IdUtilisateur"].Value = Program.UtilisateurEnCours.IdUtilisateur;
                }
                return _DtA;
            }
        }

        //****Déclaration des tables liées volatiles
        private ClEcheanceExt _Extranet;
        public ClEcheanceExt Extranet
        {
            get
            {
                // Created only on first read, sharing this class's connection; it has its own
                // adapter and does not stamp the current user.
                if (_Extranet == null)
                {
                    _Extranet = new ClEcheanceExt(Connect);
                }
                return _Extranet;
            }
        }

        /// <summary>
        /// Constructeur de la classe ClEcheance.
        /// Stockage de la connection à SQL pour les requètes
        /// </summary>
        /// <param name="_Con"></param>
        public ClEcheance(SqlConnection _Con)
        {
            Connect = _Con;
        }

        /// <summary>
        /// Permet de remplir l'instance DsGlobal du DataSet avec les datas du Select en fonction des critères (datatable inclus dans le DataSet)
        /// </summary>
        /// <param name="_IdEcheance"></param>
        /// <param name="_IdPret"></param>
        /// <param name="_IdAdherent"></param>
        /// <param name="_ClearBeforeFill"></param>
        /// <returns></returns>
        public bool Fill(int _IdEcheance = 0, int _IdPret = 0, int _IdAdherent = 0, bool _ClearBeforeFill = true)
        {
            // Targets the shared Program.DsGlobal.Echeance table.
            return Fill(Program.DsGlobal.Echeance, _IdEcheance, _IdPret, _IdAdherent, _ClearBeforeFill);
        }
        /// <summary>
        /// Permet de remplir le datatable passé en paramètre, en fonction des critères de sélection souhaités
        /// </summary>
        /// <param name="_Dt"></param>
        /// <param name="_IdEcheance"></param>
        /// <param name="_IdPret"></param>
        /// <param name="_IdAdherent"></param>
        /// <param name="_ClearBeforeFill"></param>
        /// <returns></returns>
        public bool Fill(DataTable _Dt, int _IdEcheance = 0, int _IdPret = 0, int _IdAdherent = 0, bool _ClearBeforeFill = true)
        {
            try
            {
                if (_ClearBeforeFill) _Dt.Clear();
                // Each id of 0 or less sends NULL, so Fill() with no arguments passes no filter at
                // all.
                if (_IdEcheance > 0) DtA.SelectCommand.Parameters["@IdEcheance"].Value = _IdEcheance;
                else DtA.SelectCommand.Parameters["@IdEcheance"].Value = DBNull.Value;
                if (_IdPret > 0) DtA.SelectCommand.Parameters["@IdPret"].Value = _IdPret;
                else DtA.SelectCommand.Parameters["@IdPret"].Value = DBNull.Value;
                if (_IdAdherent > 0) DtA.SelectCommand.Parameters["@IdAdherent"].Value = _IdAdherent;
                else DtA.SelectCommand.Parameters["@IdAdherent"].Value = DBNull.Value;
                // Several calls with _ClearBeforeFill false append, e.g. the schedules of several
                // loans in one table.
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
        /// avec les changements effectués dans la table Echeance du DataSet
        /// </summary>
        /// <returns></returns>
        public bool Update()
        {
            return Update(Program.DsGlobal.Echeance);
        }
        /// <summary>
        /// Permet de mettre à jour le DataSet global, 
        /// avec les changements effectués dans la table passée en paramètre
        /// (Si la table n'a pas été modifiée, redonne true)
        /// </summary>
        /// <param name="_Dt"></param>
        /// <returns></returns>
        public bool Update(DataTable _Dt)
        {
            try
            {
                // Only changed rows are sent; no changes means true with no database call.
                DtA.Update(_Dt);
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
