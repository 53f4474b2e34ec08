/*
 * Loads the member status list from Ps_GetStatutAdherent, which takes no parameters. It fills the
 * global StatutAdherent table or a given one, clearing it first unless told not to. Errors are
 * reported and return false.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace RalteNia
{
    public class ClStatutAdherent
    {

public ClStatutAdherent(SqlConnection _Con)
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
			_DtA.SelectCommand.Connection = Connect;
			_DtA.SelectCommand.CommandType = CommandType.StoredProcedure;
			_DtA.SelectCommand.CommandText = "Ps_GetStatutAdherent";
		}
		return _DtA;
	}
}


/// <summary>
/// With _ClearBeforeFill false, the reloaded rows join the rows already in the global table.
/// </summary>
public bool Fill(bool _ClearBeforeFill = true)
{
	return Fill(Program.DsGlobal.StatutAdherent, _ClearBeforeFill);
}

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
    }
}
