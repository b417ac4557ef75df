/*
 * Replaces bracketed placeholders in a signature text with values of the current user, using the
 * placeholder table from SignaturPlatzhalterRepository to map each placeholder name to a
 * UserEntity property.
 */
using lanneno.Data.Entities.Signaturen;
using lanneno.Data.Repositories.Signaturen;
using lanneno.Data.Repositories.User;
using lanneno.Manager;
using System.Linq;

namespace Verwaltung.Formulare.Signaturen
{
    /// <summary>
    /// Klasse managt die Signaturen
    /// </summary>
    public static class SignaturManager
    {
        /// <summary>
        /// Setzt die Platzhalter in den Signaturen ein
        /// </summary>
        /// <param name="signatur">Die Signatur</param>
        /// <returns>Die Signatur</returns>
        public static string FillSignatur(string signatur)
        {
            var user = UserRepository.Current.GetUser(Verwaltung.UserContext.GetIDUser());

            var properties = typeof(lanneno.Data.Entities.User.UserEntity).GetProperties();
            var platzhalter = SignaturPlatzhalterRepository.Current.Get();


            // For each property, every placeholder whose SpalteName equals the property name has
            // "[Name]" replaced by the property's value as text, with null giving an empty string;
            // placeholders that match no property stay as written.
            signatur = properties.Aggregate(signatur, (current1, item) =>
            platzhalter.Where(platz => item.Name == platz.SpalteName)
            .Select(platz => "["+ platz.Name +"]")
            .Aggregate(current1, (current, x) => current.Replace(x, item.GetValue(user) == null ? string.Empty : item.GetValue(user).ToString())));

            return signatur;
        }
    }
}
