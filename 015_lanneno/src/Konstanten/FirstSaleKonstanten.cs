using System;

namespace lanneno.Konstanten
{
	/// <summary>
	/// Date limits accepted by FirstSale; dates outside them have to be clamped before they are
	/// sent.
	/// </summary>
	public static class FirstSaleKonstanten
	{
		/// <summary>
		/// Maximaldatum in FirstSale
		/// </summary>
		public static DateTime FirstSaleMaxDate
		{
			// Maximaldatum in FirstSale = 31.12.4999
			get { return new DateTime(4999, 12, 31); }
		}

		/// <summary>
		/// Minimaldatum in FirstSale
		/// </summary>
		public static DateTime FirstSaleMinDate
		{
			// Mininaldatum in FirstSale = 1.1.1900
			get { return new DateTime(1900, 1, 1); }
		}
	}
}
