/*
 * Loads and saves loan rows between SQL Server stored procedures and a DataTable, which defaults
 * to Program.DsGlobal.Pret, through SqlDataAdapter instances that are built on first use and all
 * share the connection given to the constructor. Fill, FillEnAttente and FillEnCours each set
 * their adapter's select parameters, send ids of zero or less as NULL, and then fill the table.
 * Update sends the table's pending row changes back through the insert, update and delete
 * procedures. GetNumPret and GetSoldeRestantDu run one-off procedures and return single values
 * through out parameters. Every public method catches exceptions, passes them to
 * Program.Err.SendErreur and returns false instead of throwing.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using EasiGestionErreur;

namespace RalteNia
{
    public class ClPret
    {
        /// <summary>
        /// The connection passed in by the caller; every command and every child object built here
        /// uses this same instance, so opening or closing it here also affects them.
        /// </summary>
        private SqlConnection Connect;
        private SqlDataAdapter _DtA;
        /// <summary>
        /// Built once on first access and then reused, so parameter values set by one call stay in
        /// place until the next call overwrites them. Fill uses its select command; Update uses the
        /// insert, update and delete commands.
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
                    _DtA.SelectCommand.CommandType = System.Data.CommandType.StoredProcedure;
                    _DtA.SelectCommand.CommandText = "Ps_GetPret";
                    // These select parameters have no source column; Fill sets their values
                    // explicitly before each query.
                    _DtA.SelectCommand.Parameters.Add("@IdPret", System.Data.SqlDbType.Int, 4);                   
                    _DtA.SelectCommand.Parameters.Add("@IdAdherent", System.Data.SqlDbType.Int, 4);

                    _DtA.InsertCommand = new SqlCommand();
                    _DtA.InsertCommand.Connection = new SqlConnection();
                    _DtA.InsertCommand.Connection = Connect;
                    _DtA.InsertCommand.CommandType = System.Data.CommandType.StoredProcedure;
                    _DtA.InsertCommand.CommandText = "Ps_AddPret";                    
                    // The fourth argument names the DataTable column whose current value the
                    // adapter copies into the parameter for each row it sends, so the table must
                    // contain columns with exactly these names.
                    _DtA.InsertCommand.Parameters.Add("@IdAdherent", System.Data.SqlDbType.Int, 4, "IdAdherent");
                    _DtA.InsertCommand.Parameters.Add("@IdOpBQ", System.Data.SqlDbType.Int, 4, "IdOpBQ");
                    _DtA.InsertCommand.Parameters.Add("@IdAncienPret", System.Data.SqlDbType.Int, 4, "IdAncienPret");
                    _DtA.InsertCommand.Parameters.Add("@IdEtatPret", System.Data.SqlDbType.Int, 4, "IdEtatPret");
                    _DtA.InsertCommand.Parameters.Add("@IdModeReglement", System.Data.SqlDbType.Int, 4, "IdModeReglement");
                    _DtA.InsertCommand.Parameters.Add("@Numero", System.Data.SqlDbType.VarChar, 50, "Numero");                    
                    _DtA.InsertCommand.Parameters.Add("@NbMensualite", System.Data.SqlDbType.Int, 4, "NbMensualite");
                    _DtA.InsertCommand.Parameters.Add("@NbMoisReport", System.Data.SqlDbType.Int, 4, "NbMoisReport");
                    _DtA.InsertCommand.Parameters.Add("@DateDemande", System.Data.SqlDbType.SmallDateTime, 8, "DateDemande");
                    _DtA.InsertCommand.Parameters.Add("@DateValidation", System.Data.SqlDbType.SmallDateTime, 8, "DateValidation");
                    _DtA.InsertCommand.Parameters.Add("@DateDebEch", System.Data.SqlDbType.SmallDateTime, 8, "DateDebEch");
                    _DtA.InsertCommand.Parameters.Add("@DateDernEch", System.Data.SqlDbType.SmallDateTime, 8, "DateDernEch");
                    _DtA.InsertCommand.Parameters.Add("@Montant", System.Data.SqlDbType.Decimal, 8, "Montant");                    
                    _DtA.InsertCommand.Parameters.Add("@MntRachat", System.Data.SqlDbType.Decimal, 8, "MntRachat");
                    _DtA.InsertCommand.Parameters.Add("@Fonctionnement", System.Data.SqlDbType.Decimal, 8, "Fonctionnement");
                    _DtA.InsertCommand.Parameters.Add("@MntAssurance", System.Data.SqlDbType.Decimal, 8, "MntAssurance");
                    _DtA.InsertCommand.Parameters.Add("@FraisAssurance", System.Data.SqlDbType.Decimal, 8, "FraisAssurance");
                    _DtA.InsertCommand.Parameters.Add("@TauxInteret", System.Data.SqlDbType.Decimal, 8, "TauxInteret");
                    _DtA.InsertCommand.Parameters.Add("@MntInteret", System.Data.SqlDbType.Decimal, 8, "MntInteret");
                    _DtA.InsertCommand.Parameters.Add("@TauxInteretSup", System.Data.SqlDbType.Decimal, 8, "TauxInteretSup");
                    _DtA.InsertCommand.Parameters.Add("@MntInteretSup", System.Data.SqlDbType.Decimal, 8, "MntInteretSup");
                    _DtA.InsertCommand.Parameters.Add("@MntEcheance", System.Data.SqlDbType.Decimal, 8, "MntEcheance");
                    _DtA.InsertCommand.Parameters.Add("@MntResteNet", System.Data.SqlDbType.Decimal, 8, "MntResteNet");                    
                    // The user id is read only once, when the adapter is first built. Every later
                    // insert, update and delete made through this instance sends that same value,
                    // even if Program.UtilisateurEnCours changes afterwards.
                    _DtA.InsertCommand.Parameters.Add("@IdUtilisateur", System.Data.SqlDbType.Int, 4);
                    _DtA.InsertCommand.Parameters["@IdUtilisateur"].Value = Program.UtilisateurEnCours.IdUtilisateur;

                    // Used for rows in the Modified state. It keys on IdPret and carries no
                    // IdAdherent, so a change to that column on an existing row is not sent.
                    _DtA.UpdateCommand = new SqlCommand();
                    _DtA.UpdateCommand.Connection = new SqlConnection();
                    _DtA.UpdateCommand.Connection = Connect;
                    _DtA.UpdateCommand.CommandType = System.Data.CommandType.StoredProcedure;
                    _DtA.UpdateCommand.CommandText = "Ps_UpdPret";
                    _DtA.UpdateCommand.Parameters.Add("@IdPret", System.Data.SqlDbType.Int, 4, "IdPret");                   
                    _DtA.UpdateCommand.Parameters.Add("@IdOpBQ", System.Data.SqlDbType.Int, 4, "IdOpBQ");
                    _DtA.UpdateCommand.Parameters.Add("@IdAncienPret", System.Data.SqlDbType.Int, 4, "IdAncienPret");
                    _DtA.UpdateCommand.Parameters.Add("@IdEtatPret", System.Data.SqlDbType.Int, 4, "IdEtatPret");
                    _DtA.UpdateCommand.Parameters.Add("@IdModeReglement", System.Data.SqlDbType.Int, 4, "IdModeReglement");
                    _DtA.UpdateCommand.Parameters.Add("@Numero", System.Data.SqlDbType.VarChar, 50, "Numero");
                    _DtA.UpdateCommand.Parameters.Add("@NbMensualite", System.Data.SqlDbType.Int, 4, "NbMensualite");
                    _DtA.UpdateCommand.Parameters.Add("@NbMoisReport", System.Data.SqlDbType.Int, 4, "NbMoisReport");
                    _DtA.UpdateCommand.Parameters.Add("@DateDemande", System.Data.SqlDbType.SmallDateTime, 8, "DateDemande");
                    _DtA.UpdateCommand.Parameters.Add("@DateValidation", System.Data.SqlDbType.SmallDateTime, 8, "DateValidation");
                    _DtA.UpdateCommand.Parameters.Add("@DateDebEch", System.Data.SqlDbType.SmallDateTime, 8, "DateDebEch");
                    _DtA.UpdateCommand.Parameters.Add("@DateDernEch", System.Data.SqlDbType.SmallDateTime, 8, "DateDernEch");
                    _DtA.UpdateCommand.Parameters.Add("@Montant", System.Data.SqlDbType.Decimal, 8, "Montant");
                    _DtA.UpdateCommand.Parameters.Add("@MntRachat", System.Data.SqlDbType.Decimal, 8, "MntRachat");
                    _DtA.UpdateCommand.Parameters.Add("@Fonctionnement", System.Data.SqlDbType.Decimal, 8, "Fonctionnement");
                    _DtA.UpdateCommand.Parameters.Add("@MntAssurance", System.Data.SqlDbType.Decimal, 8, "MntAssurance");
                    _DtA.UpdateCommand.Parameters.Add("@FraisAssurance", System.Data.SqlDbType.Decimal, 8, "FraisAssurance");
                    _DtA.UpdateCommand.Parameters.Add("@TauxInteret", System.Data.SqlDbType.Decimal, 8, "TauxInteret");
                    _DtA.UpdateCommand.Parameters.Add("@MntInteret", System.Data.SqlDbType.Decimal, 8, "MntInteret");
                    _DtA.UpdateCommand.Parameters.Add("@TauxInteretSup", System.Data.SqlDbType.Decimal, 8, "TauxInteretSup");
                    _DtA.UpdateCommand.Parameters.Add("@MntInteretSup", System.Data.SqlDbType.Decimal, 8, "MntInteretSup");
                    _DtA.UpdateCommand.Parameters.Add("@MntEcheance", System.Data.SqlDbType.Decimal, 8, "MntEcheance");
                    _DtA.UpdateCommand.Parameters.Add("@MntResteNet", System.Data.SqlDbType.Decimal, 8, "MntResteNet");
                    _DtA.UpdateCommand.Parameters.Add("@IdUtilisateur", System.Data.SqlDbType.Int, 4);
                    _DtA.UpdateCommand.Parameters["@IdUtilisateur"].Value = Program.UtilisateurEnCours.IdUtilisateur;

                    // Used for rows in the Deleted state. Only the key and the user id are sent.
                    _DtA.DeleteCommand = new SqlCommand();
                    _DtA.DeleteCommand.Connection = new SqlConnection();
                    _DtA.DeleteCommand.Connection = Connect;
                    _DtA.DeleteCommand.CommandType = System.Data.CommandType.StoredProcedure;
                    _DtA.DeleteCommand.CommandText = "Ps_DelPret";
                    _DtA.DeleteCommand.Parameters.Add("@IdPret", System.Data.SqlDbType.Int, 4, "IdPret");
                    _DtA.DeleteCommand.Parameters.Add("@IdUtilisateur", System.Data.SqlDbType.Int, 4);
                    _DtA.DeleteCommand.Parameters["@IdUtilisateur"].Value = Program.UtilisateurEnCours.IdUtilisateur;
                }

                return _DtA;
            }
        }
        private SqlDataAdapter _DtAEnA;
        /// <summary>
        /// Same lazy pattern, but select-only. It serves FillEnAttente and filters by adherent
        /// alone.
        /// </summary>
        private SqlDataAdapter DtAEnA
        {
            get
            {
                if (_DtAEnA == null)
                {
                    _DtAEnA = new SqlDataAdapter();
                    _DtAEnA.SelectCommand = new SqlCommand();
                    _DtAEnA.SelectCommand.Connection = new SqlConnection();
                    _DtAEnA.SelectCommand.Connection = Connect;
                    _DtAEnA.SelectCommand.CommandType = System.Data.CommandType.StoredProcedure;
                    _DtAEnA.SelectCommand.CommandText = "Ps_GetPretEnAttente";
                    _DtAEnA.SelectCommand.Parameters.Add("@IdAdherent", System.Data.SqlDbType.Int, 4);
                }

                return _DtAEnA;
            }
        }
        private SqlDataAdapter _DtAEnC;
        /// <summary>
        /// Select-only adapter for FillEnCours. It is kept separate from DtAEnA so that the two
        /// procedures never share parameter state.
        /// </summary>
        private SqlDataAdapter DtAEnC
        {
            get
            {
                if (_DtAEnC == null)
                {
                    _DtAEnC = new SqlDataAdapter();
                    _DtAEnC.SelectCommand = new SqlCommand();
                    _DtAEnC.SelectCommand.Connection = new SqlConnection();
                    _DtAEnC.SelectCommand.Connection = Connect;
                    _DtAEnC.SelectCommand.CommandType = System.Data.CommandType.StoredProcedure;
                    _DtAEnC.SelectCommand.CommandText = "Ps_GetPretEnCours";
                    _DtAEnC.SelectCommand.Parameters.Add("@IdAdherent", System.Data.SqlDbType.Int, 4);
                }

                return _DtAEnC;
            }
        }

        private ClModifTempModeReglementPret _ModifTempModeReglementPret;
        /// <summary>
        /// Created on first access with this object's connection and then cached for the lifetime
        /// of this ClPret.
        /// </summary>
        public ClModifTempModeReglementPret ModifTempModeReglementPret
        {
            get
            {
                if (_ModifTempModeReglementPret == null)
                {
                    _ModifTempModeReglementPret = new ClModifTempModeReglementPret(Connect);
                }
                return _ModifTempModeReglementPret;
            }
        }

        private ClEtatPret _EtatPret;
        public ClEtatPret EtatPret
        {
            get
            {
                if (_EtatPret == null)
                {
                    _EtatPret = new ClEtatPret(Connect);
                }
                return _EtatPret;
            }
        }

        private ClPretExt _Extranet;
        /// <summary>
        /// Exposes a ClPretExt on the same connection. It reads with the same select procedure but
        /// writes through its own update-only adapter.
        /// </summary>
        public ClPretExt Extranet
        {
            get
            {
                if (_Extranet == null)
                {
                    _Extranet = new ClPretExt(Connect);
                }
                return _Extranet;
            }
        }

        public ClPret(SqlConnection _Con)
        {
            this.Connect = _Con;
        }

        public bool Fill(int _IdPret = 0, int _IdAdherent = 0, bool _ClearBeforeFill = true)
        {
            return Fill(Program.DsGlobal.Pret, _IdPret, _IdAdherent, _ClearBeforeFill);
        }

        /// <summary>
        /// Returns false when anything throws, including when clearing the table fails. In that
        /// case the table may already be empty or only partly filled.
        /// </summary>
        public bool Fill(DataTable Dt, int _IdPret = 0, int _IdAdherent = 0, bool _ClearBeforeFill = true)
        {
            try
            {
                // With false, the new rows are added to the existing ones. If the table has a
                // primary key, SqlDataAdapter.Fill refreshes the rows with matching keys instead
                // of duplicating them.
                if (_ClearBeforeFill) Dt.Clear();
                // An id of zero or less is sent as DBNull rather than as the number, so 0 never
                // reaches the procedure as a real key.
                if (_IdPret > 0) DtA.SelectCommand.Parameters["@IdPret"].Value = _IdPret;
                else DtA.SelectCommand.Parameters["@IdPret"].Value = System.DBNull.Value;

                if (_IdAdherent > 0) DtA.SelectCommand.Parameters["@IdAdherent"].Value = _IdAdherent;
                else DtA.SelectCommand.Parameters["@IdAdherent"].Value = System.DBNull.Value;

                // SqlDataAdapter.Fill opens the connection if it is closed and closes it again
                // afterwards, and it leaves an already open connection open. That is why no
                // explicit Open is needed here.
                DtA.Fill(Dt);
                return true;
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
                return false;
            }
        }

        /// <summary>
        /// Writes the pending changes of Program.DsGlobal.Pret, usually after a Fill() with no
        /// table argument.
        /// </summary>
        public bool Update()
        {
            return Update(Program.DsGlobal.Pret);
        }

        public bool Update(DataTable _Dt)
        {
            try
            {
                // The adapter picks the command from each row's RowState (Added, Modified or
                // Deleted) and accepts the changes of each row it sends successfully. If one row
                // fails, the rows already sent stay committed, and that row and the rows after it
                // keep their pending state before false is returned.
                DtA.Update(_Dt);
                return true;
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
                return false;
            }
        }

        /// <summary>
        /// Targets the same global loan table as Fill. With the default clear flag, the result
        /// replaces whatever Fill loaded before.
        /// </summary>
        public bool FillEnAttente(int _IdAdherent = 0, bool _ClearBeforeFill = true)
        {
            return FillEnAttente(Program.DsGlobal.Pret, _IdAdherent, _ClearBeforeFill);
        }

        public bool FillEnAttente(DataTable _Dt, int _IdAdherent = 0, bool _ClearBeforeFill = true)
        {
            try
            {
                if (_ClearBeforeFill) _Dt.Clear();

                // Zero or less is sent as NULL, just as in Fill.
                if (_IdAdherent > 0) DtAEnA.SelectCommand.Parameters["@IdAdherent"].Value = _IdAdherent;
                else DtAEnA.SelectCommand.Parameters["@IdAdherent"].Value = System.DBNull.Value;
                DtAEnA.Fill(_Dt);
                return true;
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
                return false;
            }
        }

        /// <summary>
        /// Also writes into Program.DsGlobal.Pret, so the global table holds the result of
        /// whichever of Fill, FillEnAttente or FillEnCours ran last, unless the clear flag is
        /// false.
        /// </summary>
        public bool FillEnCours(int _IdAdherent = 0, bool _ClearBeforeFill = true)
        {
            return FillEnCours(Program.DsGlobal.Pret, _IdAdherent, _ClearBeforeFill);
        }

        public bool FillEnCours(DataTable _Dt, int _IdAdherent = 0, bool _ClearBeforeFill = true)
        {
            try
            {
                if (_ClearBeforeFill) _Dt.Clear();

                if (_IdAdherent > 0) DtAEnC.SelectCommand.Parameters["@IdAdherent"].Value = _IdAdherent;
                else DtAEnC.SelectCommand.Parameters["@IdAdherent"].Value = System.DBNull.Value;
                DtAEnC.Fill(_Dt);
                return true;
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
                return false;
            }
        }

        /// <summary>
        /// Uses the id of Program.SocieteEnCours.
        /// </summary>
        public bool GetNumPret(out String _NumPret)
        {
            return GetNumPret(Program.SocieteEnCours.IdSociete, out _NumPret);
        }

        /// <summary>
        /// Runs Ps_GetNumPret and takes the first column of the first row as a string. If no row is
        /// returned, the result is an empty string and the method still returns true; on any
        /// exception it is "Error" and the method returns false.
        /// </summary>
        public bool GetNumPret(int _IdSociete, out String _NumPret)
        {
            try
            {
                _NumPret = "";
                SqlDataReader ObjResult;
                SqlCommand ObjCmd = new SqlCommand();
                ObjCmd.Connection = Connect;
                ObjCmd.CommandType = System.Data.CommandType.StoredProcedure;
                ObjCmd.CommandText = "Ps_GetNumPret";
                ObjCmd.Parameters.Add("@IdSociete", System.Data.SqlDbType.Int, 4);
                ObjCmd.Parameters["@IdSociete"].Value = _IdSociete;
                // Close has no effect on a closed connection, so this pair guarantees that Open
                // never throws for an already open connection. It does, however, close the shared
                // connection for any other user of it.
                ObjCmd.Connection.Close();
                ObjCmd.Connection.Open();
                ObjResult = ObjCmd.ExecuteReader();
                if (ObjResult.Read())
                {
                    // GetString throws when the column is NULL or not a string; the catch below
                    // then turns that into "Error" and false.
                    _NumPret = ObjResult.GetString(0);
                }

                // Closing the connection also closes the reader, which is disposed right after.
                ObjCmd.Connection.Close();

                ObjResult.Dispose();
                ObjCmd.Dispose();
                return true;
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
                _NumPret = "Error";
                return false;
            }
        }

        /// <summary>
        /// Runs Ps_GetSoldeRestantDuPret for one loan. Both outputs start at 0 and stay 0 if no row
        /// comes back, which still returns true. On an exception, both are set to -1 and false is
        /// returned, so callers can tell a failure apart from an empty result.
        /// </summary>
        public bool GetSoldeRestantDu(int _IdPret, out Decimal _SoldeRestantDu, out Int32 _NumEcheance)
        {
            try
            {
                _SoldeRestantDu = _NumEcheance = 0;
                SqlDataReader ObjResult;
                SqlCommand ObjCmd = new SqlCommand();
                ObjCmd.Connection = Connect;
                ObjCmd.CommandType = System.Data.CommandType.StoredProcedure;
                ObjCmd.CommandText = "Ps_GetSoldeRestantDuPret";
                ObjCmd.Parameters.Add("@IdPret", System.Data.SqlDbType.Int, 4);
                ObjCmd.Parameters["@IdPret"].Value = _IdPret;
                ObjCmd.Connection.Close();
                ObjCmd.Connection.Open();
                ObjResult = ObjCmd.ExecuteReader();
                if (ObjResult.Read())
                {
                    // Reads by position, not by name: column 2 gives the balance and column 1 the
                    // number. Column 0 is ignored, so the order of the columns in the procedure's
                    // result is a fixed contract.
                    _SoldeRestantDu = ObjResult.GetDecimal(2);
                    _NumEcheance = ObjResult.GetInt32(1);
                }

                ObjCmd.Connection.Close();

                ObjResult.Dispose();
                ObjCmd.Dispose();
                return true;
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
                _SoldeRestantDu = _NumEcheance = -1;
                return false;
            }
        }
    }
}
