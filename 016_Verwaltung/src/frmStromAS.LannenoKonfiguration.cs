namespace Verwaltung
{
    /// <summary>
    /// Names of the configuration values (KonfigurationService) the delivery point form reads;
    /// each name is the constant's own name, as in ConfigElementNames.
    /// </summary>
    public static class LannenoKonfiguration
    {
        public const string MaxAbschlagspreis = nameof(MaxAbschlagspreis);

        public const string MaxAbschlagspreisPVGewerbe = nameof(MaxAbschlagspreisPVGewerbe);

        public const string MaxVerbrauchSMSGMax = nameof(MaxVerbrauchSMSGMax);

        public const string MinAbschlagspreisGewerbe = nameof(MinAbschlagspreisGewerbe);
    }
}
