/*
 * Manages cities through two adapters that share one connection. DtA filters cities by city or
 * department id via Ps_GetVille and writes row changes back through the add, update and delete
 * procedures, while DtAG only loads the full list from Ps_GetVilleGlobal. GetVille and Update
 * default to the Ville table of Program.DsGlobal, and FillGlobal defaults to its VilleGlobal
 * table. Verif asks Ps_VerifVille about a name and ids and reads one flag, and each public method
 * reports errors to Program.Err.SendErreur and returns false.
 */
namespace RalteNia
{
    using System;
    using System.Data;
    using System.Data.SqlClient;

    public class ClVille
    {
        private SqlConnection Connect;
        private SqlDataAdapter _DtA;
        /// <summary>
        /// Built on first use and cached. The select parameters have no source column and are set
        /// by GetVille; the other commands copy the same-named column of each row written.
        /// </summary>
        private SqlDataAdapter DtA
        {
            get
            {
                if (_DtA == null)
                {
                    _DtA = new SqlDataAdapter();

                    #region SelectCommand

                    _DtA.SelectCommand = new SqlCommand();
                    _DtA.SelectCommand.Connection = new SqlConnection();
                    _DtA.SelectCommand.Connection = Connect;
                    _DtA.SelectCommand.CommandType = System.Data.CommandType.StoredProcedure;
                    _DtA.SelectCommand.CommandText = "Ps_GetVille";
                    _DtA.SelectCommand.Parameters.Add("@IdDepartement", System.Data.SqlDbType.Int, 4);
                    _DtA.SelectCommand.Parameters.Add("@IdVille", System.Data.SqlDbType.Int, 4);
                    #endregion

                    #region InsertCommand

                    // The insert sends only the name and department, not IdVille.
                    _DtA.InsertCommand = new SqlCommand();
                    _DtA.InsertCommand.Connection = new SqlConnection();
                    _DtA.InsertCommand.Connection = Connect;
                    _DtA.InsertCommand.CommandType = System.Data.CommandType.StoredProcedure;
                    _DtA.InsertCommand.CommandText = "Ps_AddVille";
                    _DtA.InsertCommand.Parameters.Add("@NomVille", System.Data.SqlDbType.VarChar, 50, "NomVille");
                    _DtA.InsertCommand.Parameters.Add("@IdDepartement", System.Data.SqlDbType.Int, 4, "IdDepartement");
                    #endregion

                    #region UpdateCommand

                    _DtA.UpdateCommand = new SqlCommand();
                    _DtA.UpdateCommand.Connection = new SqlConnection();
                    _DtA.UpdateCommand.Connection = Connect;
                    _DtA.UpdateCommand.CommandType = System.Data.CommandType.StoredProcedure;
                    _DtA.UpdateCommand.CommandText = "Ps_UpdVille";
                    _DtA.UpdateCommand.Parameters.Add("@IdDepartement", System.Data.SqlDbType.Int, 4, "IdDepartement");
                    _DtA.UpdateCommand.Parameters.Add("@IdVille", System.Data.SqlDbType.Int, 4, "IdVille");
                    _DtA.UpdateCommand.Parameters.Add("@NomVille", System.Data.SqlDbType.VarChar, 50, "NomVille");
                    #endregion

                    #region DeleteCommand

                    _DtA.DeleteCommand = new SqlCommand();
                    _DtA.DeleteCommand.Connection = new SqlConnection();
                    _DtA.DeleteCommand.Connection = Connect;
                    _DtA.DeleteCommand.CommandType = System.Data.CommandType.StoredProcedure;
                    _DtA.DeleteCommand.CommandText = "Ps_DelVille";
                    _DtA.DeleteCommand.Parameters.Add("@IdVille", System.Data.SqlDbType.Int, 4, "IdVille");
                    #endregion
                }
                return _DtA;
            }
        }

        /// <summary>
        /// A separate adapter with a parameterless command, so a global load leaves the filter
        /// parameters of DtA as they were.
        /// </summary>
        private SqlDataAdapter _DtAG;
        private SqlDataAdapter DtAG
        {
            get
            {
                if (_DtAG == null)
                {
                    _DtAG = new SqlDataAdapter();

                    #region SelectCommand

                    _DtAG.SelectCommand = new SqlCommand();
                    _DtAG.SelectCommand.Connection = new SqlConnection();
                    _DtAG.SelectCommand.Connection = Connect;
                    _DtAG.SelectCommand.CommandType = System.Data.CommandType.StoredProcedure;
                    _DtAG.SelectCommand.CommandText = "Ps_GetVilleGlobal";
                    #endregion
                }
                return _DtAG;
            }
        }

