/*
 * Reads and saves MAJMontantRetraite rows through one SqlDataAdapter wired to four stored
 * procedures and built on first use. Fill can filter by record, by IdRetraiteFCR and by adherent,
 * and loads into Program.DsGlobal.MAJMontantRetraite unless another table is given; Update writes
 * that table's pending changes back. Exceptions are reported to Program.Err and become a false
 * result.
 */
namespace RalteNia
{
    using System.Data.SqlClient;
    using System;
    using System.Data;
    using System.Windows.Forms;
    using EasiGestionErreur;
    using RalteNia;



    public class ClMAJMontantRetraite
    {
        private SqlConnection Connect;
        private SqlDataAdapter _DtA;

        private SqlDataAdapter DtA
        {
            get
            {
                if (_DtA == null)
                {
                    _DtA = new SqlDataAdapter();

                    _DtA.SelectCommand = new SqlCommand();
                    _DtA.SelectCommand.Connection = new SqlConnection();
                    _DtA.SelectCommand.Connection = this.Connect;
                    _DtA.SelectCommand.CommandType = CommandType.StoredProcedure;
                    _DtA.SelectCommand.CommandText = "Ps_GetMAJMontantRetraite";
                    _DtA.SelectCommand.Parameters.Add("@IdMAJMntRet", SqlDbType.Int, 4);
                    _DtA.SelectCommand.Parameters.Add("@IdAdherent", SqlDbType.Int, 4);
                    // Three independent filters; Fill sets each one to its id or to NULL on every
                    // call.
                    _DtA.SelectCommand.Parameters.Add("@IdRetraiteFCR", SqlDbType.Int, 4);

                    _DtA.InsertCommand = new SqlCommand();
                    _DtA.InsertCommand.Connection = new SqlConnection();
                    _DtA.InsertCommand.Connection = this.Connect;
                    _DtA.InsertCommand.CommandType = CommandType.StoredProcedure;
                    _DtA.InsertCommand.CommandText = "Ps_AddMAJMontantRetraite";

                    // Inserts are tied to a row by IdRetraiteFCR rather than by adherent, and
                    // carry no DateApplication.
                    _DtA.InsertCommand.Parameters.Add("@IdRetraiteFCR", SqlDbType.Int, 4, "IdRetraiteFCR");
                    _DtA.InsertCommand.Parameters.Add("@Montant", SqlDbType.Decimal, 8, "Montant");
                    _DtA.InsertCommand.Parameters.Add("@DateEffet", SqlDbType.SmallDateTime, 8, "DateEffet");
                    _DtA.InsertCommand.Parameters.Add("@DateFin", SqlDbType.SmallDateTime, 8, "DateFin");

                    // This id, like the ones on the update and delete commands, is read once when
                    // the adapter is created.
                    _DtA.InsertCommand.Parameters.Add("@IdUtilisateur", SqlDbType.Int, 4);
                    _DtA.InsertCommand.Parameters["@IdUtilisateur"].Value = Program.UtilisateurEnCours.IdUtilisateur;

                    _DtA.UpdateCommand = new SqlCommand();
                    _DtA.UpdateCommand.Connection = new SqlConnection();
                    _DtA.UpdateCommand.Connection = this.Connect;
                    _DtA.UpdateCommand.CommandType = CommandType.StoredProcedure;
                    _DtA.UpdateCommand.CommandText = "Ps_UpdMAJMontantRetraite";

                    // Updates find the row by IdMAJMntRet and can change Montant and the three
                    // dates; IdRetraiteFCR is not sent.
                    _DtA.UpdateCommand.Parameters.Add("@IdMAJMntRet", SqlDbType.Int, 4, "IdMAJMntRet");
                    _DtA.UpdateCommand.Parameters.Add("@Montant", SqlDbType.Decimal, 8, "Montant");
                    _DtA.UpdateCommand.Parameters.Add("@DateEffet", SqlDbType.SmallDateTime, 8, "DateEffet");
                    _DtA.UpdateCommand.Parameters.Add("@DateApplication", SqlDbType.SmallDateTime, 8, "DateApplication");
                    _DtA.UpdateCommand.Parameters.Add("@DateFin", SqlDbType.SmallDateTime, 8, "DateFin");
                
                    _DtA.UpdateCommand.Parameters.Add("@IdUtilisateur", SqlDbType.Int, 4);
                    _DtA.UpdateCommand.Parameters["@IdUtilisateur"].Value = Program.UtilisateurEnCours.IdUtilisateur;

                    _DtA.DeleteCommand = new SqlCommand();
                    _DtA.DeleteCommand.Connection = new SqlConnection();
                    _DtA.DeleteCommand.Connection = this.Connect;
                    _DtA.DeleteCommand.CommandType = CommandType.StoredProcedure;
                    _DtA.DeleteCommand.CommandText = "Ps_DelMAJMontantRetraite";
                    // Deletes identify the row by IdMAJMntRet only.
                    _DtA.DeleteCommand.Parameters.Add("@IdMAJMntRet", SqlDbType.Int, 4, "IdMAJMntRet");

                    _DtA.DeleteCommand.Parameters.Add("@IdUtilisateur", SqlDbType.Int, 4);
                    _DtA.DeleteCommand.Parameters["@IdUtilisateur"].Value = Program.UtilisateurEnCours.IdUtilisateur;
                }
                return _DtA;
            }
        }

