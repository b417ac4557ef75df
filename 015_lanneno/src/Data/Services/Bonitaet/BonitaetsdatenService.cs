using System.Data;

namespace lanneno.Data.Services.Bonitaet
{
    /// <summary>
    /// Dienst für die Verwaltung und den Zugriff auf Bonitätsdaten.
    /// Bietet Methoden zum Abrufen von Bonitätsdaten für Firmen oder spezifische Referenzen.
    /// </summary>
    public class BonitaetsdatenService
    {
        /// <summary>
        /// Set once by the private constructor that both public constructors chain to, so every
        /// instance carries the history flag.
        /// </summary>
        private readonly bool _historieAnzeigen;
        private readonly long? _idFirma;
        private readonly long _referenzId;
        private readonly UserAgreement.UserAgreementReferenceType _referenceTyp;

        /// <summary>
        /// Konstruktor der Klasse BonitaetsdatenService für die Abfrage der Bonitätsdaten.
        /// </summary>
        /// <param name="historieAnzeigen">Information, ob das Bonitätsdatendialog die Bonitätsergebnisse mit der Historie oder mit dem neuesten anzeigen soll</param>
        private BonitaetsdatenService(bool historieAnzeigen)
        {
            //Bonitätseinstellungen Historieanzeige
            _historieAnzeigen = historieAnzeigen;
        }

        /// <summary>
        /// Konstruktor der Klasse BonitaetsdatenService für die Abfrage der Bonitätsdaten.
        /// </summary>
        /// <param name="historieAnzeigen">Information, ob das Bonitätsdatendialog die Bonitätsergebnisse mit der Historie oder mit dem neuesten anzeigen soll</param>
        /// <param name="idFirma">Die ID der Firma</param>
        public BonitaetsdatenService(bool historieAnzeigen, long idFirma) : this(historieAnzeigen)
        {
            // A value in _idFirma selects the company filter in GetBonitaetsdaten; the reference
            // fields are then ignored.
            _idFirma = idFirma;
        }

        /// <summary>
        /// Konstruktor der Klasse BonitaetsdatenService für die Abfrage der Bonitätsdaten.
        /// </summary>
        /// <param name="historieAnzeigen">Information, ob das Bonitätsdatendialog die Bonitätsergebnisse mit der Historie oder mit dem neuesten anzeigen soll</param>
        /// <param name="referenzId">Die ID der Referenz</param>
        /// <param name="referenzTyp">Der Typ der Referenz</param>
        public BonitaetsdatenService(bool historieAnzeigen, long referenzId, UserAgreement.UserAgreementReferenceType referenzTyp) : this(historieAnzeigen)
        {
            //Set referenzId, and referenzTyp only
            _idFirma = null;
            // _idFirma stays null here, so GetBonitaetsdaten filters by reference ID and type
            // instead of company.
            _referenzId = referenzId;
            _referenceTyp = referenzTyp;
        }

        /// <summary>
        /// Methode GetBonitaetsdaten Datentabelle mit Bonitätsdaten zurück
        /// </summary>
        /// <returns>Ein DataTable mit Bonitaetsdaten</returns>
        public DataTable GetBonitaetsdaten()
        {
            // With history enabled, "Top 10" is passed to the repository; without it an empty
            // prefix is passed.
            string sqlTop = _historieAnzeigen ? "Top 10" : "";
            // Both values are numeric (long, and the enum cast to int), so the formatted filter
            // only ever contains digits. Example: company 42 gives " and cast(IDFirma as BigInt) =
            // 42 ".
            var parameter = _idFirma.HasValue
                ? string.Format(" and cast(IDFirma as BigInt) = {0} ", _idFirma)
                : string.Format(" and cast(ReferenzId as BigInt) = {0} and cast(ReferenzTyp as Int) = {1} ", _referenzId, (int)_referenceTyp);
            return Repositories.Bonitaet.BonitaetRepository.Current.Get(sqlTop, parameter);
        }
    }
}
