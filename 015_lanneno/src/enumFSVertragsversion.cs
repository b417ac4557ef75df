/// <summary>
/// Contract version ids for Belief_ variants with values from 10001317 to 10001349, listed
/// alphabetically rather than by value, and split by G and S prefixes.
/// </summary>
public enum enumFSVertragsversion
{
    Belief_G_SVK = 10001322,
    Belief_G_SVK_kAb = 10001336,
    Belief_G_SVK_RC = 10001347,
    Belief_G_SVK_SonKond = 10001340,
    Belief_G_TK = 10001318,
    Belief_G_TK_SonKond = 10001348,
    Belief_S_smart_SLP = 10001332,
    Belief_S_SVK = 10001324,
    Belief_S_SVK_kAb = 10001337,
    Belief_S_SVK_RC = 10001345,
    Belief_S_SVK_Shell = 10001341,
    Belief_S_SVK_SonKond = 10001339,
    Belief_S_TK = 10001317,
    Belief_S_TK_RC = 10001346,
    Belief_S_TK_Shell = 10001342,
    Belief_S_TK_SonKond = 10001349
}
