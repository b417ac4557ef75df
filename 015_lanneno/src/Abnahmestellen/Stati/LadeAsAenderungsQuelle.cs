namespace lanneno.Abnahmestellen.Stati
{
    /// <summary>
    /// Source written into a charging-station order's status history (LadeAsStatusHistorieAenderungsQuelleID);
    /// Update is the automatic status run, recorded as the system source (2).
    /// </summary>
    public enum LadeAsAenderungsQuelle
    {
        Update = 2
    }
}
