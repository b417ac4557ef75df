/*
 * Maps a tblUserRollen row that pairs a user with a role id, and implements IAssignment by
 * aliasing its columns.
 */
using lanneno.Data.Attributes;
using lanneno.Data.Entities.Berechtigungen.Interfaces;
using lanneno.Extensions;

namespace lanneno.Data.Entities.Berechtigungen.Rollen
{
	[TableName("tblUserRollen")]
	public class UserRolle : IAssignment
	{
		/// <summary>
		/// IDUser is a long, read through ToInt; the other two aliases are plain ints.
		/// </summary>
		[DisplayOnly]
		public int IDAssignment
		{
			get
			{
				return IDUser.ToInt();
			}
			set
			{
				IDUser = value;
			}
		}

		[DisplayOnly]
		public int IDPrimaryKey
		{
			get
			{
				return UserRollenID;
			}
			set
			{
				UserRollenID = value;
			}
		}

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

		public long IDUser { get; set; }

		[PrimaryKeyAutoIncrement]
		public int UserRollenID { get; set; }

		public int IDRollen { get; set; }

		public UserRolle() : base()
		{
		}
	}
}
