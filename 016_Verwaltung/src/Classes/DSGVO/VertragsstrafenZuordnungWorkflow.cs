/*
 * Checks whether a contract penalty currently applies to a company and, when needed, shows a
 * dialog about it before the caller continues. StartWorkflow loads the penalty valid now and
 * stores the IDs of its assigned Abnahmestellen in GesperrteAbnahmestellen. It returns true to
 * continue or false when the user cancels, and confirming the dialog writes an access log entry.
 * The constructor that is used decides whether only the penalty matters or a specific product.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using lanneno.Data.Entities.DSGVO;
using lanneno.Data.Repositories.DSGVO;
using lanneno.Data.Repositories.Kunden;
using lanneno.Data.Repositories.User;
using lanneno.enums;
using lanneno.enums.Meldung;
using lanneno.Exceptions;
using lanneno.SQL;
using Verwaltung.Formulare.Meldungen;

namespace Verwaltung.Classes.DSGVO
{
    public class VertragsstrafenZuordnungWorkflow : BasisWorkflow
    {
        private readonly bool _nurStrafzahlung;
        private readonly long _firmenId;
        private readonly enumProduct _produkt;
        private List<long> _gesperrteAbnahmestellen;

        /// <summary>
        /// Every public constructor chains here, so GesperrteAbnahmestellen is an empty list, never
        /// null, before StartWorkflow runs.
        /// </summary>
        private VertragsstrafenZuordnungWorkflow()
        {
            GesperrteAbnahmestellen = new List<long>();
        }

        /// <summary>
        /// Leaves _produkt at its default value, which is still passed to the repository lookup in
        /// StartWorkflow.
        /// </summary>
        public VertragsstrafenZuordnungWorkflow(long firmaId) : this() 
        {
            _firmenId = firmaId;
            _nurStrafzahlung = true;
        }

        public VertragsstrafenZuordnungWorkflow(long firmaId, enumProduct produkt) : this()
        {
            _firmenId = firmaId;
            _produkt = produkt;
            _nurStrafzahlung = false;
        }

        public List<long> GesperrteAbnahmestellen
        {
            get => _gesperrteAbnahmestellen;
            private set => _gesperrteAbnahmestellen = value;
        }

        public bool StartWorkflow()
        {
            var currentDsgvoVertragsstrafe = DatenschutzVertragsstrafeRepository.Current.Get(_firmenId, DateTime.Now);
            // Es kann eine Vertragsstrafe geben wo, nicht alle Produkte "beteiligt" sind. 
            // Daher müssen wir dann die einzelnen Produkte raus nehmen
            if (currentDsgvoVertragsstrafe == null)
            {
                return true;
            }

            var zugeordneteAbnahmestellen = AbnahmestelleDatenschutzZuordnungRepository.Current
                .Get(currentDsgvoVertragsstrafe.VertragsstrafeID, _produkt);

            GesperrteAbnahmestellen = zugeordneteAbnahmestellen.Select(s => s.AbnahmestelleID).ToList();

            // The dialog appears in only two cases: penalty-only mode with no assigned
            // Abnahmestellen, and product mode with at least one. The other two combinations
            // return true without asking.
            if (GesperrteAbnahmestellen.Any() && _nurStrafzahlung)
            {
                return true;
            }
            if (GesperrteAbnahmestellen.Any() == false && _nurStrafzahlung == false)
            {
                return true;
            }

            return AnzeigeForm(currentDsgvoVertragsstrafe);
            
        }

        private bool AnzeigeForm(DatenschutzVertragsstrafe vertragsstrafe)
        {
            var textMeldung = GesperrteAbnahmestellen.Any() ? Meldung.FolgendeAbnahmestellenSindMitVertragsstrafeBelegt :
                Meldung.VzNichtsZugeordnetBFirma;

            using (var form = new MeldungAnzeigenForm(textMeldung, "Vertragsstrafe", "Vertragsstrafe_{0}.png",
                       InitParameterset()))
            {
                var dialogResult = form.ShowDialog();
                Cursor.Current = Cursors.WaitCursor;

                // OK logs the access with penalty ID, user and time and then continues, and Cancel
                // stops the caller. Any other result throws UnhandledEnumValueException.
                switch (dialogResult)
                {
                    case DialogResult.OK: // der User möchte weiter machen
                        SqlAccessor.Insert(new DatenschutzVertragsstrafeZugriffslog
                        {
                            VertragsstrafeID = vertragsstrafe.VertragsstrafeID,
                            UserID = UserInfos.GetIDUser(),
                            Zugriffszeitpunkt = DateTime.Now
                        });
                        return true;
                    case DialogResult.Cancel:
                        return false;

                    default:
                        throw new UnhandledEnumValueException(dialogResult);
                }
            }
        }

        /// <summary>
        /// Builds the dialog's text parameters from the customer and from the company of the user
        /// behind the customer's VPID. BTO is added only when Abnahmestellen are blocked; for
        /// example, IDs 12 and 34 give "12,34".
        /// </summary>
        private Dictionary<string, object> InitParameterset()
        {
            var kunde = KundenRepository.Current.Get(_firmenId);
            var kundeFirma = kunde.Firma;
            var userfirma = UserRepository.Current.Get(kunde.VPID).Firma;

            var parameterSet1 = new Dictionary<string, object>
            {
                { "USERFIRMA", userfirma },
                { "FIRMA", kundeFirma }
            };
            if (GesperrteAbnahmestellen.Any())
            {
                parameterSet1.Add("BTO", string.Join(",", GesperrteAbnahmestellen));
            }

            return parameterSet1;
        }
    }
}
