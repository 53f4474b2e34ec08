/*
 * Reads and saves e-mail rows through stored procedures, using one SqlDataAdapter that is built on
 * first use and then kept for the life of the object. Fill sets the two select filters and loads
 * rows into a DataTable, by default the shared Program.DsGlobal.Email table. Update sends that
 * table's pending changes back through the insert, update and delete procedures. Both report any
 * exception to Program.Err and return false instead of throwing. The Extranet property hands out a
 * second, narrower accessor on the same connection.
 */
namespace RalteNia
{
    using System.Data.SqlClient;
    using System;
    using System.Data;
    using System.Windows.Forms;
    using EasiGestionErreur;
    using RalteNia;



    public class ClEmail
    {
        private SqlConnection Connect;
        private SqlDataAdapter _DtA;
        private ClEmailExt _Extranet;


        /// <summary>
        /// Built once; each later read returns the same adapter, so the select parameter values set
        /// by one Fill stay in place until the next Fill overwrites them.
        /// </summary>
        private SqlDataAdapter DtA
        {
            get
            {
                if (_DtA == null)
                {
                    _DtA = new SqlDataAdapter();

                    _DtA.SelectCommand = new SqlCommand();
                    _DtA.SelectCommand.Connection = new SqlConnection();
                    _DtA.SelectCommand.Connection = this.Connect;
                    _DtA.SelectCommand.CommandType = CommandType.StoredProcedure;
                    _DtA.SelectCommand.CommandText = "Ps_GetEmail";
                    _DtA.SelectCommand.Parameters.Add("@IdEmail", SqlDbType.Int, 4);
                    _DtA.SelectCommand.Parameters.Add("@IdPersonne", SqlDbType.Int, 4);

                    _DtA.InsertCommand = new SqlCommand();
                    _DtA.InsertCommand.Connection = new SqlConnection();
                    _DtA.InsertCommand.Connection = this.Connect;
                    _DtA.InsertCommand.CommandType = CommandType.StoredProcedure;
                    _DtA.InsertCommand.CommandText = "Ps_AddEmail";

                    _DtA.InsertCommand.Parameters.Add("@IdPersonne", SqlDbType.Int, 4, "IdPersonne");
                    _DtA.InsertCommand.Parameters.Add("@Email", SqlDbType.VarChar, 50, "Email");
                    _DtA.InsertCommand.Parameters.Add("@Actif", SqlDbType.Bit, 1, "Actif");

                    // The current user id is copied into the parameter when the adapter is built,
                    // so every later insert from this instance sends that same id; the update and
                    // delete commands below work the same way.
                    _DtA.InsertCommand.Parameters.Add("@IdUtilisateur", SqlDbType.Int, 4);
                    _DtA.InsertCommand.Parameters["@IdUtilisateur"].Value = Program.UtilisateurEnCours.IdUtilisateur;

                    _DtA.UpdateCommand = new SqlCommand();
                    _DtA.UpdateCommand.Connection = new SqlConnection();
                    _DtA.UpdateCommand.Connection = this.Connect;
                    _DtA.UpdateCommand.CommandType = CommandType.StoredProcedure;
                    _DtA.UpdateCommand.CommandText = "Ps_UpdEmail";

                    _DtA.UpdateCommand.Parameters.Add("@IdEmail", SqlDbType.Int, 4, "IdEmail");
                    _DtA.UpdateCommand.Parameters.Add("@IdPersonne", SqlDbType.Int, 4, "IdPersonne");
                    _DtA.UpdateCommand.Parameters.Add("@Email", SqlDbType.VarChar, 50, "Email");
                    _DtA.UpdateCommand.Parameters.Add("@Actif", SqlDbType.Bit, 1, "Actif");

                    _DtA.UpdateCommand.Parameters.Add("@IdUtilisateur", SqlDbType.Int, 4);
                    _DtA.UpdateCommand.Parameters["@IdUtilisateur"].Value = Program.UtilisateurEnCours.IdUtilisateur;

                    _DtA.DeleteCommand = new SqlCommand();
                    _DtA.DeleteCommand.Connection = new SqlConnection();
                    _DtA.DeleteCommand.Connection = this.Connect;
                    _DtA.DeleteCommand.CommandType = CommandType.StoredProcedure;
                    _DtA.DeleteCommand.CommandText = "Ps_DelEmail";
                    _DtA.DeleteCommand.Parameters.Add("@IdEmail", SqlDbType.Int, 4, "IdEmail");

                    _DtA.DeleteCommand.Parameters.Add("@IdUtilisateur", SqlDbType.Int, 4);
                    _DtA.DeleteCommand.Parameters["@IdUtilisateur"].Value = Program.UtilisateurEnCours.IdUtilisateur;
                }
                return _DtA;
            }
        }

        public ClEmailExt Extranet
        {
            get
            {
                if (_Extranet == null)
                {
                    _Extranet = new ClEmailExt(this.Connect);
                }
                return _Extranet;
            }
        }


        public ClEmail(SqlConnection _Con)
        {
            this.Connect = _Con;
        }


        public bool Fill(int _IdPersonne = 0, int _IdEmail = 0, bool _ClearBeforeFill = true)
        {
            return this.Fill(Program.DsGlobal.Email, _IdPersonne, _IdEmail, _ClearBeforeFill);
        }

        public bool Fill(DataTable Dt, int IdPersonne = 0, int IdEmail = 0, bool _ClearBeforeFill = true)
        {
            try
            {
                // With _ClearBeforeFill false, fetched rows are added to those already in Dt; if
                // Dt has a primary key, a row with a matching key is refreshed instead of
                // duplicated.
                if (_ClearBeforeFill) Dt.Clear();

                // Both parameters are assigned on every call, since the cached adapter would
                // otherwise resend the values from the previous call.
                if (IdPersonne > 0) this.DtA.SelectCommand.Parameters["@IdPersonne"].Value = IdPersonne;
                else DtA.SelectCommand.Parameters["@IdPersonne"].Value = DBNull.Value;

                if (IdEmail > 0) this.DtA.SelectCommand.Parameters["@IdEmail"].Value = IdEmail;
                else DtA.SelectCommand.Parameters["@IdEmail"].Value = DBNull.Value;
  
                this.DtA.Fill(Dt);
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
            return this.Update(Program.DsGlobal.Email);
        }

        public bool Update(DataTable Dt)
        {
            try
            {
                // Each Added, Modified or Deleted row goes to the matching procedure; rows saved
                // before a failure stay saved, and the failure is reported and returns false.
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