        public ClMAJMontantRetraite(SqlConnection _Con)
        {
            this.Connect = _Con;
        }

        /// <summary>
        /// The parameter order here is record id, then IdRetraiteFCR, then adherent, which differs
        /// from the order the select command declares them, so positional callers must follow this
        /// signature: Fill(0, 7) filters on IdRetraiteFCR 7 only.
        /// </summary>
        public bool Fill(int _IdMAJMntRet = 0, int _IdRetraiteFCR = 0, int _IdAdherent = 0
                        , bool _ClearBeforeFill = true)
        {
            return this.Fill(Program.DsGlobal.MAJMontantRetraite, _IdMAJMntRet, _IdRetraiteFCR, _IdAdherent, _ClearBeforeFill);
        }

        public bool Fill(DataTable _Dt, int _IdMAJMntRet = 0, int _IdRetraiteFCR = 0, int _IdAdherent = 0, bool _ClearBeforeFill = true)
        {
            try
            {
                if (_ClearBeforeFill) _Dt.Clear();

                // Each of the three filters is overwritten on every call; an id of 0 or less
                // becomes NULL, so Fill(dt) with no ids sends three NULLs.
                if (_IdAdherent > 0) this.DtA.SelectCommand.Parameters["@IdAdherent"].Value = _IdAdherent;
                else DtA.SelectCommand.Parameters["@IdAdherent"].Value = DBNull.Value;

                if (_IdMAJMntRet > 0) DtA.SelectCommand.Parameters["@IdMAJMntRet"].Value = _IdMAJMntRet;
                else DtA.SelectCommand.Parameters["@IdMAJMntRet"].Value = DBNull.Value;

                if (_IdRetraiteFCR > 0) DtA.SelectCommand.Parameters["@IdRetraiteFCR"].Value = _IdRetraiteFCR;
                else DtA.SelectCommand.Parameters["@IdRetraiteFCR"].Value = DBNull.Value;

                // With _ClearBeforeFill false, rows are appended, or refreshed by key if _Dt has a
                // primary key.
                this.DtA.Fill(_Dt);
                return true;
            }
            catch (Exception Ex)
            {
                Program.Err.SendErreur(Ex);
                return false;
            }
        }

        public bool Update()
        {
            return this.Update(Program.DsGlobal.MAJMontantRetraite);
        }

        /// <summary>
        /// Added, Modified and Deleted rows of Dt each go to the insert, update or delete
        /// procedure; the first error stops the run, is reported, and yields false.
        /// </summary>
        public bool Update(DataTable Dt)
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
    }
}
