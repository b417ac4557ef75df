/*
 * Maps long user ids to full names in one dictionary.
 */
using System.Collections.Generic;

namespace lanneno.Provisionen
{
    public interface IUserService
    {
        IDictionary<long, string> GetUserIdFullNameMapping();
    }
}
