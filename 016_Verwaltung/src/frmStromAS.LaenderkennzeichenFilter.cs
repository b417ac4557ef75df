using lanneno.Data.Entities.Adresse;

namespace Verwaltung
{
    /// <summary>
    /// Finds the country entry of the country chosen in the form: an entry fits when its country
    /// code (LKZ) is the chosen code.
    /// </summary>
    public class LaenderkennzeichenFilter
    {
        public string Kennzeichen { get; set; }

        public bool Passt(Laenderkennzeichen laenderkennzeichen)
        {
            return laenderkennzeichen.LKZ == Kennzeichen;
        }
    }
}
