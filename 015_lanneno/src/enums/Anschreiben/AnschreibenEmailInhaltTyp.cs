/*
 * Parts of a letter or e-mail text, numbered 1–6; 0 names none.
 */
namespace lanneno.enums.Anschreiben
{
    public enum AnschreibenEmailInhaltTyp
    {
        Betreff = 1,
        Grußformel = 2,
        BodyText = 3,
        Signatur = 4,
        Brief_Text = 5,
        Brief_Text_Inkasso = 6
    }
}
