/*
 * Loads and saves ModifTempModeReglementRetraite rows between a DataTable and SQL Server stored
 * procedures. One SqlDataAdapter holds the select, insert, update and delete procedures, uses the
 * connection given to the constructor, and is built on first use. Fill sets the select filters and
 * fetches rows; Update then sends the table's added, modified and deleted rows through the
 * matching procedure. Both methods default to a table in Program.DsGlobal, report errors through
 * Program.Err and return false instead of throwing.
 */
using System;







using System.Data;



using System.Data.SqlClient;

using System.Windows.Forms;


namespace RalteNia
{
    public class ClModifTempModeReglementRetraite

    {

        /// <summary>
        /// The caller supplies this connection and every command reuses it. DataAdapter.Fill and
        /// Update open it when it is closed and close it again afterwards.
        /// </summary>
        private SqlConnection Connect;



        /// <summary>
        /// Backing field for DtA; it stays null until the property's first read.
        /// </summary>
        private SqlDataAdapter _DtA;



        public ClModifTempModeReglementRetraite(SqlConnection _Con)

        {

            Connect = _Con;

        }



        #region Definition des DataAdapters



        /// <summary>
        /// Builds the adapter once and caches it, so later calls reuse the same commands and only
        /// the select parameter values change.
        /// </summary>
        private SqlDataAdapter DtA
        {

            get

            {

                if (_DtA == null)

                {

                    _DtA = new SqlDataAdapter();



                    #region SELECT



                    _DtA.SelectCommand = new SqlCommand();

                    _DtA.SelectCommand.Connection = new SqlConnection();

                    _DtA.SelectCommand.Connection = Connect;

                    _DtA.SelectCommand.CommandType = CommandType.StoredProcedure;

                    _DtA.SelectCommand.CommandText = "Ps_GetModifTempModeReglementRetraite";

                    // The select parameters have no source column. Fill sets them on each call,
                    // using DBNull when the given id is zero or less.
                    _DtA.SelectCommand.Parameters.Add("@IdModifTempMRRet", SqlDbType.Int, 4);

                    _DtA.SelectCommand.Parameters.Add("@IdAdherent", SqlDbType.Int, 4);


                    #endregion



                    #region INSERT



                    _DtA.InsertCommand = new SqlCommand();

                    _DtA.InsertCommand.Connection = new SqlConnection();

                    _DtA.InsertCommand.Connection = Connect;

                    _DtA.InsertCommand.CommandType = CommandType.StoredProcedure;

                    _DtA.InsertCommand.CommandText = "Ps_AddModifTempModeReglementRetraite";

                    // Insert reads IdRetraiteFCR from the added row, while the select filters by
                    // @IdAdherent. DateDesactivation is sent only by the update command.
                    _DtA.InsertCommand.Parameters.Add("@IdRetraiteFCR", SqlDbType.Int, 4, "IdRetraiteFCR");

                    _DtA.InsertCommand.Parameters.Add("@IdModeReglement", SqlDbType.Int, 4, "IdModeReglement");

                    _DtA.InsertCommand.Parameters.Add("@DateDebut", SqlDbType.SmallDateTime, 8, "DateDebut");

                    _DtA.InsertCommand.Parameters.Add("@DateFin", SqlDbType.SmallDateTime, 8, "DateFin");

                    _DtA.InsertCommand.Parameters.Add("@DateActivation", SqlDbType.SmallDateTime, 8, "DateActivation");

                    _DtA.InsertCommand.Parameters.Add("@IdUtilisateur", SqlDbType.Int, 4);

                    // The user id is read once, when the adapter is built. A later change of
                    // current user does not reach this instance's commands.
                    _DtA.InsertCommand.Parameters["@IdUtilisateur"].Value = Program.UtilisateurEnCours.IdUtilisateur;



                    #endregion



                    #region UPDATE



                    _DtA.UpdateCommand = new SqlCommand();

                    _DtA.UpdateCommand.Connection = new SqlConnection();

                    _DtA.UpdateCommand.Connection = Connect;

                    _DtA.UpdateCommand.CommandType = CommandType.StoredProcedure;

                    _DtA.UpdateCommand.CommandText = "Ps_UpdModifTempModeReglementRetraite";
                    // Update identifies the row by its IdModifTempMRRet column, so a modified row
                    // must already hold its database id.
                    _DtA.UpdateCommand.Parameters.Add("@IdModifTempMRRet", SqlDbType.Int, 4, "IdModifTempMRRet");
                    _DtA.UpdateCommand.Parameters.Add("@IdModeReglement", SqlDbType.Int, 4, "IdModeReglement");
                    _DtA.UpdateCommand.Parameters.Add("@DateDebut", SqlDbType.SmallDateTime, 8, "DateDebut");
                    _DtA.UpdateCommand.Parameters.Add("@DateFin", SqlDbType.SmallDateTime, 8, "DateFin");
                    _DtA.UpdateCommand.Parameters.Add("@DateActivation", SqlDbType.SmallDateTime, 8, "DateActivation");
                    _DtA.UpdateCommand.Parameters.Add("@DateDesactivation", SqlDbType.SmallDateTime, 8, "DateDesactivation");
                    _DtA.UpdateCommand.Parameters.Add("@IdUtilisateur", SqlDbType.Int, 4);
                    _DtA.UpdateCommand.Parameters["@IdUtilisateur"].Value = Program.UtilisateurEnCours.IdUtilisateur;



                    #endregion



                    #region DELETE



                    _DtA.DeleteCommand = new SqlCommand();

                    _DtA.DeleteCommand.Connection = new SqlConnection();

                    _DtA.DeleteCommand.Connection = Connect;

                    _DtA.DeleteCommand.CommandType = CommandType.StoredProcedure;

                    _DtA.DeleteCommand.CommandText = "Ps_DelModifTempModeReglementRetraite";
                    // Delete sends only the key and the fixed user id.
                    _DtA.DeleteCommand.Parameters.Add("@IdModifTempMRRet", SqlDbType.Int, 4, "IdModifTempMRRet");
                    _DtA.DeleteCommand.Parameters.Add("@IdUtilisateur", SqlDbType.Int, 4);
                    _DtA.DeleteCommand.Parameters["@IdUtilisateur"].Value = Program.UtilisateurEnCours.IdUtilisateur;

                    #endregion

                }

                return _DtA;

            }

        }





