/*
 * Reads and saves TypeEcriture rows. Fill loads every row of Ps_GetTypeEcriture into a DataTable,
 * by default Program.DsGlobal.TypeEcriture, and Update writes back added, changed and deleted rows
 * through the add, update and delete procedures. One adapter holds all four commands; it is built
 * on first access over the constructor's connection and kept.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace RalteNia
{
    public class ClTypeEcriture
    {
        #region Variables
        private SqlConnection Connect;
        #endregion
        #region Table
        //--------------------------------------------------
        private SqlDataAdapter _DtA;
        /// <summary>
        /// Lazy cache: the first Fill or Update builds the adapter, and both methods share it
        /// afterwards.
        /// </summary>
        private SqlDataAdapter DtA
        {
            get
            {
                if (_DtA == null)
                {
                    this._DtA = new SqlDataAdapter();

                    this._DtA.SelectCommand = new SqlCommand();
                    this._DtA.SelectCommand.Connection = new SqlConnection();
                    this._DtA.SelectCommand.Connection = Connect;
                    this._DtA.SelectCommand.CommandType = CommandType.StoredProcedure;
                    // The select takes no parameters, so Fill always loads every row the procedure
                    // returns.
                    this._DtA.SelectCommand.CommandText = "Ps_GetTypeEcriture";

                    this._DtA.InsertCommand = new SqlCommand();
                    this._DtA.InsertCommand.Connection = new SqlConnection();
                    this._DtA.InsertCommand.Connection = Connect;
                    this._DtA.InsertCommand.CommandType = CommandType.StoredProcedure;
                    this._DtA.InsertCommand.CommandText = "Ps_AddTypeEcriture";
                    // Only Libelle comes from the row on insert; longer strings are cut to 50
                    // characters when sent.
                    this._DtA.InsertCommand.Parameters.Add("@Libelle", SqlDbType.VarChar, 50, "Libelle");
                    this._DtA.InsertCommand.Parameters.Add("@IdUtilisateur", SqlDbType.Int, 4);
                    // The user id is read once at build time and kept for every later write by
                    // this instance.
                    this._DtA.InsertCommand.Parameters["@IdUtilisateur"].Value = Program.UtilisateurEnCours.IdUtilisateur;

                    this._DtA.UpdateCommand = new SqlCommand();
                    this._DtA.UpdateCommand.Connection = new SqlConnection();
                    this._DtA.UpdateCommand.Connection = Connect;
                    this._DtA.UpdateCommand.CommandType = CommandType.StoredProcedure;
                    this._DtA.UpdateCommand.CommandText = "Ps_UpdTypeEcriture";
                    // The update identifies the row by IdTypeEcriture and sends its new Libelle.
                    this._DtA.UpdateCommand.Parameters.Add("@IdTypeEcriture", SqlDbType.Int, 4, "IdTypeEcriture");
                    this._DtA.UpdateCommand.Parameters.Add("@Libelle", SqlDbType.VarChar, 50, "Libelle");
                    this._DtA.UpdateCommand.Parameters.Add("@IdUtilisateur", SqlDbType.Int, 4);
                    this._DtA.UpdateCommand.Parameters["@IdUtilisateur"].Value = Program.UtilisateurEnCours.IdUtilisateur;

                    this._DtA.DeleteCommand = new SqlCommand();
                    this._DtA.DeleteCommand.Connection = new SqlConnection();
                    this._DtA.DeleteCommand.Connection = Connect;
                    this._DtA.DeleteCommand.CommandType = CommandType.StoredProcedure;
                    this._DtA.DeleteCommand.CommandText = "Ps_DelTypeEcriture";
                    // Deletion sends only the key and the user id.
                    this._DtA.DeleteCommand.Parameters.Add("@IdTypeEcriture", SqlDbType.Int, 4, "IdTypeEcriture");
                    this._DtA.DeleteCommand.Parameters.Add("@IdUtilisateur", SqlDbType.Int, 4);
                    this._DtA.DeleteCommand.Parameters["@IdUtilisateur"].Value = Program.UtilisateurEnCours.IdUtilisateur;
                }

                return _DtA;
            }
        }
        //--------------------------------------------------
        #endregion
        #region Constructeur

        // --------------------------------------------------------------------------------
        public ClTypeEcriture(SqlConnection _Con)
        {
            Connect = _Con;
        }
        // --------------------------------------------------------------------------------

        #endregion
        #region Methodes

        // --------------------------------------------------------------------------------
        public bool Fill(bool _ClearBeforeFill = true)
        {
            // Loads into Program.DsGlobal.TypeEcriture.
            return Fill(Program.DsGlobal.TypeEcriture, _ClearBeforeFill);
        }

        public bool Fill(DataTable _Dt, bool _ClearBeforeFill = true)
        {
            try
            {
                // With false, current rows stay and loaded ones are appended or merged by primary
                // key.
                if (_ClearBeforeFill) _Dt.Clear();

                DtA.Fill(_Dt);
                return true;
            }
            catch (Exception Erreur)
            {
                // Errors are reported through Program.Err.SendErreur and returned as false.
                Program.Err.SendErreur(Erreur);
                return false;
            }
        }
        // --------------------------------------------------------------------------------

        // --------------------------------------------------------------------------------
        public bool Update()
        {
            // Saves the pending changes of the shared TypeEcriture table.
            return Update(Program.DsGlobal.TypeEcriture);
        }

        public bool Update(DataTable Dt)
        {
            try
            {
                // Rows are sent one by one through the command for their state; each saved row has
                // its changes accepted, and an error stops the run with earlier rows kept.
                DtA.Update(Dt);
                return true;
            }
            catch (Exception Erreur)
            {
                Program.Err.SendErreur(Erreur);
                return false;
            }
        }
        // --------------------------------------------------------------------------------

        #endregion

    }
}
