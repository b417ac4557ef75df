/*
 * Counts and lists working days: Monday to Friday dates with no matching row in a table loaded
 * through Verwaltung.SqlFunktionen. Public methods load a date window once, then step day by day,
 * testing each date with IsWorkdayInTable, which rejects weekends and asks IsHoliday to filter
 * that table by date. Other helpers give fixed day offsets and inclusive date ranges.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Microsoft.Extensions.Logging;

namespace XProjekt
{
	internal class Arbeitstage
	{
		private static readonly ILogger Logger;

		/// <summary>
		/// The start date itself counts when it is a workday: from Monday, b = 1 returns Monday and
		/// b = 2 returns Tuesday. With b = 0, a comes back unchanged even on a weekend. A negative
		/// b walks backwards.
		/// </summary>
		public static DateTime AddWorkdays(DateTime a, int b)
		{
			DateTime dateTime = a;
			int num = b;
			int num2 = 1;
			if (b < 0)
			{
				num = -1 * b;
				num2 = -1;
			}
			// Loads two years in the walking direction. Later days have no rows, so any weekday
			// there counts as a workday.
			DataTable b2 = LoadHolidays(num2 < 0 ? dateTime.AddYears(-2) : dateTime, num2 < 0 ? dateTime : dateTime.AddYears(2));
			while (num > 0)
			{
				if (IsWorkdayInTable(dateTime, ref b2))
				{
					num--;
					if (num == 0)
					{
						break;
					}
				}
				dateTime = dateTime.AddDays(num2);
			}
			return dateTime;
		}

		public static DateTime[] GetWorkdaysArray(DateTime a, int b)
		{
			return GetWorkdays(a, b).ToArray();
		}

		/// <summary>
		/// Uses the same walk as AddWorkdays but collects each counted day in walking order, so the
		/// last entry equals AddWorkdays(a, b).
		/// </summary>
		public static List<DateTime> GetWorkdays(DateTime a, int b)
		{
			DateTime dateTime = a;
			List<DateTime> list = new List<DateTime>();
			int num = b;
			int num2 = 1;
			if (b < 0)
			{
				num = -1 * b;
				num2 = -1;
			}
			DataTable b2 = LoadHolidays(num2 < 0 ? dateTime.AddYears(-2) : dateTime, num2 < 0 ? dateTime : dateTime.AddYears(2));
			while (num > 0)
			{
				if (IsWorkdayInTable(dateTime, ref b2))
				{
					list.Add(dateTime);
					num--;
					if (num == 0)
					{
						break;
					}
				}
				dateTime = dateTime.AddDays(num2);
			}
			return list;
		}

		public static DateTime PeriodStart(DateTime a)
		{
			// Net shift is 40 days back.
			return a.AddDays(-42.0).AddDays(2.0);
		}

		public static DateTime PeriodEnd(DateTime a)
		{
			return a.AddDays(28.0);
		}

		public static DateTime[] GetDateRangeArray(DateTime a, DateTime b)
		{
			return GetDateRange(a, b).ToArray();
		}

		/// <summary>
		/// Swaps the bounds so the walk ascends. Both end dates are included, and every entry keeps
		/// the earlier argument's time of day.
		/// </summary>
		public static List<DateTime> GetDateRange(DateTime a, DateTime b)
		{
			List<DateTime> list = new List<DateTime>();
			if (a.Date > b.Date)
			{
				DateTime dateTime = b;
				b = a;
				a = dateTime;
			}
			while (a.Date <= b.Date)
			{
				list.Add(a);
				a = a.AddDays(1.0);
			}
			return list;
		}

		/// <summary>
		/// Steps one day past every checked day, the last counted workday included, so from a
		/// Friday with Werktage = 1 it returns Saturday; Plus1Tag adds one more day. If loading
		/// fails, ex receives the exception, which is logged, and Datum is returned.
		/// </summary>
		public static DateTime fruehesterTermin(DateTime Datum, int Werktage, bool Plus1Tag, ref Exception ex)
		{
			DateTime dateTime = Datum;
			int num = Werktage;
			DataTable dataTable = null;
			try
			{
				dataTable = LoadHolidays(Datum, Datum.AddDays(Werktage * 2 + 1));
			}
			catch (Exception ex2)
			{
				ex = ex2;
				Logger.LogError(ex, HiddenStrings.HiddenText.Get(-646614715 ^ -646581373), HiddenStrings.HiddenText.Get(1735509972 ^ 1736269922), ex.Message);
				return Datum;
			}
			while (num > 0)
			{
				if (IsWorkdayInTable(dateTime, ref dataTable))
				{
					num--;
				}
				dateTime = dateTime.AddDays(1.0);
			}
			if (Plus1Tag)
			{
				dateTime = dateTime.AddDays(1.0);
			}
			return dateTime;
		}

		public static bool IsBetween(DateTime a, DateTime b, DateTime c)
		{
			// The bounds may come in either order; both ends are inclusive and compared by date.
			bool result = false;
			if (b.Date < c.Date)
			{
				result = (b.Date <= a.Date && a.Date <= c.Date);
			}
			if (b > c)
			{
				result = (b.Date >= a.Date && a.Date >= c.Date);
			}
			return result;
		}

		public static bool IsWorkday(DateTime a)
		{
			DataTable b = LoadHolidays(a, a);
			return IsWorkdayInTable(a, ref b);
		}

		public static bool IsInPeriod(DateTime a)
		{
			// Spans from 80 days before a (PeriodStart applied twice) to 28 days after.
			return IsBetween(a, PeriodStart(PeriodStart(a)), PeriodEnd(a));
		}

		private static bool IsHoliday(DateTime a, ref DataTable b)
		{
			string filterExpression = HiddenStrings.HiddenText.Get(-1147584280 - -72898055 ^ -1073925835) + a.ToShortDateString() + HiddenStrings.HiddenText.Get(-384709833 ^ -384712629);
			return b.Select(filterExpression).Length != 0;
		}

		private static DataTable LoadHolidays(DateTime a, DateTime b)
		{
			Verwaltung.SqlFunktionen sqlFunktionen = new Verwaltung.SqlFunktionen();
			string sql = HiddenStrings.HiddenText.Get(-(-600921284) ^ 601748264) + sqlFunktionen.DateToSQL(a.ToShortDateString()) + HiddenStrings.HiddenText.Get(-1849448828 ^ -1848701212) + sqlFunktionen.DateToSQL(b.ToShortDateString());
			return sqlFunktionen.GetDataTable(sql);
		}

		private static bool IsWorkdayInTable(DateTime a, ref DataTable b)
		{
			if (a.DayOfWeek != DayOfWeek.Sunday && a.DayOfWeek != DayOfWeek.Saturday)
			{
				return !IsHoliday(a, ref b);
			}
			return false;
		}

		static Arbeitstage()
		{
			Logger = lanneno.ServiceFactory.LoggerFactory.CreateLogger<Arbeitstage>();
		}
	}
}
