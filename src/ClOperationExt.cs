/*
 * Loads operation rows from SQL Server through the stored procedure Ps_GetOperation and saves
 * edited rows through Ps_UpdOperation. Both procedures run on one SqlDataAdapter, which is built
 * on first use and kept for the life of the instance. Every command uses the connection given to
 * the constructor. Fill and Update catch every exception, pass it to Program.Err.SendErreur and
 * return false instead of throwing. No insert or delete command is set, so only modified rows can
 * be saved.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using EasiGestionErreur;

namespace RalteNia
{
    public class ClOperationExt
    {
        /// <summary>
        /// The one connection shared by the adapter's commands; this class only assigns it and
        /// leaves opening and closing to the adapter.
        /// </summary>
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
                    this._DtA.SelectCommand.CommandText = "Ps_GetOperation";
                    this._DtA.SelectCommand.Parameters.Add("@IdOperation", SqlDbType.Int, 4);
                    this._DtA.UpdateCommand = new SqlCommand();
                    this._DtA.UpdateCommand.Connection = new SqlConnection();
                    this._DtA.UpdateCommand.Connection = Connect;
                    this._DtA.UpdateCommand.CommandType = CommandType.StoredProcedure;
                    this._DtA.UpdateCommand.CommandText = "Ps_UpdOperation";
                    // For every row whose state is Modified, the adapter copies the current value
                    // of the named column into this parameter and runs Ps_UpdOperation once for
                    // that row.
                    this._DtA.UpdateCommand.Parameters.Add("@IdOperation", System.Data.SqlDbType.Int, 4, "IdOperation");
                    this._DtA.UpdateCommand.Parameters.Add("@IdAdherent", System.Data.SqlDbType.Int, 4, "IdAdherent");
                    this._DtA.UpdateCommand.Parameters.Add("@IdCotisant", System.Data.SqlDbType.Int, 4, "IdCotisant");
                    this._DtA.UpdateCommand.Parameters.Add("@IdRetDetail", System.Data.SqlDbType.Int, 4, "IdRetDetail");
                    this._DtA.UpdateCommand.Parameters.Add("@NumPiece", System.Data.SqlDbType.VarChar, 50, "NumPiece");
                    this._DtA.UpdateCommand.Parameters.Add("@Libelle", System.Data.SqlDbType.VarChar, 150, "Libelle");
                    this._DtA.UpdateCommand.Parameters.Add("@Debit", System.Data.SqlDbType.Money, 8, "Debit");
                    this._DtA.UpdateCommand.Parameters.Add("@Credit", System.Data.SqlDbType.Money, 8, "Credit");
                    this._DtA.UpdateCommand.Parameters.Add("@DateOp", System.Data.SqlDbType.SmallDateTime, 4, "DateOp");
                    this._DtA.UpdateCommand.Parameters.Add("@DateEch", System.Data.SqlDbType.SmallDateTime, 4, "DateEch");
                    this._DtA.UpdateCommand.Parameters.Add("@IdModeReglement", System.Data.SqlDbType.Int, 4, "IdModeReglement");
                    this._DtA.UpdateCommand.Parameters.Add("@IdTypeOperation", System.Data.SqlDbType.Int, 4, "IdTypeOperation");
                    this._DtA.UpdateCommand.Parameters.Add("@IdTypeEcriture", System.Data.SqlDbType.Int, 4, "IdTypeEcriture");
                    this._DtA.UpdateCommand.Parameters.Add("@CLettrage", System.Data.SqlDbType.VarChar, 50, "CLettrage");
                    this._DtA.UpdateCommand.Parameters.Add("@DateLettrage", System.Data.SqlDbType.SmallDateTime, 4, "DateLettrage");
                    this._DtA.UpdateCommand.Parameters.Add("@Commentaire", System.Data.SqlDbType.VarChar, 300, "Commentaire");
                }
                return _DtA;
            }
        }

        #region Function

        #region public ClOperationExt(SqlConnection _Con)

        ///<summary>
        ///Constructeur 
        ///<summary>
        ///<param name="_Con">Connection à la base de donnée</param>
        public ClOperationExt(SqlConnection _Con)
        {
            this.Connect = _Con;
        }

        #endregion

        #region public bool Fill(int _IdOperation, DataTable _Dt, bool _ClearBeforeFill = true)

        /// <summary>
        /// Remplit un DataTable à partir de la base
        /// </summary>
        ///<param name="_IdOperation">Id du OperationExt à charger, si = 0 on injecte pas de paramètre</param>
        ///<param name="_Dt">DataTable OperationExt à remplir</param>
        ///<param name="_ClearBeforeFill">DataTable OperationExt videra avant de charger si = true</param>
        /// <returns>Return true si la mise a jour c'est bien passé</returns>
        public bool Fill(int _IdOperation, DataTable _Dt, bool _ClearBeforeFill = true)
        {
            try
            {

                // With false, fetched rows join those already in _Dt; when the table has a primary
                // key, rows with the same key are refreshed instead of duplicated.
                if (_ClearBeforeFill)
                    _Dt.Clear();

                // Any id of zero or below is sent as NULL: 0 and -3 both give DBNull, while 12
                // sends 12. What a NULL id selects is left to the procedure.
                if (_IdOperation > 0)
                    this.DtA.SelectCommand.Parameters["@IdOperation"].Value = _IdOperation;
                else
                    this.DtA.SelectCommand.Parameters["@IdOperation"].Value = System.DBNull.Value;
                
                // The adapter opens a closed connection for the read and closes it afterwards; a
                // connection that was already open stays open.
                this.DtA.Fill(_Dt);
                return true;
            }
            catch (Exception ex)
            {
                // Every failure ends here as false, a null _Dt included; rows loaded before the
                // failure stay in _Dt.
                Program.Err.SendErreur(ex);
                return false;
            }
        }

        #endregion

        #region public bool Update(DataTable _Dt)

        ///<summary>
        ///Sauvegarde la DataTable OperationExt dans la base
        ///<summary>
        ///<param name="_Dt">DataTable OperationExt à sauvegarder</param>
        ///<returns>Return true si la mise a jour c'est bien passée</returns>
        public bool Update(DataTable _Dt)
        {
            try
            {
                // Rows in state Added or Deleted need a command this adapter lacks, so they make
                // Update throw and return false. Rows saved before the throw have already had
                // their changes accepted.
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

        #endregion

    }
}
