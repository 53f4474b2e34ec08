/*
 * Loads and saves Retenue rows through stored procedures on a SqlConnection supplied by the
 * caller, and passes that same connection to five helpers for detail and monthly result sets, each
 * created on first access. One cached SqlDataAdapter carries select, insert and delete commands.
 * Fill sets its select parameter and loads a DataTable, by default Program.DsGlobal.Retenue, and
 * Update writes that table's added and deleted rows back. MaxDate runs a separate command to read
 * the latest date. Fill, Update and MaxDate catch every exception, pass it to
 * Program.Err.SendErreur and return false instead of throwing.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using EasiGestionErreur;

namespace RalteNia
{
    public class ClRetenue
    {
        /// <summary>
        /// Caller-owned connection used by the adapter, by MaxDate and by every helper below.
        /// Because they all share this one instance, MaxDate closing it affects the others too.
        /// </summary>
        private SqlConnection Connect;

        private SqlDataAdapter _DtA;
        /// <summary>
        /// Built on first use and then reused, so select parameter values stay in the command until
        /// the next Fill overwrites them. No UpdateCommand is set, so only added and deleted rows
        /// can be written back.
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
                    _DtA.SelectCommand.CommandText = "Ps_GetRetenue";

                    //Paramètres
                    _DtA.SelectCommand.Parameters.Add("@IdRetenue", SqlDbType.Int, 4);

                    //--INSERT
                    _DtA.InsertCommand = new SqlCommand();
                    _DtA.InsertCommand.Connection = new SqlConnection();
                    _DtA.InsertCommand.Connection = Connect;
                    _DtA.InsertCommand.CommandType = CommandType.StoredProcedure;
                    _DtA.InsertCommand.CommandText = "Ps_AddRetenue";

                    //Paramètres
                    _DtA.InsertCommand.Parameters.Add("@DateRetenue", SqlDbType.SmallDateTime, 8, "DateRetenue");
                    _DtA.InsertCommand.Parameters.Add("@MoisRetenue", SqlDbType.SmallDateTime, 8, "MoisRetenue");
                    // The current user's id is read once, when the adapter is built, and is not
                    // refreshed afterwards. Every later insert and delete through this instance
                    // sends that captured value.
                    _DtA.InsertCommand.Parameters.Add("@IdUtilisateur", SqlDbType.Int, 4);
                    _DtA.InsertCommand.Parameters["@IdUtilisateur"].Value = Program.UtilisateurEnCours.IdUtilisateur;

                    //--DELETE
                    _DtA.DeleteCommand = new SqlCommand();
                    _DtA.DeleteCommand.Connection = new SqlConnection();
                    _DtA.DeleteCommand.Connection = Connect;
                    _DtA.DeleteCommand.CommandType = CommandType.StoredProcedure;
                    _DtA.DeleteCommand.CommandText = "Ps_DelRetenue";

                    //Paramètres
                    _DtA.DeleteCommand.Parameters.Add("@IdRetenue", SqlDbType.Int, 4, "IdRetenue");
                    _DtA.DeleteCommand.Parameters.Add("@IdUtilisateur", SqlDbType.Int, 4);
                    _DtA.DeleteCommand.Parameters["@IdUtilisateur"].Value = Program.UtilisateurEnCours.IdUtilisateur;
                }
                return _DtA;
            }
        }

        private ClRetenueDetail _RetenueDetail;
        /// <summary>
        /// Created on first access with the shared connection and reused afterwards. The four
        /// properties below follow the same pattern for the monthly result sets.
        /// </summary>
        public ClRetenueDetail RetenueDetail
        {
            get
            {
                if (_RetenueDetail == null)
                {
                    _RetenueDetail = new ClRetenueDetail(Connect);
                }
                return _RetenueDetail;
            }
        }

        private ClRetenueMensuel _RetenueMensuel;
        public ClRetenueMensuel RetenueMensuel
        {
            get
            {
                if (_RetenueMensuel == null)
                {
                    _RetenueMensuel = new ClRetenueMensuel(Connect);
                }
                return _RetenueMensuel;
            }
        }

        private ClRetenueMensuelResume _RetenueMensuelResume;
        public ClRetenueMensuelResume RetenueMensuelResume
        {
            get
            {
                if (_RetenueMensuelResume == null)
                {
                    _RetenueMensuelResume = new ClRetenueMensuelResume(Connect);
                }
                return _RetenueMensuelResume;
            }
        }

        private ClRetenueMensuelResumeTT _RetenueMensuelResumeTT;
        public ClRetenueMensuelResumeTT RetenueMensuelResumeTT
        {
            get
            {
                if (_RetenueMensuelResumeTT == null)
                {
                    _RetenueMensuelResumeTT = new ClRetenueMensuelResumeTT(Connect);
                }
                return _RetenueMensuelResumeTT;
            }
        }

        private ClRetenueMensuelMAJ _RetenueMensuelMAJ;
        public ClRetenueMensuelMAJ RetenueMensuelMAJ
        {
            get
            {
                if (_RetenueMensuelMAJ == null)
                {
                    _RetenueMensuelMAJ = new ClRetenueMensuelMAJ(Connect);
                }
                return _RetenueMensuelMAJ;
            }
        }

        /// <summary>
        /// Only stores the connection. Nothing opens it or queries until Fill, Update or MaxDate is
        /// called.
        /// </summary>
        public ClRetenue(SqlConnection _Con)
        {
            Connect = _Con;
        }

        /// <summary>
        /// Fills the shared Retenue batch table.
        /// </summary>
        public bool Fill(int _IdRetenue = 0, bool _ClearBeforeFill = true)
        {
            return Fill(Program.DsGlobal.Retenue, _IdRetenue, _ClearBeforeFill);
        }

        /// <summary>
        /// Returns true whenever the query runs, even if no rows come back, and false after
        /// reporting an exception. If the query fails after the clear, Dt is left empty.
        /// </summary>
        public bool Fill(DataTable Dt, int _IdRetenue = 0, bool _ClearBeforeFill = true)
        {
            try
            {
                // With _ClearBeforeFill false, loaded rows are added to the existing ones. Where
                // Dt has a primary key, the adapter refreshes rows with matching keys instead of
                // duplicating them.
                if (_ClearBeforeFill) Dt.Clear();

                // Only a positive id is sent; 0 or a negative value sends NULL. Example: Fill(12)
                // passes 12 and Fill() passes NULL. Both branches assign, so no id from an earlier
                // call survives.
                if (_IdRetenue > 0) DtA.SelectCommand.Parameters["@IdRetenue"].Value = _IdRetenue;
                else DtA.SelectCommand.Parameters["@IdRetenue"].Value = DBNull.Value;

                // The adapter opens the connection if it is closed and returns it to its previous
                // state afterwards.
                DtA.Fill(Dt);
                return true;
            }
            catch (Exception ex)
            {
                // Exceptions stop here, so callers learn of a failure only through the false
                // return.
                Program.Err.SendErreur(ex);
                return false;
            }
        }

        public bool Update()
        {
            return Update(Program.DsGlobal.Retenue);
        }

        /// <summary>
        /// Added rows go to Ps_AddRetenue and deleted rows to Ps_DelRetenue, one call per row and
        /// with no transaction. A modified row has no command to run, so the adapter throws; that
        /// is reported and false is returned. Rows saved before an error keep their accepted state.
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

        /// <summary>
        /// Retourne la dernière date de traitement présente en BDD
        /// </summary>
        public bool MaxDate(out DateTime _Rpse)
        {
            try
            {
                // Default result is today's date with the time cleared. It is kept when the
                // procedure returns no row or a NULL first column.
                _Rpse = DateTime.Now.Date;

                SqlDataReader Reader;
                // Uses a standalone command because there is no table to fill; it still runs on
                // the shared connection.
                SqlCommand Command = new SqlCommand();
                Command.Connection = Connect;
                Command.CommandType = CommandType.StoredProcedure;
                Command.CommandText = "Ps_GetMaxDateRetenue";

                // Close does nothing on a closed connection and keeps Open from throwing if the
                // shared connection was left open. On success the connection is closed again
                // below.
                Command.Connection.Close();
                Command.Connection.Open();
                Reader = Command.ExecuteReader();

                // Only the first column of the first row is read.
                if (Reader.Read())
                {
                    // GetDateTime is reached only after the DBNull check, because it throws on a
                    // NULL value.
                    if (!(Reader.GetValue(0) is DBNull)) _Rpse = Reader.GetDateTime(0);
                }

                Command.Connection.Close();
                Reader.Dispose();
                Command.Dispose();

                return true;
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
                // The out parameter must be assigned on every path. MinValue accompanies the false
                // return on failure.
                _Rpse = DateTime.MinValue;
                return false;
            }
        }
    }
}
