namespace Verwaltung.Formulare.Preise
{
    /// <summary>
    /// Texts shared by the edit forms' input checks; the field's label text is appended.
    /// </summary>
    public static class AllFormsHelper
    {
        public const string THIS_FIELD_IS_MANDATORY = "Dieses Feld ist ein Pflichtfeld: ";
    }
}
