using System;

namespace lanneno.Konstanten {
	/// <summary>
	/// Shared constants; StbAbsenderEmail and StbEmail are key names for the config repository, not
	/// addresses.
	/// </summary>
	public class LannenoKonstanten {
		//Keys für LannenoConfig Repository
		public const string StbAbsenderEmail = "StbAbsenderEmail";

		public const string StbEmail = "StbEmail";
		public const string WebReferenceUrlLive = "lanvedex.example";
		public const string DELaendervorwahl = "49";

		/// <summary>
		/// Batch sizes for splitting long lists into chunks.
		/// </summary>
		public const int SplitListSize1000 = 1000;
		public const int SplitListSize5000 = 5000;

		/// <summary>
		/// EU Ländercode für Deutschland
		/// </summary>
		public const string LaenderkuerzelDeutschland = "DE";

		/// <summary>
		/// Minimale Spotvergütung in c/kWh
		/// </summary>
		public static decimal MinLannenoAufschlagGas
		{
			get { return (decimal)0.006; }
		}

		/// <summary>
		/// Same unit as MinLannenoAufschlagGas above.
		/// </summary>
		public static decimal MinLannenoAufschlagStrom
		{
			get { return (decimal)0.2; }
		}

		/// <summary>
		/// Mindestdatum eines Datensatzes in (tblSpotvergutung)
		/// </summary>
		public static DateTime MinLannenoDate
		{
			get { return new DateTime(2010, 01, 01); }
		}

		/// <summary>
		/// Systembedingtes Minimumdatum vom SQL Datentyp SmallDateTime
		/// </summary>
		public static DateTime SmallDateTimeMinimum
		{
			// 1900-01-01 to 2079-06-06 is the range SQL smalldatetime can hold; values outside it
			// fail when stored.
			get { return new DateTime(1900, 01, 01); }
		}

		/// <summary>
		/// Systembedingtes Maximumdatum vom SQL Datentyp SmallDateTime
		/// </summary>
		public static DateTime SmallDateTimeMaximum
		{
			get { return new DateTime(2079, 06, 06); }
		}
	}
}
