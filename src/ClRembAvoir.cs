/*
 * Loads and saves RemboursementAvoir rows between stored procedures and a DataTable, which
 * defaults to Program.DsGlobal.RemboursementAvoir. It follows the same pattern as ClPret: one
 * lazily built SqlDataAdapter on the constructor's connection, select parameters where ids of zero
 * or less become NULL, and an Update that sends each pending row change through the insert, update
 * or delete procedure. Failures go to Program.Err.SendErreur and are returned as false.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using EasiGestionErreur;


namespace RalteNia
{
    public class ClRembAvoir
    {
        private SqlConnection Connect;

        private SqlDataAdapter _DtA;
        /// <summary>
        /// Created once and reused, so the select parameter values persist between Fill calls until
        /// they are overwritten.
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
                    _DtA.SelectCommand.CommandText = "Ps_GetRemboursementAvoir";
                    // The select filters by the record id and by the adherent; Fill sets both
                    // values before every query.
                    _DtA.SelectCommand.Parameters.Add("@IdRembAvoir", System.Data.SqlDbType.Int, 4);
                    _DtA.SelectCommand.Parameters.Add("@IdAdherent", System.Data.SqlDbType.Int, 4);

                    // Used for rows in the Added state. Each value comes from the row's column of
                    // the same name, except the user id.
                    _DtA.InsertCommand = new SqlCommand();
                    _DtA.InsertCommand.Connection = new SqlConnection();
                    _DtA.InsertCommand.Connection = Connect;
                    _DtA.InsertCommand.CommandType = System.Data.CommandType.StoredProcedure;
                    _DtA.InsertCommand.CommandText = "Ps_AddRemboursementAvoir";                    
                    _DtA.InsertCommand.Parameters.Add("@IdAdherent", System.Data.SqlDbType.Int, 4, "IdAdherent");
                    _DtA.InsertCommand.Parameters.Add("@IdTypeRemb", System.Data.SqlDbType.Int, 4, "IdTypeRemb");
                    _DtA.InsertCommand.Parameters.Add("@DateRemb", System.Data.SqlDbType.SmallDateTime, 8, "DateRemb");
                    _DtA.InsertCommand.Parameters.Add("@AvoirAdherent", System.Data.SqlDbType.Decimal, 8, "AvoirAdherent");
                    _DtA.InsertCommand.Parameters.Add("@IdOperation", System.Data.SqlDbType.Int, 4, "IdOperation");
                    _DtA.InsertCommand.Parameters.Add("@IdOpBQ", System.Data.SqlDbType.Int, 4, "IdOpBQ");
                    _DtA.InsertCommand.Parameters.Add("@IdFrais", System.Data.SqlDbType.Int, 4, "IdFrais");
                    _DtA.InsertCommand.Parameters.Add("@IdEcheance", System.Data.SqlDbType.Int, 4, "IdEcheance");
                    _DtA.InsertCommand.Parameters.Add("@NumRembAv", System.Data.SqlDbType.VarChar, 50, "NumRembAv");
                    // The user id is captured once, when the adapter is built, and is reused for
                    // every later insert, update and delete made through this instance.
                    _DtA.InsertCommand.Parameters.Add("@IdUtilisateur", System.Data.SqlDbType.Int, 4);
                    _DtA.InsertCommand.Parameters["@IdUtilisateur"].Value = Program.UtilisateurEnCours.IdUtilisateur;

                    _DtA.UpdateCommand = new SqlCommand();
                    _DtA.UpdateCommand.Connection = new SqlConnection();
                    _DtA.UpdateCommand.Connection = Connect;
                    _DtA.UpdateCommand.CommandType = System.Data.CommandType.StoredProcedure;
                    _DtA.UpdateCommand.CommandText = "Ps_UpdRemboursementAvoir";
                    // The update keys on IdRembAvoir and sends no IdAdherent, so the adherent of
                    // an existing row can only be set at insert time.
                    _DtA.UpdateCommand.Parameters.Add("@IdRembAvoir", System.Data.SqlDbType.Int, 4, "IdRembAvoir");
                    _DtA.UpdateCommand.Parameters.Add("@IdTypeRemb", System.Data.SqlDbType.Int, 4, "IdTypeRemb");
                    _DtA.UpdateCommand.Parameters.Add("@DateRemb", System.Data.SqlDbType.SmallDateTime, 8, "DateRemb");
                    _DtA.UpdateCommand.Parameters.Add("@AvoirAdherent", System.Data.SqlDbType.Decimal, 8, "AvoirAdherent");
                    _DtA.UpdateCommand.Parameters.Add("@IdOperation", System.Data.SqlDbType.Int, 4, "IdOperation");
                    _DtA.UpdateCommand.Parameters.Add("@IdOpBQ", System.Data.SqlDbType.Int, 4, "IdOpBQ");
                    _DtA.UpdateCommand.Parameters.Add("@IdFrais", System.Data.SqlDbType.Int, 4, "IdFrais");
                    _DtA.UpdateCommand.Parameters.Add("@IdEcheance", System.Data.SqlDbType.Int, 4, "IdEcheance");
                    _DtA.UpdateCommand.Parameters.Add("@NumRembAv", System.Data.SqlDbType.VarChar, 50, "NumRembAv");
                    _DtA.UpdateCommand.Parameters.Add("@IdUtilisateur", System.Data.SqlDbType.Int, 4);
                    _DtA.UpdateCommand.Parameters["@IdUtilisateur"].Value = Program.UtilisateurEnCours.IdUtilisateur;

                    // Deleting sends only the key of the deleted row and the captured user id.
                    _DtA.DeleteCommand = new SqlCommand();
                    _DtA.DeleteCommand.Connection = new SqlConnection();
                    _DtA.DeleteCommand.Connection = Connect;
                    _DtA.DeleteCommand.CommandType = System.Data.CommandType.StoredProcedure;
                    _DtA.DeleteCommand.CommandText = "Ps_DelRemboursementAvoir";
                    _DtA.DeleteCommand.Parameters.Add("@IdRembAvoir", System.Data.SqlDbType.Int, 4, "IdRembAvoir");
                    _DtA.DeleteCommand.Parameters.Add("@IdUtilisateur", System.Data.SqlDbType.Int, 4);
                    _DtA.DeleteCommand.Parameters["@IdUtilisateur"].Value = Program.UtilisateurEnCours.IdUtilisateur;
                }

                return _DtA;
            }
        }
        
        public ClRembAvoir(SqlConnection _Con)
        {
            this.Connect = _Con;
        }

        public bool Fill(int _IdRembAvoir = 0, int _IdAdherent = 0, bool _ClearBeforeFill = true)
        {
            return Fill(Program.DsGlobal.RemboursementAvoir, _IdRembAvoir, _IdAdherent, _ClearBeforeFill);
        }

        /// <summary>
        /// Returns false on any exception; the table may already have been cleared by then.
        /// </summary>
        public bool Fill(DataTable Dt, int _IdRembAvoir = 0, int _IdAdherent = 0, bool _ClearBeforeFill = true)
        {
            try
            {
                if (_ClearBeforeFill) Dt.Clear();
                // Zero or less becomes DBNull, so passing 0 never sends 0 as a key.
                if (_IdRembAvoir > 0) DtA.SelectCommand.Parameters["@IdRembAvoir"].Value = _IdRembAvoir;
                else DtA.SelectCommand.Parameters["@IdRembAvoir"].Value = System.DBNull.Value;

                if (_IdAdherent > 0) DtA.SelectCommand.Parameters["@IdAdherent"].Value = _IdAdherent;
                else DtA.SelectCommand.Parameters["@IdAdherent"].Value = System.DBNull.Value;

                // The adapter opens and closes the connection itself when it is closed, and leaves
                // it open when it is already open.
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
        /// Writes back the pending changes of the same global table that Fill() loads by default.
        /// </summary>
        public bool Update()
        {
            return Update(Program.DsGlobal.RemboursementAvoir);
        }

        public bool Update(DataTable Dt)
        {
            try
            {
                // Rows are processed one by one according to their RowState. A failure stops the
                // batch, leaves the rows already processed committed, and is reported as false.
                DtA.Update(Dt);
                return true;
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
                return false;
            }
        }
    }
}
