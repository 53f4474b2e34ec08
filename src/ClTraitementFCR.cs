/*
 * Reads rows from Ps_GetTraitementFCR into a DataTable, by default Program.DsGlobal.TraitementFCR,
 * optionally filtered by one adherent id. The select-only adapter is built on first use over the
 * caller's connection, and Fill rewrites its single parameter on every call.
 */
using System;
using System.Data;
using System.Data.SqlClient;


namespace RalteNia
{
    public class ClTraitementFCR
    {
        #region Variables

        private SqlConnection Connect;

        #endregion

        #region Table

        //--------------------------------------------------
        private SqlDataAdapter _DtA;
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
                    this._DtA.SelectCommand.CommandText = "Ps_GetTraitementFCR";
                    this._DtA.SelectCommand.Parameters.Add("@IdAdherent", SqlDbType.Int, 4);
                }

                return _DtA;
            }
        }
        //--------------------------------------------------

        #endregion

        #region Constructeur

        // --------------------------------------------------------------------------------
        public ClTraitementFCR(SqlConnection _Con)
        {
            Connect = _Con;
        }
        // --------------------------------------------------------------------------------

        #endregion

        #region Methodes

        // --------------------------------------------------------------------------------
        public bool Fill(int _IdAdherent = 0, bool _ClearBeforeFill = true)
        {
            // Loads into the shared TraitementFCR table.
            return Fill(Program.DsGlobal.TraitementFCR, _IdAdherent, _ClearBeforeFill);
        }

        public bool Fill(DataTable _Dt, int _IdAdherent = 0, bool _ClearBeforeFill = true)
        {
            try
            {
                if (_ClearBeforeFill) _Dt.Clear();

                // An id of zero or less is sent as NULL; for example Fill(0) sends @IdAdherent =
                // NULL and Fill(25) sends 25, and the procedure decides what NULL selects.
                if (_IdAdherent > 0) DtA.SelectCommand.Parameters["@IdAdherent"].Value = _IdAdherent; else DtA.SelectCommand.Parameters["@IdAdherent"].Value = DBNull.Value;

                // The adapter opens a closed connection for the load and closes it again.
                DtA.Fill(_Dt);
                return true;
            }
            catch (Exception Erreur)
            {
                // Failures are reported through Program.Err.SendErreur and turned into false.
                Program.Err.SendErreur(Erreur);
                return false;
            }
        }
        // --------------------------------------------------------------------------------

        #endregion
    }
}
