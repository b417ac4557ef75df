/*
 * Maps a tblAbschlagsfaelligkeit row: a description, an export label and a SortIndex, keyed by an
 * int ID.
 */
using lanneno.Data.Attributes;

namespace lanneno.Data.Entities.Bonitaet
{
	[TableName("tblAbschlagsfaelligkeit")]
	public class Abschlagsfaelligkeit
	{
		public string Beschreibung { get; set; }

		public string ExportFirstSaleBezeichnung { get; set; }

		[PrimaryKey]
		public int ID { get; set; }

		public int SortIndex { get; set; }

		public Abschlagsfaelligkeit() : base()
		{
		}
	}
}
