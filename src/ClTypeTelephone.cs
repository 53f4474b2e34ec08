/*
 * Loads telephone types from the stored procedure Ps_GetTypeTelephone into a DataTable, by default
 * the TypeTelephone table of Program.DsGlobal. The adapter is built on first use, reused
 * afterwards, and runs on the connection given to the constructor. Fill does not throw: it hands
 * any exception to Program.Err.SendErreur and returns false.
 */
namespace RalteNia
{
    using System;
    using System.Data;
    using System.Data.SqlClient;

    public class ClTypeTelephone
    {
        private SqlConnection Connect;
        private SqlDataAdapter _DtA;
        /// <summary>
        /// Built on first read and cached, so every Fill reuses one parameterless select command
        /// bound to Connect.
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
                    _DtA.SelectCommand.CommandText = "Ps_GetTypeTelephone"; 

                    #endregion
                }
                return _DtA;
            }
        }

        public ClTypeTelephone(SqlConnection _Con)
        {
            Connect = _Con;
        }

        public bool Fill(bool _ClearBeforeFill = true)
        {
            return Fill(Program.DsGlobal.TypeTelephone, _ClearBeforeFill);
        }

        public bool Fill(DataTable _Dt, bool _ClearBeforeFill = true)
        {
            try
            {
                // With false, the fetched rows are added to those already in the table, or merged
                // by primary key if the table has one.
                if (_ClearBeforeFill)
                    _Dt.Clear();

                DtA.Fill(_Dt);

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
