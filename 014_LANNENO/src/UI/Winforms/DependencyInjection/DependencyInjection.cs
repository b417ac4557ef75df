/*
 * Static, settable holder for the IMelnorioClient that clients call; it stays null until assigned.
 */
using Lanneno.Api.Rest.Client;

namespace LANNENO.UI.Winforms.DependencyInjection
{
    public static class DependencyInjection
    {
        public static IMelnorioClient MelnorioClient { get; set; }
    }
}
