namespace Verwaltung.Formulare
{
    /// <summary>
    /// Older name for the session access as BonitaetsControl reads it
    /// (Kernel.Instance.CurrentUser.GetIDUser()): hands on to UserContext.Current.
    /// </summary>
    internal sealed class Kernel
    {
        public static Kernel Instance { get; } = new Kernel();

        public UserContext.CurrentUser CurrentUser => UserContext.Current;
    }
}
