/*
 * Reads and writes OperationBanque rows, keyed by IdOpBQ, through SQL Server stored procedures
 * over one connection supplied by the caller. One adapter, built on first use, loads rows filtered
 * by @IdOpBQ or @IdCompteBancaire and sends inserts, updates and deletes back. A second adapter
 * only loads rows by @IdAdherent. Fill, FillAdherent and Update work on either a table the caller
 * passes or Program.DsGlobal.OperationBanque. Each public method catches every exception, reports
 * it through Program.Err.SendErreur and returns false.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using RalteNia;

namespace RalteNia
{
    /// <summary>
    /// Holds no state beyond the connection and its helpers, which are created on first use and all
    /// share that one connection.
    /// </summary>
    public class ClOperationBanque
    {
        private SqlConnection Connect;

        #region Propriétés
        private SqlDataAdapter _DtA;
        /// <summary>
        /// Created on first access and reused, so the select parameter values from one Fill call
        /// remain until the next call sets them again.
        /// </summary>
        private SqlDataAdapter DtA
        {
            get
            {
                if (_DtA == null)
                {
                    _DtA = new SqlDataAdapter();
                    _DtA.SelectCommand = new SqlCommand();
                    _DtA.SelectCommand.Connection = new SqlConnection();
                    _DtA.SelectCommand.Connection = Connect;
                    _DtA.SelectCommand.CommandType = CommandType.StoredProcedure;
                    _DtA.SelectCommand.CommandText = "Ps_GetOperationBanque";
                    // Fill sets both select filters by hand; neither is tied to a column.
                    _DtA.SelectCommand.Parameters.Add("@IdOpBQ", SqlDbType.Int, 4);
                    _DtA.SelectCommand.Parameters.Add("@IdCompteBancaire", SqlDbType.Int, 4);

                    _DtA.InsertCommand = new SqlCommand();
                    _DtA.InsertCommand.Connection = new SqlConnection();
                    _DtA.InsertCommand.Connection = Connect;
                    _DtA.InsertCommand.CommandType = CommandType.StoredProcedure;
                    _DtA.InsertCommand.CommandText = "Ps_AddOperationBanque";
                    // Source columns map each DataRow field to its parameter, so the table passed
                    // to Update must use these column names. IdTypeAnalytique appears here and in
                    // the update command.
                    _DtA.InsertCommand.Parameters.Add("@IdCompteBancaire", SqlDbType.Int, 4, "IdCompteBancaire");
                    _DtA.InsertCommand.Parameters.Add("@NumPiece", SqlDbType.VarChar, 50, "NumPiece");
                    _DtA.InsertCommand.Parameters.Add("@Libelle", SqlDbType.VarChar, 150, "Libelle");
                    _DtA.InsertCommand.Parameters.Add("@Debit", SqlDbType.Money, 8, "Debit");
                    _DtA.InsertCommand.Parameters.Add("@Credit", SqlDbType.Money, 8, "Credit");
                    _DtA.InsertCommand.Parameters.Add("@DateOp", SqlDbType.SmallDateTime, 4, "DateOp");
                    _DtA.InsertCommand.Parameters.Add("@DateEch", SqlDbType.SmallDateTime, 4, "DateEch");
                    _DtA.InsertCommand.Parameters.Add("@IdModeReglement", SqlDbType.Int, 4, "IdModeReglement");
                    _DtA.InsertCommand.Parameters.Add("@IdTypeOperation", SqlDbType.Int, 4, "IdTypeOperation");
                    _DtA.InsertCommand.Parameters.Add("@IdTypeEcriture", SqlDbType.Int, 4, "IdTypeEcriture");
                    _DtA.InsertCommand.Parameters.Add("@IdTypeAnalytique", SqlDbType.Int, 4, "IdTypeAnalytique");
                    _DtA.InsertCommand.Parameters.Add("@CLettrage", SqlDbType.VarChar, 50, "CLettrage");
                    _DtA.InsertCommand.Parameters.Add("@DateLettrage", SqlDbType.SmallDateTime, 4, "DateLettrage");
                    // Commentaire may be up to 1000 characters in this table.
                    _DtA.InsertCommand.Parameters.Add("@Commentaire", SqlDbType.VarChar, 1000, "Commentaire");
                    // This value is the same for every row and is read from
                    // Program.UtilisateurEnCours once, when the adapter is built.
                    _DtA.InsertCommand.Parameters.Add("@IdUtilisateur", SqlDbType.Int, 4);
                    _DtA.InsertCommand.Parameters["@IdUtilisateur"].Value = Program.UtilisateurEnCours.IdUtilisateur;

                    _DtA.UpdateCommand = new SqlCommand();
                    _DtA.UpdateCommand.Connection = new SqlConnection();
                    _DtA.UpdateCommand.Connection = Connect;
                    _DtA.UpdateCommand.CommandType = CommandType.StoredProcedure;
                    _DtA.UpdateCommand.CommandText = "Ps_UpdOperationBanque";
                    // The key comes from the row's IdOpBQ column. The insert sends no key, so the
                    // stored procedure decides the new one.
                    _DtA.UpdateCommand.Parameters.Add("@IdOpBQ", SqlDbType.Int, 4, "IdOpBQ");
                    _DtA.UpdateCommand.Parameters.Add("@IdCompteBancaire", SqlDbType.Int, 4, "IdCompteBancaire");
                    _DtA.UpdateCommand.Parameters.Add("@NumPiece", SqlDbType.VarChar, 50, "NumPiece");
                    _DtA.UpdateCommand.Parameters.Add("@Libelle", SqlDbType.VarChar, 150, "Libelle");
                    _DtA.UpdateCommand.Parameters.Add("@Debit", SqlDbType.Money, 8, "Debit");
                    _DtA.UpdateCommand.Parameters.Add("@Credit", SqlDbType.Money, 8, "Credit");
                    _DtA.UpdateCommand.Parameters.Add("@DateOp", SqlDbType.SmallDateTime, 4, "DateOp");
                    _DtA.UpdateCommand.Parameters.Add("@DateEch", SqlDbType.SmallDateTime, 4, "DateEch");
                    _DtA.UpdateCommand.Parameters.Add("@IdModeReglement", SqlDbType.Int, 4, "IdModeReglement");
                    _DtA.UpdateCommand.Parameters.Add("@IdTypeOperation", SqlDbType.Int, 4, "IdTypeOperation");
                    _DtA.UpdateCommand.Parameters.Add("@IdTypeEcriture", SqlDbType.Int, 4, "IdTypeEcriture");
                    _DtA.UpdateCommand.Parameters.Add("@IdTypeAnalytique", SqlDbType.Int, 4, "IdTypeAnalytique");
                    _DtA.UpdateCommand.Parameters.Add("@CLettrage", SqlDbType.VarChar, 50, "CLettrage");
                    _DtA.UpdateCommand.Parameters.Add("@DateLettrage", SqlDbType.SmallDateTime, 4, "DateLettrage");
                    _DtA.UpdateCommand.Parameters.Add("@Commentaire", SqlDbType.VarChar, 1000, "Commentaire");
                    _DtA.UpdateCommand.Parameters.Add("@IdUtilisateur", SqlDbType.Int, 4);
                    _DtA.UpdateCommand.Parameters["@IdUtilisateur"].Value = Program.UtilisateurEnCours.IdUtilisateur;

                    _DtA.DeleteCommand = new SqlCommand();
                    _DtA.DeleteCommand.Connection = new SqlConnection();
                    _DtA.DeleteCommand.Connection = Connect;
                    _DtA.DeleteCommand.CommandType = CommandType.StoredProcedure;
                    _DtA.DeleteCommand.CommandText = "Ps_DelOperationBanque";
                    // A delete sends only the key and the fixed user id.
                    _DtA.DeleteCommand.Parameters.Add("@IdOpBQ", SqlDbType.Int, 4, "IdOpBQ");
                    _DtA.DeleteCommand.Parameters.Add("@IdUtilisateur", SqlDbType.Int, 4);
                    _DtA.DeleteCommand.Parameters["@IdUtilisateur"].Value = Program.UtilisateurEnCours.IdUtilisateur;
                }
                return _DtA;
            }
        }

        private SqlDataAdapter _DtAAdh;
        /// <summary>
        /// Select-only adapter with no insert, update or delete command, built on first use and
        /// reused.
        /// </summary>
        private SqlDataAdapter DtAAdh
        {
            get
            {
                if (_DtAAdh == null)
                {
                    _DtAAdh = new SqlDataAdapter();
                    _DtAAdh.SelectCommand = new SqlCommand();
                    _DtAAdh.SelectCommand.Connection = new SqlConnection();
                    _DtAAdh.SelectCommand.Connection = Connect;
                    _DtAAdh.SelectCommand.CommandType = CommandType.StoredProcedure;
                    _DtAAdh.SelectCommand.CommandText = "Ps_GetOperationBanqueAdherent";
                    _DtAAdh.SelectCommand.Parameters.Add("@IdAdherent", SqlDbType.Int, 4);
                }
                return _DtAAdh;
            }
        }
        private ClSoldeBanque _SoldeBanque;
        /// <summary>
        /// Created once on first read and given the same connection.
        /// </summary>
        public ClSoldeBanque SoldeBanque
        {
            get
            {
                if (_SoldeBanque == null)
                {
                    _SoldeBanque = new ClSoldeBanque(Connect);
                }
                return _SoldeBanque;
            }
        }
        #endregion

        #region Constructeur
        /// <summary>
        /// Only stores the connection; no query runs until a method is called.
        /// </summary>
        public ClOperationBanque(SqlConnection _Con)
        {
            Connect = _Con;
        }
        #endregion

        #region Méthodes
        /// <summary>
        /// Loads into Program.DsGlobal.OperationBanque. With the defaults, both filters are sent as
        /// NULL.
        /// </summary>
        public bool Fill(int _IdOpBQ = 0, int _IdCompteBancaire = 0, bool _ClearBeforeFill = true)
        {
            return Fill(Program.DsGlobal.OperationBanque, _IdOpBQ, _IdCompteBancaire, _ClearBeforeFill);
        }
        public bool Fill(DataTable _Dt, int _IdOpBQ = 0, int _IdCompteBancaire = 0, bool _ClearBeforeFill = true)
        {
            try
            {
                // With false, the new rows are added to, or merged by primary key into, the rows
                // already in the table.
                if (_ClearBeforeFill) _Dt.Clear();
                if (_IdOpBQ > 0)
                    DtA.SelectCommand.Parameters["@IdOpBQ"].Value = _IdOpBQ;
                else
                    DtA.SelectCommand.Parameters["@IdOpBQ"].Value = DBNull.Value;
                if (_IdCompteBancaire > 0)
                    DtA.SelectCommand.Parameters["@IdCompteBancaire"].Value = _IdCompteBancaire;
                else
                    DtA.SelectCommand.Parameters["@IdCompteBancaire"].Value = DBNull.Value;
                // The adapter opens a closed connection for the fill and closes it afterwards; an
                // open connection is left open.
                DtA.Fill(_Dt);
                return true;
            }
            catch (Exception erreur)
            {
                Program.Err.SendErreur(erreur);
                return false;
            }
        }
        /// <summary>
        /// Targets the same shared Program.DsGlobal.OperationBanque table as Fill, so with clearing
        /// on, the result replaces whatever rows that table held.
        /// </summary>
        public bool FillAdherent(int _IdAdherent = 0, bool _ClearBeforeFill = true)
        {
            return FillAdherent(Program.DsGlobal.OperationBanque, _IdAdherent, _ClearBeforeFill);
        }
        /// <summary>
        /// Runs Ps_GetOperationBanqueAdherent. An id of 12 is sent as 12, while 0 or a negative id
        /// is sent as NULL.
        /// </summary>
        public bool FillAdherent(DataTable _Dt, int _IdAdherent = 0, bool _ClearBeforeFill = true)
        {
            try
            {
                if (_ClearBeforeFill) _Dt.Clear();
                if (_IdAdherent > 0)
                    DtAAdh.SelectCommand.Parameters["@IdAdherent"].Value = _IdAdherent;
                else
                    DtAAdh.SelectCommand.Parameters["@IdAdherent"].Value = DBNull.Value;
                DtAAdh.Fill(_Dt);
                return true;
            }
            catch (Exception erreur)
            {
                Program.Err.SendErreur(erreur);
                return false;
            }
        }
        /// <summary>
        /// Saves the changes held in Program.DsGlobal.OperationBanque.
        /// </summary>
        public bool Update()
        {
            return Update(Program.DsGlobal.OperationBanque);
        }
        public bool Update(DataTable _Dt)
        {
            try
            {
                // Each changed row goes through the insert, update or delete procedure that
                // matches its state. The first failing row stops the run, rows already sent stay
                // saved, and the method returns false.
                DtA.Update(_Dt);
                return true;
            }
            catch (Exception erreur)
            {
                Program.Err.SendErreur(erreur);
                return false;
            }
        }

        /// <summary>
        /// Runs Ps_VerifSuppOperationBanque for one id and reads the first row as a flag and a
        /// message. A flag of 1 returns true, anything else returns false, and the message goes to
        /// _Rpse. No row returns false with an empty message, and an exception returns false with
        /// "Error".
        /// </summary>
        public bool VerifSupp(int _IdOpBQ, out String _Rpse)
        {
            try
            {
                _Rpse = "";
                bool _Bool = false;
                SqlCommand MaCommande;
                SqlDataReader MonLecteur;
                MaCommande = new SqlCommand();
                MaCommande.Connection = Connect;
                MaCommande.CommandType = CommandType.StoredProcedure;
                MaCommande.CommandText = "Ps_VerifSuppOperationBanque";
                MaCommande.Parameters.Add("@IdOpBQ", SqlDbType.Int, 4);
                MaCommande.Parameters["@IdOpBQ"].Value = _IdOpBQ;
                // Closing before opening prevents the exception Open throws on a connection that
                // is already open.
                MaCommande.Connection.Close();
                MaCommande.Connection.Open();
                MonLecteur = MaCommande.ExecuteReader();
                // Column 0 must be an int and column 1 a non-null string, or the reader throws and
                // the catch reports failure.
                if (MonLecteur.Read())
                {
                    _Bool = MonLecteur.GetInt32(0) == 1;
                    _Rpse = MonLecteur.GetString(1);
                }
                // After the check the shared connection is closed, whatever its state before the
                // call.
                MaCommande.Connection.Close();
                MonLecteur.Dispose();
                MaCommande.Dispose();
                return _Bool;
            }
            catch (Exception erreur)
            {
                Program.Err.SendErreur(erreur);
                _Rpse = "Error";
                return false;
            }
        }
        /// <summary>
        /// Same flow as VerifSupp but calls Ps_VerifModifOperationBanque. A 1 in column 0 gives
        /// true, column 1 becomes _Rpse, and no row gives false with an empty message.
        /// </summary>
        public bool VerifModif(int _IdOpBQ, out String _Rpse)
        {
            try
            {
                bool _Bool = false;
                _Rpse = "";
                SqlCommand MaCommande;
                SqlDataReader MonLecteur;
                MaCommande = new SqlCommand();
                MaCommande.Connection = Connect;
                MaCommande.CommandType = CommandType.StoredProcedure;
                MaCommande.CommandText = "Ps_VerifModifOperationBanque";
                MaCommande.Parameters.Add("@IdOpBQ", SqlDbType.Int, 4);
                MaCommande.Parameters["@IdOpBQ"].Value = _IdOpBQ;
                MaCommande.Connection.Close();
                MaCommande.Connection.Open();
                MonLecteur = MaCommande.ExecuteReader();
                if (MonLecteur.Read())
                {
                    _Bool = MonLecteur.GetInt32(0) == 1;
                    _Rpse = MonLecteur.GetString(1);
                }
                MaCommande.Connection.Close();
                MonLecteur.Dispose();
                MaCommande.Dispose();
                return _Bool;
            }
            catch (Exception erreur)
            {
                Program.Err.SendErreur(erreur);
                _Rpse = "Error";
                return false;
            }
        }
        #endregion
    }
}
