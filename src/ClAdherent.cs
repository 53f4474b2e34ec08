/*
 * Wraps the adherent stored procedures around one SqlConnection. The constructor receives that
 * connection, and every adapter, one-off command and lazily built helper object shares it. Three
 * lazily created data adapters fill a DataTable by id, by code, or by name and first name. The id
 * adapter also sends added, modified and deleted rows back through Update. The other methods build
 * a one-off SqlCommand, reopen the shared connection, read only the first result row and close it
 * again. Every public method catches any exception, passes it to Program.Err.SendErreur and
 * signals failure through its return value or a sentinel out value instead of throwing.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace RalteNia
{
    public class ClAdherent
    {
        /// <summary>
        /// Shared by every adapter, command and helper built here; the constructor only stores it,
        /// and each data-access method opens and closes it itself.
        /// </summary>
        SqlConnection Connect;
        /// <summary>
        /// Built on first access to DtA and reused afterwards, so its command set and fixed
        /// parameter values are fixed from then on.
        /// </summary>
        private SqlDataAdapter _DtA;
        private SqlDataAdapter _DtACode;
        private SqlDataAdapter _DtANom;
        /// <summary>
        /// Helper objects below are created on first property access and cached, each built on the
        /// same connection as this instance.
        /// </summary>
        private ClMAJCotisationPSP _MAJCotisationPSP;
        private ClModifTempModeReglementPSP _ModifTempModeReglementPSP;
        private ClSituationAdherent _SituationAdherent;
        private ClStatutAdherent _StatutAdherent;
        private ClSoldeAdherent _SoldeAdherent;
        private ClAdherentExt _Extranet;
        /// <summary>
        /// Builds, once, the adapter that selects by id and writes back through add, update and
        /// delete procedures. Fill and Update later only set parameter values or pass a table.
        /// </summary>
        private SqlDataAdapter DtA
        {
            get
            {
                if (this._DtA == null)
                {
                    this._DtA = new System.Data.SqlClient.SqlDataAdapter();
                    this._DtA.SelectCommand = new SqlCommand();
                    this._DtA.SelectCommand.Connection = new System.Data.SqlClient.SqlConnection();
                    this._DtA.SelectCommand.Connection = this.Connect;
                    this._DtA.SelectCommand.CommandType = CommandType.StoredProcedure;
                    this._DtA.SelectCommand.CommandText = "Ps_GetAdherent";
                    // No source column: Fill sets this value before each call, using DBNull when
                    // the id is not positive.
                    this._DtA.SelectCommand.Parameters.Add("@IdAdherent", SqlDbType.Int, 4);
                    
                    this._DtA.InsertCommand = new SqlCommand();
                    this._DtA.InsertCommand.Connection = new System.Data.SqlClient.SqlConnection();
                    this._DtA.InsertCommand.Connection = this.Connect;
                    this._DtA.InsertCommand.CommandType = CommandType.StoredProcedure;
                    this._DtA.InsertCommand.CommandText = "Ps_AddAdherent";
                    // Each parameter names a source column, so during Update the adapter copies
                    // that column's value from the row being inserted.
                    this._DtA.InsertCommand.Parameters.Add("@IdPersonne", SqlDbType.Int, 4, "IdPersonne");
                    this._DtA.InsertCommand.Parameters.Add("@IdStatutAdh", SqlDbType.Int, 4, "IdStatutAdh");
                    this._DtA.InsertCommand.Parameters.Add("@Code", SqlDbType.VarChar, 50, "Code");
                    this._DtA.InsertCommand.Parameters.Add("@NumCptTier", SqlDbType.VarChar, 50, "NumCptTier");
                    this._DtA.InsertCommand.Parameters.Add("@Affectation", SqlDbType.VarChar, 50, "Affectation");
                    this._DtA.InsertCommand.Parameters.Add("@AdhRetraiteFCR", SqlDbType.Bit, 1, "AdhRetraiteFCR");
                    this._DtA.InsertCommand.Parameters.Add("@LoginWeb", SqlDbType.VarChar, 50, "LoginWeb");
                    this._DtA.InsertCommand.Parameters.Add("@PwdWeb", SqlDbType.VarChar, 50, "PwdWeb");
                    this._DtA.InsertCommand.Parameters.Add("@DateAdhesion", SqlDbType.SmallDateTime, 8, "DateAdhesion");
                    this._DtA.InsertCommand.Parameters.Add("@Contribution", SqlDbType.Decimal, 8, "Contribution");
                    this._DtA.InsertCommand.Parameters.Add("@PremiereMise", SqlDbType.Decimal, 8, "PremiereMise");
                    this._DtA.InsertCommand.Parameters.Add("@Fonctionnement", SqlDbType.Decimal, 8, "Fonctionnement");
                    this._DtA.InsertCommand.Parameters.Add("@CotisationMensuelle", SqlDbType.Decimal, 8, "CotisationMensuelle");
                    this._DtA.InsertCommand.Parameters.Add("@IdModeReglementPSP", SqlDbType.Int, 4, "IdModeReglementPSP");
                    this._DtA.InsertCommand.Parameters.Add("@MntAvoir3112", SqlDbType.Decimal, 8, "MntAvoir3112");
                    this._DtA.InsertCommand.Parameters.Add("@MntInteret", SqlDbType.Decimal, 8, "MntInteret");
                    this._DtA.InsertCommand.Parameters.Add("@MntInteretTotal", SqlDbType.Decimal, 8, "MntInteretTotal");
                    this._DtA.InsertCommand.Parameters.Add("@MntTotalAvoir", SqlDbType.Decimal, 8, "MntTotalAvoir");
                    this._DtA.InsertCommand.Parameters.Add("@Actif", SqlDbType.Bit, 1, "Actif");
                    this._DtA.InsertCommand.Parameters.Add("@OldCode", SqlDbType.VarChar, 50, "OldCode");
                    // Not bound to a column. The value is read from Program.UtilisateurEnCours
                    // once, when the adapter is built, so later inserts keep that first user id
                    // even if the current user changes.
                    this._DtA.InsertCommand.Parameters.Add("@IdUtilisateur", SqlDbType.Int, 4);
                    this._DtA.InsertCommand.Parameters["@IdUtilisateur"].Value = Program.UtilisateurEnCours.IdUtilisateur; ;
                    
                    this._DtA.UpdateCommand = new SqlCommand();
                    this._DtA.UpdateCommand.Connection = new System.Data.SqlClient.SqlConnection();
                    this._DtA.UpdateCommand.Connection = this.Connect;
                    this._DtA.UpdateCommand.CommandType = CommandType.StoredProcedure;
                    this._DtA.UpdateCommand.CommandText = "Ps_UpdAdherent";
                    // The row's own IdAdherent tells the procedure which record to overwrite; the
                    // other parameters carry the row's current values.
                    this._DtA.UpdateCommand.Parameters.Add("@IdAdherent", SqlDbType.Int, 4, "IdAdherent");
                    this._DtA.UpdateCommand.Parameters.Add("@IdPersonne", SqlDbType.Int, 4, "IdPersonne");
                    this._DtA.UpdateCommand.Parameters.Add("@IdStatutAdh", SqlDbType.Int, 4, "IdStatutAdh");
                    this._DtA.UpdateCommand.Parameters.Add("@Code", SqlDbType.VarChar, 50, "Code");
                    this._DtA.UpdateCommand.Parameters.Add("@NumCptTier", SqlDbType.VarChar, 50, "NumCptTier");
                    this._DtA.UpdateCommand.Parameters.Add("@Affectation", SqlDbType.VarChar, 50, "Affectation");
                    this._DtA.UpdateCommand.Parameters.Add("@AdhRetraiteFCR", SqlDbType.Bit, 1, "AdhRetraiteFCR");
                    this._DtA.UpdateCommand.Parameters.Add("@LoginWeb", SqlDbType.VarChar, 50, "LoginWeb");
                    this._DtA.UpdateCommand.Parameters.Add("@PwdWeb", SqlDbType.VarChar, 50, "PwdWeb");
                    this._DtA.UpdateCommand.Parameters.Add("@DateAdhesion", SqlDbType.SmallDateTime, 8, "DateAdhesion");
                    this._DtA.UpdateCommand.Parameters.Add("@Contribution", SqlDbType.Decimal, 8, "Contribution");
                    this._DtA.UpdateCommand.Parameters.Add("@PremiereMise", SqlDbType.Decimal, 8, "PremiereMise");
                    this._DtA.UpdateCommand.Parameters.Add("@Fonctionnement", SqlDbType.Decimal, 8, "Fonctionnement");
                    this._DtA.UpdateCommand.Parameters.Add("@CotisationMensuelle", SqlDbType.Decimal, 8, "CotisationMensuelle");
                    this._DtA.UpdateCommand.Parameters.Add("@IdModeReglementPSP", SqlDbType.Int, 4, "IdModeReglementPSP");
                    this._DtA.UpdateCommand.Parameters.Add("@MntAvoir3112", SqlDbType.Decimal, 8, "MntAvoir3112");
                    this._DtA.UpdateCommand.Parameters.Add("@MntInteret", SqlDbType.Decimal, 8, "MntInteret");
                    this._DtA.UpdateCommand.Parameters.Add("@MntInteretTotal", SqlDbType.Decimal, 8, "MntInteretTotal");
                    this._DtA.UpdateCommand.Parameters.Add("@MntTotalAvoir", SqlDbType.Decimal, 8, "MntTotalAvoir");
                    this._DtA.UpdateCommand.Parameters.Add("@Actif", SqlDbType.Bit, 1, "Actif");
                    this._DtA.UpdateCommand.Parameters.Add("@OldCode", SqlDbType.VarChar, 50, "OldCode");
                    // Set once at build time like the insert user id, so every update made through
                    // this instance carries the same user id.
                    this._DtA.UpdateCommand.Parameters.Add("@IdUtilisateur", SqlDbType.Int, 4);
                    this._DtA.UpdateCommand.Parameters["@IdUtilisateur"].Value = Program.UtilisateurEnCours.IdUtilisateur; ;
                    
                    this._DtA.DeleteCommand = new SqlCommand();
                    this._DtA.DeleteCommand.Connection = new System.Data.SqlClient.SqlConnection();
                    this._DtA.DeleteCommand.Connection = this.Connect;
                    this._DtA.DeleteCommand.CommandType = CommandType.StoredProcedure;
                    this._DtA.DeleteCommand.CommandText = "Ps_DelAdherent";
                    // Only the id column and the stored user id are passed when a row marked
                    // Deleted reaches Update.
                    this._DtA.DeleteCommand.Parameters.Add("@IdAdherent", SqlDbType.Int, 4, "IdAdherent");
                    this._DtA.DeleteCommand.Parameters.Add("@IdUtilisateur", SqlDbType.Int, 4);
                    this._DtA.DeleteCommand.Parameters["@IdUtilisateur"].Value = Program.UtilisateurEnCours.IdUtilisateur;
                }
                return this._DtA;
            }
        }
        /// <summary>
        /// Built once on first access; its single parameter is set by Fill(DataTable, String,
        /// Boolean) before each call.
        /// </summary>
        private SqlDataAdapter DtACode
        {
            get
            {
                if (this._DtACode == null)
                {
                    this._DtACode = new System.Data.SqlClient.SqlDataAdapter();
                    this._DtACode.SelectCommand = new SqlCommand();
                    this._DtACode.SelectCommand.Connection = new System.Data.SqlClient.SqlConnection();
                    this._DtACode.SelectCommand.Connection = this.Connect;
                    this._DtACode.SelectCommand.CommandType = CommandType.StoredProcedure;
                    this._DtACode.SelectCommand.CommandText = "Ps_GetAdherentParCode";
                    this._DtACode.SelectCommand.Parameters.Add("@Code", SqlDbType.VarChar, 50);
                }
                return this._DtACode;
            }
        }
        /// <summary>
        /// Select-only adapter for the name search; both parameters are filled by the name overload
        /// of Fill before each call.
        /// </summary>
        private SqlDataAdapter DtANom
        {
            get
            {
                if (this._DtANom == null)
                {
                    this._DtANom = new System.Data.SqlClient.SqlDataAdapter();
                    this._DtANom.SelectCommand = new SqlCommand();
                    this._DtANom.SelectCommand.Connection = new System.Data.SqlClient.SqlConnection();
                    this._DtANom.SelectCommand.Connection = this.Connect;
                    this._DtANom.SelectCommand.CommandType = CommandType.StoredProcedure;
                    this._DtANom.SelectCommand.CommandText = "Ps_GetClientParNom";
                    this._DtANom.SelectCommand.Parameters.Add("@Nom", SqlDbType.VarChar, 50);
                    this._DtANom.SelectCommand.Parameters.Add("@Prenom", SqlDbType.VarChar, 50);
                }
                return this._DtANom;
            }
        }
        /// <summary>
        /// Created on first read and then returned unchanged; all such helpers here share
        /// this.Connect.
        /// </summary>
        public ClMAJCotisationPSP MAJCotisationPSP
        {
            get
            {
                if (this._MAJCotisationPSP == null)
                    this._MAJCotisationPSP = new ClMAJCotisationPSP(Connect);
                return _MAJCotisationPSP;
            }
        }
        public ClModifTempModeReglementPSP ModifTempModeReglementPSP
        {
            get
            {
                if (this._ModifTempModeReglementPSP == null)
                    this._ModifTempModeReglementPSP = new ClModifTempModeReglementPSP(Connect);
                return _ModifTempModeReglementPSP;
            }
        }
        public ClSituationAdherent SituationAdherent
        {
            get
            {
                if (this._SituationAdherent == null)
                    this._SituationAdherent = new ClSituationAdherent(Connect);
                return _SituationAdherent;
            }
        }
        public ClStatutAdherent StatutAdherent
        {
            get
            {
                if (this._StatutAdherent == null)
                    this._StatutAdherent = new ClStatutAdherent(Connect);
                return _StatutAdherent;
            }
        }
        public ClSoldeAdherent SoldeAdherent
        {
            get
            {
                if (this._SoldeAdherent == null)
                    this._SoldeAdherent = new ClSoldeAdherent(Connect);
                return _SoldeAdherent;
            }
        }
        public ClAdherentExt Extranet
        {
            get
            {
                if (this._Extranet == null)
                    this._Extranet = new ClAdherentExt(Connect);
                return _Extranet;
            }
        }
        /// <summary>
        /// Only keeps the connection: nothing is opened and no adapter is built until a method
        /// needs it.
        /// </summary>
        public ClAdherent(SqlConnection _Con)
        {
            this.Connect = _Con;
        }
        /// <summary>
        /// Fills the global Program.DsGlobal.Adherent table; the default id 0 selects with a null
        /// id.
        /// </summary>
        public Boolean Fill(int _IdAdherent = 0, Boolean _ClearBeforeFill = true)
        {
            return this.Fill(Program.DsGlobal.Adherent, _IdAdherent, _ClearBeforeFill);
        }
        public Boolean Fill(DataTable _Dt, int _IdAdherent = 0, Boolean _ClearBeforeFill = true)
        {
            try
            {
                // Without clearing, fetched rows are added to the rows already in the table
                // instead of replacing them.
                if (_ClearBeforeFill) _Dt.Clear();
                // Example: id 0 or -3 sends DBNull, id 42 sends 42. What the procedure returns for
                // DBNull is decided on the server.
                if (_IdAdherent > 0)
                    this.DtA.SelectCommand.Parameters["@IdAdherent"].Value = _IdAdherent;
                else
                    this.DtA.SelectCommand.Parameters["@IdAdherent"].Value = System.DBNull.Value;
                // DataAdapter.Fill opens the shared connection if it is closed and leaves it as it
                // found it.
                this.DtA.Fill(_Dt);
                return true;
            }
            catch (Exception Ex)
            {
                // The table may already have been cleared when the exception occurs, so a false
                // result can leave it empty or partly filled.
                Program.Err.SendErreur(Ex);
                return false;
            }
        }
        /// <summary>
        /// Same as the id overload but searches the global adherent table by code.
        /// </summary>
        public Boolean Fill(String _Code, Boolean _ClearBeforeFill = true)
        {
            return this.Fill(Program.DsGlobal.Adherent, _Code, _ClearBeforeFill);
        }
        public Boolean Fill(DataTable _Dt, String _Code, Boolean _ClearBeforeFill = true)
        {
            try
            {
                if (_ClearBeforeFill) _Dt.Clear();
                // An empty code sends DBNull. A null _Code throws here, and the catch turns that
                // into false.
                if (_Code.Length > 0)
                    this.DtACode.SelectCommand.Parameters["@Code"].Value = _Code;
                else
                    this.DtACode.SelectCommand.Parameters["@Code"].Value = System.DBNull.Value;
                this.DtACode.Fill(_Dt);
                return true;
            }
            catch (Exception Ex)
            {
                Program.Err.SendErreur(Ex);
                return false;
            }
        }
        /// <summary>
        /// Fills the global adherent table by name and first name through DtANom.
        /// </summary>
        public Boolean Fill(String _Nom, String _Prenom, Boolean _ClearBeforeFill = true)
        {
            return this.Fill(Program.DsGlobal.Adherent, _Nom, _Prenom, _ClearBeforeFill);
        }
        public Boolean Fill(DataTable _Dt, String _Nom, String _Prenom, Boolean _ClearBeforeFill = true)
        {
            try
            {
                if (_ClearBeforeFill) _Dt.Clear();
                // Each part is checked on its own. Example: ("ABC", "") sends @Nom "ABC" and
                // @Prenom DBNull. A null argument throws and ends in the catch with false.
                if (_Nom.Length > 0) 
                    this.DtANom.SelectCommand.Parameters["@Nom"].Value = _Nom;
                else
                    this.DtANom.SelectCommand.Parameters["@Nom"].Value = System.DBNull.Value;
                if (_Prenom.Length > 0)
                    this.DtANom.SelectCommand.Parameters["@Prenom"].Value = _Prenom;
                else
                    this.DtANom.SelectCommand.Parameters["@Prenom"].Value = System.DBNull.Value;
                this.DtANom.Fill(_Dt);
                return true;
            }
            catch (Exception Ex)
            {
                Program.Err.SendErreur(Ex);
                return false;
            }
        }
        /// <summary>
        /// Saves pending changes in the global adherent table.
        /// </summary>
        public Boolean Update()
        {
            return this.Update(Program.DsGlobal.Adherent);
        }
        /// <summary>
        /// Rows are routed by state: Added rows go to Ps_AddAdherent, Modified rows to
        /// Ps_UpdAdherent and Deleted rows to Ps_DelAdherent. Rows saved before a failing row stay
        /// written, and that failure is reported here as false.
        /// </summary>
        public Boolean Update(DataTable Dt)
        {
            try
            {
                this.DtA.Update(Dt);
                return true;
            }
            catch (Exception Ex)
            {
                Program.Err.SendErreur(Ex);
                return false;
            }            
        }
        /// <summary>
        /// The result is the first column of the first row read as a boolean. _IdAdherentDB
        /// receives the second column, stays 0 when there is no row or the value is null, and is -1
        /// on an exception.
        /// </summary>
        public Boolean VerifUnique(int _IdAdherent, String _Nom, String _Prenom, out int _IdAdherentDB)
        {
            try
            {
                Boolean Rpse = false;
                _IdAdherentDB = 0;
                SqlDataReader drd;
                SqlCommand dcm = new System.Data.SqlClient.SqlCommand();
                dcm.Connection = this.Connect;
                dcm.CommandType = CommandType.StoredProcedure;
                dcm.CommandText = "Ps_VerifAdherent";
                dcm.Parameters.Add("@IdAdherent", SqlDbType.Int, 4);
                // A non-positive id is sent as DBNull, so the same call covers a record not yet
                // saved.
                if (_IdAdherent > 0)
                    dcm.Parameters["@IdAdherent"].Value = _IdAdherent;
                else
                    dcm.Parameters["@IdAdherent"].Value = System.DBNull.Value;
                dcm.Parameters.Add("@Nom", SqlDbType.VarChar, 150);
                dcm.Parameters["@Nom"].Value = _Nom;
                dcm.Parameters.Add("@Prenom", SqlDbType.VarChar, 150);
                dcm.Parameters["@Prenom"].Value = _Prenom;
                // Closing first makes Open succeed whatever state the caller left the connection
                // in, since Open on an already open connection throws.
                dcm.Connection.Close();
                dcm.Connection.Open();
                drd = dcm.ExecuteReader();
                // Only the first row is read; with no row the result stays false and the id stays
                // 0.
                if (drd.Read())
                {
                    Rpse = drd.GetBoolean(0);
                    if (drd[1] != System.DBNull.Value)
                        _IdAdherentDB = drd.GetInt32(1);
                }
                // Leaves the shared connection closed, the state the adapters' Fill and Update
                // expect to restore.
                dcm.Connection.Close();
                drd.Dispose();
                dcm.Dispose();
                return Rpse;
            }
            catch (Exception Ex)
            {
                Program.Err.SendErreur(Ex);
                _IdAdherentDB = -1;
                return false;
            }
        }
        /// <summary>
        /// Uses the company in Program.SocieteEnCours.
        /// </summary>
        public int GetNextNum()
        {
            return this.GetNextNum(Program.SocieteEnCours.IdSociete);
        }
        /// <summary>
        /// Returns the integer in the first column of the first row, or 0 if no row comes back. Any
        /// exception, including a null value in that column, gives -1.
        /// </summary>
        public int GetNextNum(int _IdSociete)
        {
            try
            {
                SqlDataReader drd;
                SqlCommand dcm;
                int Rpse = 0;                
                dcm = new System.Data.SqlClient.SqlCommand();
                dcm.Connection = this.Connect;
                dcm.CommandType = CommandType.StoredProcedure;
                dcm.CommandText = "Ps_GetNumAdherent";
                dcm.Parameters.Add("@IdSociete", SqlDbType.Int, 4);
                dcm.Parameters["@IdSociete"].Value = _IdSociete;
                dcm.Connection.Close();
                dcm.Connection.Open();
                drd = dcm.ExecuteReader();
                if (drd.Read())
                {
                    Rpse = drd.GetInt32(0);
                }
                dcm.Connection.Close();
                drd.Dispose();
                dcm.Dispose();
                return Rpse;
            }
            catch (Exception Ex)
            {
                Program.Err.SendErreur(Ex);
                return -1;
            }
        }
        /// <summary>
        /// The balance is the fourth column of the first row. No row or a null value gives 0 with
        /// true, and an exception gives -1 with false. Only the return value separates that -1 from
        /// a real negative balance.
        /// </summary>
        public Boolean Solde(int _IdAdherent, int _IdTypeOperation, out decimal _Solde)
        {
            try
            {
                _Solde = 0;
                SqlDataReader drd;
                SqlCommand dcm = new System.Data.SqlClient.SqlCommand();
                dcm.Connection = this.Connect;
                dcm.CommandType = CommandType.StoredProcedure;
                dcm.CommandText = "Ps_GetSoldeAdherent";
                dcm.Parameters.Add("@IdAdherent", SqlDbType.Int, 4);
                dcm.Parameters["@IdAdherent"].Value = _IdAdherent;
                dcm.Parameters.Add("@IdTypeOperation", SqlDbType.Int, 4);
                dcm.Parameters["@IdTypeOperation"].Value = _IdTypeOperation;
                dcm.Connection.Close();
                dcm.Connection.Open();
                drd = dcm.ExecuteReader();
                if (drd.Read())
                {
                    // Convert.ToDecimal accepts whatever numeric type the procedure returns in
                    // that column.
                    if (drd.GetValue(3) != System.DBNull.Value)
                        _Solde = Convert.ToDecimal(drd.GetValue(3));
                }
                dcm.Connection.Close();
                drd.Dispose();
                dcm.Dispose();
                return true;
            }
            catch (Exception Ex)
            {
                Program.Err.SendErreur(Ex);
                _Solde = -1;
                return false;
            }
        }
        /// <summary>
        /// Same procedure and result handling as the other Solde overload, but with a date range:
        /// the start is a fixed constant and only the end comes from the caller.
        /// </summary>
        public Boolean Solde(int _IdAdherent, int _IdTypeOperation, DateTime _DateFin, out decimal _Solde)
        {
            try
            {
                _Solde = 0;
                SqlDataReader drd;
                SqlCommand dcm = new System.Data.SqlClient.SqlCommand();
                dcm.Connection = this.Connect;
                dcm.CommandType = CommandType.StoredProcedure;
                dcm.CommandText = "Ps_GetSoldeAdherent";
                dcm.Parameters.Add("@IdAdherent", SqlDbType.Int, 4);
                dcm.Parameters["@IdAdherent"].Value = _IdAdherent;
                dcm.Parameters.Add("@IdTypeOperation", SqlDbType.Int, 4);
                dcm.Parameters["@IdTypeOperation"].Value = _IdTypeOperation;
                // These two parameters are the only difference from the shorter overload; the
                // procedure filters on them.
                dcm.Parameters.Add("@DateDeb", SqlDbType.DateTime, 8);
                dcm.Parameters["@DateDeb"].Value = new DateTime(2020,1,1);
                dcm.Parameters.Add("@DateFin", SqlDbType.DateTime, 8);
                dcm.Parameters["@DateFin"].Value = _DateFin;
                dcm.Connection.Close();
                dcm.Connection.Open();
                drd = dcm.ExecuteReader();
                if (drd.Read())
                {
                    if (drd.GetValue(3) != System.DBNull.Value)
                        _Solde = Convert.ToDecimal(drd.GetValue(3));
                }
                dcm.Connection.Close();
                drd.Dispose();
                dcm.Dispose();
                return true;
            }
            catch (Exception Ex)
            {
                Program.Err.SendErreur(Ex);
                _Solde = -1;
                return false;
            }
        }
        /// <summary>
        /// True when the first column allows the deletion; _Rpse gets the message, "Error" on failure.
        /// </summary>
        public Boolean VerifSupp(int _IdAdherent, out String _Rpse)
        {
            // With no row the method returns false with an empty message. A null message column
            // makes GetString throw, which the catch turns into false with "Error".
            try
            {
                _Rpse = "";
                SqlDataReader drd;
                SqlCommand dcm;
                Boolean Ok = false;
                dcm = new System.Data.SqlClient.SqlCommand();
                dcm.Connection = this.Connect;
                dcm.CommandType = CommandType.StoredProcedure;
                dcm.CommandText = "Ps_VerifSuppAdherent";
                dcm.Parameters.Add("@IdAdherent", SqlDbType.Int, 4);
                dcm.Parameters["@IdAdherent"].Value = _IdAdherent;
                dcm.Connection.Close();
                dcm.Connection.Open();
                drd = dcm.ExecuteReader();
                if (drd.Read())
                {
                    Ok = drd.GetBoolean(0);
                    _Rpse = drd.GetString(1);
                }
                dcm.Connection.Close();
                drd.Dispose();
                dcm.Dispose();
                return Ok;
            }
            catch (Exception Ex)
            {
                Program.Err.SendErreur(Ex);
                _Rpse = "Error";
                return false;
            }
        }
        /// <summary>
        /// Looks up a matricule. The result is the first column's boolean and _IdAdherent receives
        /// the second column's id. _IdAdherent is 0 when there is no row or the value is null, and
        /// -1 on an exception.
        /// </summary>
        public Boolean VerifMatricule(String _Matricule, out int _IdAdherent)
        {
            try
            {
                SqlDataReader drd;
                SqlCommand dcm;
                Boolean Ok = false;
                _IdAdherent = 0;
                dcm = new System.Data.SqlClient.SqlCommand();
                dcm.Connection = this.Connect;
                dcm.CommandType = CommandType.StoredProcedure;
                dcm.CommandText = "Ps_VerifMatricule";
                // A null _Matricule is passed unchanged as the parameter value rather than being
                // turned into DBNull.
                dcm.Parameters.Add("@Matricule", SqlDbType.VarChar, 50);
                dcm.Parameters["@Matricule"].Value = _Matricule;
                dcm.Connection.Close();
                dcm.Connection.Open();
                drd = dcm.ExecuteReader();
                if (drd.Read())
                {
                    Ok = drd.GetBoolean(0);
                    if (drd[1] != System.DBNull.Value)
                        _IdAdherent = drd.GetInt32(1);
                }
                dcm.Connection.Close();
                drd.Dispose();
                dcm.Dispose();
                return Ok;
            }
            catch (Exception Ex)
            {
                Program.Err.SendErreur(Ex);
                _IdAdherent = -1;
                return false;
            }
        }
    }    
}
