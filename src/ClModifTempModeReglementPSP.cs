/*
 * Loads and saves ModifTempModeReglementPSP rows between a DataTable and SQL Server stored
 * procedures. Two SqlDataAdapters share the connection given to the constructor, and each is built
 * on first use. The first has select, insert, update and delete procedures and serves Fill and
 * Update. The second has only a select for pending rows and serves FillEnAttente. Fill and
 * FillEnAttente default to the same Program.DsGlobal table, so a clearing FillEnAttente replaces
 * what Fill loaded, and Update then saves that table through the first adapter. Each public method
 * reports errors through Program.Err and returns false instead of throwing.
 */
using System;







using System.Data;



using System.Data.SqlClient;

using System.Windows.Forms;


namespace RalteNia
{
    public class ClModifTempModeReglementPSP

    {

        /// <summary>
        /// The caller supplies this connection, and every command of both adapters reuses it. The
        /// class never disposes it; DataAdapter.Fill and Update open it when it is closed and close
        /// it again afterwards.
        /// </summary>
        private SqlConnection Connect;



        /// <summary>
        /// Backing field for DtA; it stays null until the property's first read builds the adapter.
        /// </summary>
        private SqlDataAdapter _DtA;

        /// <summary>
        /// Backing field for DtAAt, built lazily in the same way as DtA.
        /// </summary>
        private SqlDataAdapter _DtAAt;


        public ClModifTempModeReglementPSP(SqlConnection _Con)

        {

            Connect = _Con;

        }



        #region Definition des DataAdapters



        /// <summary>
        /// Builds the full adapter once and caches it. Later Fill and Update calls reuse the same
        /// command objects, and only the select parameter values change between calls.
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

                    _DtA.SelectCommand.CommandText = "Ps_GetModifTempModeReglementPSP";

                    // The select parameters have no source column. Fill sets their values before
                    // each run, using DBNull when the id it was given is zero or less.
                    _DtA.SelectCommand.Parameters.Add("@IdModifTempMRPSP", SqlDbType.Int, 4);

                    _DtA.SelectCommand.Parameters.Add("@IdAdherent", SqlDbType.Int, 4);


                    #endregion



                    #region INSERT



                    _DtA.InsertCommand = new SqlCommand();

                    _DtA.InsertCommand.Connection = new SqlConnection();

                    _DtA.InsertCommand.Connection = Connect;

                    _DtA.InsertCommand.CommandType = CommandType.StoredProcedure;

                    _DtA.InsertCommand.CommandText = "Ps_AddModifTempModeReglementPSP";

                    // Insert parameters are mapped to row columns, so DataAdapter.Update reads
                    // them from each added row's current values. DateDesactivation is not sent on
                    // insert, only on update.
                    _DtA.InsertCommand.Parameters.Add("@IdAdherent", SqlDbType.Int, 4, "IdAdherent");

                    _DtA.InsertCommand.Parameters.Add("@IdModeReglement", SqlDbType.Int, 4, "IdModeReglement");

                    _DtA.InsertCommand.Parameters.Add("@DateDebut", SqlDbType.SmallDateTime, 8, "DateDebut");

                    _DtA.InsertCommand.Parameters.Add("@DateFin", SqlDbType.SmallDateTime, 8, "DateFin");

                    _DtA.InsertCommand.Parameters.Add("@DateActivation", SqlDbType.SmallDateTime, 8, "DateActivation");

                    _DtA.InsertCommand.Parameters.Add("@IdUtilisateur", SqlDbType.Int, 4);

                    // The user id is read once, when the adapter is built, and stays fixed. A
                    // later change of current user does not reach these commands on the same
                    // instance.
                    _DtA.InsertCommand.Parameters["@IdUtilisateur"].Value = Program.UtilisateurEnCours.IdUtilisateur;



                    #endregion



                    #region UPDATE



                    _DtA.UpdateCommand = new SqlCommand();

                    _DtA.UpdateCommand.Connection = new SqlConnection();

                    _DtA.UpdateCommand.Connection = Connect;

                    _DtA.UpdateCommand.CommandType = CommandType.StoredProcedure;

                    _DtA.UpdateCommand.CommandText = "Ps_UpdModifTempModeReglementPSP";
                    // Update identifies the row by its IdModifTempMRPSP column, so a modified row
                    // must already hold its database id. IdAdherent is not sent.
                    _DtA.UpdateCommand.Parameters.Add("@IdModifTempMRPSP", SqlDbType.Int, 4, "IdModifTempMRPSP");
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

