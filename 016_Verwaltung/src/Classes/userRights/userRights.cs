/*
 * A three-level rights value, plus a contract for controls whose textbox rights can be read,
 * assigned or set through a method.
 */
namespace Verwaltung.Classes.userRights
{
    /// <summary>
    /// The members have the implicit values 0, 1 and 2, so an unset field or
    /// default(enumBasicUserRights) means hidden.
    /// </summary>
    public enum enumBasicUserRights
    {
        hidden,
        canSee,
        canEdit
    }

    public interface iBasicUserRights
    {
        enumBasicUserRights textboxUserRights { get; set; }

        void setTextBoxUserRights(enumBasicUserRights userRights);
    }
}
