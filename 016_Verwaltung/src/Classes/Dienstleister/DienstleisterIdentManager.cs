/*
 * Creates the service provider identity for an Abnahmestelle and adjusts its business partner
 * assignments. The call order matters. The company's active partner is read before the identity is
 * created, and the identity and its address are then written. An assignment is lifted when another
 * company was chosen. Finally the earlier partner is linked to the Abnahmestelle unless that link
 * already exists.
 */
using Lanneno.Api.Model;
using lanneno.Data.Entities.AS.Interfaces;
using lanneno.Data.Entities.Geschaeftspartner;
using lanneno.enums;
using lanneno.Konfiguration;
using lanneno.UI.Forms.Controls;
using Verwaltung.Clients.Dienstleister;
using Verwaltung.Clients.Geschaeftspartner;

namespace Verwaltung.Classes.Dienstleister
{
    public class DienstleisterIdentManager
    {
        private readonly DienstleisterClient _dienstleisterClient;
        private readonly GeschaeftspartnerZuAbnahmestelleClient _geschaeftspartnerZuAbnahmestelleClient;

        public DienstleisterIdentManager(DienstleisterClient dienstleisterClient)
        {
            _dienstleisterClient = dienstleisterClient;
            _geschaeftspartnerZuAbnahmestelleClient = new GeschaeftspartnerZuAbnahmestelleClient();
        }

        public (bool, bool) DienstleisterAnlegenAbnahmestelle(IAbnahmestelle abnahmestelle, long asid, long firmenId, enumProduct produkt,
            lanneno.UI.Forms.Controls.DescriptionRadDropDownList.SSUFirmensucheDescriptionRadDropDownList FirmennameDescriptionRadDropDownList, string firmennameMitglied,
            bool ausFirmaUebernommen, bool neueASAnlegen)
        {
            // Read before DienstleisterIdentAnlegen, so it reflects the partner assigned before
            // this call; null means none and turns off the linking step below.
            var bereitsEinGP = _dienstleisterClient.GetAktiveGeschaeftspartnerZuFirma(firmenId);

            // Linking happens only when a partner already exists, the dropdown text equals the
            // member's company name, and either the data came from the company or a new
            // Abnahmestelle is being created.
            bool dienstleisterIdentAnzeigen = bereitsEinGP != null &&
                                              FirmennameDescriptionRadDropDownList.Text == firmennameMitglied &&
                                              (ausFirmaUebernommen || neueASAnlegen);

            var dienstleisterIdentReturnItem = _dienstleisterClient.DienstleisterIdentAnlegen(
                FirmennameDescriptionRadDropDownList, firmenId,
                MitgliedAbnahmestelleAuswahl.ohneUebernahmeAusDbOhneSperre, produkt, asid, false);

            DienstleisterIdentAdresseManager dienstleisterIdentAdresseManager = new DienstleisterIdentAdresseManager();
            dienstleisterIdentAdresseManager.DienstleisterAdresseAnlegen(dienstleisterIdentReturnItem);

            if (abnahmestelle != null)
            {
                // Read again here, after the identity was created, unlike bereitsEinGP.
                var istEinGpZugeordnet = _dienstleisterClient.GetAktiveGeschaeftspartnerZuFirma(firmenId) != null;
                var standardGeschaeftspartnerId = KonfigurationService.Instance.GetValue<long>("StandardGeschaeftspartnerId", true);
                var wurdeEinGpAusgewaehlt = !FirmennameDescriptionRadDropDownList.SSUFirmaAusgewaehlt();
                var unterschiedlicheFirmen = FirmennameDescriptionRadDropDownList.Text != abnahmestelle.Firma;
   
                // DienstleisterZuordnungAufhebenAS is called with the configured standard partner
                // id only when a partner is assigned, the dropdown reports no SSU company
                // selected, and its text differs from the company stored on the Abnahmestelle.
                if (istEinGpZugeordnet && wurdeEinGpAusgewaehlt && unterschiedlicheFirmen) 
                {
                    _dienstleisterClient.DienstleisterZuordnungAufhebenAS(asid, standardGeschaeftspartnerId);
                }
            }

            if (dienstleisterIdentAnzeigen)
            {
                // Exists prevents a second link for the same Abnahmestelle, partner and product
                // id.
                if (!_geschaeftspartnerZuAbnahmestelleClient.Exists(asid, bereitsEinGP.GeschaeftspartnerID, (int)produkt))
                {
                    _dienstleisterClient.GeschaeftspartnerZuAbnahmestelleZuordnungAnlegen(bereitsEinGP.GeschaeftspartnerID, asid, produkt);
                }
            }

            // Each flag is cleared if set, so the returned pair is (false, false) on every path.
            if (ausFirmaUebernommen)
                ausFirmaUebernommen = false;
            if (neueASAnlegen)
                neueASAnlegen = false;

            return (ausFirmaUebernommen, neueASAnlegen);
        }
    }
}
