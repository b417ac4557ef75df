/// <summary>
/// Provision levels numbered in reverse of their listing: VD is 1 and GL is 4.
/// </summary>
public enum enumProvisionAbrechnungsLevel
{
    Invalid = 0,
    GL = 4,
    RL = 3,
    RD = 2,
    VD = 1,
}
