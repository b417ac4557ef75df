/*
 * Maps the payment-terms columns of tblBonitaetDaten on top of BonitaetMetaDaten; BonitaetEH maps
 * other columns of the same table.
 */
using lanneno.Data.Attributes;

namespace lanneno.Data.Entities.Bonität
{
	[TableName("tblBonitaetDaten")]
	public class BonitaetZahlungsmodalitaeten : BonitaetMetaDaten
	{
		public int? Abschlagsfaelligkeit { get; set; }

		public bool Bearbeitungspauschale { get; set; }

		/// <summary>
		/// Unlike the nullable Zahlungsziel and Abschlagsfaelligkeit, FMKennzeichen is a plain int,
		/// so it defaults to 0.
		/// </summary>
		public int FMKennzeichen { get; set; }

		public bool SecurityAbschlag { get; set; }

		public bool ServiceAbschlag { get; set; }

		public int? Zahlungsziel { get; set; }

		public BonitaetZahlungsmodalitaeten() : base()
		{
		}

		/// <summary>
		/// Copies these six payment fields from boniDaten; a null argument throws
		/// NullReferenceException at the first read.
		/// </summary>
		public BonitaetZahlungsmodalitaeten(BonitaetDaten boniDaten) : base()
		{
			Zahlungsziel = boniDaten.Zahlungsziel;
			Abschlagsfaelligkeit = boniDaten.Abschlagsfaelligkeit;
			FMKennzeichen = boniDaten.FMKennzeichen;
			Bearbeitungspauschale = boniDaten.Bearbeitungspauschale;
			ServiceAbschlag = boniDaten.ServiceAbschlag;
			SecurityAbschlag = boniDaten.SecurityAbschlag;
		}
	}
}
