/*
 * Loads the rows of Ps_GetTypeDocument into a DataTable, by default Program.DsGlobal.TypeDocument.
 * It only reads: the adapter, created on first use over the constructor's connection, has a
 * parameterless select command and nothing else.
 */
using System;
using System.Data;
using System.Data.SqlClient;


namespace RalteNia
{
    public class ClTypeDocument
    {
        #region Variables

        private SqlConnection Connect;

        #endregion

        #region Table

        //--------------------------------------------------
        ///<summary>
        /// Adapter de la table TypeDocument
        ///</summary>
        private SqlDataAdapter DtA
        {
            // Builds the adapter the first time and returns the same one afterwards.
            get
            {
                if (_DtA == null)
                {
                    this._DtA = new SqlDataAdapter();

                    this._DtA.SelectCommand = new SqlCommand();
                    this._DtA.SelectCommand.Connection = new SqlConnection();
                    this._DtA.SelectCommand.Connection = Connect;
                    this._DtA.SelectCommand.CommandType = CommandType.StoredProcedure;
                    this._DtA.SelectCommand.CommandText = "Ps_GetTypeDocument";
                }

                return _DtA;
            }
        }
        /// <summary>
        /// Backing field for DtA, declared after the property; null until the first load.
        /// </summary>
        private SqlDataAdapter _DtA;
        //--------------------------------------------------

        #endregion

        #region Constructeur

        // --------------------------------------------------------------------------------
        public ClTypeDocument(SqlConnection _Con)
        {
            Connect = _Con;
        }
        // --------------------------------------------------------------------------------

        #endregion

        #region Methodes

        // --------------------------------------------------------------------------------
        public bool Fill(bool _ClearBeforeFill = true)
        {
            // Targets the shared TypeDocument table.
            return Fill(Program.DsGlobal.TypeDocument, _ClearBeforeFill);
        }

        public bool Fill(DataTable _Dt, bool _ClearBeforeFill = true)
        {
            try
            {
                // When false, existing rows stay and loaded ones are appended, or merged where a
                // primary key matches.
                if (_ClearBeforeFill) _Dt.Clear();

                // The adapter opens the connection only if it is closed and restores the closed
                // state when done.
                DtA.Fill(_Dt);
                return true;
            }
            catch (Exception Erreur)
            {
                Program.Err.SendErreur(Erreur);
                return false;
            }
        }
        // --------------------------------------------------------------------------------

        #endregion
    }
}
