/*
 * Maps one salary grade row of tblGehaltsStufenDaten, with pay, commission and cost rates, the
 * span in which they hold, and who created and last edited it. Beside the numeric creator and
 * editor IDs sit text properties marked DisplayOnly. The propName constants give property names as
 * strings, so other code can name columns without literal text.
 */
using lanneno.Data.Attributes;
using lanneno.Data.Entities._EntityInterfaces;
using System;

namespace lanneno.Data.Entities.Gehaelter
{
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
		/// GueltigVon and GueltigBis bound the span for which this grade's rates apply; the class
		/// keeps no order between them.
		/// </summary>
		public DateTime GueltigVon { get; set; }

		public DateTime GueltigBis { get; set; }

		public DateTime AngelegtAm { get; set; }

		/// <summary>
		/// AngelegtVon and BearbeitetVon hold user IDs as long, while AngelegtBenutzer and
		/// BearbeitetBenutzer below carry the matching text.
		/// </summary>
		public long AngelegtVon { get; set; }

		public DateTime BearbeitetAm { get; set; }

		public long BearbeitetVon { get; set; }

		[DisplayOnly]
		public string AngelegtBenutzer { get; set; }

		[DisplayOnly]
		public string BearbeitetBenutzer { get; set; }

		// added: columns shown by 016 GehaltsstufeUebersichtForm (grid bound to this entity); types not known,
		// taken from the names (hours and percentages as decimal, grade and classification as text).
		public decimal sitProzentZeitInThusKorr2023 { get; set; }

		public decimal sitJahreszeit { get; set; }

		public decimal sitJahreszeitPro100Arbeitsszeit { get; set; }

		public string Enstufe { get; set; }

		public string Klassifikation { get; set; }

		public decimal sitWochenstundenpensum { get; set; }

		public decimal sitWochenstundenpensumInProzent100EinSpeziellerWert { get; set; }

		// added: grid column names, used by 016 GehaltsstufeUebersichtForm.
		public const string propName_sitProzentZeitInThusKorr2023 = nameof(sitProzentZeitInThusKorr2023);
		/// <summary>
		/// Each constant comes from nameof, so renaming a property changes its constant too and the
		/// two cannot drift apart.
		/// </summary>
		public const string propName_sitJahreszeit = nameof(sitJahreszeit);
		public const string propName_sitJahreszeitPro100Arbeitsszeit = nameof(sitJahreszeitPro100Arbeitsszeit);
		public const string propName_Enstufe = nameof(Enstufe);
		public const string propName_Beschreibung = nameof(Beschreibung);
		public const string propName_Klassifikation = nameof(Klassifikation);
		public const string propName_sitWochenstundenpensum = nameof(sitWochenstundenpensum);
		public const string propName_sitWochenstundenpensumInProzent100EinSpeziellerWert = nameof(sitWochenstundenpensumInProzent100EinSpeziellerWert);
	}
}
