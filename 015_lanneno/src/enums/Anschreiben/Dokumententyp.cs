/*
 * Document categories 1–8; Undefiniert is 0, the value any unassigned field holds.
 */
namespace lanneno.enums.Anschreiben
{
    public enum Dokumententyp
    {
        Undefiniert = 0,
        Begruessungsschreiben = 1,
        Buchhaltung = 2,
        Energieabrechnung = 3,
        Energiebericht = 4,
        Benachrichtigung = 5,
        Provision = 6,
        Serienbrief = 7,
        Stammdatenexport = 8
    }
}
