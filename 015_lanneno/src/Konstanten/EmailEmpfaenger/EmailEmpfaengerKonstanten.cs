/*
 * Recipients are plain const strings; some name a shared mailbox and others a single person.
 * Because they are const, each value is copied into every assembly that uses it at compile time.
 * After a value changes here, all callers must be rebuilt, or they keep the old value.
 */
namespace lanneno.Konstanten.EmailEmpfaenger
{
    /// <summary>
    /// Enthält die Email-Adressen der Systemweit verwendeten Systemempfänger.
    /// </summary>
    public static class EmailEmpfaengerKonstanten
    {
        /// <summary>
        /// Nothing keeps the values unique or sorted, and shared mailboxes and person-named entries
        /// are mixed, so look for an existing value before adding a new constant.
        /// </summary>
        public const string MBEmailAdresse = "mb@firma.example";

        public const string InfoEmailAddresse = "info@firma.example";

        public const string ProvisionenEmailAdresse = "provisionen@firma.example";

        public const string ITMonitoringEmailAdresse = "it.monitoring@firma.example";

        /// <summary>
        /// An identifier built from a person's name stays the same when the address behind it is
        /// swapped, so callers keep compiling even though the name may no longer describe the
        /// recipient.
        /// </summary>
        public const string TomStecklumEmailAdresse = "max.muster@firma.example";

        public const string DanielaJaegerEmailAdresse = "anna.beispiel@firma.example";

        public const string ServiceEmailAdresse = "service@firma.example";

        public const string UteKempfEmailAdresse = "petra.probe@messstelle.example";

        public const string AnkeSiebensEmailAdresse = "lena.test@firma.example";

        public const string DanielaRosEmailAdresse = "julia.demo@firma.example";

        public const string UlrikeWegmannEmailAdresse = "sabine.muster@firma.example";

        public const string RamonaSothEmailAdresse = "karin.beispiel@firma.example";

        public const string ThomasBlechschmidtEmailAdresse = "peter.probe@firma.example";

        public const string JuttaLangEmailAdresse = "monika.test@firma.example";

        public const string RZehnleEmailAdresse = "r.demo@partner-marketing.example";

        public const string SystemEmailAdresse = "system@firma.example";

        public const string TinaHeukenEmailAdresse = "nina.muster@firma.example";

        public const string NathalieDieboldEmailAdresse = "laura.beispiel@firma.example";

        public const string MSBEmailAdresse = "msb@firma.example";

        public const string WechselProzessClearingEmailAdresse = "wechselprozessclearing@firma.example";

        public const string CRMEmailAdresse = "crm@firma.example";

        public const string DanielOckenfussEmailAdresse = "jan.probe@firma.example";

        public const string AccountingEmailAdresse = "accounting@partner-marketing.example ";

        public const string MarkusJondaEmailAdresse = "stefan.test@firma.example";

        public const string BorisKaeserEmailAdresse = "frank.demo@firma.example";

        public const string JanaBretthauerEmailAdresse = "sandra.muster@firma.example";

        public const string MagdalenaHeinleEmailAdresse = "maria.beispiel@versorger.example";

        public const string KimberlyRoehrichEmailAdresse = "sarah.probe@versorger.example";

        public const string ChristianAulerEmailAdresse = "paul.test@kooperation.example";

        public const string SevketCankurtaranEmailAdresse = "ali.demo@firma.example";

        public const string BSommerEmailAdresse = "b.muster@touristik.example";

        public const string StromGemeinschaftEmailAdresse = "strom-gemeinschaft@firma.example";

        public const string EnergieGemeinschaftEmailAdresse = "energie-gemeinschaft@firma.example";

        public const string TobiasRufEmailAdresse = "lukas.beispiel@firma.example";

        public const string CBelridexGmbHEmailAdresse = "kontakt@handelshaus.example";

        /// <summary>
        /// Unlike the members above, this is not a full address: it begins with the at sign and
        /// holds only a domain, so a caller must put a local part in front of it before using it as
        /// a recipient.
        /// </summary>
        public const string FaxEndung = "@fax.faxdienst.example";
    }
}
