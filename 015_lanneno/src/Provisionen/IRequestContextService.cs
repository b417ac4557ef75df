/*
 * Supplies the current user's id and the timestamp of the request.
 */
using System;

namespace lanneno.Provisionen
{
    public interface IRequestContextService
    {
        long GetCurrentUserId();
        DateTime GetRequestTimestamp();
    }
}
