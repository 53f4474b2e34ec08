/*
 * Reads and saves Echeance rows through the same select and update procedures that ClEcheance
 * uses; ClEcheance hands out an instance of this class through its Extranet property, built with
 * its own connection. One SqlDataAdapter, built on first use, serves both Fill and Update and
 * holds only a select command and an update command. Fill always needs a table from the caller.
 * Errors from either method are reported to Program.Err.SendErreur and returned as false.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace RalteNia
{
    public class ClEcheanceExt
    {
        private SqlConnection Connect;
        //****Déclaration des variables objets
        private SqlDataAdapter _DtA;
        private SqlDataAdapter DtA
        {
            get
            {
                // Built once per instance, so the select parameters keep their last values; that
                // is why Fill sets all three of them on every call.
                if (_DtA == null)
                {
                    _DtA = new SqlDataAdapter();
                    //****Select
                    _DtA.SelectCommand = new SqlCommand();
                    _DtA.SelectCommand.Connection = new SqlConnection();
                    _DtA.SelectCommand.Connection = Connect;
                    _DtA.SelectCommand.CommandType = CommandType.StoredProcedure;
                    _DtA.SelectCommand.CommandText = "Ps_GetEcheance";
                    _DtA.SelectCommand.Parameters.Add("@IdEcheance", SqlDbType.Int, 4);
                    _DtA.SelectCommand.Parameters.Add("@IdPret", SqlDbType.Int, 4);
                    _DtA.SelectCommand.Parameters.Add("@IdAdherent", SqlDbType.Int, 4);
                    //****Update
                    _DtA.UpdateCommand = new SqlCommand();
                    _DtA.UpdateCommand.Connection = new SqlConnection();
                    _DtA.UpdateCommand.Connection = Connect;
                    _DtA.UpdateCommand.CommandType = CommandType.StoredProcedure;
                    _DtA.UpdateCommand.CommandText = "Ps_UpdEcheance";
                    // No insert or delete command is set, so Update suits only tables whose
                    // changes are modified rows; an added or deleted row makes the adapter throw,
                    // and the call returns false.
                    _DtA.UpdateCommand.Parameters.Add("@IdEcheance", SqlDbType.Int, 4, "IdEcheance");
                    // This update sends IdPret from the row and carries no user id, unlike the
                    // update command built by ClEcheance.
                    _DtA.UpdateCommand.Parameters.Add("@IdPret", SqlDbType.Int, 4, "IdPret");
                    _DtA.UpdateCommand.Parameters.Add("@IdOperation", SqlDbType.Int, 4, "IdOperation");
                    _DtA.UpdateCommand.Parameters.Add("@Numero", SqlDbType.Int, 4, "Numero");
                    _DtA.UpdateCommand.Parameters.Add("@Montant", SqlDbType.Decimal, 8, "Montant");
                    _DtA.UpdateCommand.Parameters.Add("@SoldeRestantDu", SqlDbType.Decimal, 8, "SoldeRestantDu");
                    _DtA.UpdateCommand.Parameters.Add("@Solde", SqlDbType.Bit, 1, "Solde");
                    _DtA.UpdateCommand.Parameters.Add("@DateEcheance", SqlDbType.SmallDateTime, 8, "DateEcheance");
                }
                return _DtA;
            }
        }
        

        /// <summary>
        /// Constructeur de la classe ClEcheanceExt.
        /// Stockage de la connection à SQL pour les requètes
        /// </summary>
        /// <param name="_Con"></param>
        public ClEcheanceExt(SqlConnection _Con)
        {
            Connect = _Con;
        }

        /// <summary>
        /// Permet de remplir le datatable passé en paramètre, en fonction des critères de sélection souhaités
        /// </summary>
        /// <param name="_Dt"></param>
        /// <param name="_IdEcheance"></param>
        /// <param name="_IdPret"></param>
        /// <param name="_IdAdherent"></param>
        /// <param name="_ClearBeforeFill"></param>
        /// <returns></returns>
        public bool Fill(DataTable _Dt, int _IdEcheance = 0, int _IdPret = 0, int _IdAdherent = 0, bool _ClearBeforeFill = true)
        {
            try
            {
                // Clearing happens before the parameters are set, so a later failure can leave the
                // table without its earlier rows.
                if (_ClearBeforeFill) _Dt.Clear();
                // Each filter of 0 or below is sent as DBNull: Fill(Dt, 0, 5, 0) filters only on
                // @IdPret = 5.
                if (_IdEcheance > 0) DtA.SelectCommand.Parameters["@IdEcheance"].Value = _IdEcheance;
                else DtA.SelectCommand.Parameters["@IdEcheance"].Value = DBNull.Value;
                if (_IdPret > 0) DtA.SelectCommand.Parameters["@IdPret"].Value = _IdPret;
                else DtA.SelectCommand.Parameters["@IdPret"].Value = DBNull.Value;
                if (_IdAdherent > 0) DtA.SelectCommand.Parameters["@IdAdherent"].Value = _IdAdherent;
                else DtA.SelectCommand.Parameters["@IdAdherent"].Value = DBNull.Value;
                DtA.Fill(_Dt);
                return true;
            }
            catch (Exception err)
            {
                Program.Err.SendErreur(err);
                return false;
            }
        }
        
        /// <summary>
        /// Permet de mettre à jour le DataSet global, 
        /// avec les changements effectués dans la table passée en paramètre
        /// (Si la table n'a pas été modifiée, redonne true)
        /// </summary>
        /// <param name="_Dt"></param>
        /// <returns></returns>
        public bool Update(DataTable _Dt)
        {
            try
            {
                // Rows are sent one at a time and accepted as each one succeeds, so after an error
                // the rows already sent keep their saved state.
                DtA.Update(_Dt);
                return true;
            }
            catch (Exception err)
            {
                Program.Err.SendErreur(err);
                return false;
            }
        }
    }
}
