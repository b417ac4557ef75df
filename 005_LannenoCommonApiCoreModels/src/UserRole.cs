/*
 * Permission values held in LannenoApiUser.UserRoles. Explicit numbers fix each member's integer
 * value, with None as the zero default.
 */
namespace Lanneno.Common.Api.Core.Models
{
	public enum UserRole
	{
		None = 0,
		AuthenticateDifferentUser = 110,
		GetApiUsers = 100001,
		GetUserRoles = 100002,
		DeleteContactByGuid = 100003,
		DeleteContactById = 100004,
		UpdateContactByGuid = 100005,
		UpdateContactById = 100006,
		CreateAccountContact = 100007,
		PostCompanyContactById = 100008,
		PostBusinessPartnerContact = 100009,
		GetContactDocumentById = 100010,
		GetContactByGuid = 100011,
		GetContactById = 100012,
	}
}
