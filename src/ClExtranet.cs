/*
 * Runs two parameterless stored procedures, Ps_StartMAJExt and Ps_FinMAJExt, on the shared
 * connection, each through a new SqlCommand. Neither reads any result; each returns true once its
 * procedure has run, or reports the exception to Program.Err and returns false.
 */
namespace RalteNia
{
    using System.Data.SqlClient;
    using System;
    using System.Data;
    using System.Windows.Forms;
    using EasiGestionErreur;
    using RalteNia;



    public class ClExtranet
    {
        private SqlConnection Connect;

        public ClExtranet(SqlConnection _Con)
        {
            this.Connect = _Con;
        }

        public bool StartMAJExtranet()
        {
            try
            {

                SqlCommand mySqlCommand = new SqlCommand();
                mySqlCommand.Connection = this.Connect;
                mySqlCommand.CommandType = CommandType.StoredProcedure;
                mySqlCommand.CommandText = "Ps_StartMAJExt";

                // Closing first puts the connection in a known closed state so Open does not throw
                // when it was left open; Close on an already closed connection does nothing.
                mySqlCommand.Connection.Close();
                mySqlCommand.Connection.Open();
                // ExecuteReader runs the procedure; the reader's rows are never read.
                SqlDataReader dr = mySqlCommand.ExecuteReader();
                mySqlCommand.Connection.Close();

                dr.Dispose();
                mySqlCommand.Dispose();

                return true;
            }
            catch (Exception Ex)
            {
                Program.Err.SendErreur(Ex);
                return false;
            }
        }

        public bool FinMAJExtranet()
        {
            try
            {

                SqlCommand mySqlCommand = new SqlCommand();
                mySqlCommand.Connection = this.Connect;
                mySqlCommand.CommandType = CommandType.StoredProcedure;
                mySqlCommand.CommandText = "Ps_FinMAJExt";

                // Same close-then-open sequence as in StartMAJExtranet.
                mySqlCommand.Connection.Close();
                mySqlCommand.Connection.Open();
                SqlDataReader dr = mySqlCommand.ExecuteReader();
                mySqlCommand.Connection.Close();

                dr.Dispose();
                mySqlCommand.Dispose();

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
