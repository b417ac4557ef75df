/*
 * Actions for ClickOnce codes; Undefined = 0 is the value of an unset field.
 */
namespace lanneno.Data.WebClickOnceCodes
{
    public enum enumClickOnceCodeAction
    {
        Undefined = 0,
        MitgliederLogin = 1,
        AsIdLogin = 2,
        NewCustomer = 3,
        AbschlagsanpassungLogin = 4,
        Bestaetigung = 5
    }
}
