/*
 * Loads and saves address rows through one lazily built SqlDataAdapter on the connection given to
 * the constructor. Fill selects by address id and/or person id, sending DBNull for either one when
 * it is not positive. Update writes modified rows back through Ps_UpdAdresse. Both catch
 * exceptions, pass them to Program.Err.SendErreur and return false instead of throwing.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace RalteNia
{
    public class ClAdresseExt
    {
        SqlConnection Connect;
        private SqlDataAdapter _DtA;
        /// <summary>
        /// Only Select and Update commands are built. If the table passed to Update holds added or
        /// deleted rows, the adapter throws for the missing command and Update returns false.
        /// </summary>
        private SqlDataAdapter DtA
        {
            get
            {
                if (this._DtA == null)
                {
                    this._DtA = new System.Data.SqlClient.SqlDataAdapter();
                    this._DtA.SelectCommand = new SqlCommand();
                    this._DtA.SelectCommand.Connection = new System.Data.SqlClient.SqlConnection();
                    this._DtA.SelectCommand.Connection = this.Connect;
                    this._DtA.SelectCommand.CommandType = CommandType.StoredProcedure;
                    this._DtA.SelectCommand.CommandText = "Ps_GetAdresse";
                    this._DtA.SelectCommand.Parameters.Add("@IdAdresse", SqlDbType.Int, 4);
                    this._DtA.SelectCommand.Parameters.Add("@IdPersonne", SqlDbType.Int, 4);

                    this._DtA.UpdateCommand = new SqlCommand();
                    this._DtA.UpdateCommand.Connection = new System.Data.SqlClient.SqlConnection();
                    this._DtA.UpdateCommand.Connection = this.Connect;
                    this._DtA.UpdateCommand.CommandType = CommandType.StoredProcedure;
                    this._DtA.UpdateCommand.CommandText = "Ps_UpdAdresse";
                    this._DtA.UpdateCommand.Parameters.Add("@IdAdresse", SqlDbType.Int, 4, "IdAdresse");
                    this._DtA.UpdateCommand.Parameters.Add("@IdPersonne", SqlDbType.Int, 4, "IdPersonne");
                    this._DtA.UpdateCommand.Parameters.Add("@IdCodePostal", SqlDbType.Int, 4, "IdCodePostal");
                    this._DtA.UpdateCommand.Parameters.Add("@AdLg1", SqlDbType.VarChar, 50, "AdLg1");
                    this._DtA.UpdateCommand.Parameters.Add("@AdLg2", SqlDbType.VarChar, 50, "AdLg2");
                    this._DtA.UpdateCommand.Parameters.Add("@Actif", SqlDbType.Bit, 1, "Actif");
                }
                return _DtA;
            }
        }
        public ClAdresseExt(SqlConnection _Con)
        {
            this.Connect = _Con;
        }
        public Boolean Fill(int _IdAdresse = 0, int _IdPersonne = 0, Boolean _ClearBeforeFill = true)
        {
            return this.Fill(Program.DsGlobal.Adresse, _IdAdresse, _IdPersonne, _ClearBeforeFill);
        }
        public Boolean Fill(DataTable _Dt, int _IdAdresse = 0, int _IdPersonne = 0, Boolean _ClearBeforeFill = true)
        {
            try
            {
                // Skipping the clear adds fetched rows to those already held instead of replacing
                // them.
                if (_ClearBeforeFill) _Dt.Clear();
                if (_IdPersonne > 0)
                    this.DtA.SelectCommand.Parameters["@IdPersonne"].Value = _IdPersonne;
                else
                    this.DtA.SelectCommand.Parameters["@IdPersonne"].Value = System.DBNull.Value;
                if (_IdAdresse > 0)
                    this.DtA.SelectCommand.Parameters["@IdAdresse"].Value = _IdAdresse;
                else
                    this.DtA.SelectCommand.Parameters["@IdAdresse"].Value = System.DBNull.Value;
                this.DtA.Fill(_Dt);
                return true;
            }
            catch (Exception Ex)
            {
                Program.Err.SendErreur(Ex);
                return false;
            }
        }
        public Boolean Update()
        {
            return this.Update(Program.DsGlobal.Adresse);
        }
        /// <summary>
        /// Modified rows are written with their current IdAdresse, IdPersonne, IdCodePostal, AdLg1,
        /// AdLg2 and Actif values. Rows written before a failure stay saved.
        /// </summary>
        public Boolean Update(DataTable Dt)
        {
            try
            {
                this.DtA.Update(Dt);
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
