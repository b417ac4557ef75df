namespace Verwaltung.Validation
{
    /// <summary>
    /// Hint when an address field of the delivery point cannot be handled in the program.
    /// </summary>
    public static class AddressFieldNotAbleInProgram
    {
        /// <summary>
        /// The rule is in no file of the project, so no hint (null, which the form's hint list accepts).
        /// </summary>
        public static string AdressfeldImProgrammNichtMoeglich(string zaehlerdatum, string zaehlerart, string asId, string plz, string ort)
        {
            return null;
        }
    }
}
