/// <summary>
/// Dispatch channels Email, Fax and Post as 1 to 3; zero is Invalid.
/// </summary>
public enum enumVersandart {
    Invalid = 0,
    Email = 1,
    Fax = 2,
    Post = 3
}
