/*
 * Decides which elements of a form the current user may see for one company. It uses the customer
 * status, the agreement flag, and the temporary release and cooperation checks inherited from
 * BasisWorkflow. StartWorkflow hides every control of the form and picks one of three status keys.
 * It then loads the visible elements stored for that form and key and shows them through
 * ControlsWorkflow.
 */
using System.Windows.Forms;
using lanneno.Data.Entities.Kunden;
using lanneno.Data.Repositories.DSGVO;
using lanneno.Data.Repositories.Kunden;
using lanneno.enums;

namespace Verwaltung.Classes.DSGVO
{
    public class ZuordnungElementeWorkflow : BasisWorkflow
    {
        private readonly int _idFormular;
        private readonly long _idFirma;


        public ZuordnungElementeWorkflow(string formularName, long idFirma)
        {
            // The form id is looked up by name once, when the workflow is created.
            _idFormular = FormulareRepository.Current.GetFormularId(formularName);
            _idFirma = idFirma;
        }

        public void StartWorkflow(Control formular)
        {
            // With no agreement value or no company id, the form is left as it is and nothing is
            // hidden.
            if (VereinbarungAbgeschlossen == null || _idFirma == 0)
            {
                return;
            }

            var istEigenerKundeA = KundenRepository.IstEigenerKunde(AuthenticationUser.Instance.Benutzername,
                _idFirma, (enumUserGroups)AuthenticationUser.Instance.IDGroup);

            var istUntergeordneteKundeA =
                KundenRepository.IstUntergeordneterKunde(AuthenticationUser.Instance.Benutzername, _idFirma,
                    (enumUserGroups)AuthenticationUser.Instance.IDGroup);

            // The A values describe the relationship as own customer, the B values as subordinate
            // customer; a null entity yields false in both checks.
            var aAktiv = PrüfeStatus(istEigenerKundeA);
            var aInAnpassung = PrüfeStatusInAnpassung(istEigenerKundeA);

            var bAktiv = PrüfeStatus(istUntergeordneteKundeA);
            var bInAnpassung = PrüfeStatusInAnpassung(istUntergeordneteKundeA);

            var freigabeErteilt = TemporäreFreigabeErteilt(_idFirma, AuthenticationUser.Instance.GetIDUser());
            var kooperationZugewiesen = IstKooperationZugewiesen(_idFirma, AuthenticationUser.Instance.GetIDUser());

            var controlsWorkflow = new Verwaltung.Classes.DSGVO.ControlsWorkflow(_idFormular);
            controlsWorkflow.SetAllControlsInvisible(formular);

            string statusElement;
            // Aktiv is checked before InAnpassung, so the first matching key wins. An own customer
            // counts on status alone. A subordinate customer also needs the agreement, a temporary
            // release or a cooperation. Example: a subordinate, not own, customer with status
            // Aktiv and none of the three extras fails both branches and gets NurLeseRechte.
            if (aAktiv || (bAktiv && (VereinbarungAbgeschlossen == true || freigabeErteilt || kooperationZugewiesen)))
            {
                statusElement = "StatusAktiv";
            }
            else if (aInAnpassung || (bInAnpassung && (VereinbarungAbgeschlossen == true || freigabeErteilt || kooperationZugewiesen)))
            {
                statusElement = "StatusInAnpassung";
            }
            else
            {
                statusElement = "NurLeseRechte";
            }

            var sichtbareElemente = FormularElementeRepository.Current.GetSichtbareElemente(_idFormular, statusElement);
            controlsWorkflow.SetControlsVisible(sichtbareElemente, formular);
        }

        private bool PrüfeStatus(KundeEntity kundeEntity)
        {
            if (kundeEntity == null) return false;
            return kundeEntity.IDStatus == (int)enumUserStatus.Aktiv ||
                   kundeEntity.IDStatus == (int)enumUserStatus.AktiviertNichtBearbeitet;
        }

        private bool PrüfeStatusInAnpassung(KundeEntity kundeEntity)
        {
            if (kundeEntity == null) return false;
            return kundeEntity.IDStatus == (int)enumUserStatus.InAnpassung ||
                   kundeEntity.IDStatus == (int)enumUserStatus.FürAnpassungVorgemerkt;
        }
    }
}
