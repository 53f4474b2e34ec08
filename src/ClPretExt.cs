/*
 * Reads loan rows with the same Ps_GetPret procedure as ClPret and writes back edits to existing
 * rows only, through Ps_UpdPret, on the connection it is given. ClPret.Extranet creates one lazily
 * and passes it ClPret's own connection. Both public methods report exceptions to
 * Program.Err.SendErreur and return false instead of throwing.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using EasiGestionErreur;


namespace RalteNia
{
    public class ClPretExt
    {
        private SqlConnection Connect;
        private SqlDataAdapter _DtA;
        /// <summary>
        /// Built on first access with only a select command and an update command.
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
                    _DtA.SelectCommand.Connection = Connect;
                    _DtA.SelectCommand.CommandType = System.Data.CommandType.StoredProcedure;
                    _DtA.SelectCommand.CommandText = "Ps_GetPret";
                    _DtA.SelectCommand.Parameters.Add("@IdPret", System.Data.SqlDbType.Int, 4);
                    _DtA.SelectCommand.Parameters.Add("@IdAdherent", System.Data.SqlDbType.Int, 4);

                    // This parameter list differs from ClPret's update command: it includes
                    // @IdAdherent, but has neither @IdOpBQ nor @IdUtilisateur.
                    _DtA.UpdateCommand = new SqlCommand();
                    _DtA.UpdateCommand.Connection = new SqlConnection();
                    _DtA.UpdateCommand.Connection = Connect;
                    _DtA.UpdateCommand.CommandType = System.Data.CommandType.StoredProcedure;
                    _DtA.UpdateCommand.CommandText = "Ps_UpdPret";
                    // Each source-column name must exist in the DataTable passed to Update,
                    // because the adapter reads the current value of every row from those columns.
                    _DtA.UpdateCommand.Parameters.Add("@IdPret", System.Data.SqlDbType.Int, 4, "IdPret");
                    _DtA.UpdateCommand.Parameters.Add("@IdAdherent", System.Data.SqlDbType.Int, 4, "IdAdherent");
                    _DtA.UpdateCommand.Parameters.Add("@IdAncienPret", System.Data.SqlDbType.Int, 4, "IdAncienPret");
                    _DtA.UpdateCommand.Parameters.Add("@IdEtatPret", System.Data.SqlDbType.Int, 4, "IdEtatPret");
                    _DtA.UpdateCommand.Parameters.Add("@IdModeReglement", System.Data.SqlDbType.Int, 4, "IdModeReglement");
                    _DtA.UpdateCommand.Parameters.Add("@Numero", System.Data.SqlDbType.VarChar, 50, "Numero");
                    _DtA.UpdateCommand.Parameters.Add("@NbMensualite", System.Data.SqlDbType.Int, 4, "NbMensualite");
                    _DtA.UpdateCommand.Parameters.Add("@NbMoisReport", System.Data.SqlDbType.Int, 4, "NbMoisReport");
                    _DtA.UpdateCommand.Parameters.Add("@DateDemande", System.Data.SqlDbType.SmallDateTime, 8, "DateDemande");
                    _DtA.UpdateCommand.Parameters.Add("@DateValidation", System.Data.SqlDbType.SmallDateTime, 8, "DateValidation");
                    _DtA.UpdateCommand.Parameters.Add("@DateDebEch", System.Data.SqlDbType.SmallDateTime, 8, "DateDebEch");
                    _DtA.UpdateCommand.Parameters.Add("@DateDernEch", System.Data.SqlDbType.SmallDateTime, 8, "DateDernEch");
                    _DtA.UpdateCommand.Parameters.Add("@Montant", System.Data.SqlDbType.Decimal, 8, "Montant");
                    _DtA.UpdateCommand.Parameters.Add("@MntRachat", System.Data.SqlDbType.Decimal, 8, "MntRachat");
                    _DtA.UpdateCommand.Parameters.Add("@Fonctionnement", System.Data.SqlDbType.Decimal, 8, "Fonctionnement");
                    _DtA.UpdateCommand.Parameters.Add("@MntAssurance", System.Data.SqlDbType.Decimal, 8, "MntAssurance");
                    _DtA.UpdateCommand.Parameters.Add("@FraisAssurance", System.Data.SqlDbType.Decimal, 8, "FraisAssurance");
                    _DtA.UpdateCommand.Parameters.Add("@TauxInteret", System.Data.SqlDbType.Decimal, 8, "TauxInteret");
                    _DtA.UpdateCommand.Parameters.Add("@MntInteret", System.Data.SqlDbType.Decimal, 8, "MntInteret");
                    _DtA.UpdateCommand.Parameters.Add("@TauxInteretSup", System.Data.SqlDbType.Decimal, 8, "TauxInteretSup");
                    _DtA.UpdateCommand.Parameters.Add("@MntInteretSup", System.Data.SqlDbType.Decimal, 8, "MntInteretSup");
                    _DtA.UpdateCommand.Parameters.Add("@MntEcheance", System.Data.SqlDbType.Decimal, 8, "MntEcheance");
                    _DtA.UpdateCommand.Parameters.Add("@MntResteNet", System.Data.SqlDbType.Decimal, 8, "MntResteNet");
                }

                return _DtA;
            }
        }
        
        public ClPretExt(SqlConnection _Con)
        {
            this.Connect = _Con;
        }

        public bool Fill(DataTable Dt, int _IdPret = 0, int _IdAdherent = 0, bool _ClearBeforeFill = true)
        {
            try
            {
                // With false, the fetched rows are added to the table's existing content.
                if (_ClearBeforeFill) Dt.Clear();
                if (_IdPret > 0) DtA.SelectCommand.Parameters["@IdPret"].Value = _IdPret;
                else DtA.SelectCommand.Parameters["@IdPret"].Value = System.DBNull.Value;

                if (_IdAdherent > 0) DtA.SelectCommand.Parameters["@IdAdherent"].Value = _IdAdherent;
                else DtA.SelectCommand.Parameters["@IdAdherent"].Value = System.DBNull.Value;

                DtA.Fill(Dt);
                return true;
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
                return false;
            }
        }
        
        /// <summary>
        /// Only rows in the Modified state can be written. An Added or Deleted row makes
        /// SqlDataAdapter.Update throw for lack of an insert or delete command. The exception is
        /// caught here and the method returns false, and the rows sent before it keep their
        /// accepted changes.
        /// </summary>
        public bool Update(DataTable _Dt)
        {
            try
            {
                DtA.Update(_Dt);
                return true;
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
                return false;
            }
        }
    }
}
