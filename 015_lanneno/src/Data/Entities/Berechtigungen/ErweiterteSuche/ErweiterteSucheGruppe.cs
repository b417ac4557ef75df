/*
 * Maps a row of the plural-named tblErweiterteSucheGruppen that pairs a UserGroupID with an
 * AbfrageID, and implements IAssignment by aliasing its own columns.
 */
using lanneno.Data.Attributes;
using lanneno.Data.Entities.Berechtigungen.Interfaces;
using lanneno.Extensions;

namespace lanneno.Data.Entities.Berechtigungen.ErweiterteSuche
{
	[TableName("tblErweiterteSucheGruppen")]
	public class ErweiterteSucheGruppe : IAssignment
	{
		[DisplayOnly]
		public int IDPrimaryKey
		{
			get
			{
				return ErweiterteSucheGruppeID;
			}
			set
			{
				ErweiterteSucheGruppeID = value;
			}
		}

		/// <summary>
		/// UserGroupID is stored as a long; it is read through ToInt and widened again on
		/// assignment.
		/// </summary>
		[DisplayOnly]
		public int IDAssignment
		{
			get
			{
				return UserGroupID.ToInt();
			}
			set
			{
				UserGroupID = value;
			}
		}

		/// <summary>
		/// Same long-to-int mapping of AbfrageID as in the user and Fachbereich variants.
		/// </summary>
		[DisplayOnly]
		public int IDForeignKey
		{
			get
			{
				return AbfrageID.ToInt();
			}
			set
			{
				AbfrageID = value;
			}
		}

		public long AbfrageID { get; set; }

		[PrimaryKeyAutoIncrement]
		public int ErweiterteSucheGruppeID { get; set; }

		public long UserGroupID { get; set; }

		public ErweiterteSucheGruppe() : base()
		{
		}
	}
}
