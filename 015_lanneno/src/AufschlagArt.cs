/// <summary>
/// Two surcharge kinds with fixed, non-contiguous values; zero is not a named member.
/// </summary>
public enum AufschlagArt 
{
        Regulaer = 1002,
        Zalvenia = 1200
}
