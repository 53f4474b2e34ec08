/*
 * Loads ModeReglement rows from Ps_GetModeReglement into a DataTable, by default
 * Program.DsGlobal.ModeReglement, with an optional id filter. The select-only adapter is created
 * on first use and kept; errors go to Program.Err and make Fill return false.
 */
namespace RalteNia
{
    using System.Data.SqlClient;
    using System;
    using System.Data;
    using System.Windows.Forms;
    using EasiGestionErreur;
    using RalteNia;


    public class ClModeReglement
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
                    _DtA.SelectCommand.CommandText = "Ps_GetModeReglement";
                    _DtA.SelectCommand.Parameters.Add("@IdModeReglement", SqlDbType.Int, 4);
                }
                return _DtA;
            }
        }

        public ClModeReglement(SqlConnection _Con)
        {
            this.Connect = _Con;
        }


        public bool Fill(int _IdModeReglement = 0, bool _ClearBeforeFill = true)
        {
            return this.Fill(Program.DsGlobal.ModeReglement, _IdModeReglement, _ClearBeforeFill);
        }

        public bool Fill(DataTable Dt, int _IdModeReglement = 0, bool _ClearBeforeFill = true)
        {
            try
            {
                if (_ClearBeforeFill) Dt.Clear();

                if (_IdModeReglement > 0) this.DtA.SelectCommand.Parameters["@IdModeReglement"].Value = _IdModeReglement;
                else DtA.SelectCommand.Parameters["@IdModeReglement"].Value = DBNull.Value;

                // Reading the field directly works because the DtA property was read just above,
                // which created the adapter if needed; moving this line before that read would hit
                // a null field.
                this._DtA.Fill(Dt);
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
