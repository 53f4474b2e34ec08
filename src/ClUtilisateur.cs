/*
 * Manages user records. A lazily built adapter loads them through Ps_GetUtilisateur and writes
 * added, changed and deleted rows back through the add, update and delete procedures. The Verif
 * methods each run one stored procedure through a short-lived command and read a single result
 * row. Every method uses the connection given to the constructor, errors go to
 * Program.Err.SendErreur and come back as false, and VerifPwd also loads the matched user into the
 * Utilisateur table of Program.DsSystem.
 */
namespace RalteNia
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Text;

    public class ClUtilisateur
    {
        private SqlConnection Connect;
        private SqlDataAdapter _DtA;
        /// <summary>
        /// Created on demand by the TypeUtilisateur property and shares Connect.
        /// </summary>
        private ClTypeUtilisateur _TypeUtilisateur;
        /// <summary>
        /// Built once on first access and then kept. The insert, update and delete parameters copy
        /// the same-named column of each row written, while Fill sets the select parameters before
        /// every load.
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
                    _DtA.SelectCommand.CommandText = "Ps_GetUtilisateur";
                    // These two have no source column. Fill assigns them on each call, and DBNull
                    // means no filter on that field.
                    _DtA.SelectCommand.Parameters.Add("@IdUtilisateur", SqlDbType.Int, 4);
                    _DtA.SelectCommand.Parameters.Add("@Actif", SqlDbType.VarChar, 50);

                    #endregion

                    #region InsertCommand

                    _DtA.InsertCommand = new SqlCommand();
                    _DtA.InsertCommand.Connection = new SqlConnection();
                    _DtA.InsertCommand.Connection = Connect;
                    _DtA.InsertCommand.CommandType = System.Data.CommandType.StoredProcedure;
                    _DtA.InsertCommand.CommandText = "Ps_AddUtilisateur";
                    _DtA.InsertCommand.Parameters.Add("@IdPersonne", SqlDbType.Int, 4, "IdPersonne");
                    _DtA.InsertCommand.Parameters.Add("@IdTypeUtil", SqlDbType.Int, 4, "IdTypeUtil");
                    _DtA.InsertCommand.Parameters.Add("@Login", SqlDbType.VarChar, 50, "Login");
                    _DtA.InsertCommand.Parameters.Add("@Pwd", SqlDbType.VarChar, 50, "Pwd");
                    _DtA.InsertCommand.Parameters.Add("@Actif", SqlDbType.Bit, 1, "Actif");
                    // Not mapped to a column. It carries the id of Program.UtilisateurEnCours,
                    // read only once when the adapter is first built, so every later insert
                    // through this instance sends that same id even if the current user changes.
                    _DtA.InsertCommand.Parameters.Add("@IdUtilisateur", SqlDbType.Int, 4);
                    _DtA.InsertCommand.Parameters["@IdUtilisateur"].Value = Program.UtilisateurEnCours.IdUtilisateur;

                    #endregion

                    #region UpdateCommand

                    _DtA.UpdateCommand = new SqlCommand();
                    _DtA.UpdateCommand.Connection = new SqlConnection();
                    _DtA.UpdateCommand.Connection = Connect;
                    _DtA.UpdateCommand.CommandType = System.Data.CommandType.StoredProcedure;
                    _DtA.UpdateCommand.CommandText = "Ps_UpdUtilisateur";
                    _DtA.UpdateCommand.Parameters.Add("@IdUtilisateur", SqlDbType.Int, 4, "IdUtilisateur");
                    _DtA.UpdateCommand.Parameters.Add("@IdTypeUtil", SqlDbType.Int, 4, "IdTypeUtil");
                    _DtA.UpdateCommand.Parameters.Add("@IdPersonne", SqlDbType.Int, 4, "IdPersonne");
                    _DtA.UpdateCommand.Parameters.Add("@Login", SqlDbType.VarChar, 50, "Login");
                    _DtA.UpdateCommand.Parameters.Add("@Pwd", SqlDbType.VarChar, 50, "Pwd");
                    _DtA.UpdateCommand.Parameters.Add("@Actif", SqlDbType.Bit, 1, "Actif");
                    // Named @IdUtil because @IdUtilisateur already carries the row's own key here.
                    // It holds the current user's id, captured at adapter creation in the same way
                    // as for the insert.
                    _DtA.UpdateCommand.Parameters.Add("@IdUtil", SqlDbType.Int, 4);
                    _DtA.UpdateCommand.Parameters["@IdUtil"].Value = Program.UtilisateurEnCours.IdUtilisateur;
                    #endregion

                    #region DeleteCommand

                    _DtA.DeleteCommand = new SqlCommand();
                    _DtA.DeleteCommand.Connection = new SqlConnection();
                    _DtA.DeleteCommand.Connection = Connect;
                    _DtA.DeleteCommand.CommandType = System.Data.CommandType.StoredProcedure;
                    _DtA.DeleteCommand.CommandText = "Ps_DelUtilisateur";
                    _DtA.DeleteCommand.Parameters.Add("@IdUtilisateur", SqlDbType.Int, 4, "IdUtilisateur");
                    // Same current-user id, captured once when the adapter was built, as in the
                    // update command.
                    _DtA.DeleteCommand.Parameters.Add("@IdUtil", SqlDbType.Int, 4);
                    _DtA.DeleteCommand.Parameters["@IdUtil"].Value = Program.UtilisateurEnCours.IdUtilisateur;
                    #endregion
                }
                return _DtA;
            }
        }

        /// <summary>
        /// Created on first read and cached, reusing this instance's connection.
        /// </summary>
        public ClTypeUtilisateur TypeUtilisateur
        {
            get
            {
                if (_TypeUtilisateur == null)
                {
                    _TypeUtilisateur = new ClTypeUtilisateur(Connect);
                }
                return _TypeUtilisateur;
            }
        }

        public ClUtilisateur(SqlConnection _Con)
        {
            Connect = _Con;
        }

        public bool Fill(int _IdUtilisateur = 0, int _Actif = -1, bool _ClearBeforeFill = true)
        {
            return Fill(Program.DsGlobal.Utilisateur, _IdUtilisateur, _Actif, _ClearBeforeFill);
        }


        public bool Fill(DataTable _Dt, int _IdUtilisateur = 0, int _Actif = -1, bool _ClearBeforeFill = true)
        {
            try
            {
                // With false, rows are appended to the table, or merged by primary key, instead of
                // replacing its contents.
                if (_ClearBeforeFill)
                    _Dt.Clear();

                // Only a positive id filters; 0 or a negative id sends NULL. For example, Fill(dt)
                // with its defaults sends NULL for both parameters, while Fill(dt, 5, 1) sends 5
                // and 1.
                if (_IdUtilisateur > 0)
                    DtA.SelectCommand.Parameters["@IdUtilisateur"].Value = _IdUtilisateur;
                else
                    DtA.SelectCommand.Parameters["@IdUtilisateur"].Value = DBNull.Value;
                // Here 0 is a real filter value, so only negatives, such as the default -1, send
                // NULL.
                if (_Actif >= 0)
                    DtA.SelectCommand.Parameters["@Actif"].Value = _Actif;
                else
                    DtA.SelectCommand.Parameters["@Actif"].Value = DBNull.Value;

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
            return Update(Program.DsGlobal.Utilisateur);
        }

        /// <summary>
        /// SqlDataAdapter.Update runs the insert, update or delete command for each row according
        /// to its RowState. If one row fails, the rows already sent stay committed, the remaining
        /// rows stay pending, and false is returned.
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
        /// Runs Ps_VerifSuppUtilisateur for one user id and returns true only when the first column
        /// of the first row equals 1, passing the second column out in _Rpse. With no row it
        /// returns false and _Rpse stays empty.
        /// </summary>
        public bool VerifDelete(Int32 IdUtilisateur, out string _Rpse)
        {
            SqlDataReader myReader;
            SqlCommand myCommand;

            try
            {
                bool ReturnValue = false;

                _Rpse = "";

                myCommand = new SqlCommand();
                myCommand.Connection = Connect;
                myCommand.CommandType = System.Data.CommandType.StoredProcedure;
                myCommand.CommandText = "Ps_VerifSuppUtilisateur";
                myCommand.Parameters.Add("@IdUtilisateur", System.Data.SqlDbType.Int, 4);

                myCommand.Parameters["@IdUtilisateur"].Value = IdUtilisateur;

                // Close does nothing on a closed connection, but it keeps Open from throwing if
                // the shared connection was left open.
                myCommand.Connection.Close();
                myCommand.Connection.Open();
                myReader = myCommand.ExecuteReader();
                if (myReader.Read())
                {
                    ReturnValue = (myReader.GetInt32(0) == 1);
                    // A NULL in this column makes GetString throw, which leads to the catch: the
                    // method returns false with _Rpse set to Error.
                    _Rpse = myReader.GetString(1);
                }

                myCommand.Connection.Close();
                myReader.Dispose();
                myCommand.Dispose();

                return ReturnValue;
            }
            catch (Exception Ex)
            {
                Program.Err.SendErreur(Ex);
                _Rpse = "Error";
                return false;
            }
        }

        /// <summary>
        /// Runs Ps_VerifLogin with only the login and converts the first column to bool. Any
        /// nonzero integer gives true, for example 2 returns true, while 0 or no row gives false.
        /// </summary>
        public bool VerifLogin(string _Login)
        {
            SqlDataReader myReader;
            SqlCommand myCommand;

            try
            {
                int ReturnValue = 0;

                myCommand = new SqlCommand();

                myCommand.Connection = Connect;
                myCommand.CommandType = System.Data.CommandType.StoredProcedure;
                myCommand.CommandText = "Ps_VerifLogin";
                myCommand.Parameters.Add("@LoginUtil", System.Data.SqlDbType.VarChar, 50);

                myCommand.Parameters["@LoginUtil"].Value = _Login;

                myCommand.Connection.Close();
                myCommand.Connection.Open();
                myReader = myCommand.ExecuteReader();
                if (myReader.Read())
                {
                    ReturnValue = myReader.GetInt32(0);
                }

                myCommand.Connection.Close();
                myReader.Dispose();
                myCommand.Dispose();

                return Convert.ToBoolean(ReturnValue);
            }
            catch (Exception Ex)
            {
                Program.Err.SendErreur(Ex);
                return false;
            }
        }

        public bool VerifLogin(int _IdUtilisateur, string _Login)
        {
            SqlDataReader myReader;
            SqlCommand myCommand;

            try
            {
                int ReturnValue = 0;

                myCommand = new SqlCommand();

                myCommand.Connection = Connect;
                myCommand.CommandType = System.Data.CommandType.StoredProcedure;
                myCommand.CommandText = "Ps_VerifLogin";
                myCommand.Parameters.Add("@LoginUtil", System.Data.SqlDbType.VarChar, 50);
                myCommand.Parameters.Add("@IdUtilisateur", System.Data.SqlDbType.Int, 4);

                myCommand.Parameters["@LoginUtil"].Value = _Login;
                myCommand.Parameters["@IdUtilisateur"].Value = _IdUtilisateur;

                myCommand.Connection.Close();
                myCommand.Connection.Open();
                myReader = myCommand.ExecuteReader();
                if (myReader.Read())
                {
                    ReturnValue = myReader.GetInt32(0);
                }

                myCommand.Connection.Close();
                myReader.Dispose();
                myCommand.Dispose();

                return Convert.ToBoolean(ReturnValue);
            }
            catch (Exception Ex)
            {
                Program.Err.SendErreur(Ex);
                return false;
            }
        }

        /// <summary>
        /// Returns true as soon as Ps_VerifPwd yields a row, whatever that row contains, and only
        /// the first row is read. On a match the Utilisateur table of Program.DsSystem is cleared
        /// and refilled with one row of the matched values; with no row that table is left
        /// untouched.
        /// </summary>
        public bool VerifPwd(string Login, string Pwd)
        {
            SqlDataReader myReader;
            SqlCommand myCommand;

            DataRow NewRow;
            try
            {
                bool ReturnValue = false;

                myCommand = new SqlCommand();
                myCommand.Connection = Connect;
                myCommand.CommandType = System.Data.CommandType.StoredProcedure;
                myCommand.CommandText = "Ps_VerifPwd";
                myCommand.Parameters.Add("@Login", System.Data.SqlDbType.VarChar, 50);
                myCommand.Parameters.Add("@Pwd", System.Data.SqlDbType.VarChar, 50);

                myCommand.Parameters["@Login"].Value = Login;
                myCommand.Parameters["@Pwd"].Value = Pwd;

                myCommand.Connection.Close();
                myCommand.Connection.Open();
                myReader = myCommand.ExecuteReader();
                if (myReader.Read())
                {
                    Program.DsSystem.Tables["Utilisateur"].Clear();
                    NewRow = Program.DsSystem.Tables["Utilisateur"].NewRow();
                    ReturnValue = true;
                    // Copies values by name, driven by the target table's columns. A column the
                    // result lacks, or a value the column cannot hold, throws inside the loop; the
                    // empty catch swallows it and that column keeps its default. Result columns
                    // the table lacks are ignored.
                    foreach (DataColumn C in Program.DsSystem.Tables["Utilisateur"].Columns)
                    {
                        try
                        {
                            if (myReader[C.ColumnName] != null)
                                NewRow[C.ColumnName] = myReader[C.ColumnName];
                        }
                        catch
                        { 
                        }
                    }
                    Program.DsSystem.Tables["Utilisateur"].Rows.Add(NewRow);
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

        /// <summary>
        /// Behaves exactly like VerifDelete: same procedure, same reading of the first row into the
        /// result and _Rpse, and the same Error message on failure.
        /// </summary>
        public bool VerifSupp(Int32 _IdUtilisateur, out string _Rpse)
        {
            SqlDataReader myReader;
            SqlCommand myCommand;

            try
            {
                bool ReturnValue = false;

                _Rpse = "";

                myCommand = new SqlCommand();
                myCommand.Connection = Connect;
                myCommand.CommandType = System.Data.CommandType.StoredProcedure;
                myCommand.CommandText = "Ps_VerifSuppUtilisateur";
                myCommand.Parameters.Add("@IdUtilisateur", System.Data.SqlDbType.Int, 4);

                myCommand.Parameters["@IdUtilisateur"].Value = _IdUtilisateur;

                myCommand.Connection.Close();
                myCommand.Connection.Open();
                myReader = myCommand.ExecuteReader();
                if (myReader.Read())
                {
                    ReturnValue = (myReader.GetInt32(0) == 1);
                    _Rpse = myReader.GetString(1);
                }

                myCommand.Connection.Close();
                myReader.Dispose();
                myCommand.Dispose();

                return ReturnValue;
            }
            catch (Exception Ex)
            {
                Program.Err.SendErreur(Ex);
                _Rpse = "Error";
                return false;
            }
        }
    }
}
