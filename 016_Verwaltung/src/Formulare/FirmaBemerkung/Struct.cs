namespace Verwaltung.Formulare.FirmaBemerkung
{
    // Texts of the remark form (the question whether to save, the message for an unexpected answer, the
    // second editor list's group). Their texts were not shipped, so each is "#" and its own name.
    internal static class Struct
    {
        public const string StrA83 = "#" + nameof(StrA83);
        public const string StrG82 = "#" + nameof(StrG82);
        public const string StrR1 = "#" + nameof(StrR1);
    }
}
