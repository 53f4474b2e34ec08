/*
 * Loads and saves subscribed retirement records through stored procedures on one shared
 * SqlConnection, and lazily hands out helper objects built on that same connection. Two adapters
 * are built on first use and then reused: one covers reading, inserting, updating and deleting,
 * the other only reads the pending list. Fill and FillEnAttente bind their filter parameters,
 * optionally clear the target table, then load it; Update pushes the table's pending row changes
 * back. Each public data method catches any exception, reports it through Program.Err and returns
 * false instead of throwing, so callers must check the result.
 */
using System;
using System.Data;
using System.Data.SqlClient;


namespace RalteNia
{
	/// <summary>
	/// Stocke les retraites soucsrites
	/// </summary>
	public class ClRetraiteFCR
	{

		/// <summary>
		/// Given by the constructor and passed to every command and every helper object; it is
		/// never opened or closed here, so SqlDataAdapter opens and closes it around each Fill or
		/// Update when it is closed.
		/// </summary>
		private SqlConnection Connect;

		/// <summary>
		/// Null until the matching property builds the adapter, then kept for the life of this
		/// instance.
		/// </summary>
		private SqlDataAdapter _DtA    = null;
		private SqlDataAdapter _DtAAt = null;

		/// <summary>
		/// Each helper is created at most once per instance, on first access, and all of them share
		/// Connect.
		/// </summary>
		ClMAJMontantRetraite 				_MAJMontantRetraite            = null;
		ClModifTempModeReglementRetraite 	_ModifTempModeReglementRetraite= null;
		ClEtatRetraiteFCR 					_EtatRetraiteFCR               = null;
		ClTypeRetraiteFCR 					_TypeRetraiteFCR               = null;
		ClTraitementFCR _TraitementFCR = null;
		ClRetraiteFCRExt _Extranet = null;

