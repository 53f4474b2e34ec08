/*
 * Reads and saves telephone rows through four stored procedures on a connection handed in by the
 * caller. Fill puts its two optional filters into the select command and loads the result into a
 * DataTable, by default the shared Telephone table of Program.DsGlobal. Update later sends that
 * table's added, changed and deleted rows back through the insert, update and delete procedures.
 * The adapter is built on first use and kept, and the TypeTelephone and Extranet helpers are
 * created on demand with the same connection.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;


namespace RalteNia
{
    public class ClTelephone
    {
        #region Variables

        /// <summary>
        /// Set once by the constructor; every command of the adapter and both helper objects use
        /// this same connection object.
        /// </summary>
        private SqlConnection Connect;

        #endregion

        #region Table

        //--------------------------------------------------
        private SqlDataAdapter _DtA;
        /// <summary>
        /// Built on the first access and cached, so all later Fill and Update calls reuse the same
        /// commands and only the select parameter values change between calls.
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
                    this._DtA.SelectCommand.CommandText = "Ps_GetTelephone";
                    // The two select parameters have no source column, so Fill writes their values
                    // before each load and they keep the last call's values until Fill replaces
                    // them.
                    this._DtA.SelectCommand.Parameters.Add("@IdTelephone", SqlDbType.Int, 4);
                    this._DtA.SelectCommand.Parameters.Add("@IdPersonne", SqlDbType.Int, 4);

                    this._DtA.InsertCommand = new SqlCommand();
                    this._DtA.InsertCommand.Connection = new SqlConnection();
                    this._DtA.InsertCommand.Connection = Connect;
                    this._DtA.InsertCommand.CommandType = CommandType.StoredProcedure;
                    this._DtA.InsertCommand.CommandText = "Ps_AddTelephone";
                    // Each source column name ties the parameter to the DataTable column of that
                    // name, so Update reads the value from the row being saved; renaming a column
                    // breaks this mapping.
                    this._DtA.InsertCommand.Parameters.Add("@IdPersonne", SqlDbType.Int, 4, "IdPersonne");
                    this._DtA.InsertCommand.Parameters.Add("@IdTypeTel", SqlDbType.Int, 4, "IdTypeTel");
                    this._DtA.InsertCommand.Parameters.Add("@Numero", SqlDbType.VarChar,50, "Numero");
                    this._DtA.InsertCommand.Parameters.Add("@Actif", SqlDbType.Bit, 1, "Actif");
                    // The current user id is read once here, when the adapter is first built, and
                    // kept for the lifetime of this instance; a later change of
                    // Program.UtilisateurEnCours is not seen by these commands.
                    this._DtA.InsertCommand.Parameters.Add("@IdUtilisateur", SqlDbType.Int, 4);
                    this._DtA.InsertCommand.Parameters["@IdUtilisateur"].Value = Program.UtilisateurEnCours.IdUtilisateur;

                    this._DtA.UpdateCommand = new SqlCommand();
                    this._DtA.UpdateCommand.Connection = new SqlConnection();
                    this._DtA.UpdateCommand.Connection = Connect;
                    this._DtA.UpdateCommand.CommandType = CommandType.StoredProcedure;
                    this._DtA.UpdateCommand.CommandText = "Ps_UpdTelephone";
                    // Unlike the insert, the update also sends the row's IdTelephone alongside the
                    // editable columns.
                    this._DtA.UpdateCommand.Parameters.Add("@IdTelephone", SqlDbType.Int, 4, "IdTelephone");
                    this._DtA.UpdateCommand.Parameters.Add("@IdPersonne", SqlDbType.Int, 4, "IdPersonne");
                    this._DtA.UpdateCommand.Parameters.Add("@IdTypeTel", SqlDbType.Int, 4, "IdTypeTel");
                    this._DtA.UpdateCommand.Parameters.Add("@Numero", SqlDbType.VarChar, 50, "Numero");
                    this._DtA.UpdateCommand.Parameters.Add("@Actif", SqlDbType.Bit, 1, "Actif");
                    this._DtA.UpdateCommand.Parameters.Add("@IdUtilisateur", SqlDbType.Int, 4);
                    this._DtA.UpdateCommand.Parameters["@IdUtilisateur"].Value = Program.UtilisateurEnCours.IdUtilisateur;

                    this._DtA.DeleteCommand = new SqlCommand();
                    this._DtA.DeleteCommand.Connection = new SqlConnection();
                    this._DtA.DeleteCommand.Connection = Connect;
                    this._DtA.DeleteCommand.CommandType = CommandType.StoredProcedure;
                    this._DtA.DeleteCommand.CommandText = "Ps_DelTelephone";
                    // Deleting sends only the row's IdTelephone and the current user id.
                    this._DtA.DeleteCommand.Parameters.Add("@IdTelephone", SqlDbType.Int, 4, "IdTelephone");
                    this._DtA.DeleteCommand.Parameters.Add("@IdUtilisateur", SqlDbType.Int, 4);
                    this._DtA.DeleteCommand.Parameters["@IdUtilisateur"].Value = Program.UtilisateurEnCours.IdUtilisateur;
                }

                return _DtA;
            }
        }
        //--------------------------------------------------

        //--------------------------------------------------
        private ClTypeTelephone _TypeTelephone;
        public ClTypeTelephone TypeTelephone
        {
            get
            {
                if (this._TypeTelephone == null)
                {
                    // Created on first access with the same connection and then reused.
                    this._TypeTelephone = new ClTypeTelephone(Connect); 
                }
                return this._TypeTelephone;
            }
        }
        //--------------------------------------------------

        //--------------------------------------------------
        private ClTelephoneExt _Extranet;
        public ClTelephoneExt Extranet
        {
            get
            {
                if (this._Extranet == null)
                    this._Extranet = new ClTelephoneExt(this.Connect);

                return this._Extranet;
            }
        }
        //--------------------------------------------------

        #endregion

        #region Constructeur

        // --------------------------------------------------------------------------------
        public ClTelephone(SqlConnection _Con)
        {
            Connect = _Con;
        }
        // --------------------------------------------------------------------------------

        #endregion

        #region Methodes

        // --------------------------------------------------------------------------------
        public bool Fill(int _IdPersonne = 0, int _IdTelephone = 0, bool _ClearBeforeFill = true)
        {
            // Loads into the shared Program.DsGlobal.Telephone table.
            return Fill(Program.DsGlobal.Telephone, _IdPersonne, _IdTelephone, _ClearBeforeFill);
        }

        public bool Fill(DataTable _Dt, int _IdPersonne = 0, int _IdTelephone = 0, bool _ClearBeforeFill = true)
        {
            try
            {
                // With _ClearBeforeFill false the old rows stay; loaded rows are appended, or
                // refreshed in place where the table has a primary key and the key matches.
                if (_ClearBeforeFill) _Dt.Clear();

                // A filter of zero or less is sent as NULL; for example Fill(dt, 12) sends
                // @IdPersonne = 12 and @IdTelephone = NULL.
                if (_IdPersonne > 0) DtA.SelectCommand.Parameters["@IdPersonne"].Value = _IdPersonne; else DtA.SelectCommand.Parameters["@IdPersonne"].Value = DBNull.Value;
                if (_IdTelephone > 0) DtA.SelectCommand.Parameters["@IdTelephone"].Value = _IdTelephone; else DtA.SelectCommand.Parameters["@IdTelephone"].Value = DBNull.Value;

                // The adapter opens the connection if it is closed and closes it again afterwards;
                // an already open connection is left open.
                DtA.Fill(_Dt);
                return true;
            }
            catch (Exception Erreur)
            {
                // Any failure, including one raised while the adapter is first built, is passed to
                // Program.Err.SendErreur and reaches the caller only as false.
                Program.Err.SendErreur(Erreur);
                return false;
            }
        }
        // --------------------------------------------------------------------------------

        // --------------------------------------------------------------------------------
        public bool Update()
        {
            return Update(Program.DsGlobal.Telephone);
        }

        public bool Update(DataTable _Dt)
        {
            try
            {
                // Only rows marked Added, Modified or Deleted are sent, each through its matching
                // command, and each saved row has its changes accepted; the first error stops the
                // run, and rows saved before it stay saved.
                DtA.Update(_Dt);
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
