/*
 * Maps a tblUserGroupRollen row that pairs a user group id with a role id, and implements
 * IAssignment by aliasing these int columns.
 */
using lanneno.Data.Attributes;
using lanneno.Data.Entities.Berechtigungen.Interfaces;

namespace lanneno.Data.Entities.Berechtigungen.Rollen
{
	[TableName("tblUserGroupRollen")]
	public class UserGroupRolle : IAssignment
	{
		/// <summary>
		/// IDUserGruppe is an int here, while ErweiterteSucheGruppe stores its group id as a long.
		/// </summary>
		[DisplayOnly]
		public int IDAssignment
		{
			get
			{
				return IDUserGruppe;
			}
			set
			{
				IDUserGruppe = value;
			}
		}

		[DisplayOnly]
		public int IDPrimaryKey
		{
			get
			{
				return UserGroupRollenID;
			}
			set
			{
				UserGroupRollenID = value;
			}
		}

		/// <summary>
		/// The role side of the pair is IDRollen, as in FachbereichRolle.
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

		public int IDUserGruppe { get; set; }

		[PrimaryKeyAutoIncrement]
		public int UserGroupRollenID { get; set; }

		public int IDRollen { get; set; }

		public UserGroupRolle() : base()
		{
		}
	}
}
