/*
 * Levels spaced 100 apart; an unset field holds 0, which is Invalid.
 */
namespace lanneno.Data.Stempel
{
    public enum enumStempelLevel
    {
        Invalid = 0,
        GL = 100,
        RL = 200,
        RD = 300,
        VD = 400
    }
}
