/*
 * Reads and writes Operation rows in a DataTable by calling SQL Server stored procedures over one
 * connection given to the constructor. Two adapters are built on first use and then kept. The
 * first fetches rows by @IdOperation and sends inserts, updates and deletes back. The second runs
 * searches filtered by @IdAdherent, @IdTypeEcriture, @IdTypeOperation and an optional date range.
 * Fill and Update work on either a table the caller passes or the Operation table of the shared
 * Program.DsGlobal data set. Each public method catches every exception, passes it to
 * Program.Err.SendErreur and returns false instead of throwing.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace RalteNia
{
    /// <summary>
    /// Every adapter and helper object this class creates uses the same Connect instance, so
    /// opening or closing it in one method changes its state for all the others.
    /// </summary>
    public class ClOperation
    {
        /// <summary>
        /// The caller supplies this connection and the class never creates its own; VerifSupp and
        /// VerifModif close it explicitly when they finish.
        /// </summary>
        private SqlConnection Connect;

        #region Propriétés
        private SqlDataAdapter _DtA;
        /// <summary>
        /// Built on first access and reused for the life of the object, so a parameter value set by
        /// one Fill call stays on the command until the next call overwrites it. Every command
        /// calls a stored procedure, not SQL text.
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
                    _DtA.SelectCommand.CommandText = "Ps_GetOperation";
                    // This parameter has no source column, so Fill sets its value by hand before
                    // each select.
                    _DtA.SelectCommand.Parameters.Add("@IdOperation", SqlDbType.Int, 4);

                    _DtA.InsertCommand = new SqlCommand();
                    _DtA.InsertCommand.Connection = new SqlConnection();
                    _DtA.InsertCommand.Connection = Connect;
                    _DtA.InsertCommand.CommandType = CommandType.StoredProcedure;
                    _DtA.InsertCommand.CommandText = "Ps_AddOperation";
                    // The fourth argument names the DataRow column that the adapter copies into
                    // the parameter for each row it sends, so the table must have columns with
                    // exactly these names. VarChar sizes such as 50 or 150 limit the length sent.
                    // SmallDateTime follows the SQL Server range of 1900-01-01 to 2079-06-06 and
                    // stores only minutes.
                    _DtA.InsertCommand.Parameters.Add("@IdAdherent", SqlDbType.Int, 4, "IdAdherent");
                    _DtA.InsertCommand.Parameters.Add("@IdCotisant", SqlDbType.Int, 4, "IdCotisant");
                    _DtA.InsertCommand.Parameters.Add("@IdRetDetail", SqlDbType.Int, 4, "IdRetDetail");
                    _DtA.InsertCommand.Parameters.Add("@NumPiece", SqlDbType.VarChar, 50, "NumPiece");
                    _DtA.InsertCommand.Parameters.Add("@Libelle", SqlDbType.VarChar, 150, "Libelle");
                    _DtA.InsertCommand.Parameters.Add("@Debit", SqlDbType.Money, 8, "Debit");
                    _DtA.InsertCommand.Parameters.Add("@Credit", SqlDbType.Money, 8, "Credit");
                    _DtA.InsertCommand.Parameters.Add("@DateOp", SqlDbType.SmallDateTime, 4, "DateOp");
                    _DtA.InsertCommand.Parameters.Add("@DateEch", SqlDbType.SmallDateTime, 4, "DateEch");
                    _DtA.InsertCommand.Parameters.Add("@IdModeReglement", SqlDbType.Int, 4, "IdModeReglement");
                    _DtA.InsertCommand.Parameters.Add("@IdTypeOperation", SqlDbType.Int, 4, "IdTypeOperation");
                    _DtA.InsertCommand.Parameters.Add("@IdTypeEcriture", SqlDbType.Int, 4, "IdTypeEcriture");
                    _DtA.InsertCommand.Parameters.Add("@CLettrage", SqlDbType.VarChar, 50, "CLettrage");
                    _DtA.InsertCommand.Parameters.Add("@DateLettrage", SqlDbType.SmallDateTime, 4, "DateLettrage");
                    _DtA.InsertCommand.Parameters.Add("@Commentaire", SqlDbType.VarChar, 300, "Commentaire");
                    // This parameter has no source column, so it keeps one fixed value for every
                    // row. That value is read from Program.UtilisateurEnCours once, when the
                    // adapter is first built, and later changes to it do not reach this instance.
                    _DtA.InsertCommand.Parameters.Add("@IdUtilisateur", SqlDbType.Int, 4);
                    _DtA.InsertCommand.Parameters["@IdUtilisateur"].Value = Program.UtilisateurEnCours.IdUtilisateur;

                    _DtA.UpdateCommand = new SqlCommand();
                    _DtA.UpdateCommand.Connection = new SqlConnection();
                    _DtA.UpdateCommand.Connection = Connect;
                    _DtA.UpdateCommand.CommandType = CommandType.StoredProcedure;
                    _DtA.UpdateCommand.CommandText = "Ps_UpdOperation";
                    // The update takes IdOperation from the row, so the key column must be
                    // present. The insert command has no such parameter, which leaves the new id
                    // to the stored procedure.
                    _DtA.UpdateCommand.Parameters.Add("@IdOperation", SqlDbType.Int, 4, "IdOperation");
                    _DtA.UpdateCommand.Parameters.Add("@IdAdherent", SqlDbType.Int, 4, "IdAdherent");
                    _DtA.UpdateCommand.Parameters.Add("@IdCotisant", SqlDbType.Int, 4, "IdCotisant");
                    _DtA.UpdateCommand.Parameters.Add("@IdRetDetail", SqlDbType.Int, 4, "IdRetDetail");
                    _DtA.UpdateCommand.Parameters.Add("@NumPiece", SqlDbType.VarChar, 50, "NumPiece");
                    _DtA.UpdateCommand.Parameters.Add("@Libelle", SqlDbType.VarChar, 150, "Libelle");
                    _DtA.UpdateCommand.Parameters.Add("@Debit", SqlDbType.Money, 8, "Debit");
                    _DtA.UpdateCommand.Parameters.Add("@Credit", SqlDbType.Money, 8, "Credit");
                    _DtA.UpdateCommand.Parameters.Add("@DateOp", SqlDbType.SmallDateTime, 4, "DateOp");
                    _DtA.UpdateCommand.Parameters.Add("@DateEch", SqlDbType.SmallDateTime, 4, "DateEch");
                    _DtA.UpdateCommand.Parameters.Add("@IdModeReglement", SqlDbType.Int, 4, "IdModeReglement");
                    _DtA.UpdateCommand.Parameters.Add("@IdTypeOperation", SqlDbType.Int, 4, "IdTypeOperation");
                    _DtA.UpdateCommand.Parameters.Add("@IdTypeEcriture", SqlDbType.Int, 4, "IdTypeEcriture");
                    _DtA.UpdateCommand.Parameters.Add("@CLettrage", SqlDbType.VarChar, 50, "CLettrage");
                    _DtA.UpdateCommand.Parameters.Add("@DateLettrage", SqlDbType.SmallDateTime, 4, "DateLettrage");
                    _DtA.UpdateCommand.Parameters.Add("@Commentaire", SqlDbType.VarChar, 300, "Commentaire");
                    _DtA.UpdateCommand.Parameters.Add("@IdUtilisateur", SqlDbType.Int, 4);
                    _DtA.UpdateCommand.Parameters["@IdUtilisateur"].Value = Program.UtilisateurEnCours.IdUtilisateur;

                    _DtA.DeleteCommand = new SqlCommand();
                    _DtA.DeleteCommand.Connection = new SqlConnection();
                    _DtA.DeleteCommand.Connection = Connect;
                    _DtA.DeleteCommand.CommandType = CommandType.StoredProcedure;
                    _DtA.DeleteCommand.CommandText = "Ps_DelOperation";
                    // A delete sends only the row's key and the fixed user id.
                    _DtA.DeleteCommand.Parameters.Add("@IdOperation", SqlDbType.Int, 4, "IdOperation");
                    _DtA.DeleteCommand.Parameters.Add("@IdUtilisateur", SqlDbType.Int, 4);
                    _DtA.DeleteCommand.Parameters["@IdUtilisateur"].Value = Program.UtilisateurEnCours.IdUtilisateur;
                }
                return _DtA;
            }
        }

        private SqlDataAdapter _DtARech;
        /// <summary>
        /// Search adapter, also built on first use and reused. It has no insert, update or delete
        /// command.
        /// </summary>
        private SqlDataAdapter DtARech
        {
            get
            {
                if (_DtARech == null)
                {
                    _DtARech = new SqlDataAdapter();
                    _DtARech.SelectCommand = new SqlCommand();
                    _DtARech.SelectCommand.Connection = new SqlConnection();
                    _DtARech.SelectCommand.Connection = Connect;
                    _DtARech.SelectCommand.CommandType = CommandType.StoredProcedure;
                    _DtARech.SelectCommand.CommandText = "Ps_GetOperationRech";
                    _DtARech.SelectCommand.Parameters.Add("@IdAdherent", SqlDbType.Int, 4);
                    _DtARech.SelectCommand.Parameters.Add("@IdTypeEcriture", SqlDbType.Int, 4);
                    _DtARech.SelectCommand.Parameters.Add("@IdTypeOperation", SqlDbType.Int, 4);
                    // The date parameters take no size because SmallDateTime is fixed width.
                    _DtARech.SelectCommand.Parameters.Add("@DateDeb", SqlDbType.SmallDateTime);
                    _DtARech.SelectCommand.Parameters.Add("@DateFin", SqlDbType.SmallDateTime);
                }
                return _DtARech;
            }
        }
        private ClTypeOperation _TypeOperation;
        /// <summary>
        /// Created once on first read and given the same connection. ModeReglement, TypeEcriture
        /// and Extranet below follow the same pattern.
        /// </summary>
        public ClTypeOperation TypeOperation
        {
            get
            {
                if (_TypeOperation == null)
                {
                    _TypeOperation = new ClTypeOperation(Connect);
                }
                return _TypeOperation;
            }
        }
        private ClModeReglement _ModeReglement;
        public ClModeReglement ModeReglement
        {
            get
            {
                if (_ModeReglement == null)
                {
                    _ModeReglement = new ClModeReglement(Connect);
                }
                return _ModeReglement;
            }
        }
        private ClTypeEcriture _TypeEcriture;
        public ClTypeEcriture TypeEcriture
        {
            get
            {
                if (_TypeEcriture == null)
                {
                    _TypeEcriture = new ClTypeEcriture(Connect);
                }
                return _TypeEcriture;
            }
        }
        private ClOperationExt _Extranet;
        public ClOperationExt Extranet
        {
            get
            {
                if (_Extranet == null)
                {
                    _Extranet = new ClOperationExt(Connect);
                }
                return _Extranet;
            }
        }
        #endregion

        #region Constructeur
        /// <summary>
        /// Only stores the connection. Nothing is opened or queried until a Fill, Update or Verif
        /// method runs.
        /// </summary>
        public ClOperation(SqlConnection _Con)
        {
            Connect = _Con;
        }
        #endregion

        #region Méthodes
        /// <summary>
        /// Loads into Program.DsGlobal.Operation; the overload below shows how the id is sent.
        /// </summary>
        public bool Fill(int _IdOperation, bool _ClearBeforeFill = true)
        {
            return Fill(_IdOperation, Program.DsGlobal.Operation, _ClearBeforeFill);
        }
        public bool Fill(int _IdOperation, DataTable _Dt, bool _ClearBeforeFill = true)
        {
            try
            {
                // Clearing first leaves the table holding only this result. With false, the
                // fetched rows are added to, or merged by primary key into, the rows already in
                // the table.
                if(_ClearBeforeFill) _Dt.Clear();
                if (_IdOperation > 0)
                    DtA.SelectCommand.Parameters["@IdOperation"].Value = _IdOperation;
                else
                    DtA.SelectCommand.Parameters["@IdOperation"].Value = DBNull.Value;
                // The adapter opens the connection if it is closed and closes it again afterwards;
                // a connection that is already open is left open.
                DtA.Fill(_Dt);
                return true;
            }
            catch (Exception erreur)
            {
                // A null _Dt, an unusable connection or a procedure error all end here, and the
                // caller sees only false.
                Program.Err.SendErreur(erreur);
                return false;
            }
        }
        public bool Update()
        {
            return Update(Program.DsGlobal.Operation);
        }
        /// <summary>
        /// Sends every added, modified or deleted row of _Dt through the matching insert, update or
        /// delete command of DtA, and accepts the changes on rows that succeed. The first failing
        /// row stops the run, rows sent before it stay saved, and the method returns false.
        /// </summary>
        public bool Update(DataTable _Dt)
        {
            try
            {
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
        /// Searches into Program.DsGlobal.Operation with no date bounds. With all the defaults,
        /// every filter is sent as NULL.
        /// </summary>
        public bool Fill(int _IdAdherent = 0, int _IdTypeEcriture = 0, int _IdTypeOperation = 0, bool _ClearBeforeFill = true)
        {
            return Fill(Program.DsGlobal.Operation, _IdAdherent, _IdTypeEcriture, _IdTypeOperation, _ClearBeforeFill);
        }
        /// <summary>
        /// Same search, also bounded by _DateDeb and _DateFin.
        /// </summary>
        public bool Fill(DateTime _DateDeb, DateTime _DateFin, int _IdAdherent = 0, int _IdTypeEcriture = 0, int _IdTypeOperation = 0, bool _ClearBeforeFill = true)
        {
            return Fill(Program.DsGlobal.Operation, _DateDeb, _DateFin, _IdAdherent, _IdTypeEcriture, _IdTypeOperation, _ClearBeforeFill);
        }
        public bool Fill(DataTable _Dt, int _IdAdherent = 0, int _IdTypeEcriture = 0, int _IdTypeOperation = 0, bool _ClearBeforeFill = true)
        {
            try
            {
                if (_ClearBeforeFill) _Dt.Clear();
                if (_IdAdherent > 0)
                    DtARech.SelectCommand.Parameters["@IdAdherent"].Value = _IdAdherent;
                else
                    DtARech.SelectCommand.Parameters["@IdAdherent"].Value = DBNull.Value;
                if (_IdTypeEcriture > 0)
                    DtARech.SelectCommand.Parameters["@IdTypeEcriture"].Value = _IdTypeEcriture;
                else
                    DtARech.SelectCommand.Parameters["@IdTypeEcriture"].Value = DBNull.Value;
                if (_IdTypeOperation > 0)
                    DtARech.SelectCommand.Parameters["@IdTypeOperation"].Value = _IdTypeOperation;
                else
                    DtARech.SelectCommand.Parameters["@IdTypeOperation"].Value = DBNull.Value;
                // DtARech is shared with the dated overload, so the date bounds must be reset
                // here; otherwise the values left by an earlier dated search would still filter
                // this one.
                DtARech.SelectCommand.Parameters["@DateDeb"].Value = DBNull.Value;
                DtARech.SelectCommand.Parameters["@DateFin"].Value = DBNull.Value;
                DtARech.Fill(_Dt);
                return true;
            }
            catch (Exception erreur)
            {
                Program.Err.SendErreur(erreur);
                return false;
            }
        }
        /// <summary>
        /// The dates, unlike the ids, are always sent as given and never replaced by NULL. A value
        /// outside the SmallDateTime range makes the call fail, so the method returns false.
        /// </summary>
        public bool Fill(DataTable _Dt, DateTime _DateDeb, DateTime _DateFin, int _IdAdherent = 0, int _IdTypeEcriture = 0, int _IdTypeOperation = 0, bool _ClearBeforeFill = true)
        {
            try
            {
                if (_ClearBeforeFill) _Dt.Clear();
                if (_IdAdherent > 0)
                    DtARech.SelectCommand.Parameters["@IdAdherent"].Value = _IdAdherent;
                else
                    DtARech.SelectCommand.Parameters["@IdAdherent"].Value = DBNull.Value;
                if (_IdTypeEcriture > 0)
                    DtARech.SelectCommand.Parameters["@IdTypeEcriture"].Value = _IdTypeEcriture;
                else
                    DtARech.SelectCommand.Parameters["@IdTypeEcriture"].Value = DBNull.Value;
                if (_IdTypeOperation > 0)
                    DtARech.SelectCommand.Parameters["@IdTypeOperation"].Value = _IdTypeOperation;
                else
                    DtARech.SelectCommand.Parameters["@IdTypeOperation"].Value = DBNull.Value;
                DtARech.SelectCommand.Parameters["@DateDeb"].Value = _DateDeb;
                DtARech.SelectCommand.Parameters["@DateFin"].Value = _DateFin;
                DtARech.Fill(_Dt);
                return true;
            }
            catch (Exception erreur)
            {
                Program.Err.SendErreur(erreur);
                return false;
            }
        }

        /// <summary>
        /// Runs the Ps_VerifSuppOperation check for one id and reads the first row as an integer
        /// flag and a message. A flag of 1 returns true and any other value returns false, and the
        /// message goes to _Rpse; for example, a row (1, "x") gives true and "x". No row gives
        /// false with an empty _Rpse, and an exception gives false with "Error".
        /// </summary>
        public bool VerifSupp(int _IdOperation, out String _Rpse)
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
                MaCommande.CommandText = "Ps_VerifSuppOperation";
                MaCommande.Parameters.Add("@IdOperation", SqlDbType.Int, 4);
                MaCommande.Parameters["@IdOperation"].Value = _IdOperation;
                // Closing first means Open does not throw when an earlier call left the connection
                // open; calling Close on a closed connection does nothing.
                MaCommande.Connection.Close();
                MaCommande.Connection.Open();
                // Only the first row's first two columns are read. Column 0 must be an int and
                // column 1 a non-null string, or GetInt32 or GetString throws and the catch
                // reports failure.
                MonLecteur = MaCommande.ExecuteReader();
                if (MonLecteur.Read())
                {
                    _Bool = MonLecteur.GetInt32(0) == 1;
                    _Rpse = MonLecteur.GetString(1);
                }
                // The shared connection is closed here, so after this call it is closed whatever
                // its state was before.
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
        /// Same flow as VerifSupp but calls Ps_VerifModifOperation. A 1 in column 0 gives true and
        /// column 1 fills _Rpse; no row gives false with an empty message, and any exception gives
        /// false with "Error".
        /// </summary>
        public bool VerifModif(int IdOperation, out String _Rpse)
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
                MaCommande.CommandText = "Ps_VerifModifOperation";
                MaCommande.Parameters.Add("@IdOperation", SqlDbType.Int, 4);
                MaCommande.Parameters["@IdOperation"].Value = IdOperation;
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