		/// <summary>
		/// Retourne l'instance de 'UpdatableDataAdapter' de la table <see cref="RalteNia.dsRalteNia.RetraiteFCR"/>
		/// </summary>
		private SqlDataAdapter DtA
		{
			get
			{
				if (_DtA == null)
				{
					// The select parameters have no source column, because Fill sets their values
					// before each load. The insert, update and delete parameters map to DataTable
					// columns by name, so the table passed to Update must have columns with those
					// names.
					_DtA = new SqlDataAdapter();


					_DtA.SelectCommand = new SqlCommand();
					_DtA.SelectCommand.Connection  = new SqlConnection();
					_DtA.SelectCommand.Connection  = Connect;
					_DtA.SelectCommand.CommandType = CommandType.StoredProcedure;
					_DtA.SelectCommand.CommandText = "Ps_GetRetraiteFCR";
					_DtA.SelectCommand.Parameters.Add("@IdRetraiteFCR", SqlDbType.Int, 4);
					_DtA.SelectCommand.Parameters.Add("@IdAdherent", SqlDbType.Int, 4);



					// Insert sends IdAdherent, which the update does not; update and delete
					// identify the row by IdRetraiteFCR.
					_DtA.InsertCommand = new SqlCommand();
					_DtA.InsertCommand.Connection  = new SqlConnection();
					_DtA.InsertCommand.Connection  = Connect;
					_DtA.InsertCommand.CommandType = CommandType.StoredProcedure;
					_DtA.InsertCommand.CommandText = "Ps_AddRetraiteFCR";      
					_DtA.InsertCommand.Parameters.Add("@IdAdherent", SqlDbType.Int, 4, "IdAdherent");
					_DtA.InsertCommand.Parameters.Add("@IdCotisant", SqlDbType.Int, 4, "IdCotisant");
					_DtA.InsertCommand.Parameters.Add("@IdTypeRetraiteFCR", SqlDbType.Int, 4, "IdTypeRetraiteFCR");
					_DtA.InsertCommand.Parameters.Add("@IdEtatRetraiteFCR", SqlDbType.Int, 4, "IdEtatRetraiteFCR");
					_DtA.InsertCommand.Parameters.Add("@IdModeReglement", SqlDbType.Int, 4, "IdModeReglement");
					_DtA.InsertCommand.Parameters.Add("@DateSouscription", SqlDbType.SmallDateTime, 4, "DateSouscription");
					_DtA.InsertCommand.Parameters.Add("@DateApplication", SqlDbType.SmallDateTime, 4, "DateApplication");
					_DtA.InsertCommand.Parameters.Add("@NumContrat", SqlDbType.VarChar, 50, "NumContrat");
					_DtA.InsertCommand.Parameters.Add("@MntCotisation", SqlDbType.Decimal, 8, "MntCotisation");
					// The user id is copied from Program.UtilisateurEnCours only once, when the
					// adapter is first built; every later save from this instance reuses that
					// value even if the current user changes.
					_DtA.InsertCommand.Parameters.Add("@IdUtilisateur", SqlDbType.Int, 4);
					_DtA.InsertCommand.Parameters["@IdUtilisateur"].Value = Program.UtilisateurEnCours.IdUtilisateur;




					_DtA.UpdateCommand = new SqlCommand() ;        
					_DtA.UpdateCommand.Connection  = new SqlConnection();
					_DtA.UpdateCommand.Connection  = Connect;
					_DtA.UpdateCommand.CommandType = CommandType.StoredProcedure;
					_DtA.UpdateCommand.CommandText = "Ps_UpdRetraiteFCR";            
					_DtA.UpdateCommand.Parameters.Add("@IdRetraiteFCR", SqlDbType.Int, 4, "IdRetraiteFCR");
					_DtA.UpdateCommand.Parameters.Add("@IdCotisant", SqlDbType.Int, 4, "IdCotisant");
					_DtA.UpdateCommand.Parameters.Add("@IdTypeRetraiteFCR", SqlDbType.Int, 4, "IdTypeRetraiteFCR");
					_DtA.UpdateCommand.Parameters.Add("@IdEtatRetraiteFCR", SqlDbType.Int, 4, "IdEtatRetraiteFCR");
					_DtA.UpdateCommand.Parameters.Add("@IdModeReglement", SqlDbType.Int, 4, "IdModeReglement");
					_DtA.UpdateCommand.Parameters.Add("@DateSouscription", SqlDbType.SmallDateTime, 4, "DateSouscription");
					_DtA.UpdateCommand.Parameters.Add("@DateApplication", SqlDbType.SmallDateTime, 4, "DateApplication");
					_DtA.UpdateCommand.Parameters.Add("@NumContrat", SqlDbType.VarChar, 50, "NumContrat");
					_DtA.UpdateCommand.Parameters.Add("@MntCotisation", SqlDbType.Decimal, 8, "MntCotisation");
					// Same one-time copy as the insert's user id.
					_DtA.UpdateCommand.Parameters.Add("@IdUtilisateur", SqlDbType.Int, 4);
					_DtA.UpdateCommand.Parameters["@IdUtilisateur"].Value = Program.UtilisateurEnCours.IdUtilisateur;


					_DtA.DeleteCommand = new SqlCommand();
					_DtA.DeleteCommand.Connection = new SqlConnection();
					_DtA.DeleteCommand.Connection = Connect;
					_DtA.DeleteCommand.CommandType = CommandType.StoredProcedure;
					_DtA.DeleteCommand.CommandText = "Ps_DelRetraiteFCR";
					_DtA.DeleteCommand.Parameters.Add("@IdRetraiteFCR", SqlDbType.Int, 4, "IdRetraiteFCR");
					// Same one-time copy as the insert's user id.
					_DtA.DeleteCommand.Parameters.Add("@IdUtilisateur", SqlDbType.Int, 4);
					_DtA.DeleteCommand.Parameters["@IdUtilisateur"].Value = Program.UtilisateurEnCours.IdUtilisateur;


				}
				return _DtA;
			}
		}// Fin DtA



		/// <summary>
		/// Only a select command is set, so this adapter can fill tables but cannot save them.
		/// </summary>
		private SqlDataAdapter DtAAt
		{
			get
			{
				if (_DtAAt == null)
				{
					_DtAAt = new SqlDataAdapter();


					_DtAAt.SelectCommand = new SqlCommand();
					_DtAAt.SelectCommand.Connection  = new SqlConnection();
					_DtAAt.SelectCommand.Connection  = Connect;
					_DtAAt.SelectCommand.CommandType = CommandType.StoredProcedure;
					_DtAAt.SelectCommand.CommandText = "Ps_GetRetraitFCREnAttente";
					_DtAAt.SelectCommand.Parameters.Add("@IdAdherent", SqlDbType.Int, 4);

				}
				return _DtAAt;
			}
		}// Fin DtAAt


		public ClMAJMontantRetraite MAJMontantRetraite
		{
			get
			{
				if (_MAJMontantRetraite == null)
				{
					_MAJMontantRetraite = new ClMAJMontantRetraite(this.Connect);
				}
				return _MAJMontantRetraite;
			}
		}// Fin MAJMontantRetraite

		public ClModifTempModeReglementRetraite ModifTempModeReglementRetraite
		{
			get
			{
				if (_ModifTempModeReglementRetraite == null)
				{
					_ModifTempModeReglementRetraite = new ClModifTempModeReglementRetraite(this.Connect);
				}
				return _ModifTempModeReglementRetraite;
			}
		}// Fin ModifTempModeReglementRetraite


