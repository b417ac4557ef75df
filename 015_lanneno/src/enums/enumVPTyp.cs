/*
 * Partner types 1–4, with the same numbers and names as the matching members of enumUserVpTyp.
 */
namespace lanneno.enums
{
    public enum enumVPTyp
    {
        Mitarbeiter = 1,
        Handelsvertreter = 2,
        Trainee = 3,
        CallCenterAgent = 4,
    }
}
