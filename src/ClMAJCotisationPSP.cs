/*
 * Reads and saves rows of the MAJCotisationPSP table through stored procedures, with two adapters
 * built on first use and kept: DtA carries the select, insert, update and delete procedures, and
 * DtAAt only the select of Ps_GetMAJCotisationEnAttente. Fill and FillEnAttente both load into
 * Program.DsGlobal.MAJCotisationPSP by default, so rows fetched either way can be saved by Update,
 * which goes through DtA. Every public method catches exceptions, reports them to Program.Err and
 * returns false.
 */
namespace RalteNia
{
    using System.Data.SqlClient;
    using System;
    using System.Data;
    using System.Windows.Forms;
    using EasiGestionErreur;
    using RalteNia;


    public class ClMAJCotisationPSP
    {
        private SqlConnection Connect;
        private SqlDataAdapter _DtA;
        /// <summary>
        /// Select-only adapter used by FillEnAttente; it has no insert, update or delete command.
        /// </summary>
        private SqlDataAdapter _DtAAt;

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
                    _DtA.SelectCommand.CommandText = "Ps_GetMAJCotisationPSP";
                    _DtA.SelectCommand.Parameters.Add("@IdMAJCotPSP", SqlDbType.Int, 4);
                    _DtA.SelectCommand.Parameters.Add("@IdAdherent", SqlDbType.Int, 4);

                    _DtA.InsertCommand = new SqlCommand();
                    _DtA.InsertCommand.Connection = new SqlConnection();
                    _DtA.InsertCommand.Connection = this.Connect;
                    _DtA.InsertCommand.CommandType = CommandType.StoredProcedure;
                    _DtA.InsertCommand.CommandText = "Ps_AddMAJCotisationPSP";

                    // An insert sends IdAdherent, Montant, DateEffet and DateFin, but no
                    // IdMAJCotPSP and no DateApplication.
                    _DtA.InsertCommand.Parameters.Add("@IdAdherent", SqlDbType.Int, 4, "IdAdherent");
                    _DtA.InsertCommand.Parameters.Add("@Montant", SqlDbType.Decimal, 8, "Montant");
                    _DtA.InsertCommand.Parameters.Add("@DateEffet", SqlDbType.SmallDateTime, 8, "DateEffet");
                    _DtA.InsertCommand.Parameters.Add("@DateFin", SqlDbType.SmallDateTime, 8, "DateFin");

                    // The current user's id is fixed into this parameter when the adapter is
                    // built, and the same applies to the update and delete commands below.
                    _DtA.InsertCommand.Parameters.Add("@IdUtilisateur", SqlDbType.Int, 4);
                    _DtA.InsertCommand.Parameters["@IdUtilisateur"].Value = Program.UtilisateurEnCours.IdUtilisateur;

                    _DtA.UpdateCommand = new SqlCommand();
                    _DtA.UpdateCommand.Connection = new SqlConnection();
                    _DtA.UpdateCommand.Connection = this.Connect;
                    _DtA.UpdateCommand.CommandType = CommandType.StoredProcedure;
                    _DtA.UpdateCommand.CommandText = "Ps_UpdMAJCotisationPSP";

                    // Updates locate the row by IdMAJCotPSP and send DateApplication, but
                    // IdAdherent is not sent, so a changed IdAdherent on an existing row does not
                    // reach the procedure.
                    _DtA.UpdateCommand.Parameters.Add("@IdMAJCotPSP", SqlDbType.Int, 4, "IdMAJCotPSP");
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
                    _DtA.DeleteCommand.CommandText = "Ps_DelMAJCotisationPSP";
                    // Deletes need only the row's IdMAJCotPSP and the user id.
                    _DtA.DeleteCommand.Parameters.Add("@IdMAJCotPSP", SqlDbType.Int, 4, "IdMAJCotPSP");

