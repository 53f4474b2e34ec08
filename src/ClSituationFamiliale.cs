using System;
using System.Data;
using System.Data.SqlClient;


namespace RalteNia
{
	/// <summary>
	/// Liste des situations familiales
	/// </summary>
	public class ClSituationFamiliale
	{

		/// <summary>
		/// Shared connection supplied by the caller; not owned by this class.
		/// </summary>
		private SqlConnection Connect;

		private SqlDataAdapter _DtA    = null;

		/// <summary>
		/// Retourne l'instance de 'UpdatableDataAdapter' de la table <see cref="RalteNia.dsRalteNia.SituationFamiliale"/>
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
					// No parameters: the procedure always returns the full list of family
					// situations.
					_DtA.SelectCommand.CommandText = "Ps_GetSituationFamiliale";

				}
				return _DtA;
			}
		}// Fin DtA


        public ClSituationFamiliale(SqlConnection _Con)
		{
			this.Connect = _Con;
		}// Fin ClSituationFamiliale


        public bool Fill(bool _ClearBeforeFill = true)
        {
            return Fill(Program.DsGlobal.SituationFamiliale, _ClearBeforeFill);
        }// Fin Fill

        /// <summary>
        /// Clearing first stops a reload from duplicating the list when the table has no primary
        /// key.
        /// </summary>
        public bool Fill(DataTable _Dt, bool _ClearBeforeFill = true)
		{
			try
			{
				if (_ClearBeforeFill) 
					_Dt.Clear();

				this.DtA.Fill( _Dt);

				return true;
			} 
			catch (Exception e)
			{
				Program.Err.SendErreur(e);
				return false;
			}
		}// Fin Fill

    }// Fin ClSituationFamiliale
}
