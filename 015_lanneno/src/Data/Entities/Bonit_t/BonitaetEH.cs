/*
 * Maps part of a tblBonitaetDaten row on top of BonitaetMetaDaten, with nullable check, coverage,
 * EHID and request fields.
 */
using lanneno.Data.Attributes;

namespace lanneno.Data.Entities.Bonität
{
	[TableName("tblBonitaetDaten")]
	public class BonitaetEH : BonitaetMetaDaten
	{
		public int? BoniCheck { get; set; }

		public decimal? Deckungssumme { get; set; }

		public long? EHID { get; set; }

		public int? Kreditanfrage { get; set; }

		public BonitaetEH() : base()
		{
		}

		/// <summary>
		/// Copies just these four fields from boniDaten; a null argument throws
		/// NullReferenceException at the first read.
		/// </summary>
		public BonitaetEH(BonitaetDaten boniDaten) : base()
		{
			BoniCheck = boniDaten.BoniCheck;
			Kreditanfrage = boniDaten.Kreditanfrage;
			Deckungssumme = boniDaten.Deckungssumme;
			EHID = boniDaten.EHID;
		}
	}
}
