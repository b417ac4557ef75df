/*
 * Maps one row of VertragsdatenAbnahmestelle, pairing a file number ASID with its contract status
 * text.
 */
using lanneno.Data.Attributes;

namespace lanneno.Data.Entities.Verträge
{
	[TableName("VertragsdatenAbnahmestelle")]
	public class VertragsdatenAbnahmestelle
	{
		[PrimaryKeyAutoIncrement]
		public long VertragsdatenAbnahmestelleID { get; set; }

        public long ASID { get; set; }

		public string VertragsStatusBeschreibung { get; set; }
	}
}
