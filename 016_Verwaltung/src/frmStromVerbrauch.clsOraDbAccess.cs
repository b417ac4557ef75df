using System;
using System.Data;
using System.Globalization;
using lanneno.SQL;

namespace Verwaltung.Classes
{
	/// <summary>
	/// Access to the Oracle billing database as frmStromVerbrauch uses it: statements and queries
	/// go through SqlAccessor's delegates; the Make* helpers write values as Oracle SQL literals.
	/// </summary>
	public class clsOraDbAccess
	{
		public void ExecuteSQL(string sql)
		{
			SqlAccessor.ExecuteSQL(sql);
		}

		public DataTable GetOraDataTable(string sql, bool casting)
		{
			return SqlAccessor.GetOraDataTable(sql, casting);
		}

		public DataTable GetDataTable(string sql)
		{
			return SqlAccessor.GetOraDataTable(sql, false);
		}

		public string MakeDate(DateTime value)
		{
			return "to_date('" + value.ToString("dd.MM.yyyy", CultureInfo.InvariantCulture) + "','DD.MM.YYYY')";
		}

		/// <summary>
		/// Anything that is not a date gives the literal null.
		/// </summary>
		public string MakeDateFromObject(object value)
		{
			return value is DateTime date ? MakeDate(date) : "null";
		}

		/// <summary>
		/// A missing value gives the literal null; numbers are written with a decimal point.
		/// </summary>
		public string MakeNumber(decimal? value)
		{
			return value.HasValue ? value.Value.ToString(CultureInfo.InvariantCulture) : "null";
		}
	}
}
