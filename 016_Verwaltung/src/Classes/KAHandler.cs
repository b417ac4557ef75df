using Verwaltung.Services;

namespace Verwaltung
{
    /// <summary>
    /// Concession levy and metering costs of a delivery point (frmSMErsparnisseAlle): a thin
    /// accessor to the server operations GetVollKA and GetMessKosten of the SOAP proxy that
    /// ServerConnection creates at start.
    /// </summary>
    public static class KAHandler
    {
        /// <summary>
        /// The full concession levy rate of the delivery point.
        /// </summary>
        public static double GetVollKA(long asId)
        {
            return ServerConnection.MELNORIOProxy.GetVollKA(asId).DeserializeToObject<double>();
        }

        /// <summary>
        /// The metering costs of the delivery point on the date, as JSON (a clsNetzKosten).
        /// </summary>
        public static string GetMessKosten(long asId, string datum)
        {
            return ServerConnection.MELNORIOProxy.GetMessKosten(asId, datum);
        }
    }
}
