/*
 * INVALID = 0 is the default held by an unset state field.
 */
namespace lanneno.Data.UserAgreement
{
    public enum UserAgreementStateType
    {
        INVALID = 0,
        NeuAngelegt = 1,
        Aktiv = 2,
        Ausgeschieden = 3
    }
}