		public ClEtatRetraiteFCR EtatRetraiteFCR
		{
			get
			{
				if (_EtatRetraiteFCR == null)
				{
					_EtatRetraiteFCR = new ClEtatRetraiteFCR(this.Connect);
				}
				return _EtatRetraiteFCR;
			}
		}// Fin EtatRetraiteFCR


		public ClTypeRetraiteFCR TypeRetraiteFCR
		{
			get
			{
				if (_TypeRetraiteFCR == null)
				{
					_TypeRetraiteFCR = new ClTypeRetraiteFCR(this.Connect);
				}
				return _TypeRetraiteFCR;
			}
		}// Fin TypeRetraiteFCR

		public ClTraitementFCR TraitementFCR
		{
			get
			{
				if (_TraitementFCR == null)
				{
					_TraitementFCR = new ClTraitementFCR(this.Connect);
				}
				return _TraitementFCR;
			}
		}// Fin TraitementFCR

		public ClRetraiteFCRExt Extranet
		{
			get
			{
				if (_Extranet == null)
				{
					_Extranet = new ClRetraiteFCRExt(this.Connect);
				}
				return _Extranet;
			}
		}// Fin Extranet
		/// <summary>
		/// Only stores the connection; no adapter or helper is built until first used.
		/// </summary>
		public ClRetraiteFCR(SqlConnection _Con)
		{
			this.Connect = _Con;
		}// Fin ClRetraiteFCR


		/// <summary>
		/// Loads into the global dataset's RetraiteFCR table, with the same filter and clearing
		/// rules as the overload below.
		/// </summary>
		public bool Fill( int _IdAdherent = 0,  int _IdRetraiteFCR = 0, bool _ClearBeforeFill = true)
		{
			return this.Fill(Program.DsGlobal.Tables["RetraiteFCR"], _IdAdherent, _IdRetraiteFCR, _ClearBeforeFill);
		}// Fin Fill


		public bool Fill(DataTable _Dt,  int _IdAdherent = 0,  int _IdRetraiteFCR = 0, bool _ClearBeforeFill = true)
		{
			try
			{
				// Clearing first replaces the content; without it, fetched rows are merged with
				// those already present, matched by primary key if the table has one and otherwise
				// appended. Because the clear runs before the query, a failed load leaves the
				// table empty or partly filled.
				if (_ClearBeforeFill) 
					_Dt.Clear();

				// An id of zero or less sends NULL instead of a filter value; for example Fill(dt,
				// 12) sends @IdAdherent = 12 and @IdRetraiteFCR = NULL. Both values are set on
				// every call, so nothing from the previous call carries over to the shared
				// command.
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
				// The error is reported and turned into false rather than rethrown.
				Program.Err.SendErreur(e);
				return false;
			}
		}// Fin Fill

        public bool Update()
        {
			// Saves the global dataset's RetraiteFCR table.
			return Update(Program.DsGlobal.RetraiteFCR);
        }

		public bool Update(DataTable _Dt)
		{
			try
			{
				// Sends an insert, update or delete for each row according to its RowState and
				// accepts the rows it saved; the first failing row throws, and rows processed
				// before it stay saved.
				this.DtA.Update( _Dt);

				return true;
			}
			catch (Exception e)
			{
				Program.Err.SendErreur(e);
				return false;
			}
		}// Fin Update


        public bool FillEnAttente(int _IdAdherent = 0, bool _ClearBeforeFill = true)
        {
            // Loads pending records into the global RetraiteFCR table, so they replace or mix with
            // the rows Fill put there.
            return FillEnAttente(Program.DsGlobal.RetraiteFCR, _IdAdherent, _ClearBeforeFill);
        }// Fin FillEnAttente


        public bool FillEnAttente(DataTable _Dt, int _IdAdherent = 0, bool _ClearBeforeFill = true)
        {
			try
			{
				if (_ClearBeforeFill)
					_Dt.Clear();

				// Same rule as Fill: an id of zero or less sends NULL, for example
				// FillEnAttente(dt) sends @IdAdherent = NULL.
				if (_IdAdherent > 0)
					this.DtAAt.SelectCommand.Parameters["@IdAdherent"].Value = _IdAdherent;
				else
					this.DtAAt.SelectCommand.Parameters["@IdAdherent"].Value = DBNull.Value;
				this.DtAAt.Fill(_Dt);

				return true;
			}
			catch (Exception e)
			{
				Program.Err.SendErreur(e);
				return false;
			}
        }// Fin FillEnAttente
    }// Fin ClRetraiteFCR
}
