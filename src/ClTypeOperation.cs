/*
 * Loads the rows of Ps_GetTypeOperation into a DataTable, by default
 * Program.DsGlobal.TypeOperation. The adapter holds only a parameterless select command and is
 * built on first use over the constructor's connection, so this class reads but never writes.
 */
using System;
using System.Data;
using System.Data.SqlClient;


namespace RalteNia
{
    //--------------------------------------------------
    public class ClTypeOperation
    {
        #region Variables

        /// <summary>
        /// Stored by the constructor and used only by the select command.
        /// </summary>
        private SqlConnection Connect;

        #endregion


        #region Table

        //--------------------------------------------------
        ///<summary>
        /// Adapter de la table TypeOperation
        ///</summary>
        private SqlDataAdapter DtA
        {
            // First access creates and caches the adapter; later calls return it unchanged.
            get
            {
                if (_DtA == null)
                {
                    this._DtA = new SqlDataAdapter();

                    this._DtA.SelectCommand = new SqlCommand();
                    this._DtA.SelectCommand.Connection = new SqlConnection();
                    this._DtA.SelectCommand.Connection = Connect;
                    this._DtA.SelectCommand.CommandType = CommandType.StoredProcedure;
                    this._DtA.SelectCommand.CommandText = "Ps_GetTypeOperation";
                }

                return _DtA;
            }
        }
        /// <summary>
        /// Backing field, null until DtA is first read.
        /// </summary>
        private SqlDataAdapter _DtA;
        //--------------------------------------------------

        #endregion

        #region Constructeur

        // --------------------------------------------------------------------------------
        public ClTypeOperation(SqlConnection _Con)
        {
            Connect = _Con;
        }
        // --------------------------------------------------------------------------------

        #endregion
        #region Methodes

        // --------------------------------------------------------------------------------
        public bool Fill(bool _ClearBeforeFill = true)
        {
            // Shortcut for the shared TypeOperation table.
            return Fill(Program.DsGlobal.TypeOperation, _ClearBeforeFill);
        }

        public bool Fill(DataTable _Dt, bool _ClearBeforeFill = true)
        {
            try
            {
                // Keeping old rows with false appends the new ones, merging by primary key if the
                // table has one.
                if (_ClearBeforeFill) _Dt.Clear();

                DtA.Fill(_Dt);
                return true;
            }
            catch (Exception Erreur)
            {
                // Exceptions go to Program.Err.SendErreur; the caller only gets false.
                Program.Err.SendErreur(Erreur);
                return false;
            }
        }
        // --------------------------------------------------------------------------------


        #endregion


    }
}