                    _DtA.DeleteCommand.Parameters.Add("@IdUtilisateur", SqlDbType.Int, 4);
                    _DtA.DeleteCommand.Parameters["@IdUtilisateur"].Value = Program.UtilisateurEnCours.IdUtilisateur;
                }
                return _DtA;
            }
        }

        private SqlDataAdapter DtAAt
        {
            get
            {
                if (_DtAAt == null)
                {
                    _DtAAt = new SqlDataAdapter();

                    _DtAAt.SelectCommand = new SqlCommand();
                    _DtAAt.SelectCommand.Connection = new SqlConnection();
                    _DtAAt.SelectCommand.Connection = this.Connect;
                    _DtAAt.SelectCommand.CommandType = CommandType.StoredProcedure;
                    _DtAAt.SelectCommand.CommandText = "Ps_GetMAJCotisationEnAttente";
                    _DtAAt.SelectCommand.Parameters.Add("@IdAdherent", SqlDbType.Int, 4);
          
                }
                return _DtAAt;
            }
        }

        public ClMAJCotisationPSP(SqlConnection _Con)
        {
            this.Connect = _Con;
        }


        public bool Fill(int _IdAdherent = 0, int _IdMAJCotPSP = 0, bool _ClearBeforeFill = true)
        {
            return this.Fill(Program.DsGlobal.MAJCotisationPSP, _IdAdherent, _IdMAJCotPSP, _ClearBeforeFill);
        }

        public bool Fill(DataTable _Dt, int _IdAdherent = 0, int _IdMAJCotPSP = 0, bool _ClearBeforeFill = true)
        {
            try
            {
                if (_ClearBeforeFill) _Dt.Clear();

                // Both filters are written on each call because the cached adapter would otherwise
                // keep the previous call's values.
                if (_IdAdherent > 0) this.DtA.SelectCommand.Parameters["@IdAdherent"].Value = _IdAdherent;
                else DtA.SelectCommand.Parameters["@IdAdherent"].Value = DBNull.Value;


                if (_IdMAJCotPSP > 0) DtA.SelectCommand.Parameters["@IdMAJCotPSP"].Value = _IdMAJCotPSP;
                else DtA.SelectCommand.Parameters["@IdMAJCotPSP"].Value = DBNull.Value;

                // The adapter opens and then closes the connection itself if it finds it closed;
                // an already open connection is left open.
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
            return this.Update(Program.DsGlobal.MAJCotisationPSP);
        }

        /// <summary>
        /// Rows are dispatched by RowState: Added rows to the insert procedure, Modified rows to
        /// the update one and Deleted rows to the delete one; rows saved before a failure stay
        /// saved.
        /// </summary>
        public bool Update(DataTable _Dt)
        {
            try
            {
                this.DtA.Update(_Dt);
                return true;
            }
            catch (Exception Ex)
            {
                Program.Err.SendErreur(Ex);
                return false;
            }
        }

        public bool FillEnAttente(int _IdAdherent = 0, bool _ClearBeforeFill = true)
        {
            return this.FillEnAttente(Program.DsGlobal.MAJCotisationPSP, _IdAdherent, _ClearBeforeFill);
        }

        /// <summary>
        /// Fills _Dt through the second adapter, with the same 0-means-NULL rule for the adherent
        /// filter. Since the default target is the same table Fill uses, calling it with clearing
        /// on discards rows loaded by Fill, and vice versa.
        /// </summary>
        public bool FillEnAttente(DataTable _Dt, int _IdAdherent = 0, bool _ClearBeforeFill = true)
        {
            try
            {
                if (_ClearBeforeFill) _Dt.Clear();

                // Only DtAAt's parameter is set here; DtA's filters are left as the last Fill
                // wrote them.
                if (_IdAdherent > 0) this.DtAAt.SelectCommand.Parameters["@IdAdherent"].Value = _IdAdherent;
                else DtAAt.SelectCommand.Parameters["@IdAdherent"].Value = DBNull.Value;


                this.DtAAt.Fill(_Dt);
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
