/*
 * Runs the parameterless Ps_UpdModificationAuto procedure on the shared connection and reports
 * success as a boolean, with any exception sent to Program.Err.
 */
namespace RalteNia
{
    using System.Data.SqlClient;
    using System;
    using System.Data;
    using System.Windows.Forms;
    using EasiGestionErreur;
    using RalteNia;



    public class ClModificationAuto
    {
        private SqlConnection Connect;

        public ClModificationAuto(SqlConnection _Con)
        {
            this.Connect = _Con;
        }

        public bool Update()
        {
            try
            {
                SqlCommand mySqlCommand = new SqlCommand();

                mySqlCommand.Connection = this.Connect;
                mySqlCommand.CommandType = CommandType.StoredProcedure;
                mySqlCommand.CommandText = "Ps_UpdModificationAuto";

                // The connection is closed first so that Open succeeds whether or not it was
                // already open; the returned reader is disposed without being read.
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
