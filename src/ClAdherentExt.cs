/*
 * Loads and saves member rows through stored procedures, using one SqlDataAdapter that is built on
 * first use and bound to the connection given at construction. The Fill overloads set the select
 * parameter and fill either the shared global Adherent table or a caller's table. The Update
 * overloads send changed rows back through the update procedure. Every database error goes to the
 * program's error reporter and comes back as false, so callers must check the result rather than
 * catch.
 */
using System;
using System.Data;
using System.Data.SqlClient;


namespace RalteNia
{
    public class ClAdherentExt
    {
        // Connection a la base
        private SqlConnection Connect;
        /// <summary>
        /// Backing field for the adapter. It stays null until the first Fill or Update reads DtA,
        /// and every later call reuses the same adapter and parameter objects.
        /// </summary>
        private SqlDataAdapter _DtA;
        private SqlDataAdapter DtA
        {
            get
            {
                // Built once. Only the select and update commands are created here, so the adapter
                // has no insert or delete command.
                if (_DtA == null)
                {
                    _DtA = new SqlDataAdapter();
                    _DtA.SelectCommand = new SqlCommand();
                    _DtA.SelectCommand.Connection = new SqlConnection();
                    _DtA.SelectCommand.Connection = Connect;
                    _DtA.SelectCommand.CommandType = CommandType.StoredProcedure;
                    _DtA.SelectCommand.CommandText = "Ps_GetAdherent";
                    // This parameter has no source column, so Fill sets its value explicitly
                    // before each query.
                    _DtA.SelectCommand.Parameters.Add("@IdAdherent", SqlDbType.Int, 4);


                    // _DtA is already assigned at this point, so reading DtA here returns the same
                    // adapter without entering this branch again.
                    DtA.UpdateCommand = new SqlCommand();
                    DtA.UpdateCommand.Connection = new SqlConnection();
                    DtA.UpdateCommand.Connection = Connect;
                    DtA.UpdateCommand.CommandType = CommandType.StoredProcedure;
                    DtA.UpdateCommand.CommandText = "Ps_UpdAdherent";
                    // Each update parameter names a source column. For every modified row, the
                    // adapter copies that row's column value into the parameter before running the
                    // procedure, so the table's column names must match these names.
                    DtA.UpdateCommand.Parameters.Add("@IdAdherent", SqlDbType.Int, 4, "IdAdherent");
                    DtA.UpdateCommand.Parameters.Add("@IdPersonne", SqlDbType.Int, 4, "IdPersonne");
                    DtA.UpdateCommand.Parameters.Add("@IdStatutAdh", SqlDbType.Int, 4, "IdStatutAdh");
                    DtA.UpdateCommand.Parameters.Add("@Code", SqlDbType.VarChar, 50, "Code");
                    DtA.UpdateCommand.Parameters.Add("@NumCptTier", SqlDbType.VarChar, 50, "NumCptTier");                    
                    DtA.UpdateCommand.Parameters.Add("@Affectation", SqlDbType.VarChar, 50, "Affectation");
                    DtA.UpdateCommand.Parameters.Add("@AdhRetraiteFCR", SqlDbType.Bit, 1, "AdhRetraiteFCR");
                    DtA.UpdateCommand.Parameters.Add("@LoginWeb", SqlDbType.VarChar, 50, "LoginWeb");
                    DtA.UpdateCommand.Parameters.Add("@PwdWeb", SqlDbType.VarChar, 50, "PwdWeb");
                    DtA.UpdateCommand.Parameters.Add("@DateAdhesion", SqlDbType.SmallDateTime, 8, "DateAdhesion");
                    DtA.UpdateCommand.Parameters.Add("@Contribution", SqlDbType.Decimal, 8, "Contribution");
                    DtA.UpdateCommand.Parameters.Add("@PremiereMise", SqlDbType.Decimal, 8, "PremiereMise");
                    DtA.UpdateCommand.Parameters.Add("@Fonctionnement", SqlDbType.Decimal, 8, "Fonctionnement");
                    DtA.UpdateCommand.Parameters.Add("@CotisationMensuelle", SqlDbType.Decimal, 8, "CotisationMensuelle");
                    DtA.UpdateCommand.Parameters.Add("@IdModeReglementPSP", SqlDbType.Int, 4, "IdModeReglementPSP");
                    DtA.UpdateCommand.Parameters.Add("@MntAvoir3112", SqlDbType.Decimal, 8, "MntAvoir3112");
                    DtA.UpdateCommand.Parameters.Add("@MntInteret", SqlDbType.Decimal, 8, "MntInteret");
                    DtA.UpdateCommand.Parameters.Add("@MntInteretTotal", SqlDbType.Decimal, 8, "MntInteretTotal");    
                    DtA.UpdateCommand.Parameters.Add("@MntTotalAvoir", SqlDbType.Decimal, 8, "MntTotalAvoir");
                }
                return _DtA;
            }
        }
        
