/*
 * Maps a tblAbfrageSpeziell row holding a named query and its parameter definition, and exposes it
 * through IAssignmentItem by aliasing ID and Abfrage.
 */
using lanneno.Data.Attributes;
using lanneno.Data.Entities.Berechtigungen.Interfaces;
using lanneno.Extensions;

namespace lanneno.Data.Entities.Berechtigungen.ErweiterteSuche
{
	[TableName("tblAbfrageSpeziell")]
	public class AbfrageSpeziell : IAssignmentItem
	{
		[DisplayOnly]
		public string Berechtigungsebene { get; set; }

		/// <summary>
		/// Reads the long ID back through ToInt; the setter widens the int implicitly.
		/// </summary>
		[DisplayOnly]
		public int IDPrimaryKey
		{
			get
			{
				return ID.ToInt();
			}
			set
			{
				ID = value;
			}
		}

		/// <summary>
		/// Alias of Abfrage, so both properties share one value.
		/// </summary>
		[DisplayOnly]
		public string AdditionalInformation
		{
			get
			{
				return Abfrage;
			}
			set
			{
				Abfrage = value;
			}
		}

		public string Name { get; set; }

		public string Abfrage { get; set; }

		[PrimaryKeyAutoIncrement]
		public long ID { get; set; }

		public string ParameterDefinition { get; set; }

		public AbfrageSpeziell() : base()
		{
		}
	}
}
