/*
 * Reports only whether an Abnahmestelle with the given integer id exists.
 */
namespace lanneno.Provisionen
{
    public interface IAbnahmestellenService
    {
        bool AbnahmestelleExists(int id);
    }
}
