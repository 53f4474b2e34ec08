/*
 * Reads and saves a company settings row through stored procedures, and hands out and advances
 * three numbered counters kept in that row. One adapter is built lazily and reused: it reads with
 * Ps_GetSociete, inserts with Ps_AddSociete and updates with Ps_UpdSociete, taking each insert and
 * update value from a column of the row being saved. Fill and Update work on the global Societe
 * table by default or on a table the caller passes. Errors go to Program.Err.SendErreur and come
 * back as false. The counter properties and their Update methods each reload the settings into a
 * private table, read row 0 only, and either format "prefix/number" or add one to the number and
 * save it.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace RalteNia
{

    public class ClSociete
    {
/// <summary>
/// Only stores the connection and does not open it; SqlDataAdapter.Fill opens a closed connection
/// for the call and closes it again.
/// </summary>
public ClSociete(SqlConnection _Con)
{
	
	Connect = _Con;
}


private SqlConnection Connect;
private SqlDataAdapter _DtA;
private SqlDataAdapter DtA
{
	get
	{
		if (_DtA == null) {
			_DtA = new SqlDataAdapter();
			_DtA.SelectCommand = new SqlCommand();
			_DtA.SelectCommand.Connection = new SqlConnection();
			_DtA.SelectCommand.Connection = this.Connect;
			_DtA.SelectCommand.CommandType = CommandType.StoredProcedure;
			_DtA.SelectCommand.CommandText = "Ps_GetSociete";
			
			_DtA.InsertCommand = new SqlCommand();
			_DtA.InsertCommand.Connection = new SqlConnection();
			_DtA.InsertCommand.Connection = this.Connect;
			_DtA.InsertCommand.CommandType = CommandType.StoredProcedure;
			_DtA.InsertCommand.CommandText = "Ps_AddSociete";
			// @IdPersonne is sent only on insert; the update command finds the row by @IdSociete
			// instead.
			_DtA.InsertCommand.Parameters.Add("@IdPersonne", SqlDbType.Int, 4, "IdPersonne");
			_DtA.InsertCommand.Parameters.Add("@IdCBRetenue", SqlDbType.Int, 4, "IdCBRetenue");
			_DtA.InsertCommand.Parameters.Add("@IdCBCHQPret", SqlDbType.Int, 4, "IdCBCHQPret");
			_DtA.InsertCommand.Parameters.Add("@SvrSMTP", SqlDbType.VarChar, 50, "SrvSMTP");
			_DtA.InsertCommand.Parameters.Add("@LoginSMTP", SqlDbType.VarChar, 50, "LoginSMTP");
			_DtA.InsertCommand.Parameters.Add("@PwdSMTP", SqlDbType.VarChar, 50, "PwdSMTP");
			_DtA.InsertCommand.Parameters.Add("@PortSMTP", SqlDbType.Int, 4, "PortSMTP");
			_DtA.InsertCommand.Parameters.Add("@CptAdherent", SqlDbType.Bit, 1, "CptAdherent");
			_DtA.InsertCommand.Parameters.Add("@NumAdherent", SqlDbType.Int, 4, "NumAdherent");
			_DtA.InsertCommand.Parameters.Add("@PrefixNumAdherent", SqlDbType.VarChar, 50, "PrefixNumAdherent");
			_DtA.InsertCommand.Parameters.Add("@CptPret", SqlDbType.Bit, 1, "CptPret");
			_DtA.InsertCommand.Parameters.Add("@PrefixNumPret", SqlDbType.VarChar, 50, "PrefixNumPret");
			_DtA.InsertCommand.Parameters.Add("@NumPret", SqlDbType.Int, 4, "NumPret");
			_DtA.InsertCommand.Parameters.Add("@CptNumRembAv", SqlDbType.Bit, 1, "CptNumRembAv");
			_DtA.InsertCommand.Parameters.Add("@PrefixNumRembAv", SqlDbType.VarChar, 50, "PrefixNumRembAv");
			_DtA.InsertCommand.Parameters.Add("@NumRembAv", SqlDbType.Int, 4, "NumRembAv");
			_DtA.InsertCommand.Parameters.Add("@PSPMntContribution", SqlDbType.Decimal, 8, "PSPMntContribution");
			_DtA.InsertCommand.Parameters.Add("@PSP1ErMise", SqlDbType.Decimal, 8, "PSP1ErMise");
			_DtA.InsertCommand.Parameters.Add("@PSPTauxInteret", SqlDbType.Decimal, 8, "PSPTauxInteret");
			_DtA.InsertCommand.Parameters.Add("@PSPFraisFct", SqlDbType.Decimal, 8, "PSPFraisFct");
			_DtA.InsertCommand.Parameters.Add("@PSPCotisMin", SqlDbType.Decimal, 8, "PSPCotisMin");
			_DtA.InsertCommand.Parameters.Add("@PSPCotisMax", SqlDbType.Decimal, 8, "PSPCotisMax");
			_DtA.InsertCommand.Parameters.Add("@PretTxIntNormal", SqlDbType.Decimal, 8, "PretTxIntNormal");
			_DtA.InsertCommand.Parameters.Add("@PretTxIntSupp", SqlDbType.Decimal, 8, "PretTxIntSupp");
			_DtA.InsertCommand.Parameters.Add("@PretTaxeAss", SqlDbType.Decimal, 8, "PretTaxeAss");
			_DtA.InsertCommand.Parameters.Add("@PretFraisFct", SqlDbType.Decimal, 8, "PretFraisFct");
			_DtA.InsertCommand.Parameters.Add("@FraisRembPretAvoir", SqlDbType.Decimal, 8, "FraisRembPretAvoir");
			_DtA.InsertCommand.Parameters.Add("@FraisRembMutation", SqlDbType.Decimal, 8, "FraisRembMutation");
			_DtA.InsertCommand.Parameters.Add("@FraisRembDemExc", SqlDbType.Decimal, 8, "FraisRembDemExc");
			_DtA.InsertCommand.Parameters.Add("@FraisRembPartielPSP1", SqlDbType.Decimal, 8, "FraisRembPartielPSP1");
			_DtA.InsertCommand.Parameters.Add("@FraisRembPartielPSP2", SqlDbType.Decimal, 8, "FraisRembPartielPSP2");
			_DtA.InsertCommand.Parameters.Add("@FraisFct", SqlDbType.Decimal, 8, "FraisFct");
			// Not bound to a column: it takes the current user at the moment the adapter is first
			// built, and Update later refreshes only the update command's copy of this value.
			_DtA.InsertCommand.Parameters.Add("@IdUtilisateur", SqlDbType.Int, 4);
			_DtA.InsertCommand.Parameters["@IdUtilisateur"].Value = Program.UtilisateurEnCours.IdUtilisateur;
			
			_DtA.UpdateCommand = new SqlCommand();
			_DtA.UpdateCommand.Connection = new SqlConnection();
			_DtA.UpdateCommand.Connection = this.Connect;
			_DtA.UpdateCommand.CommandType = CommandType.StoredProcedure;
			_DtA.UpdateCommand.CommandText = "Ps_UpdSociete";
			_DtA.UpdateCommand.Parameters.Add("@IdSociete", SqlDbType.Int, 4, "IdSociete");
			_DtA.UpdateCommand.Parameters.Add("@IdCBRetenue", SqlDbType.Int, 4, "IdCBRetenue");
			_DtA.UpdateCommand.Parameters.Add("@IdCBCHQPret", SqlDbType.Int, 4, "IdCBCHQPret");
			_DtA.UpdateCommand.Parameters.Add("@SrvSMTP", SqlDbType.VarChar, 50, "SrvSMTP");
			_DtA.UpdateCommand.Parameters.Add("@LoginSMTP", SqlDbType.VarChar, 50, "LoginSMTP");
			_DtA.UpdateCommand.Parameters.Add("@PwdSMTP", SqlDbType.VarChar, 50, "PwdSMTP");
			_DtA.UpdateCommand.Parameters.Add("@PortSMTP", SqlDbType.Int, 4, "PortSMTP");
			_DtA.UpdateCommand.Parameters.Add("@CptAdherent", SqlDbType.Bit, 1, "CptAdherent");
			_DtA.UpdateCommand.Parameters.Add("@NumAdherent", SqlDbType.Int, 4, "NumAdherent");
			_DtA.UpdateCommand.Parameters.Add("@PrefixNumAdherent", SqlDbType.VarChar, 50, "PrefixNumAdherent");
			_DtA.UpdateCommand.Parameters.Add("@CptPret", SqlDbType.Bit, 1, "CptPret");
			_DtA.UpdateCommand.Parameters.Add("@PrefixNumPret", SqlDbType.VarChar, 50, "PrefixNumPret");
			_DtA.UpdateCommand.Parameters.Add("@NumPret", SqlDbType.Int, 4, "NumPret");
			_DtA.UpdateCommand.Parameters.Add("@CptNumRembAv", SqlDbType.Bit, 1, "CptNumRembAv");
			_DtA.UpdateCommand.Parameters.Add("@PrefixNumRembAv", SqlDbType.VarChar, 50, "PrefixNumRembAv");
			_DtA.UpdateCommand.Parameters.Add("@NumRembAv", SqlDbType.Int, 4, "NumRembAv");
			_DtA.UpdateCommand.Parameters.Add("@PSPMntContribution", SqlDbType.Decimal, 8, "PSPMntContribution");
			_DtA.UpdateCommand.Parameters.Add("@PSP1ErMise", SqlDbType.Decimal, 8, "PSP1ErMise");
			_DtA.UpdateCommand.Parameters.Add("@PSPTauxInteret", SqlDbType.Decimal, 8, "PSPTauxInteret");
			_DtA.UpdateCommand.Parameters.Add("@PSPFraisFct", SqlDbType.Decimal, 8, "PSPFraisFct");
			_DtA.UpdateCommand.Parameters.Add("@PSPCotisMin", SqlDbType.Decimal, 8, "PSPCotisMin");
			_DtA.UpdateCommand.Parameters.Add("@PSPCotisMax", SqlDbType.Decimal, 8, "PSPCotisMax");
			_DtA.UpdateCommand.Parameters.Add("@PretTxIntNormal", SqlDbType.Decimal, 8, "PretTxIntNormal");
			_DtA.UpdateCommand.Parameters.Add("@PretTxIntSupp", SqlDbType.Decimal, 8, "PretTxIntSupp");
			_DtA.UpdateCommand.Parameters.Add("@PretTaxeAss", SqlDbType.Decimal, 8, "PretTaxeAss");
			_DtA.UpdateCommand.Parameters.Add("@PretFraisFct", SqlDbType.Decimal, 8, "PretFraisFct");
			_DtA.UpdateCommand.Parameters.Add("@FraisRembPretAvoir", SqlDbType.Decimal, 8, "FraisRembPretAvoir");
			_DtA.UpdateCommand.Parameters.Add("@FraisRembMutation", SqlDbType.Decimal, 8, "FraisRembMutation");
			_DtA.UpdateCommand.Parameters.Add("@FraisRembDemExc", SqlDbType.Decimal, 8, "FraisRembDemExc");
			_DtA.UpdateCommand.Parameters.Add("@FraisRembPartielPSP1", SqlDbType.Decimal, 8, "FraisRembPartielPSP1");
			_DtA.UpdateCommand.Parameters.Add("@FraisRembPartielPSP2", SqlDbType.Decimal, 8, "FraisRembPartielPSP2");
			_DtA.UpdateCommand.Parameters.Add("@FraisFct", SqlDbType.Decimal, 8, "FraisFct");
			_DtA.UpdateCommand.Parameters.Add("@IdUtilisateur", SqlDbType.Int, 4);
			_DtA.UpdateCommand.Parameters["@IdUtilisateur"].Value = Program.UtilisateurEnCours.IdUtilisateur;
		}
		return _DtA;
	}
}

public bool Fill()
{
	// Reloads the shared global company table, clearing it first.
	return Fill(Program.DsGlobal.Societe, true);
}

/// <summary>
/// Never throws: any failure, including a null table, is reported and returns false. With
/// _ClearBeforeFill false the fetched rows are added to the rows already in the table, or merged
/// with them on a primary key if the table has one.
/// </summary>
public bool Fill(DataTable _Dt, bool _ClearBeforeFill = true)
{
	try {
		if (_ClearBeforeFill)
			_Dt.Clear();
		DtA.Fill(_Dt);
		return true;
	} catch (Exception ex) {
		Program.Err.SendErreur(ex);
		return false;
	}
}

public bool Update()
{
	// Saves the pending changes of the global table named Societe.
	return Update(Program.DsGlobal.Tables["Societe"]);
}

/// <summary>
/// Sets the current user on the update command before every save, so a user change between calls is
/// picked up. The adapter then sends modified rows through Ps_UpdSociete and added rows through
/// Ps_AddSociete.
/// </summary>
public bool Update(DataTable _Dt)
{
	try {
		DtA.UpdateCommand.Parameters["@IdUtilisateur"].Value = Program.UtilisateurEnCours.IdUtilisateur;
		DtA.Update(_Dt);
		return true;
	} catch (Exception ex) {
		Program.Err.SendErreur(ex);
		return false;
	}
}

/// <Summary>Donne le prochain numero de remboursement sur avoir sous form de string</Summary>
public string NumRembAv {
	get {
		// Reloads from the database on every read into a private table, so the global table is
		// neither used nor changed. If no row comes back, Rows[0] throws; a DBNull flag makes
		// Convert.ToBoolean throw. Nothing here catches either one. Example: prefix AV with
		// counter 12 gives "AV/12". A disabled counter gives null.
		DataTable Dt = new DataTable();
		if (!Fill(Dt, true)) {
			return null;
		}
		if (Convert.ToBoolean(Dt.Rows[0]["CptNumRembAv"])) {
			return Dt.Rows[0]["PrefixNumRembAv"].ToString() + "/" + Dt.Rows[0]["NumRembAv"].ToString();
		} else {
			return null;
		}
	}
}

public bool UpdateNumRembAv()
{
	try {
		// Returns true only when the counter is enabled and the incremented value is saved. A
		// failed load, a disabled counter or a failed save returns false. Example: a stored
		// NumRembAv of 12 is written back as 13, so the next NumRembAv read shows "prefix/13".
		DataTable Dt = new DataTable();
		//Teste l'avancement du numero d'avoir
		if (!Fill(Dt, true)) {
			return false;
		}
		if (Convert.ToBoolean(Dt.Rows[0]["CptNumRembAv"])) {
			//incrément le numéro de remboursement sur avoir
			Dt.Rows[0]["NumRembAv"] = Convert.ToInt32(Dt.Rows[0]["NumRembAv"]) + 1;
			// Ends any open edit on the row so the new counter is its current value when the
			// adapter saves it.
			Dt.Rows[0].EndEdit();
			//Enregistrer les changements
			if (!Update(Dt))
				return false;
			return true;
		}
		//False si numéro de remboursement sur avoir n'est pas activé
		return false;
	} catch (Exception ex) {
		Program.Err.SendErreur(ex);
		return false;
	}
}

/// <Summary>Donne le prochain numero de prêt sous form de string</Summary>
public string NumPret {
	get {
		// Same read as NumRembAv, except that a disabled loan counter gives an empty string, not
		// null. A caller that only tests for null will not see that case.
		DataTable Dt = new DataTable();
		if (!Fill(Dt, true)) {
			return null;
		}
		if (Convert.ToBoolean(Dt.Rows[0]["CptPret"])) {
			return Dt.Rows[0]["PrefixNumPret"].ToString() + "/" + Dt.Rows[0]["NumPret"].ToString();
		} else {
			return "";
		}
	}
}

public bool UpdateNumPret()
{
	try {
		// Same steps as UpdateNumRembAv on the loan counter: true only when CptPret is set and the
		// incremented NumPret is saved.
		DataTable Dt = new DataTable();
		//Teste l'avancement du numero de prêt
		if (!Fill(Dt, true)) {
			return false;
		}
		if (Convert.ToBoolean(Dt.Rows[0]["CptPret"])) {
			//incrément le numéro de prêt
			Dt.Rows[0]["NumPret"] = Convert.ToInt32(Dt.Rows[0]["NumPret"]) + 1;
			Dt.Rows[0].EndEdit();
			//Enregistrer les changements
			if (!Update(Dt))
				return false;
			return true;
		}
		//False si numéro de prêt n'est pas activé
		return false;
	} catch (Exception ex) {
		Program.Err.SendErreur(ex);
		return false;
	}
}

/// <Summary>Donne le prochain numero d'adhésion sous form de string</Summary>
public string NumAdherent {
	get {
		// Same read as NumRembAv for the member counter; it gives null when CptAdherent is off.
		DataTable Dt = new DataTable();
		if (!Fill(Dt, true)) {
			return null;
		}
		if (Convert.ToBoolean(Dt.Rows[0]["CptAdherent"])) {
			return Dt.Rows[0]["PrefixNumAdherent"].ToString() + "/" + Dt.Rows[0]["NumAdherent"].ToString();
		} else {
			return null;
		}
	}
}

public bool UpdatNumAdherent()
{
	try {
		// Same steps as UpdateNumRembAv for the member counter. A DBNull NumAdherent makes
		// Convert.ToInt32 throw; the catch reports it and returns false.
		DataTable Dt = new DataTable();
		//Teste l'avancement du numero d'adhérent
		if (!Fill(Dt, true)) {
			return false;
		}
		if (Convert.ToBoolean(Dt.Rows[0]["CptAdherent"])) {
			//incrément le numéro d'adhérent
			Dt.Rows[0]["NumAdherent"] = Convert.ToInt32(Dt.Rows[0]["NumAdherent"]) + 1;
			Dt.Rows[0].EndEdit();
			//Enregistrer les changements
			if (!Update(Dt))
				return false;
			return true;
		}
		//False si numéro d'adhession n'est pas activé
		return false;
	} catch (Exception ex) {
		Program.Err.SendErreur(ex);
		return false;
	}
}
    }
}
