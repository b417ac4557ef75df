using lanneno.Data.Attributes;
using lanneno.Data.Entities._EntityInterfaces;
using System;

namespace lanneno.Data.Entities.Gehaelter
{
	/// <summary>
	/// One salary grade, valid from GueltigVon to GueltigBis, with its commission and cost rates.
	/// </summary>
	[TableName("tblGehaltsStufenDaten")]
	public class Gehaltsstufe : IGueltigkeitsInformation, IAenderungsInformation
	{
		[PrimaryKeyAutoIncrement]
		public int ID { get; set; }
		
		public string Beschreibung { get; set; }

		public decimal GHEuro { get; set; }

		public decimal Provisionssatz { get; set; }

		public decimal AGAnteil { get; set; }

		public decimal SKZuschlag { get; set; }

		public decimal KostenJeTermin { get; set; }

		public decimal KostenJeOnlineLead { get; set; }

		/// <summary>
		/// The validity and audit dates are non-nullable, so unset values read as
		/// DateTime.MinValue.
		/// </summary>
		public DateTime GueltigVon { get; set; }

		public DateTime GueltigBis { get; set; }

		public DateTime AngelegtAm { get; set; }

		public long AngelegtVon { get; set; }

		public DateTime BearbeitetAm { get; set; }

		public long BearbeitetVon { get; set; }

		/// <summary>
		/// The two user name fields are display-only and sit next to the numeric user IDs
		/// AngelegtVon and BearbeitetVon.
		/// </summary>
		[DisplayOnly]
		public string AngelegtBenutzer { get; set; }

		[DisplayOnly]
		public string BearbeitetBenutzer { get; set; }
	}
}
