namespace Verwaltung.Classes
{
    /// <summary>
    /// Created by frmUser when it opens; the form calls no member of it.
    /// </summary>
    public class UserFormService
    {
    }
}
