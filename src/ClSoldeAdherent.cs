/*
 * Loads member balances from two read-only stored procedures: per-entry detail through
 * Ps_GetSoldeAdherentDetail and totals through Ps_GetSoldeAdherent. Each procedure has its own
 * lazily built adapter, and every call rewrites all of that adapter's parameters before filling.
 * An id of zero or less becomes NULL, so that filter is not applied. Overloads without dates send
 * both dates as NULL. Every fill reports its errors and returns false instead of throwing.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace RalteNia
{
    public class ClSoldeAdherent
    {

public ClSoldeAdherent(SqlConnection _Con)
{
	Connect = _Con;
}


private SqlConnection Connect;
private SqlDataAdapter _DtA;
/// <summary>
/// Built once and kept. Each FillDetail call rewrites all five parameter values before filling, so
/// no filter from an earlier call carries over.
/// </summary>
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
			_DtA.SelectCommand.CommandText = "Ps_GetSoldeAdherentDetail";
			
			_DtA.SelectCommand.Parameters.Add("@IdAdherent", SqlDbType.Int, 4);
			_DtA.SelectCommand.Parameters.Add("@IdTypeOperation", SqlDbType.Int, 4);
			_DtA.SelectCommand.Parameters.Add("@IdTypeEcriture", SqlDbType.Int, 4);
			_DtA.SelectCommand.Parameters.Add("@DateDeb", SqlDbType.SmallDateTime, 8);
			_DtA.SelectCommand.Parameters.Add("@DateFin", SqlDbType.SmallDateTime, 8);
		}
		return _DtA;
	}
}

private SqlDataAdapter _DtASld;
private SqlDataAdapter DtASld
{
	get
	{
		if (_DtASld == null) {
			_DtASld = new SqlDataAdapter();
			_DtASld.SelectCommand = new SqlCommand();
			_DtASld.SelectCommand.Connection = new SqlConnection();
			_DtASld.SelectCommand.Connection = this.Connect;
			_DtASld.SelectCommand.CommandType = CommandType.StoredProcedure;
			_DtASld.SelectCommand.CommandText = "Ps_GetSoldeAdherent";
			
			_DtASld.SelectCommand.Parameters.Add("@IdAdherent", SqlDbType.Int, 4);
			_DtASld.SelectCommand.Parameters.Add("@IdTypeOperation", SqlDbType.Int, 4);
			_DtASld.SelectCommand.Parameters.Add("@DateDeb", SqlDbType.SmallDateTime, 8);
			_DtASld.SelectCommand.Parameters.Add("@DateFin", SqlDbType.SmallDateTime, 8);
		}
		return _DtASld;
	}
}


/// <summary>
/// Fills the global detail table, filtered by both dates.
/// </summary>
public bool FillDetail(int _IdAdherent, int _IdTypeOperation, int _IdTypeEcriture, DateTime _DateDeb, DateTime _DateFin, bool _ClearBeforeFill = true)
{
	return FillDetail(Program.DsGlobal.SoldeAdherentDetail, _IdAdherent, _IdTypeOperation, _IdTypeEcriture, _DateDeb, _DateFin, _ClearBeforeFill);
}

/// <summary>
/// Date-free version on the global detail table. Called with no arguments, it sends every filter as
/// NULL.
/// </summary>
public bool FillDetail(int _IdAdherent = 0, int _IdTypeOperation = 0, int _IdTypeEcriture = 0, bool _ClearBeforeFill = true)
{
	return FillDetail(Program.DsGlobal.SoldeAdherentDetail, _IdAdherent, _IdTypeOperation, _IdTypeEcriture, _ClearBeforeFill);
}

public bool FillDetail(DataTable _Dt, int _IdAdherent, int _IdTypeOperation, int _IdTypeEcriture, DateTime _DateDeb, DateTime _DateFin, bool _ClearBeforeFill = true)
{
	try {
		if (_ClearBeforeFill)
			_Dt.Clear();
		
		// Zero or a negative id sends NULL. Example: _IdAdherent 7 and _IdTypeOperation 0 send
		// @IdAdherent = 7 and @IdTypeOperation = NULL.
		if (_IdAdherent > 0)
			DtA.SelectCommand.Parameters["@IdAdherent"].Value = _IdAdherent;
		else
			DtA.SelectCommand.Parameters["@IdAdherent"].Value = DBNull.Value;
		if (_IdTypeOperation > 0)
			DtA.SelectCommand.Parameters["@IdTypeOperation"].Value = _IdTypeOperation;
		else
			DtA.SelectCommand.Parameters["@IdTypeOperation"].Value = DBNull.Value;
		if (_IdTypeEcriture > 0)
			DtA.SelectCommand.Parameters["@IdTypeEcriture"].Value = _IdTypeEcriture;
		else
			DtA.SelectCommand.Parameters["@IdTypeEcriture"].Value = DBNull.Value;
		// Both dates are always sent here, so each must fit SQL Server's SmallDateTime range. A
		// value such as DateTime.MinValue fails when the command runs, and the method returns
		// false after reporting it.
		DtA.SelectCommand.Parameters["@DateDeb"].Value = _DateDeb;
		DtA.SelectCommand.Parameters["@DateFin"].Value = _DateFin;
		DtA.Fill(_Dt);
		return true;
	} catch (Exception ex) {
		Program.Err.SendErreur(ex);
		return false;
	}
}

public bool FillDetail(DataTable _Dt, int _IdAdherent = 0, int _IdTypeOperation = 0, int _IdTypeEcriture = 0, bool _ClearBeforeFill = true)
{
	try {
		if (_ClearBeforeFill)
			_Dt.Clear();
		
		if (_IdAdherent > 0)
			DtA.SelectCommand.Parameters["@IdAdherent"].Value = _IdAdherent;
		else
			DtA.SelectCommand.Parameters["@IdAdherent"].Value = DBNull.Value;
		if (_IdTypeOperation > 0)
			DtA.SelectCommand.Parameters["@IdTypeOperation"].Value = _IdTypeOperation;
		else
			DtA.SelectCommand.Parameters["@IdTypeOperation"].Value = DBNull.Value;
		if (_IdTypeEcriture > 0)
			DtA.SelectCommand.Parameters["@IdTypeEcriture"].Value = _IdTypeEcriture;
		else
			DtA.SelectCommand.Parameters["@IdTypeEcriture"].Value = DBNull.Value;
		// In this overload both dates are sent as NULL.
		DtA.SelectCommand.Parameters["@DateDeb"].Value = DBNull.Value;
		DtA.SelectCommand.Parameters["@DateFin"].Value = DBNull.Value;
		DtA.Fill(_Dt);
		return true;
	} catch (Exception ex) {
		Program.Err.SendErreur(ex);
		return false;
	}
}

/// <summary>
/// Totals without dates: the ids follow the same zero-means-NULL rule, and both dates are sent as
/// NULL.
/// </summary>
public bool Fill(DataTable _Dt, int _IdAdherent, int _IdTypeOperation, bool _ClearBeforeFill = true)
{
	try {
		if (_ClearBeforeFill)
			_Dt.Clear();
		if (_IdAdherent > 0)
			DtASld.SelectCommand.Parameters["@IdAdherent"].Value = _IdAdherent;
		else
			DtASld.SelectCommand.Parameters["@IdAdherent"].Value = DBNull.Value;
		if (_IdTypeOperation > 0)
			DtASld.SelectCommand.Parameters["@IdTypeOperation"].Value = _IdTypeOperation;
		else
			DtASld.SelectCommand.Parameters["@IdTypeOperation"].Value = DBNull.Value;
		DtASld.SelectCommand.Parameters["@DateDeb"].Value = DBNull.Value;
		DtASld.SelectCommand.Parameters["@DateFin"].Value = DBNull.Value;
		DtASld.Fill(_Dt);
		return true;
	} catch (Exception ex) {
		Program.Err.SendErreur(ex);
		return false;
	}
}

/// <summary>
/// Totals with both dates sent. The dates must fit the SmallDateTime range, or the fill fails and
/// returns false.
/// </summary>
public bool Fill(DataTable _Dt, int _IdAdherent, int _IdTypeOperation, DateTime _DateDeb, DateTime _DateFin, bool _ClearBeforeFill = true)
{
	try {
		if (_ClearBeforeFill)
			_Dt.Clear();
		
		if (_IdAdherent > 0)
			DtASld.SelectCommand.Parameters["@IdAdherent"].Value = _IdAdherent;
		else
			DtASld.SelectCommand.Parameters["@IdAdherent"].Value = DBNull.Value;
		if (_IdTypeOperation > 0)
			DtASld.SelectCommand.Parameters["@IdTypeOperation"].Value = _IdTypeOperation;
		else
			DtASld.SelectCommand.Parameters["@IdTypeOperation"].Value = DBNull.Value;
		DtASld.SelectCommand.Parameters["@DateDeb"].Value = _DateDeb;
		DtASld.SelectCommand.Parameters["@DateFin"].Value = _DateFin;
		DtASld.Fill(_Dt);
		return true;
	} catch (Exception ex) {
		Program.Err.SendErreur(ex);
		return false;
	}
}

    }
}
