/*
 * Contract handover variants 1–8; MetGermanyV01 to V05 take 1 to 5 in order.
 */
namespace lanneno.enums.AS
{
    public enum VertragsUebergabeGas
    {
        MetGermanyV01 = 1,
        MetGermanyV02 = 2,
        MetGermanyV03 = 3,
        MetGermanyV04 = 4,
        MetGermanyV05 = 5,
        Vraend = 6,
        EigenverantwortlicheSuche = 7,
        MetGermanyOhneSlp = 8
    }
}
