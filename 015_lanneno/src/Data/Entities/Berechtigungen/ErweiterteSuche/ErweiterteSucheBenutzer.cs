/*
 * Maps a tblErweiterteSucheBenutzer row that pairs a UserID with an AbfrageID, and implements
 * IAssignment by aliasing its own columns.
 */
using lanneno.Data.Attributes;
using lanneno.Data.Entities.Berechtigungen.Interfaces;
using lanneno.Extensions;

namespace lanneno.Data.Entities.Berechtigungen.ErweiterteSuche
{
	[TableName("tblErweiterteSucheBenutzer")]
	public class ErweiterteSucheBenutzer : IAssignment
	{
		/// <summary>
		/// The key column is already an int, so no conversion is needed here.
		/// </summary>
		[DisplayOnly]
		public int IDPrimaryKey
		{
			get
			{
				return ErweiterteSucheBenutzerID;
			}
			set
			{
				ErweiterteSucheBenutzerID = value;
			}
		}

		/// <summary>
		/// UserID is a long, so it is read through ToInt; assigning an int widens it back
		/// implicitly.
		/// </summary>
		[DisplayOnly]
		public int IDAssignment
		{
			get
			{
				return UserID.ToInt();
			}
			set
			{
				UserID = value;
			}
		}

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
		public int ErweiterteSucheBenutzerID { get; set; }

		public long UserID { get; set; }

		public ErweiterteSucheBenutzer() : base()
		{
		}
	}
}
