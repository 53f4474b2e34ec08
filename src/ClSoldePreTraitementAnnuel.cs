/*
 * Loads yearly pre-processing balances from Ps_GetSoldePreTraitementAnnuel, into the global table
 * or a given one. A year of zero or less is sent as NULL. Failures are reported and return false.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace RalteNia
{
    public class ClSoldePreTraitementAnnuel
    {

public ClSoldePreTraitementAnnuel(SqlConnection _Con)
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
			_DtA.SelectCommand.CommandText = "Ps_GetSoldePreTraitementAnnuel";
			
			_DtA.SelectCommand.Parameters.Add("@Year", SqlDbType.Int, 4);
		}
		return _DtA;
	}
}


public bool Fill(int _Year, bool _ClearBeforeFill = true)
{
	return Fill(Program.DsGlobal.SoldePreTraitementAnnuel, _Year, _ClearBeforeFill);
}

public bool Fill(DataTable _Dt, int _Year, bool _ClearBeforeFill = true)
{
	try {
		if (_ClearBeforeFill)
			_Dt.Clear();
		// Example: 2 sends @Year = 2, while 0 or -1 send NULL.
		if (_Year > 0)
			DtA.SelectCommand.Parameters["@Year"].Value = _Year;
		else
			DtA.SelectCommand.Parameters["@Year"].Value = DBNull.Value;
		DtA.Fill(_Dt);
		return true;
	} catch (Exception ex) {
		Program.Err.SendErreur(ex);
		return false;
	}
}
    }
}
