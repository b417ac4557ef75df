using Verwaltung.Services;
using Verwaltung.Session;

namespace Verwaltung
{
	/// <summary>
	/// Older name for the REST client of ServerConnection and the session user (as Globals).
	/// </summary>
	public static class GlobalVariables
	{
		public static Lanneno.Api.Rest.Client.MelnorioClient MelnorioClient => ServerConnection.MelnorioClient;

		public static long GetIDUser() => SessionManager.GetIDUser();
	}
}
