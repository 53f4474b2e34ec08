/*
 * Loads the rows of Ps_GetTitre into a DataTable, by default Program.DsGlobal.Titre. It only
 * reads: the adapter has a select command with no parameters, built on first use over the
 * connection given to the constructor.
 */
using System;
using System.Data;
using System.Data.SqlClient;


namespace RalteNia
{
    public class ClTitre
    {
        #region Variables

        private SqlConnection Connect;

        #endregion Variables

        #region Table

        //--------------------------------------------------
        private SqlDataAdapter _DtA;
        /// <summary>
        /// Created once and cached; only the select command is set.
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
                    this._DtA.SelectCommand.CommandText = "Ps_GetTitre";
                }

                return _DtA;
            }
        }
        //--------------------------------------------------

        #endregion

        #region Constructeur

        // --------------------------------------------------------------------------------
        public ClTitre(SqlConnection _Con)
        {
            Connect = _Con;
        }
        // --------------------------------------------------------------------------------

        #endregion

        #region Methodes

        // --------------------------------------------------------------------------------
        public bool Fill(bool _ClearBeforeFill = true)
        {
            // Shortcut that targets the shared Titre table of Program.DsGlobal.
            return Fill(Program.DsGlobal.Titre, _ClearBeforeFill);
        }

        public bool Fill(DataTable _Dt, bool _ClearBeforeFill = true)
        {
            try
            {
                // Skipping the clear keeps existing rows, so a second load appends the same rows
                // again unless the table has a primary key to merge on.
                if (_ClearBeforeFill) _Dt.Clear();

                DtA.Fill(_Dt);
                return true;
            }
            catch (Exception Erreur)
            {
                // Errors go to Program.Err.SendErreur and the caller sees only false.
                Program.Err.SendErreur(Erreur);
                return false;
            }
        }
        // --------------------------------------------------------------------------------

        #endregion
    }
}
