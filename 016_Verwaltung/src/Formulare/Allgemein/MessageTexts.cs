// The message texts of this form were kept in a resource file that was not shipped, so the
// hidden text is not decoded: each text gives back "#" and its name.
namespace Verwaltung.Formulare.Allgemein
{
    internal static class MessageTexts
    {
        internal static string AbnahmestelleNichtGespeichert => "#" + nameof(AbnahmestelleNichtGespeichert);
    }
}
