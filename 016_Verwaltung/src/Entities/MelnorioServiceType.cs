namespace Verwaltung.Entities
{
    /// <summary>
    /// Which program the web-service connection was set up for (Publics.InitMelnorioService).
    /// </summary>
    public enum MelnorioServiceType
    {
        Native,
        Julia
    }
}
