/*
 * Contract that returns the current user's ID as a long.
 */
namespace lanneno.User
{
	public interface IUserProviderRepository
	{
		long GetCurrentIdUser();
	}
}
