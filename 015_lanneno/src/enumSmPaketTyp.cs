/// <summary>
/// There is no member with value 0, so default(enumSmPaketTyp) is unnamed.
/// </summary>
public enum enumSmPaketTyp{
    Basis_Paket = 1,
    Premium_Paket = 2,
    Premium_Plus_Paket = 3,
    Wandlermessung = 4,
    RLM = 5,
    /// <summary>
    /// Basis_Plus_Paket is 6 even though it is declared last, so the numbers do not follow the
    /// package order.
    /// </summary>
    Basis_Plus_Paket = 6,
    // Added for callers in 014/016; the number is the next free one, not taken from the database.
    Umbau = 7,
}
