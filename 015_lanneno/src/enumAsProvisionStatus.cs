/// <summary>
/// Provision status; Invalid is zero, and the two states start at 10000.
/// </summary>
public enum enumAsProvisionStatus
{
    Invalid = 0,
    Belieferung = 10000,
    KeineBelieferung = 10001,
}
