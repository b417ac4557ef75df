/*
 * Holds one year's gas price parts, levies and tax, each nullable so missing values stay null.
 */
namespace lanneno.Data.Entities.GasBasispreis
{
	public class GasBasispreisEntity
	{
		public decimal? BEHG_Umlage { get; set; }

		public decimal? Erdgassteuer { get; set; }

		public int? ID { get; set; }

		public int? Jahr { get; set; }

		public decimal? KA_10Bis5000 { get; set; }

		public decimal? KA_ab5000 { get; set; }
	}
}
