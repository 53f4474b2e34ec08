/*
 * Reads e-mail rows and saves changes to existing ones, with the same select and update procedures
 * as ClEmail but no insert or delete command. The adapter is built on first use and kept. Fill and
 * Update both default to the shared Program.DsGlobal.Email table and report any exception to
 * Program.Err, returning false.
 */
namespace RalteNia
{
    using System.Data.SqlClient;
    using System;
    using System.Data;
    using System.Windows.Forms;
    using EasiGestionErreur;
    using RalteNia;



    public class ClEmailExt
    {
        private SqlConnection Connect;
        private SqlDataAdapter _DtA;
  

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


                    // Unlike ClEmail's update, no @IdUtilisateur parameter is added here, so only
                    // the four row columns are sent.
                    _DtA.UpdateCommand = new SqlCommand();
                    _DtA.UpdateCommand.Connection = new SqlConnection();
                    _DtA.UpdateCommand.Connection = this.Connect;
                    _DtA.UpdateCommand.CommandType = CommandType.StoredProcedure;
                    _DtA.UpdateCommand.CommandText = "Ps_UpdEmail";

                    _DtA.UpdateCommand.Parameters.Add("@IdEmail", SqlDbType.Int, 4, "IdEmail");
                    _DtA.UpdateCommand.Parameters.Add("@IdPersonne", SqlDbType.Int, 4, "IdPersonne");
                    _DtA.UpdateCommand.Parameters.Add("@Email", SqlDbType.VarChar, 50, "Email");
                    _DtA.UpdateCommand.Parameters.Add("@Actif", SqlDbType.Bit, 1, "Actif");


                }
                return _DtA;
            }
        }

 


        public ClEmailExt(SqlConnection _Con)
        {
            this.Connect = _Con;
        }


        /// <summary>
        /// Filters work as in ClEmail: 0 sends NULL, any positive id is sent as given.
        /// </summary>
        public bool Fill(int _IdPersonne = 0, int _IdEmail = 0, bool _ClearBeforeFill = true)
        {
            return this.Fill(Program.DsGlobal.Email, _IdPersonne, _IdEmail, _ClearBeforeFill);
        }

        public bool Fill(DataTable Dt, int IdPersonne = 0, int IdEmail = 0, bool _ClearBeforeFill = true)
        {
            try
            {
                if (_ClearBeforeFill) Dt.Clear();

                // Each call sets both filters because the adapter, and its parameter values,
                // outlive a single Fill.
                if (IdPersonne > 0) this.DtA.SelectCommand.Parameters["@IdPersonne"].Value = IdPersonne;
                else DtA.SelectCommand.Parameters["@IdPersonne"].Value = DBNull.Value;

                if (IdEmail > 0) this.DtA.SelectCommand.Parameters["@IdEmail"].Value = IdEmail;
                else DtA.SelectCommand.Parameters["@IdEmail"].Value = DBNull.Value;

                // Rows land in Dt; with _ClearBeforeFill false they are merged with what Dt
                // already holds.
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

        /// <summary>
        /// With only an update command set, a table holding Added or Deleted rows makes
        /// DataAdapter.Update throw an InvalidOperationException, which is caught here, reported,
        /// and turned into false.
        /// </summary>
        public bool Update(DataTable Dt)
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
