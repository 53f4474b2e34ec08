/*
 * Loads the rows returned by Ps_GetTypeRemboursement into a DataTable, by default
 * Program.DsGlobal.TypeRemboursement. Nothing is written back: the adapter, created on first use
 * over the constructor's connection, has only a parameterless select command.
 */
using System;
using System.Data;
using System.Data.SqlClient;


namespace RalteNia
{
    public class ClTypeRemboursement
    {
        #region Variables

        /// <summary>
        /// Connection given at construction, used only when the adapter loads.
        /// </summary>
        private SqlConnection Connect;

        #endregion

        #region Table

        //--------------------------------------------------
        ///<summary>
        /// Adapter de la table TypeRemboursement
        ///</summary>
        private SqlDataAdapter DtA
        {
            // Creates the adapter on the first call and returns the cached one after.
            get
            {
                if (_DtA == null)
                {
                    this._DtA = new SqlDataAdapter();

                    this._DtA.SelectCommand = new SqlCommand();
                    this._DtA.SelectCommand.Connection = new SqlConnection();
                    this._DtA.SelectCommand.Connection = Connect;
                    this._DtA.SelectCommand.CommandType = CommandType.StoredProcedure;
                    this._DtA.SelectCommand.CommandText = "Ps_GetTypeRemboursement";
                }

                return _DtA;
            }
        }
        /// <summary>
        /// Null until DtA is first read.
        /// </summary>
        private SqlDataAdapter _DtA;
        //--------------------------------------------------

        #endregion

        #region Constructeur

        // --------------------------------------------------------------------------------
        public ClTypeRemboursement(SqlConnection _Con)
        {
            Connect = _Con;
        }
        // --------------------------------------------------------------------------------

        #endregion

        #region Methodes

        // --------------------------------------------------------------------------------
        public bool Fill(bool _ClearBeforeFill = true)
        {
            // Fills the shared TypeRemboursement table.
            return Fill(Program.DsGlobal.TypeRemboursement, _ClearBeforeFill);
        }

        public bool Fill(DataTable _Dt, bool _ClearBeforeFill = true)
        {
            try
            {
                // Clearing first avoids duplicates; with false, rows are appended unless a primary
                // key lets them merge.
                if (_ClearBeforeFill) _Dt.Clear();

                // A closed connection is opened for the load and closed again; an open one stays
                // open.
                DtA.Fill(_Dt);
                return true;
            }
            catch (Exception Erreur)
            {
                // Any exception is reported through Program.Err.SendErreur and becomes false.
                Program.Err.SendErreur(Erreur);
                return false;
            }
        }
        // --------------------------------------------------------------------------------

        #endregion
    }
}
