/*
 * Holds one row of figures with no logic of its own: a long ID, text keys nummer and VPID, a
 * Status, and four nullable decimals.
 */
namespace lanneno.Data.Entities.Gutschrift
{
	public class VPGutschriftFremdUmsatz
	{
		public long ID { get; set; }
		public string nummer { get; set; }
		public string VPID { get; set; }

		/// <summary>
		/// Nullable decimals let a figure be absent rather than forced to zero.
		/// </summary>
		public decimal? Stufe { get; set; }

		public string Status { get; set; }

		public decimal? Abrechnungssumme { get; set; }

		public decimal? ZurechbareSumme { get; set; }

		public decimal? ProvisionNetto { get; set; }
	}
}