        /// <summary>
        /// Constructeur par Défaut
        /// </summary>
        /// <param name="_Con">Connection a la base de donnée</param>
        public ClAdherentExt(SqlConnection _Con)
        {
            // Only the reference is stored here; nothing is opened, and the adapter picks the
            // connection up on first use.
            Connect = _Con;
        }
        /// <summary>
        /// Chargement d'un adhérent dans le DataSet Global
        /// </summary>
        /// <param name="_IdAdherent">Identifiant de l'adhérent en Cours</param>
        /// <returns>False Si Erreur Sinon True</returns>
        public bool Fill(Int32 _IdAdherent = 0, bool _ClearBeforeFill = true)
        {
            // Targets the shared global Adherent table. With no arguments it clears that table and
            // queries with a NULL id.
            return Fill(Program.DsGlobal.Adherent, _IdAdherent, _ClearBeforeFill);
        }
        /// <summary>
        /// Chargement d'un adhérent dans une DataTable passé en paramètre
        /// </summary>
        /// <param name="_Dt">DataTable a remplir</param>
        /// <param name="_IdAdherent">Identifiant de l'adhérent en Cours</param>
        /// <returns>False Si Erreur Sinon True</returns>
        public bool Fill(DataTable _Dt, Int32 _IdAdherent = 0, bool _ClearBeforeFill = true)
        {
            try
            {
                // With _ClearBeforeFill false, the fetched rows are added to the rows already in
                // the table.
                if (_ClearBeforeFill) _Dt.Clear();
                // Any id of 0 or below is sent as NULL; for example, Fill(7) sends 7, while Fill()
                // or Fill(-1) sends NULL. The value is rewritten on every call because the adapter
                // and its parameters are shared.
                if (_IdAdherent > 0) DtA.SelectCommand.Parameters["@IdAdherent"].Value = _IdAdherent; else DtA.SelectCommand.Parameters["@IdAdherent"].Value = System.DBNull.Value;
                // SqlDataAdapter opens the connection if it is closed and closes it again
                // afterwards; a connection that was already open stays open.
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
        /// Mise a jour de l'adhérent actif
        /// </summary>
        /// <returns>False Si Erreur Sinon True</returns>
        public bool Update()
        {
            // Saves the changes held in the shared global Adherent table.
            return Update(Program.DsGlobal.Adherent);
        }
        /// <summary>
        /// Mise a jour de la datatable passé en paramètre
        /// </summary>
        /// <param name="Dt">DataTable contenant les informations des adhérents</param>
        /// <returns>False Si Erreur Sinon True</returns>
        public bool Update(DataTable Dt)
        {
            try
            {
                // Only rows in the Modified state have a command here, so a table holding added or
                // deleted rows makes the adapter throw, which the catch reports as false. The
                // adapter stops at the first failing row, and rows sent before it stay saved.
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
