/*
 * Commission process types: BP_Original is 1, BP_Korrektur is 2.
 */
namespace lanneno.enums
{
    public enum ProvisionVorgangTyp
    {
        BP_Original = 1,
        BP_Korrektur = 2
    }
}
