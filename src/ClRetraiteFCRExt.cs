/*
 * Reads retirement records and saves changes to existing ones through the same get and update
 * stored procedures as ClRetraiteFCR, on a connection supplied by the constructor. The adapter is
 * built on first use and reused afterwards. Fill binds its filters and loads a table, and Update
 * sends modified rows back. Both methods report any exception through Program.Err and return
 * false.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace RalteNia
{
	/// <summary>
	/// Stocke les retraites souscrites depuis l'extranet
	/// </summary>
	public class ClRetraiteFCRExt
	{

		private SqlConnection Connect;

		private SqlDataAdapter _DtA  = null;




		/// <summary>
		/// Retourne l'instance de 'UpdatableDataAdapter' de la table <see cref="RalteNia.dsRalteNia.RetraiteFCR"/>
		/// </summary>
		private SqlDataAdapter DtA
		{
			get
			{
				if (_DtA == null)
				{
					_DtA = new SqlDataAdapter();


					_DtA.SelectCommand = new SqlCommand();
					_DtA.SelectCommand.Connection  = new SqlConnection();
					_DtA.SelectCommand.Connection  = Connect;
					_DtA.SelectCommand.CommandType = CommandType.StoredProcedure;
					_DtA.SelectCommand.CommandText = "Ps_GetRetraiteFCR";
					_DtA.SelectCommand.Parameters.Add("@IdRetraiteFCR", SqlDbType.Int, 4);
					_DtA.SelectCommand.Parameters.Add("@IdAdherent", SqlDbType.Int, 4);



					// Only select and update commands exist, so Update can save only modified
					// rows; an Added or Deleted row makes the adapter throw, which ends as false.
					// Unlike ClRetraiteFCR, this update also sends IdAdherent and sends no user
					// id.
					_DtA.UpdateCommand = new SqlCommand();        
					_DtA.UpdateCommand.Connection  = new SqlConnection();
					_DtA.UpdateCommand.Connection  = Connect;
					_DtA.UpdateCommand.CommandType = CommandType.StoredProcedure;
					_DtA.UpdateCommand.CommandText = "Ps_UpdRetraiteFCR";            
					_DtA.UpdateCommand.Parameters.Add("@IdRetraiteFCR", SqlDbType.Int, 4, "IdRetraiteFCR");
					_DtA.UpdateCommand.Parameters.Add("@IdAdherent", SqlDbType.Int, 4, "IdAdherent");
					_DtA.UpdateCommand.Parameters.Add("@IdCotisant", SqlDbType.Int, 4, "IdCotisant");
					_DtA.UpdateCommand.Parameters.Add("@IdTypeRetraiteFCR", SqlDbType.Int, 4, "IdTypeRetraiteFCR");
					_DtA.UpdateCommand.Parameters.Add("@IdEtatRetraiteFCR", SqlDbType.Int, 4, "IdEtatRetraiteFCR");
					_DtA.UpdateCommand.Parameters.Add("@IdModeReglement", SqlDbType.Int, 4, "IdModeReglement");
					_DtA.UpdateCommand.Parameters.Add("@DateSouscription", SqlDbType.SmallDateTime, 4, "DateSouscription");
					_DtA.UpdateCommand.Parameters.Add("@DateApplication", SqlDbType.SmallDateTime, 4, "DateApplication");
					_DtA.UpdateCommand.Parameters.Add("@NumContrat", SqlDbType.VarChar, 50, "NumContrat");
					_DtA.UpdateCommand.Parameters.Add("@MntCotisation", SqlDbType.Decimal, 8, "MntCotisation");



				}
				return _DtA;
			}
		}// Fin DtA


		public ClRetraiteFCRExt(SqlConnection _Con)
		{
			this.Connect = _Con;
		}// Fin ClRetraiteFCRExt


		public bool Fill(DataTable _Dt,  int _IdAdherent = 0,  int _IdRetraiteFCR = 0, bool _ClearBeforeFill = true)
		{
			try
			{
				// The clear runs before the query, so a failed load leaves the table cleared or
				// partly filled.
				if (_ClearBeforeFill) 
					_Dt.Clear();

				// An id of zero or less becomes NULL; for example Fill(dt, 0, 7) sends @IdAdherent
				// = NULL and @IdRetraiteFCR = 7.
				if (_IdRetraiteFCR > 0) 
					this.DtA.SelectCommand.Parameters["@IdRetraiteFCR"].Value = _IdRetraiteFCR;
				else 
					this.DtA.SelectCommand.Parameters["@IdRetraiteFCR"].Value = DBNull.Value;
				if (_IdAdherent > 0) 
					this.DtA.SelectCommand.Parameters["@IdAdherent"].Value = _IdAdherent;
				else 
					this.DtA.SelectCommand.Parameters["@IdAdherent"].Value = DBNull.Value;
				this.DtA.Fill( _Dt);

				return true;
			} 
			catch (Exception e)
			{
				Program.Err.SendErreur(e);
				return false;
			}
		}// Fin Fill


		public bool Update(DataTable _Dt)
		{
			try
			{
				// Modified rows are sent one at a time and accepted once saved; a failing row
				// stops the loop, and earlier rows are already written.
				this.DtA.Update( _Dt);

				return true;
			}
			catch (Exception e)
			{
				Program.Err.SendErreur(e);
				return false;
			}
		}// Fin Update

	}// Fin ClRetraiteFCRExt


}
