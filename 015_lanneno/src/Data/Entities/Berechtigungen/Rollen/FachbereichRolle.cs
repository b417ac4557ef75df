/*
 * Maps a tblFachbereichRolle row that pairs a FachbereichID with a role id in IDRollen, and
 * implements IAssignment by aliasing these int columns.
 */
using lanneno.Data.Attributes;
using lanneno.Data.Entities.Berechtigungen.Interfaces;

namespace lanneno.Data.Entities.Berechtigungen.Rollen
{
	[TableName("tblFachbereichRolle")]
	public class FachbereichRolle : IAssignment
	{
		/// <summary>
		/// Every column here is an int, so the three aliases pass values through with no
		/// conversion.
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

		[DisplayOnly]
		public int IDPrimaryKey
		{
			get
			{
				return FachbereichRolleID;
			}
			set
			{
				FachbereichRolleID = value;
			}
		}

		/// <summary>
		/// The role side of the pair is IDRollen.
		/// </summary>
		[DisplayOnly]
		public int IDForeignKey
		{
			get
			{
				return IDRollen;
			}
			set
			{
				IDRollen = value;
			}
		}

		public int FachbereichID { get; set; }

		[PrimaryKeyAutoIncrement]
		public int FachbereichRolleID { get; set; }

		public int IDRollen { get; set; }

		public FachbereichRolle() : base()
		{
		}
	}
}
