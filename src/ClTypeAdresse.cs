/*
 * Loads the rows returned by Ps_GetTypeAdresse into a DataTable chosen by the caller; unlike most
 * classes here it has no overload that targets Program.DsGlobal.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace RalteNia
{
    public class ClTypeAdresse
    {
        #region Variables
        private SqlConnection Connect;
        #endregion
        #region Table
        //--------------------------------------------------
        private SqlDataAdapter _DtA;
        /// <summary>
        /// Select-only adapter, created on first use and reused; the procedure is called with no
        /// parameters.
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
                    this._DtA.SelectCommand.CommandText = "Ps_GetTypeAdresse";
                }

                return _DtA;
            }
        }
        //--------------------------------------------------
        #endregion
        #region Constructeur

        // --------------------------------------------------------------------------------
        public ClTypeAdresse(SqlConnection _Con)
        {
            // The connection is only stored here; it is first used when Fill builds the adapter.
            Connect = _Con;
        }
        // --------------------------------------------------------------------------------

        #endregion
        #region Methodes

        // --------------------------------------------------------------------------------
        public bool Fill(DataTable _Dt, bool _ClearBeforeFill = true)
        {
            try
            {
                // Pass false to keep current rows; loaded rows are then appended, or merged by
                // primary key if the table has one.
                if (_ClearBeforeFill) _Dt.Clear();

                DtA.Fill(_Dt);
                return true;
            }
            catch (Exception Erreur)
            {
                // The exception is handed to Program.Err.SendErreur and the method returns false
                // instead of throwing.
                Program.Err.SendErreur(Erreur);
                return false;
            }
        }
        // --------------------------------------------------------------------------------
        #endregion
    }
}
