/*
 * User partner types; Alle is -1, and values 1–4 match enumVPTyp's values.
 */
namespace lanneno.enums
{
    public enum enumUserVpTyp
    {
        Alle = -1,
        Invalid = 0,
        Mitarbeiter = 1,
        Handelsvertreter = 2,
        Trainee = 3,
        CallCenterAgent = 4,
    }
}