                    _DtA.DeleteCommand.CommandText = "Ps_DelModifTempModeReglementPSP";
                    // Delete sends only the row's key and the fixed user id.
                    _DtA.DeleteCommand.Parameters.Add("@IdModifTempMRPSP", SqlDbType.Int, 4, "IdModifTempMRPSP");
                    _DtA.DeleteCommand.Parameters.Add("@IdUtilisateur", SqlDbType.Int, 4);
                    _DtA.DeleteCommand.Parameters["@IdUtilisateur"].Value = Program.UtilisateurEnCours.IdUtilisateur;

                    #endregion

                }

                return _DtA;

            }

        }

        /// <summary>
        /// This adapter has only a select command, so it can fill a table but cannot save one;
        /// saving goes through DtA. It is built on its first read, like DtA.
        /// </summary>
        private SqlDataAdapter DtAAt
        {

            get

            {

                if (_DtAAt == null)

                {

                    _DtAAt = new SqlDataAdapter();

                    #region SELECT




                    _DtAAt.SelectCommand = new SqlCommand();

                    _DtAAt.SelectCommand.Connection = new SqlConnection();

                    _DtAAt.SelectCommand.Connection = Connect;

                    _DtAAt.SelectCommand.CommandType = CommandType.StoredProcedure;

                    _DtAAt.SelectCommand.CommandText = "Ps_GetModifTmpMRgltPSPEnAttente";

                    _DtAAt.SelectCommand.Parameters.Add("@IdAdherent", SqlDbType.Int, 4);
                    #endregion
                }
                return _DtAAt;

            }

        } 

        #endregion



        #region Fonctions Fill

        /// <summary>
        /// Overload that targets Program.DsGlobal.ModifTempModeReglementPSP.
        /// </summary>
        public bool Fill(int _IdAdherent = 0, int _IdModifTempMRPSP = 0, bool _ClearBeforeFill = true)

        {

            return Fill(Program.DsGlobal.ModifTempModeReglementPSP, _IdAdherent, _IdModifTempMRPSP, _ClearBeforeFill);

        }



        public bool Fill(DataTable _Dt, int _IdAdherent = 0, int _IdModifTempMRPSP = 0, bool _ClearBeforeFill = true)

        {

            try

            {

                // The table is cleared before the query runs, so a failure after this point leaves
                // it empty.
                if (_ClearBeforeFill) _Dt.Clear();



                if (_IdAdherent > 0) DtA.SelectCommand.Parameters["@IdAdherent"].Value = _IdAdherent;

                else DtA.SelectCommand.Parameters["@IdAdherent"].Value = DBNull.Value;

                if (_IdModifTempMRPSP > 0) DtA.SelectCommand.Parameters["@IdModifTempMRPSP"].Value = _IdModifTempMRPSP;

                else DtA.SelectCommand.Parameters["@IdModifTempMRPSP"].Value = DBNull.Value;



                DtA.Fill(_Dt);

                return true;

            }

            catch (Exception Ex)

            {

                // Any exception, including one thrown while building the adapter, is reported and
                // turned into false, so callers must check the result.
                Program.Err.SendErreur(Ex);

                return false;

            }

        }



        #endregion



        #region Fonctions Update

        public bool Update()

        {

            return Update(Program.DsGlobal.ModifTempModeReglementPSP);

        }



        /// <summary>
        /// DataAdapter.Update runs InsertCommand for each added row, UpdateCommand for each
        /// modified row and DeleteCommand for each deleted row. It accepts a row's changes once
        /// that row's command succeeds.
        /// </summary>
        public bool Update(DataTable _Dt)

        {

            try

            {

                // If a row fails, the call stops at that row. Rows handled before it have already
                // been sent and accepted, while the failing row and the ones after it keep their
                // pending state.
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
        #region Fonctions Fill
        /// <summary>
        /// Like Fill, this overload defaults to the shared DsGlobal table, so with clearing on it
        /// replaces the rows that Fill loaded.
        /// </summary>
        public bool FillEnAttente(int _IdAdherent = 0, bool _ClearBeforeFill = true)
        {
            return FillEnAttente(Program.DsGlobal.ModifTempModeReglementPSP, _IdAdherent, _ClearBeforeFill);

        }
        public bool FillEnAttente(DataTable _Dt, int _IdAdherent = 0, bool _ClearBeforeFill = true)
        {
            try
            {
                if (_ClearBeforeFill) _Dt.Clear();

                if (_IdAdherent > 0) DtAAt.SelectCommand.Parameters["@IdAdherent"].Value = _IdAdherent;

                else DtAAt.SelectCommand.Parameters["@IdAdherent"].Value = DBNull.Value;

                DtAAt.Fill(_Dt);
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
