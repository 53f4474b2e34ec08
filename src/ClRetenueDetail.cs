/*
 * Loads and saves RetenueDetail rows, and loads a resume for a Retenue, through stored procedures
 * on a connection supplied by the creator. The work is split across two cached adapters: DtA
 * selects, inserts and deletes detail rows, while DtAR only selects the resume. Fill and
 * FillResume set every select parameter, sending NULL for ids that are not positive, and load a
 * DataTable that defaults to a table in Program.DsGlobal. Update writes added and deleted detail
 * rows back. Each of these methods reports exceptions to Program.Err.SendErreur and returns false
 * instead of throwing.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace RalteNia
{
    public class ClRetenueDetail
    {
        /// <summary>
        /// Connection shared by both adapters. Neither adapter closes it for good or disposes it.
        /// </summary>
        private SqlConnection Connect;

        private SqlDataAdapter _DtA;
        /// <summary>
        /// Created on first use and kept. Select parameters hold their last values until the next
        /// Fill resets both. No UpdateCommand is set, so changed rows cannot be saved through this
        /// adapter.
        /// </summary>
        private SqlDataAdapter DtA
        {
            get
            {
                if (_DtA == null)
                {
                    //DtA
                    _DtA = new SqlDataAdapter();

                    //--SELECT
                    _DtA.SelectCommand = new SqlCommand();
                    _DtA.SelectCommand.Connection = new SqlConnection();
                    _DtA.SelectCommand.Connection = Connect;
                    _DtA.SelectCommand.CommandType = CommandType.StoredProcedure;
                    _DtA.SelectCommand.CommandText = "Ps_GetRetenueDetail";

                    //Paramètres
                    _DtA.SelectCommand.Parameters.Add("@IdRetenue", SqlDbType.Int, 4);
                    // Two optional filters; Fill decides for each one whether an id or NULL is
                    // sent.
                    _DtA.SelectCommand.Parameters.Add("@IdRetDetail", SqlDbType.Int, 4);

                    //--INSERT
                    _DtA.InsertCommand = new SqlCommand();
                    _DtA.InsertCommand.Connection = new SqlConnection();
                    _DtA.InsertCommand.Connection = Connect;
                    _DtA.InsertCommand.CommandType = CommandType.StoredProcedure;
                    _DtA.InsertCommand.CommandText = "Ps_AddRetenueDetail";

                    //Paramètres
                    _DtA.InsertCommand.Parameters.Add("@IdRetenue", SqlDbType.Int, 4, "IdRetenue");
                    _DtA.InsertCommand.Parameters.Add("@IdAdherent", SqlDbType.Int, 4, "IdAdherent");
                    _DtA.InsertCommand.Parameters.Add("@IdTypeOperation", SqlDbType.Int, 4, "IdTypeOperation");
                    _DtA.InsertCommand.Parameters.Add("@IdOpBQ", SqlDbType.Int, 4, "IdOpBQ");
                    _DtA.InsertCommand.Parameters.Add("@IdEtatRetenue", SqlDbType.Int, 4, "IdEtatRetenue");
                    _DtA.InsertCommand.Parameters.Add("@IdModeReglement", SqlDbType.Int, 4, "IdModeReglement");
                    _DtA.InsertCommand.Parameters.Add("@IdEcheance", SqlDbType.Int, 4, "IdEcheance");
                    _DtA.InsertCommand.Parameters.Add("@IdCotisant", SqlDbType.Int, 4, "IdCotisant");
                    _DtA.InsertCommand.Parameters.Add("@DateMVT", SqlDbType.SmallDateTime, 8, "DateMVT");
                    _DtA.InsertCommand.Parameters.Add("@MntInf", SqlDbType.Decimal, 8, "MntInf");
                    _DtA.InsertCommand.Parameters.Add("@MntInfReel", SqlDbType.Decimal, 8, "MntInfReel");
                    _DtA.InsertCommand.Parameters.Add("@MntCHQ", SqlDbType.Decimal, 8, "MntCHQ");
                    _DtA.InsertCommand.Parameters.Add("@MntCHQReel", SqlDbType.Decimal, 8, "MntCHQReel");

                    // User id is captured once, when the adapter is built, and is shared by insert
                    // and delete.
                    _DtA.InsertCommand.Parameters.Add("@IdUtilisateur", SqlDbType.Int, 4);
                    _DtA.InsertCommand.Parameters["@IdUtilisateur"].Value = Program.UtilisateurEnCours.IdUtilisateur;

                    //--DELETE
                    _DtA.DeleteCommand = new SqlCommand();
                    _DtA.DeleteCommand.Connection = new SqlConnection();
                    _DtA.DeleteCommand.Connection = Connect;
                    _DtA.DeleteCommand.CommandType = CommandType.StoredProcedure;
                    _DtA.DeleteCommand.CommandText = "Ps_DelRetenueDetail";

                    //Paramètres
                    _DtA.DeleteCommand.Parameters.Add("@IdRetDetail", SqlDbType.Int, 4, "IdRetDetail");
                    _DtA.DeleteCommand.Parameters.Add("@IdUtilisateur", SqlDbType.Int, 4);
                    _DtA.DeleteCommand.Parameters["@IdUtilisateur"].Value = Program.UtilisateurEnCours.IdUtilisateur;

                }
                return _DtA;
            }
        }

        private SqlDataAdapter _DtAR;
        /// <summary>
        /// A separate select-only adapter for the resume, so loading the resume never touches DtA's
        /// commands or parameter values.
        /// </summary>
        private SqlDataAdapter DtAR
        {
            get
            {
                if (_DtAR == null)
                {
                    //DtA
                    _DtAR = new SqlDataAdapter();

                    //--SELECT
                    _DtAR.SelectCommand = new SqlCommand();
                    _DtAR.SelectCommand.Connection = new SqlConnection();
                    _DtAR.SelectCommand.Connection = Connect;
                    _DtAR.SelectCommand.CommandType = CommandType.StoredProcedure;
                    _DtAR.SelectCommand.CommandText = "Ps_GetRetenueDetailResume";

                    //Paramètres
                    _DtAR.SelectCommand.Parameters.Add("@IdRetenue", SqlDbType.Int, 4);
                }
                return _DtAR;
            }
        }

        public ClRetenueDetail(SqlConnection _Con)
        {
            Connect = _Con;
        }

        public bool Fill(int _IdRetenue = 0, int _IdRetDetail = 0, bool _ClearBeforeFill = true)
        {
            // Default target is Program.DsGlobal.RetenueDetail.
            return Fill(Program.DsGlobal.RetenueDetail, _IdRetenue, _IdRetDetail, _ClearBeforeFill);
        }

        public bool Fill(DataTable Dt, int _IdRetenue = 0, int _IdRetDetail = 0, bool _ClearBeforeFill = true)
        {
            try
            {
                // When _ClearBeforeFill is false, loaded rows join the existing ones and are
                // merged by primary key if Dt has one.
                if (_ClearBeforeFill) Dt.Clear();

                if (_IdRetenue > 0) DtA.SelectCommand.Parameters["@IdRetenue"].Value = _IdRetenue;
                else DtA.SelectCommand.Parameters["@IdRetenue"].Value = DBNull.Value;
                if (_IdRetDetail > 0) DtA.SelectCommand.Parameters["@IdRetDetail"].Value = _IdRetDetail;
                else DtA.SelectCommand.Parameters["@IdRetDetail"].Value = DBNull.Value;

                // The adapter opens the shared connection just for this call if it was closed.
                DtA.Fill(Dt);
                return true;
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
                return false;
            }
        }

        public bool FillResume(int _IdRetenue = 0,bool _ClearBeforeFill = true)
        {
            // The default target is Program.DsGlobal.RetenueMensuelResume, the same table
            // ClRetenueMensuelResume.Fill loads by default. With clearing on, whichever of the two
            // runs last decides its contents.
            return FillResume(Program.DsGlobal.RetenueMensuelResume, _IdRetenue,_ClearBeforeFill);
        }

        public bool FillResume(DataTable _Dt, int _IdRetenue = 0, bool _ClearBeforeFill = true)
        {
            try
            {
                if (_ClearBeforeFill) _Dt.Clear();

                // Same rule as Fill: a positive id is sent and anything else becomes NULL.
                if (_IdRetenue > 0) DtAR.SelectCommand.Parameters["@IdRetenue"].Value = _IdRetenue;
                else DtAR.SelectCommand.Parameters["@IdRetenue"].Value = DBNull.Value;

                DtAR.Fill(_Dt);
                return true;
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
                return false;
            }
        }

        public bool Update()
        {
            return Update(Program.DsGlobal.RetenueDetail);
        }

        /// <summary>
        /// Only DtA is used here. The resume loaded by DtAR is never written back. Added rows go to
        /// Ps_AddRetenueDetail and deleted rows to Ps_DelRetenueDetail, one row at a time; a
        /// modified row makes the adapter throw and the method return false.
        /// </summary>
        public bool Update(DataTable Dt)
        {
            try
            {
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
