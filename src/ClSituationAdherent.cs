using System;
using System.Data;
using System.Data.SqlClient;


namespace RalteNia
{
	/// <summary>
	/// Composition de l'ensemble des cotisation pour un adhérents + montant des cotisations
	/// </summary>
	public class ClSituationAdherent
	{

		/// <summary>
		/// Shared connection supplied by the caller; not owned by this class.
		/// </summary>
		private SqlConnection Connect;

		private SqlDataAdapter _DtA    = null;

		/// <summary>
		/// Retourne l'instance de 'UpdatableDataAdapter' de la table <see cref="RalteNia.dsRalteNia.SituationAdherent"/>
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
					_DtA.SelectCommand.CommandText = "Ps_GetSituationAdherent";
					_DtA.SelectCommand.Parameters.Add("@IdAdherent", SqlDbType.Int, 4);
					// No size is given for @Annee, which is an int and needs none.
					_DtA.SelectCommand.Parameters.Add("@Annee", SqlDbType.Int);

				}
				return _DtA;
			}
		}// Fin DtA


        public ClSituationAdherent(SqlConnection _Con)
		{
			this.Connect = _Con;
		}// Fin ClSituationAdherent


        public bool Fill( int _IdAdherent, int _Annee, bool _ClearBeforeFill = true)
        {
            return Fill(Program.DsGlobal.SituationAdherent, _IdAdherent, _Annee, _ClearBeforeFill);
        }// Fin Fill

        /// <summary>
        /// Unlike the other Fill methods, both values are always sent as given, so an id or year of
        /// 0 is passed to the procedure as 0, never as NULL.
        /// </summary>
        public bool Fill(DataTable _Dt,  int _IdAdherent, int _Annee, bool _ClearBeforeFill = true)
		{
			try
			{
				if (_ClearBeforeFill) 
					_Dt.Clear();

				this.DtA.SelectCommand.Parameters["@IdAdherent"].Value = _IdAdherent;
                this.DtA.SelectCommand.Parameters["@Annee"].Value = _Annee;
				// With _ClearBeforeFill false, rows from several members or years can pile up in
				// the same table.
				this.DtA.Fill( _Dt);

				return true;
			} 
			catch (Exception e)
			{
				Program.Err.SendErreur(e);
				return false;
			}
		}// Fin Fill

    }// Fin ClSituationAdherent
}