        public ClVille(SqlConnection _Con)
        {
            Connect = _Con;
        }

        public bool GetVille(int _IdVille = 0, int _IdDepartement = 0, bool _ClearBeforeFill = true)
        {
            return GetVille(Program.DsGlobal.Ville, _IdVille, _IdDepartement, _ClearBeforeFill);
        }

        public bool GetVille(DataTable _Dt, int _IdVille = 0, int _IdDepartement = 0, bool _ClearBeforeFill = true)
        {
            try
            {
                if (_ClearBeforeFill)
                    _Dt.Clear();

                // A filter sends NULL unless it is positive. For example, GetVille(dt, 0, 12)
                // sends NULL for @IdVille and 12 for @IdDepartement. The values stay on the cached
                // command until the next call sets them again.
                if (_IdVille > 0)
                    DtA.SelectCommand.Parameters["@IdVille"].Value = _IdVille;
                else
                    DtA.SelectCommand.Parameters["@IdVille"].Value = DBNull.Value;
                if (_IdDepartement > 0)
                    DtA.SelectCommand.Parameters["@IdDepartement"].Value = _IdDepartement;
                else
                    DtA.SelectCommand.Parameters["@IdDepartement"].Value = DBNull.Value;

                DtA.Fill(_Dt);
                
                return true;
            }
            catch (Exception Ex)
            {
                Program.Err.SendErreur(Ex);
                return false;
            }
            
        }

        public bool Update()
        {
            return Update(Program.DsGlobal.Ville);
        }

        /// <summary>
        /// Each Added, Modified or Deleted row triggers Ps_AddVille, Ps_UpdVille or Ps_DelVille in
        /// turn. A failure stops the batch, and the rows sent before it are already written.
        /// </summary>
        public bool Update(DataTable _Dt)
        {
            try
            {
                DtA.Update(_Dt);

                return true;
            }
            catch (Exception Ex)
            {
                Program.Err.SendErreur(Ex);
                return false;
            }
        }

        /// <summary>
        /// Returns true only when the first column of the first row from Ps_VerifVille equals 1; no
        /// row, any other value or an error gives false. Ids of 0 or less are sent as NULL, while
        /// the name is sent as given.
        /// </summary>
        public bool Verif(Int32 _IdVille, Int32 _IdDepartement, String _NomVille)
        {
            SqlDataReader myReader;
            SqlCommand myCommand;

            try
            {
                bool ReturnValue = false;

                myCommand = new SqlCommand();
                myCommand.Connection = Connect;
                myCommand.CommandType = System.Data.CommandType.StoredProcedure;
                myCommand.CommandText = "Ps_VerifVille";
                myCommand.Parameters.Add("@IdVille", System.Data.SqlDbType.Int, 4);
                myCommand.Parameters.Add("@IdDepartement", System.Data.SqlDbType.Int, 4);
                if (_IdVille > 0)
                    myCommand.Parameters["@IdVille"].Value = _IdVille;
                else
                    myCommand.Parameters["@IdVille"].Value = DBNull.Value;
                if (_IdDepartement > 0)
                    myCommand.Parameters["@IdDepartement"].Value = _IdDepartement;
                else
                    myCommand.Parameters["@IdDepartement"].Value = DBNull.Value;
                myCommand.Parameters.Add("@NomVille", System.Data.SqlDbType.VarChar, 50);

                myCommand.Parameters["@NomVille"].Value = _NomVille;

                // Closing first lets Open succeed even if the shared connection was left open. The
                // command, created for this call only, is disposed at the end.
                myCommand.Connection.Close();
                myCommand.Connection.Open();
                myReader = myCommand.ExecuteReader();
                if (myReader.Read())
                {
                    ReturnValue = (myReader.GetInt32(0) == 1);
                }

                myCommand.Connection.Close();
                myReader.Dispose();
                myCommand.Dispose();

                return ReturnValue;
            }
            catch (Exception Ex)
            {
                Program.Err.SendErreur(Ex);
                return false;
            }
        }

        public bool FillGlobal(bool _ClearBeforeFill = true)
        {
            return FillGlobal(Program.DsGlobal.VilleGlobal, _ClearBeforeFill);
        }

        /// <summary>
        /// Same clear-then-fill pattern as GetVille, but through DtAG, which takes no parameters.
        /// </summary>
        public bool FillGlobal(DataTable _Dt, bool _ClearBeforeFill = true)
        {
            try
            {
                if (_ClearBeforeFill)
                    _Dt.Clear();

                DtAG.Fill(_Dt);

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
