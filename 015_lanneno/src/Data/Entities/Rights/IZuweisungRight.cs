/*
 * Describes an assignment that references a department, user group or user, each nullable.
 */
namespace lanneno.Data.Entities.Rights;

public interface IZuweisungRight
{
    int? FachbereichID { get; set; }
    int PkID { get; set; }
    long? UserGroupID { get; set; }
    long? UserID { get; set; }
    int ZuweisungID { get; set; }
}
