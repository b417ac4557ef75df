/*
 * Maps a tblErweiterteSucheFachbereich row that pairs a FachbereichID with an AbfrageID, and
 * implements IAssignment by aliasing its own columns.
 */
using lanneno.Data.Attributes;
using lanneno.Data.Entities.Berechtigungen.Interfaces;
using lanneno.Extensions;

namespace lanneno.Data.Entities.Berechtigungen.ErweiterteSuche
{
	[TableName("tblErweiterteSucheFachbereich")]
	public class ErweiterteSucheFachbereich : IAssignment
	{
		[DisplayOnly]
		public int IDPrimaryKey
		{
			get
			{
				return ErweiterteSucheFachbereichID;
			}
			set
			{
				ErweiterteSucheFachbereichID = value;
			}
		}

		/// <summary>
		/// FachbereichID is already an int, so unlike the user and group variants it is passed
		/// through unchanged.
		/// </summary>
		[DisplayOnly]
		public int IDAssignment
		{
			get
			{
				return FachbereichID;
			}
			set
			{
				FachbereichID = value;
			}
		}

		/// <summary>
		/// AbfrageID is a long and is read through ToInt, so only this alias converts.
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
		public int ErweiterteSucheFachbereichID { get; set; }

		public int FachbereichID { get; set; }

		public ErweiterteSucheFachbereich() : base()
		{
		}
	}
}
