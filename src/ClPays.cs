using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using EasiGestionErreur;

namespace RalteNia
{
    /// <summary>
    /// Data access for countries through stored procedures, with a uniqueness check on the ISO
    /// code.
    /// </summary>
    public class ClPays
    {
        private SqlConnection Connect = null;
        private SqlDataAdapter _DtA = null;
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
                    this._DtA.SelectCommand.CommandText = "Ps_GetPays";
                    this._DtA.SelectCommand.Parameters.Add("@IdPays", System.Data.SqlDbType.Int, 4);
                    // The insert sends CodePays and NomPays, while the update sends NomPays and
                    // CodeIso. Both column names must exist in the table for both row states to
                    // save.
                    this._DtA.InsertCommand = new SqlCommand();
                    this._DtA.InsertCommand.Connection = new SqlConnection();
                    this._DtA.InsertCommand.Connection = Connect;
                    this._DtA.InsertCommand.CommandType = CommandType.StoredProcedure;
                    this._DtA.InsertCommand.CommandText = "Ps_AddPays";
                    this._DtA.InsertCommand.Parameters.Add("@CodePays", System.Data.SqlDbType.VarChar, 50, "CodePays");
                    this._DtA.InsertCommand.Parameters.Add("@NomPays", System.Data.SqlDbType.VarChar, 50, "NomPays");
                    this._DtA.UpdateCommand = new SqlCommand();
                    this._DtA.UpdateCommand.Connection = new SqlConnection();
                    this._DtA.UpdateCommand.Connection = Connect;
                    this._DtA.UpdateCommand.CommandType = CommandType.StoredProcedure;
                    this._DtA.UpdateCommand.CommandText = "Ps_UpdPays";
                    this._DtA.UpdateCommand.Parameters.Add("@IdPays", System.Data.SqlDbType.Int, 4, "IdPays");
                    this._DtA.UpdateCommand.Parameters.Add("@NomPays", System.Data.SqlDbType.VarChar, 50, "NomPays");
                    this._DtA.UpdateCommand.Parameters.Add("@CodeIso", System.Data.SqlDbType.VarChar, 50, "CodeIso");
                    // The delete passes only IdPays, read from the row's original value because
                    // the row is already marked Deleted.
                    this._DtA.DeleteCommand = new SqlCommand();
                    this._DtA.DeleteCommand.Connection = new SqlConnection();
                    this._DtA.DeleteCommand.Connection = Connect;
                    this._DtA.DeleteCommand.CommandType = CommandType.StoredProcedure;
                    this._DtA.DeleteCommand.CommandText = "Ps_DelPays";
                    this._DtA.DeleteCommand.Parameters.Add("@IdPays", System.Data.SqlDbType.Int, 4, "IdPays");
                }
                return _DtA;
            }
        }
        #region Function

        #region public ClPays(SqlConnection _Con)

        ///<summary>
        ///Constructeur 
        ///<summary>
        ///<param name="_Con">Connection à la base de donnée</param>
        public ClPays(SqlConnection _Con)
        {
            this.Connect = _Con;
        }

        #endregion

        #region public bool Fill(int _IdPays = 0,bool _ClearBeforeFill = true)

        /// <summary>
        /// Remplit la table Pays du DataSet global avec ceux de la base 
        /// </summary>
        /// <param name="_ClearBeforeFill">Si true la Datatable est vidée avant le remplissage</param>
        /// <returns>Return true si la Datatable c'est bien remplie</returns>
        public bool Fill(int _IdPays = 0, bool _ClearBeforeFill = true)
        {
            // Works on the shared Pays table in Program.DsGlobal, so every form bound to that
            // table sees the reload.
            return this.Fill(Program.DsGlobal.Pays, _IdPays, _ClearBeforeFill);
        }

        #endregion

        #region public bool Fill(DataTable _Dt,int _IdPays = 0, bool _ClearBeforeFill = true)

        /// <summary>
        /// Remplit un DataTable à partir de la base
        /// </summary>
        ///<param name="_Dt">DataTable Pays à remplir</param>
        ///<param name="_ClearBeforeFill">DataTable Pays videra avant de charger si = true</param>
        /// <returns>Return true si la mise a jour c'est bien passé</returns>
        public bool Fill(DataTable _Dt, int _IdPays = 0, bool _ClearBeforeFill = true)
        {
            try
            {

                if (_ClearBeforeFill)
                    _Dt.Clear();

                // Zero, which is the default, sends NULL to load all countries.
                if (_IdPays > 0)
                    this.DtA.SelectCommand.Parameters["@IdPays"].Value = _IdPays;
                else
                    this.DtA.SelectCommand.Parameters["@IdPays"].Value = System.DBNull.Value;

                this.DtA.Fill(_Dt);
                return true;
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
                return false;
            }
        }

        #endregion

        #region public bool Update()

        ///<summary>
        ///Sauvegarde la DataTable Pays du DataSet global dans la base
        ///<summary>
        ///<returns>Return true si la mise a jour c'est bien passée</returns>
        public bool Update()
        {
            // Saves the shared Pays table, sending inserts, updates and deletes in one call.
            return this.Update(Program.DsGlobal.Pays);
        }

        #endregion

        #region public bool Update(DataTable _Dt)

        ///<summary>
        ///Sauvegarde la DataTable Pays dans la base
        ///<summary>
        ///<param name="_Dt">DataTable Pays à sauvegarder</param>
        ///<returns>Return true si la mise a jour c'est bien passée</returns>
        public bool Update(DataTable _Dt)
        {
            try
            {
                this.DtA.Update(_Dt);
                return true;
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
                return false;
            }
        }

        #endregion

        #region public bool Verif(int IdPays, string CodeIso)

        ///<summary>
        ///Vérifie l'unicité d'Pays
        ///<summary>
        ///<param name="IdPays">Id Pays a changer, si = 0 : création sinon lecture</param>
        ///<param name="CodeIso">Code iso</param>
        ///<returns>return true si les paramètres sont correctes sinon return false</returns>
        public bool Verif(int IdPays, string CodeIso)
        {
            try
            {
                SqlDataReader Rd;
                SqlCommand Cmd;
                bool ret = false;

                Cmd = new SqlCommand();
                Cmd.Connection = this.Connect;
                Cmd.CommandType = System.Data.CommandType.StoredProcedure;
                Cmd.CommandText = "Ps_VerifPays";

                Cmd.Parameters.Add("@IdPays", System.Data.SqlDbType.Int, 4);
                if (IdPays > 0)
                    Cmd.Parameters["@IdPays"].Value = IdPays;
                else
                    Cmd.Parameters["@IdPays"].Value = System.DBNull.Value;
                Cmd.Parameters.Add("@CodeIso", System.Data.SqlDbType.VarChar, 50);
                Cmd.Parameters["@CodeIso"].Value = CodeIso;

                // Closing first lets Open work even if the shared connection was left open; Open
                // on an open connection throws.
                Cmd.Connection.Close();
                Cmd.Connection.Open();
                Rd = Cmd.ExecuteReader();
                if (Rd.Read())
                {
                    // The first column must be an int; any other SQL type makes GetInt32 throw,
                    // and the catch then returns false.
                    ret = (Rd.GetInt32(0) == 1);
                }
                // The connection is closed before the reader is disposed. If ExecuteReader or Read
                // throws, neither the reader nor the command is disposed and the connection stays
                // open.
                Cmd.Connection.Close();
                Rd.Dispose();
                Cmd.Dispose();
                return ret;
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
                return false;
            }
        }

        #endregion

        #endregion

    }
}