        #endregion



        #region Fonctions Fill

        public bool Fill(int _IdAdherent = 0, int IdModifTempMRRet = 0, bool _ClearBeforeFill = true)

        {

            // Overload that targets Program.DsGlobal.ModifTempModeReglementRetraite and passes its
            // second id through as the row filter.
            return Fill(Program.DsGlobal.ModifTempModeReglementRetraite, _IdAdherent, IdModifTempMRRet, _ClearBeforeFill);

        }



        public bool Fill(DataTable _Dt, int _IdAdherent = 0, int _IdModifTempMRRet = 0, bool _ClearBeforeFill = true)

        {

            try

            {

                // The table is cleared before the query runs, so a failing query leaves it empty.
                if (_ClearBeforeFill) _Dt.Clear();



                if (_IdAdherent > 0) DtA.SelectCommand.Parameters["@IdAdherent"].Value = _IdAdherent;

                else DtA.SelectCommand.Parameters["@IdAdherent"].Value = DBNull.Value;

                if (_IdModifTempMRRet > 0) DtA.SelectCommand.Parameters["@IdModifTempMRRet"].Value = _IdModifTempMRRet;

                else DtA.SelectCommand.Parameters["@IdModifTempMRRet"].Value = DBNull.Value;



                DtA.Fill(_Dt);

                return true;

            }

            catch (Exception Ex)

            {

                // Every exception is reported and becomes a false result, so callers must check
                // the bool.
                Program.Err.SendErreur(Ex);

                return false;

            }

        }



        #endregion



        #region Fonctions Update

        public bool Update()

        {

            return Update(Program.DsGlobal.ModifTempModeReglementRetraite);

        }



        /// <summary>
        /// DataAdapter.Update picks a command for each changed row by its state: insert for added
        /// rows, update for modified rows, delete for deleted rows. It accepts each row's changes
        /// once its command succeeds.
        /// </summary>
        public bool Update(DataTable _Dt)

        {

            try

            {

                // A failing row stops the call. Rows before it have already been sent, while that
                // row and the ones after it stay pending.
                DtA.Update(_Dt);



                return true;

            }

            catch (Exception Ex)

            {

                Program.Err.SendErreur(Ex);

                return false;

            }

        }

        #endregion

    }

}
