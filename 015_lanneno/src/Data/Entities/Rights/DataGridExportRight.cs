/*
 * Export right row tying a data grid to a user group, user or Fachbereich, all nullable.
 */
using lanneno.Data.Attributes;

namespace lanneno.Data.Entities.Rights
{
	[TableName("DataGridExportRights")]
	public class DataGridExportRight: IZuweisungRight
	{
		/// <summary>
		/// Display-only aliases: setting PkID or ZuweisungID writes the underlying ID.
		/// </summary>
		[DisplayOnly]
		public int PkID { get => DataGridExportRightID; set => DataGridExportRightID = value; }
		[DisplayOnly]
		public int ZuweisungID { get => DataGridID; set => DataGridID = value; }

		[PrimaryKeyAutoIncrement]
		public int DataGridExportRightID { get; set; }
		public int DataGridID { get; set; }
		public long? UserGroupID { get; set; }
		public long? UserID { get; set; }
		public int? FachbereichID { get; set; }
	}
}
