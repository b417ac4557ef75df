/*
 * Builds prefixed order numbers and lists the selectable years, starting from a fixed first year.
 */
using System;
using System.Collections.Generic;

namespace lanneno.Data.Bestellungen;

public class Bestellung
{
	public const string OrderNumberPrefix = "ET";

	public const int MinYear = 2018;

	public static string CreateOrderNumber(int year, int progressiveNumber)
	{
		// D8 pads the number to eight digits, so year 2024 and number 42 give ET202400000042;
		// numbers longer than eight digits are not cut.
		string text = progressiveNumber.ToString("D8");
		return $"{"ET"}{year}{text}";
	}

	public static List<int> GetAvailableYears()
	{
		List<int> list = new List<int>();
		int i = 2018;
		// The current year is included, and the list is empty if the clock reads earlier than
		// 2018.
		for (int year = DateTime.Today.Year; i <= year; i++)
		{
			list.Add(i);
		}
		return list;
	}
}
