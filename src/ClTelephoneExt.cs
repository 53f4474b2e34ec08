/*
 * Second gateway to the telephone procedures, reached through ClTelephone.Extranet, that can only
 * read rows and save edits to existing ones. Fill sets the two optional filters and loads a
 * caller-supplied DataTable, and Update sends the modified rows through Ps_UpdTelephone. It has no
 * insert or delete command and sends no user id.
 */
using System;
using System.Data;
using System.Data.SqlClient;


namespace RalteNia
{
    //--------------------------------------------------
    public class ClTelephoneExt
    {
        #region Variables

        /// <summary>
        /// Connection given to the constructor; ClTelephone.Extranet passes its own.
        /// </summary>
        private SqlConnection Connect;

        //--------------------------------------------------
        private SqlDataAdapter _DtA;
        /// <summary>
        /// Built once on first access with only a select and an update command.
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
                    this._DtA.SelectCommand.CommandText = "Ps_GetTelephone";
                    this._DtA.SelectCommand.Parameters.Add("@IdTelephone", SqlDbType.Int, 4);
                    this._DtA.SelectCommand.Parameters.Add("@IdPersonne", SqlDbType.Int, 4);

                    // This update command carries no @IdUtilisateur parameter, unlike the one in
                    // ClTelephone, and maps every parameter to the column of the same name.
                    this._DtA.UpdateCommand = new SqlCommand();
                    this._DtA.UpdateCommand.Connection = new SqlConnection();
                    this._DtA.UpdateCommand.Connection = Connect;
                    this._DtA.UpdateCommand.CommandType = CommandType.StoredProcedure;
                    this._DtA.UpdateCommand.CommandText = "Ps_UpdTelephone";
                    this._DtA.UpdateCommand.Parameters.Add("@IdTelephone", SqlDbType.Int, 4, "IdTelephone");
                    this._DtA.UpdateCommand.Parameters.Add("@IdPersonne", SqlDbType.Int, 4, "IdPersonne");
                    this._DtA.UpdateCommand.Parameters.Add("@IdTypeTel", SqlDbType.Int, 4, "IdTypeTel");
                    this._DtA.UpdateCommand.Parameters.Add("@Numero", SqlDbType.VarChar, 50, "Numero");
                    this._DtA.UpdateCommand.Parameters.Add("@Actif", SqlDbType.Bit, 1, "Actif");
                }

                return _DtA;
            }
        }
        //--------------------------------------------------

        #endregion

        #region Constructeur

        // --------------------------------------------------------------------------------
        public ClTelephoneExt(SqlConnection _Con)
        {
            Connect = _Con;
        }
        // --------------------------------------------------------------------------------

        #endregion

        #region Methodes

        // --------------------------------------------------------------------------------
        public bool Fill(DataTable _Dt, int _IdPersonne = 0, int _IdTelephone = 0, bool _ClearBeforeFill = true)
        {
            try
            {
                // Clearing is optional; with false, loaded rows are appended or, where the table
                // has a primary key, merged into matching rows.
                if (_ClearBeforeFill) _Dt.Clear();

                // Ids of zero or less become NULL, so Fill(dt) with the defaults sends both
                // filters as NULL.
                if (_IdPersonne > 0) DtA.SelectCommand.Parameters["@IdPersonne"].Value = _IdPersonne; else DtA.SelectCommand.Parameters["@IdPersonne"].Value = DBNull.Value;
                if (_IdTelephone > 0) DtA.SelectCommand.Parameters["@IdTelephone"].Value = _IdTelephone; else DtA.SelectCommand.Parameters["@IdTelephone"].Value = DBNull.Value;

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

        // --------------------------------------------------------------------------------
        public bool Update(DataTable _Dt)
        {
            try
            {
                // No insert or delete command is defined, so a table holding added or deleted rows
                // makes Update throw; the error is reported, the method returns false, and rows
                // processed before it are already saved.
                DtA.Update(_Dt);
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
    //--------------------------------------------------
}
