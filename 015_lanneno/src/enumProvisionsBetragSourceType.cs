/// <summary>
/// Names the table a provision amount came from; zero is Invalid.
/// </summary>
public enum enumProvisionsBetragSourceType
{
    Invalid = 0,
    tblProvisionsBetrag = 1,
    tblProvisionsBetragNachgereicht = 2
}
