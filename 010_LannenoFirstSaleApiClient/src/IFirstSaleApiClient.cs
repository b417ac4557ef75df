// This file has been auto generated.

#pragma warning disable 108 // new keyword hiding
#pragma warning disable 114 // new keyword hiding
#pragma warning disable 472 // == and != compiler generated warnings if one compared to a potential null value
#pragma warning disable 1573 // too lazy to put param comments in
#pragma warning disable 1591 // missing doc comments

namespace Lanneno.FirstSale.Api.Client
{
    [System.CodeDom.Compiler.GeneratedCode("NSwag", "14.0.3.0 (NJsonSchema v11.0.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public interface IFirstSaleApiClient
    {
        /// <returns>Erfolgreicher Aufruf</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<Lanneno.FirstSale.Api.Model.Models.AbnahmestelleLiefertermineInformation>> Abnahmestelle_GetLiefertermineInZeitraumAsync(Lanneno.FirstSale.Api.Model.RequestBodies.ZeitraumRequestBody requestBody);

        /// <returns>Erfolgreicher Aufruf</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Collections.Generic.ICollection<Lanneno.FirstSale.Api.Model.Models.AbnahmestelleLiefertermineInformation> Abnahmestelle_GetLiefertermineInZeitraum(Lanneno.FirstSale.Api.Model.RequestBodies.ZeitraumRequestBody requestBody);

        /// <returns>Erfolgreicher Aufruf</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<Lanneno.FirstSale.Api.Model.Models.AbnahmestelleLiefertermineInformation>> Abnahmestelle_GetLiefertermineInZeitraumAsync(Lanneno.FirstSale.Api.Model.RequestBodies.ZeitraumRequestBody requestBody, System.Threading.CancellationToken cancellationToken);

        /// <returns>Erfolgreicher Aufruf</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Lanneno.FirstSale.Api.Model.ReturnItems.AbnahmestelleVertragsversionReturnItem> Abnahmestelle_GetVertragsversionenInZeitraumAsync(Lanneno.FirstSale.Api.Model.RequestBodies.ZeitraumRequestBody requestBody);

        /// <returns>Erfolgreicher Aufruf</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        Lanneno.FirstSale.Api.Model.ReturnItems.AbnahmestelleVertragsversionReturnItem Abnahmestelle_GetVertragsversionenInZeitraum(Lanneno.FirstSale.Api.Model.RequestBodies.ZeitraumRequestBody requestBody);

        /// <returns>Erfolgreicher Aufruf</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Lanneno.FirstSale.Api.Model.ReturnItems.AbnahmestelleVertragsversionReturnItem> Abnahmestelle_GetVertragsversionenInZeitraumAsync(Lanneno.FirstSale.Api.Model.RequestBodies.ZeitraumRequestBody requestBody, System.Threading.CancellationToken cancellationToken);

        /// <returns>Erfolgreicher Aufruf</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Lanneno.FirstSale.Api.Model.ReturnItems.AbnahmestelleZaehlerdatenReturnItem> Abnahmestelle_GetZaehlerdatenInZeitraumAsync(Lanneno.FirstSale.Api.Model.RequestBodies.ZeitraumRequestBody requestBody);

        /// <returns>Erfolgreicher Aufruf</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        Lanneno.FirstSale.Api.Model.ReturnItems.AbnahmestelleZaehlerdatenReturnItem Abnahmestelle_GetZaehlerdatenInZeitraum(Lanneno.FirstSale.Api.Model.RequestBodies.ZeitraumRequestBody requestBody);

        /// <returns>Erfolgreicher Aufruf</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Lanneno.FirstSale.Api.Model.ReturnItems.AbnahmestelleZaehlerdatenReturnItem> Abnahmestelle_GetZaehlerdatenInZeitraumAsync(Lanneno.FirstSale.Api.Model.RequestBodies.ZeitraumRequestBody requestBody, System.Threading.CancellationToken cancellationToken);

        /// <returns>Erfolgreicher Aufruf</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Lanneno.FirstSale.Api.Model.ReturnItems.AbnahmestelleReturnItem> Abnahmestelle_GetAbnahmestellenByGeschaeftspartnerAsync(Lanneno.FirstSale.Api.Model.RequestBodies.GetAbnahmestellenGeschaeftspartnerRequestBody requestBody);

        /// <returns>Erfolgreicher Aufruf</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        Lanneno.FirstSale.Api.Model.ReturnItems.AbnahmestelleReturnItem Abnahmestelle_GetAbnahmestellenByGeschaeftspartner(Lanneno.FirstSale.Api.Model.RequestBodies.GetAbnahmestellenGeschaeftspartnerRequestBody requestBody);

        /// <returns>Erfolgreicher Aufruf</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Lanneno.FirstSale.Api.Model.ReturnItems.AbnahmestelleReturnItem> Abnahmestelle_GetAbnahmestellenByGeschaeftspartnerAsync(Lanneno.FirstSale.Api.Model.RequestBodies.GetAbnahmestellenGeschaeftspartnerRequestBody requestBody, System.Threading.CancellationToken cancellationToken);

        /// <returns>Erfolgreicher Aufruf</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Lanneno.FirstSale.Api.Model.ReturnItems.ZaehlerstandReturnItem> Abnahmestelle_GetZaehlerstaendeInZeitraumByAbnahmestelleAsync(Lanneno.FirstSale.Api.Model.RequestBodies.GetZaehlerstaendeInZeitraumAbnahmestelleRequestBody requestBody);

        /// <returns>Erfolgreicher Aufruf</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        Lanneno.FirstSale.Api.Model.ReturnItems.ZaehlerstandReturnItem Abnahmestelle_GetZaehlerstaendeInZeitraumByAbnahmestelle(Lanneno.FirstSale.Api.Model.RequestBodies.GetZaehlerstaendeInZeitraumAbnahmestelleRequestBody requestBody);

        /// <returns>Erfolgreicher Aufruf</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Lanneno.FirstSale.Api.Model.ReturnItems.ZaehlerstandReturnItem> Abnahmestelle_GetZaehlerstaendeInZeitraumByAbnahmestelleAsync(Lanneno.FirstSale.Api.Model.RequestBodies.GetZaehlerstaendeInZeitraumAbnahmestelleRequestBody requestBody, System.Threading.CancellationToken cancellationToken);

        /// <returns>Erfolgreicher Aufruf</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Lanneno.FirstSale.Api.Model.ReturnItems.VerbrauchReturnItem> Abnahmestelle_GetVerbraeucheInZeitraumByAbnahmestelleAsync(Lanneno.FirstSale.Api.Model.RequestBodies.GetVerbraeucheInZeitraumAbnahmestelleRequestBody requestBody);

        /// <returns>Erfolgreicher Aufruf</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        Lanneno.FirstSale.Api.Model.ReturnItems.VerbrauchReturnItem Abnahmestelle_GetVerbraeucheInZeitraumByAbnahmestelle(Lanneno.FirstSale.Api.Model.RequestBodies.GetVerbraeucheInZeitraumAbnahmestelleRequestBody requestBody);

        /// <returns>Erfolgreicher Aufruf</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Lanneno.FirstSale.Api.Model.ReturnItems.VerbrauchReturnItem> Abnahmestelle_GetVerbraeucheInZeitraumByAbnahmestelleAsync(Lanneno.FirstSale.Api.Model.RequestBodies.GetVerbraeucheInZeitraumAbnahmestelleRequestBody requestBody, System.Threading.CancellationToken cancellationToken);

        /// <returns>Erfolgreicher Aufruf</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Lanneno.FirstSale.Api.Model.ReturnItems.WiedervorlageReturnItem> Abnahmestelle_GetWiedervorlagenByAbnahmestelleAsync(Lanneno.FirstSale.Api.Model.RequestBodies.GetWiedervorlagenAbnahmestelleRequestBody requestBody);

        /// <returns>Erfolgreicher Aufruf</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        Lanneno.FirstSale.Api.Model.ReturnItems.WiedervorlageReturnItem Abnahmestelle_GetWiedervorlagenByAbnahmestelle(Lanneno.FirstSale.Api.Model.RequestBodies.GetWiedervorlagenAbnahmestelleRequestBody requestBody);

        /// <returns>Erfolgreicher Aufruf</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Lanneno.FirstSale.Api.Model.ReturnItems.WiedervorlageReturnItem> Abnahmestelle_GetWiedervorlagenByAbnahmestelleAsync(Lanneno.FirstSale.Api.Model.RequestBodies.GetWiedervorlagenAbnahmestelleRequestBody requestBody, System.Threading.CancellationToken cancellationToken);

        /// <returns>Erfolgreicher Aufruf</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Lanneno.FirstSale.Api.Model.ReturnItems.ErrorMessageReturnItem> Abnahmestelle_InsertZaehlerstandVorgangAsync(Lanneno.FirstSale.Api.Model.AnlageItems.HauptvorgangAnlageItem anlageItem);

        /// <returns>Erfolgreicher Aufruf</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        Lanneno.FirstSale.Api.Model.ReturnItems.ErrorMessageReturnItem Abnahmestelle_InsertZaehlerstandVorgang(Lanneno.FirstSale.Api.Model.AnlageItems.HauptvorgangAnlageItem anlageItem);

        /// <returns>Erfolgreicher Aufruf</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Lanneno.FirstSale.Api.Model.ReturnItems.ErrorMessageReturnItem> Abnahmestelle_InsertZaehlerstandVorgangAsync(Lanneno.FirstSale.Api.Model.AnlageItems.HauptvorgangAnlageItem anlageItem, System.Threading.CancellationToken cancellationToken);

        /// <returns>Erfolgreicher Aufruf</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Lanneno.FirstSale.Api.Model.ReturnItems.HochrechnungReturnItem> Abnahmestelle_GetHochrechnungAsync(Lanneno.FirstSale.Api.Model.RequestBodies.GetHochrechnungRequestBody requestBody);

        /// <returns>Erfolgreicher Aufruf</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        Lanneno.FirstSale.Api.Model.ReturnItems.HochrechnungReturnItem Abnahmestelle_GetHochrechnung(Lanneno.FirstSale.Api.Model.RequestBodies.GetHochrechnungRequestBody requestBody);

        /// <returns>Erfolgreicher Aufruf</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Lanneno.FirstSale.Api.Model.ReturnItems.HochrechnungReturnItem> Abnahmestelle_GetHochrechnungAsync(Lanneno.FirstSale.Api.Model.RequestBodies.GetHochrechnungRequestBody requestBody, System.Threading.CancellationToken cancellationToken);

        /// <returns>Erfolgreicher Aufruf</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Lanneno.FirstSale.Api.Model.ReturnItems.AbnahmestelleGeplanteAblesungReturnItem> Abnahmestelle_GetGeplanteAblesungAsync(Lanneno.FirstSale.Api.Model.RequestBodies.ZeitraumRequestBody requestBody);

        /// <returns>Erfolgreicher Aufruf</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        Lanneno.FirstSale.Api.Model.ReturnItems.AbnahmestelleGeplanteAblesungReturnItem Abnahmestelle_GetGeplanteAblesung(Lanneno.FirstSale.Api.Model.RequestBodies.ZeitraumRequestBody requestBody);

        /// <returns>Erfolgreicher Aufruf</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Lanneno.FirstSale.Api.Model.ReturnItems.AbnahmestelleGeplanteAblesungReturnItem> Abnahmestelle_GetGeplanteAblesungAsync(Lanneno.FirstSale.Api.Model.RequestBodies.ZeitraumRequestBody requestBody, System.Threading.CancellationToken cancellationToken);

        /// <returns>Erfolgreicher Aufruf</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Lanneno.FirstSale.Api.Model.ReturnItems.AbnahmestelleNetzprognoseReturnItem> Abnahmestelle_GetNetzprognoseInZeitraumAsync(Lanneno.FirstSale.Api.Model.RequestBodies.ZeitraumRequestBody requestBody);

        /// <returns>Erfolgreicher Aufruf</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        Lanneno.FirstSale.Api.Model.ReturnItems.AbnahmestelleNetzprognoseReturnItem Abnahmestelle_GetNetzprognoseInZeitraum(Lanneno.FirstSale.Api.Model.RequestBodies.ZeitraumRequestBody requestBody);

        /// <returns>Erfolgreicher Aufruf</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Lanneno.FirstSale.Api.Model.ReturnItems.AbnahmestelleNetzprognoseReturnItem> Abnahmestelle_GetNetzprognoseInZeitraumAsync(Lanneno.FirstSale.Api.Model.RequestBodies.ZeitraumRequestBody requestBody, System.Threading.CancellationToken cancellationToken);

        /// <returns>Erfolgreicher Aufruf</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Lanneno.FirstSale.Api.Model.ReturnItems.MesswertPlausibilitaetReturnItem> Abnahmestelle_GetMesswertPlausibilitaetAsync(Lanneno.FirstSale.Api.Model.RequestBodies.GetMesswertPlausibilitaetRequestBody requestBody);

        /// <returns>Erfolgreicher Aufruf</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        Lanneno.FirstSale.Api.Model.ReturnItems.MesswertPlausibilitaetReturnItem Abnahmestelle_GetMesswertPlausibilitaet(Lanneno.FirstSale.Api.Model.RequestBodies.GetMesswertPlausibilitaetRequestBody requestBody);

        /// <returns>Erfolgreicher Aufruf</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Lanneno.FirstSale.Api.Model.ReturnItems.MesswertPlausibilitaetReturnItem> Abnahmestelle_GetMesswertPlausibilitaetAsync(Lanneno.FirstSale.Api.Model.RequestBodies.GetMesswertPlausibilitaetRequestBody requestBody, System.Threading.CancellationToken cancellationToken);

        /// <returns>Erfolgreicher Aufruf</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Lanneno.FirstSale.Api.Model.ReturnItems.MesswertregisterReturnItem> Abnahmestelle_GetMesswertregisterAsync(Lanneno.FirstSale.Api.Model.RequestBodies.GetMesswertregisterRequestBody requestBody);

        /// <returns>Erfolgreicher Aufruf</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        Lanneno.FirstSale.Api.Model.ReturnItems.MesswertregisterReturnItem Abnahmestelle_GetMesswertregister(Lanneno.FirstSale.Api.Model.RequestBodies.GetMesswertregisterRequestBody requestBody);

        /// <returns>Erfolgreicher Aufruf</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Lanneno.FirstSale.Api.Model.ReturnItems.MesswertregisterReturnItem> Abnahmestelle_GetMesswertregisterAsync(Lanneno.FirstSale.Api.Model.RequestBodies.GetMesswertregisterRequestBody requestBody, System.Threading.CancellationToken cancellationToken);

        /// <returns>Erfolgreicher Aufruf</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Lanneno.FirstSale.Api.Model.ReturnItems.MesswertReturnItem> Abnahmestelle_GetMesswerteAsync(Lanneno.FirstSale.Api.Model.RequestBodies.GetMesswertRequestBody requestBody);

        /// <returns>Erfolgreicher Aufruf</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        Lanneno.FirstSale.Api.Model.ReturnItems.MesswertReturnItem Abnahmestelle_GetMesswerte(Lanneno.FirstSale.Api.Model.RequestBodies.GetMesswertRequestBody requestBody);

        /// <returns>Erfolgreicher Aufruf</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Lanneno.FirstSale.Api.Model.ReturnItems.MesswertReturnItem> Abnahmestelle_GetMesswerteAsync(Lanneno.FirstSale.Api.Model.RequestBodies.GetMesswertRequestBody requestBody, System.Threading.CancellationToken cancellationToken);

        /// <returns>Erfolgreicher Aufruf</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Lanneno.FirstSale.Api.Model.ReturnItems.AufschlaegeReturnItem> Abnahmestelle_AufschlaegeAsync(Lanneno.FirstSale.Api.Model.RequestBodies.AufschlaegeRequestBody requestBody);

        /// <returns>Erfolgreicher Aufruf</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        Lanneno.FirstSale.Api.Model.ReturnItems.AufschlaegeReturnItem Abnahmestelle_Aufschlaege(Lanneno.FirstSale.Api.Model.RequestBodies.AufschlaegeRequestBody requestBody);

        /// <returns>Erfolgreicher Aufruf</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Lanneno.FirstSale.Api.Model.ReturnItems.AufschlaegeReturnItem> Abnahmestelle_AufschlaegeAsync(Lanneno.FirstSale.Api.Model.RequestBodies.AufschlaegeRequestBody requestBody, System.Threading.CancellationToken cancellationToken);

        /// <returns>Erfolgreicher Aufruf</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Lanneno.FirstSale.Api.Model.ReturnItems.AbnahmestelleMitgliederportalReturnItem> Abnahmestelle_GetAbnahmestelleByMitgliedsnummerAsync(Lanneno.FirstSale.Api.Model.RequestBodies.AbnahmestelleFilter filter);

        /// <returns>Erfolgreicher Aufruf</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        Lanneno.FirstSale.Api.Model.ReturnItems.AbnahmestelleMitgliederportalReturnItem Abnahmestelle_GetAbnahmestelleByMitgliedsnummer(Lanneno.FirstSale.Api.Model.RequestBodies.AbnahmestelleFilter filter);

        /// <returns>Erfolgreicher Aufruf</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Lanneno.FirstSale.Api.Model.ReturnItems.AbnahmestelleMitgliederportalReturnItem> Abnahmestelle_GetAbnahmestelleByMitgliedsnummerAsync(Lanneno.FirstSale.Api.Model.RequestBodies.AbnahmestelleFilter filter, System.Threading.CancellationToken cancellationToken);

        /// <returns>Erfolgreicher Aufruf</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Lanneno.FirstSale.Api.Model.ReturnItems.MesszaehlerDatenReturnItem> Abnahmestelle_GetZaehlerinformationenInZeitraumAsync(Lanneno.FirstSale.Api.Model.RequestBodies.ZeitraumRequestBody requestBody);

        /// <returns>Erfolgreicher Aufruf</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        Lanneno.FirstSale.Api.Model.ReturnItems.MesszaehlerDatenReturnItem Abnahmestelle_GetZaehlerinformationenInZeitraum(Lanneno.FirstSale.Api.Model.RequestBodies.ZeitraumRequestBody requestBody);

        /// <returns>Erfolgreicher Aufruf</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Lanneno.FirstSale.Api.Model.ReturnItems.MesszaehlerDatenReturnItem> Abnahmestelle_GetZaehlerinformationenInZeitraumAsync(Lanneno.FirstSale.Api.Model.RequestBodies.ZeitraumRequestBody requestBody, System.Threading.CancellationToken cancellationToken);

        /// <returns>Erfolgreicher Aufruf</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<Lanneno.FirstSale.Api.Model.Models.Dateien.DateiKategorie>> Datei_GetDateiKategorienAsync();

        /// <returns>Erfolgreicher Aufruf</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Collections.Generic.ICollection<Lanneno.FirstSale.Api.Model.Models.Dateien.DateiKategorie> Datei_GetDateiKategorien();

        /// <returns>Erfolgreicher Aufruf</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<Lanneno.FirstSale.Api.Model.Models.Dateien.DateiKategorie>> Datei_GetDateiKategorienAsync(System.Threading.CancellationToken cancellationToken);

        /// <returns>Erfolgreicher Aufruf</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Lanneno.FirstSale.Api.Model.Models.Dateien.Datei> Datei_UploadDateiAsync(Lanneno.FirstSale.Api.Model.AnlageItems.DateiAnlageItem dateiAnlageItem);

        /// <returns>Erfolgreicher Aufruf</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        Lanneno.FirstSale.Api.Model.Models.Dateien.Datei Datei_UploadDatei(Lanneno.FirstSale.Api.Model.AnlageItems.DateiAnlageItem dateiAnlageItem);

        /// <returns>Erfolgreicher Aufruf</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Lanneno.FirstSale.Api.Model.Models.Dateien.Datei> Datei_UploadDateiAsync(Lanneno.FirstSale.Api.Model.AnlageItems.DateiAnlageItem dateiAnlageItem, System.Threading.CancellationToken cancellationToken);

        /// <returns>Erfolgreicher Aufruf</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task Datei_DateiZuProzessZuordnenAsync(string dateiId, string prozessId);

        /// <returns>Erfolgreicher Aufruf</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        void Datei_DateiZuProzessZuordnen(string dateiId, string prozessId);

        /// <returns>Erfolgreicher Aufruf</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task Datei_DateiZuProzessZuordnenAsync(string dateiId, string prozessId, System.Threading.CancellationToken cancellationToken);

        /// <returns>Erfolgreicher Aufruf</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Lanneno.FirstSale.Api.Model.ReturnItems.RechnungsNrReturnItem> Dokumente_RechnungsNrAsync(Lanneno.FirstSale.Api.Model.RequestBodies.RechnungsNrRequestBody rechnungsNrRequestBody);

        /// <returns>Erfolgreicher Aufruf</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        Lanneno.FirstSale.Api.Model.ReturnItems.RechnungsNrReturnItem Dokumente_RechnungsNr(Lanneno.FirstSale.Api.Model.RequestBodies.RechnungsNrRequestBody rechnungsNrRequestBody);

        /// <returns>Erfolgreicher Aufruf</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Lanneno.FirstSale.Api.Model.ReturnItems.RechnungsNrReturnItem> Dokumente_RechnungsNrAsync(Lanneno.FirstSale.Api.Model.RequestBodies.RechnungsNrRequestBody rechnungsNrRequestBody, System.Threading.CancellationToken cancellationToken);

        /// <returns>Erfolgreicher Aufruf</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Lanneno.FirstSale.Api.Model.ReturnItems.ErrorMessageReturnItem> Geschaeftspartner_SetAbnahmestellenZuordnungAsync(Lanneno.FirstSale.Api.Model.Models.GeschaeftspartnerAbnahmestellenZuordnungVorgang zuordnungVorgang);

        /// <returns>Erfolgreicher Aufruf</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        Lanneno.FirstSale.Api.Model.ReturnItems.ErrorMessageReturnItem Geschaeftspartner_SetAbnahmestellenZuordnung(Lanneno.FirstSale.Api.Model.Models.GeschaeftspartnerAbnahmestellenZuordnungVorgang zuordnungVorgang);

        /// <returns>Erfolgreicher Aufruf</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Lanneno.FirstSale.Api.Model.ReturnItems.ErrorMessageReturnItem> Geschaeftspartner_SetAbnahmestellenZuordnungAsync(Lanneno.FirstSale.Api.Model.Models.GeschaeftspartnerAbnahmestellenZuordnungVorgang zuordnungVorgang, System.Threading.CancellationToken cancellationToken);

        /// <returns>Erfolgreicher Aufruf</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Lanneno.FirstSale.Api.Model.ReturnItems.ErrorMessageReturnItem> Grade_SyncToFirstSaleAsync(Lanneno.FirstSale.Api.Model.Models.GradeSync.SyncGradeToFirstSale data);

        /// <returns>Erfolgreicher Aufruf</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        Lanneno.FirstSale.Api.Model.ReturnItems.ErrorMessageReturnItem Grade_SyncToFirstSale(Lanneno.FirstSale.Api.Model.Models.GradeSync.SyncGradeToFirstSale data);

        /// <returns>Erfolgreicher Aufruf</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Lanneno.FirstSale.Api.Model.ReturnItems.ErrorMessageReturnItem> Grade_SyncToFirstSaleAsync(Lanneno.FirstSale.Api.Model.Models.GradeSync.SyncGradeToFirstSale data, System.Threading.CancellationToken cancellationToken);

        /// <returns>Erfolgreicher Aufruf</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Lanneno.FirstSale.Api.Model.ReturnItems.ErrorMessageReturnItem> Insurance_SyncToFirstSaleAsync(Lanneno.FirstSale.Api.Model.Models.InsuranceSync.SyncInsuranceToFirstSale data);

        /// <returns>Erfolgreicher Aufruf</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        Lanneno.FirstSale.Api.Model.ReturnItems.ErrorMessageReturnItem Insurance_SyncToFirstSale(Lanneno.FirstSale.Api.Model.Models.InsuranceSync.SyncInsuranceToFirstSale data);

        /// <returns>Erfolgreicher Aufruf</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Lanneno.FirstSale.Api.Model.ReturnItems.ErrorMessageReturnItem> Insurance_SyncToFirstSaleAsync(Lanneno.FirstSale.Api.Model.Models.InsuranceSync.SyncInsuranceToFirstSale data, System.Threading.CancellationToken cancellationToken);

        /// <returns>Erfolgreicher Aufruf</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<Lanneno.FirstSale.Api.Model.Models.Preisbremse.PreisbremseVertrag>> Preisbremse_GetVertraegeByMnrAsync(Lanneno.FirstSale.Api.Model.Models.Preisbremse.VertraguebersichtFilter filter);

        /// <returns>Erfolgreicher Aufruf</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Collections.Generic.ICollection<Lanneno.FirstSale.Api.Model.Models.Preisbremse.PreisbremseVertrag> Preisbremse_GetVertraegeByMnr(Lanneno.FirstSale.Api.Model.Models.Preisbremse.VertraguebersichtFilter filter);

        /// <returns>Erfolgreicher Aufruf</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<Lanneno.FirstSale.Api.Model.Models.Preisbremse.PreisbremseVertrag>> Preisbremse_GetVertraegeByMnrAsync(Lanneno.FirstSale.Api.Model.Models.Preisbremse.VertraguebersichtFilter filter, System.Threading.CancellationToken cancellationToken);

        /// <returns>Erfolgreicher Aufruf</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Lanneno.FirstSale.Api.Model.Models.Preisbremse.PreisbremseReturnItem> Preisbremse_SetPreisbremseAsync(Lanneno.FirstSale.Api.Model.Models.Preisbremse.PreisbremseAnlageVorgang anlageItem);

        /// <returns>Erfolgreicher Aufruf</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        Lanneno.FirstSale.Api.Model.Models.Preisbremse.PreisbremseReturnItem Preisbremse_SetPreisbremse(Lanneno.FirstSale.Api.Model.Models.Preisbremse.PreisbremseAnlageVorgang anlageItem);

        /// <returns>Erfolgreicher Aufruf</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Lanneno.FirstSale.Api.Model.Models.Preisbremse.PreisbremseReturnItem> Preisbremse_SetPreisbremseAsync(Lanneno.FirstSale.Api.Model.Models.Preisbremse.PreisbremseAnlageVorgang anlageItem, System.Threading.CancellationToken cancellationToken);

        /// <returns>Erfolgreicher Aufruf</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<Lanneno.FirstSale.Api.Model.Models.Vertrag>> Vertrag_GetVertraegeByMnrAsync(int? mnr);

        /// <returns>Erfolgreicher Aufruf</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Collections.Generic.ICollection<Lanneno.FirstSale.Api.Model.Models.Vertrag> Vertrag_GetVertraegeByMnr(int? mnr);

        /// <returns>Erfolgreicher Aufruf</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<Lanneno.FirstSale.Api.Model.Models.Vertrag>> Vertrag_GetVertraegeByMnrAsync(int? mnr, System.Threading.CancellationToken cancellationToken);

        /// <returns>Erfolgreicher Aufruf</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<Lanneno.FirstSale.Api.Model.Models.Kuendigungsgrund>> Vertrag_GetKuendigungsgruendeAsync();

        /// <returns>Erfolgreicher Aufruf</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Collections.Generic.ICollection<Lanneno.FirstSale.Api.Model.Models.Kuendigungsgrund> Vertrag_GetKuendigungsgruende();

        /// <returns>Erfolgreicher Aufruf</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<Lanneno.FirstSale.Api.Model.Models.Kuendigungsgrund>> Vertrag_GetKuendigungsgruendeAsync(System.Threading.CancellationToken cancellationToken);

        /// <returns>Erfolgreicher Aufruf</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<Lanneno.FirstSale.Api.Model.Models.Vertrag>> Vertrag_VertraegeKuendigenAsync(System.Collections.Generic.IEnumerable<Lanneno.FirstSale.Api.Model.Models.VertragsKuendigung> kuendigungen);

        /// <returns>Erfolgreicher Aufruf</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Collections.Generic.ICollection<Lanneno.FirstSale.Api.Model.Models.Vertrag> Vertrag_VertraegeKuendigen(System.Collections.Generic.IEnumerable<Lanneno.FirstSale.Api.Model.Models.VertragsKuendigung> kuendigungen);

        /// <returns>Erfolgreicher Aufruf</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<Lanneno.FirstSale.Api.Model.Models.Vertrag>> Vertrag_VertraegeKuendigenAsync(System.Collections.Generic.IEnumerable<Lanneno.FirstSale.Api.Model.Models.VertragsKuendigung> kuendigungen, System.Threading.CancellationToken cancellationToken);

        /// <returns>Erfolgreicher Aufruf</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<Lanneno.FirstSale.Api.Model.Models.Vertrag>> Vertrag_VertraegeUebertragenAsync(System.Collections.Generic.IEnumerable<Lanneno.FirstSale.Api.Model.Models.VertragsUebertragung> uebertragungen);

        /// <returns>Erfolgreicher Aufruf</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Collections.Generic.ICollection<Lanneno.FirstSale.Api.Model.Models.Vertrag> Vertrag_VertraegeUebertragen(System.Collections.Generic.IEnumerable<Lanneno.FirstSale.Api.Model.Models.VertragsUebertragung> uebertragungen);

        /// <returns>Erfolgreicher Aufruf</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<Lanneno.FirstSale.Api.Model.Models.Vertrag>> Vertrag_VertraegeUebertragenAsync(System.Collections.Generic.IEnumerable<Lanneno.FirstSale.Api.Model.Models.VertragsUebertragung> uebertragungen, System.Threading.CancellationToken cancellationToken);

        /// <returns>Erfolgreicher Aufruf</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<Lanneno.FirstSale.Api.Model.Models.Vertrag>> Vertrag_GetVertraegeByAsidsAsync(System.Collections.Generic.IEnumerable<long> asids);

        /// <returns>Erfolgreicher Aufruf</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Collections.Generic.ICollection<Lanneno.FirstSale.Api.Model.Models.Vertrag> Vertrag_GetVertraegeByAsids(System.Collections.Generic.IEnumerable<long> asids);

        /// <returns>Erfolgreicher Aufruf</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<Lanneno.FirstSale.Api.Model.Models.Vertrag>> Vertrag_GetVertraegeByAsidsAsync(System.Collections.Generic.IEnumerable<long> asids, System.Threading.CancellationToken cancellationToken);

        /// <returns>Erfolgreicher Aufruf</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Lanneno.FirstSale.Api.Model.ReturnItems.RechnungReturnItem> Vertrag_RechnungenAsync(Lanneno.FirstSale.Api.Model.RequestBodies.RechnungenRequestBody requestBody);

        /// <returns>Erfolgreicher Aufruf</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        Lanneno.FirstSale.Api.Model.ReturnItems.RechnungReturnItem Vertrag_Rechnungen(Lanneno.FirstSale.Api.Model.RequestBodies.RechnungenRequestBody requestBody);

        /// <returns>Erfolgreicher Aufruf</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Lanneno.FirstSale.Api.Model.ReturnItems.RechnungReturnItem> Vertrag_RechnungenAsync(Lanneno.FirstSale.Api.Model.RequestBodies.RechnungenRequestBody requestBody, System.Threading.CancellationToken cancellationToken);

        /// <returns>Erfolgreicher Aufruf</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Lanneno.FirstSale.Api.Model.ReturnItems.RechnungsteileReturnItem> Vertrag_RechnungsteileAsync(Lanneno.FirstSale.Api.Model.RequestBodies.RechnungsteileRequestBody requestBody);

        /// <returns>Erfolgreicher Aufruf</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        Lanneno.FirstSale.Api.Model.ReturnItems.RechnungsteileReturnItem Vertrag_Rechnungsteile(Lanneno.FirstSale.Api.Model.RequestBodies.RechnungsteileRequestBody requestBody);

        /// <returns>Erfolgreicher Aufruf</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Lanneno.FirstSale.Api.Model.ReturnItems.RechnungsteileReturnItem> Vertrag_RechnungsteileAsync(Lanneno.FirstSale.Api.Model.RequestBodies.RechnungsteileRequestBody requestBody, System.Threading.CancellationToken cancellationToken);

        /// <returns>Erfolgreicher Aufruf</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Lanneno.FirstSale.Api.Model.ReturnItems.ZaehlpunktReturnItem> Zaehlerpunkt_AbnahmestelleAsync(Lanneno.FirstSale.Api.Model.RequestBodies.ZaehlpunkteFilter filter);

        /// <returns>Erfolgreicher Aufruf</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        Lanneno.FirstSale.Api.Model.ReturnItems.ZaehlpunktReturnItem Zaehlerpunkt_Abnahmestelle(Lanneno.FirstSale.Api.Model.RequestBodies.ZaehlpunkteFilter filter);

        /// <returns>Erfolgreicher Aufruf</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Lanneno.FirstSale.Api.Model.ReturnItems.ZaehlpunktReturnItem> Zaehlerpunkt_AbnahmestelleAsync(Lanneno.FirstSale.Api.Model.RequestBodies.ZaehlpunkteFilter filter, System.Threading.CancellationToken cancellationToken);

        /// <returns>Erfolgreicher Aufruf</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Lanneno.Common.Api.Models.User.SessionUserModel> Authentication_GetAuthenticatedUserAsync();

        /// <returns>Erfolgreicher Aufruf</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        Lanneno.Common.Api.Models.User.SessionUserModel Authentication_GetAuthenticatedUser();

        /// <returns>Erfolgreicher Aufruf</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Lanneno.Common.Api.Models.User.SessionUserModel> Authentication_GetAuthenticatedUserAsync(System.Threading.CancellationToken cancellationToken);

        /// <returns>Erfolgreicher Aufruf</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Lanneno.Common.Api.Models.Authentication.JwtAuthenticationParameterModel> Authentication_GetJwtAuthenticationParameterAsync();

        /// <returns>Erfolgreicher Aufruf</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        Lanneno.Common.Api.Models.Authentication.JwtAuthenticationParameterModel Authentication_GetJwtAuthenticationParameter();

        /// <returns>Erfolgreicher Aufruf</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Lanneno.Common.Api.Models.Authentication.JwtAuthenticationParameterModel> Authentication_GetJwtAuthenticationParameterAsync(System.Threading.CancellationToken cancellationToken);

        /// <returns>Erfolgreicher Aufruf</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Lanneno.Common.Api.Models.Authentication.ValidateJwtTokenResultModel> Authentication_ValidateJwtTokenAsync(Lanneno.Common.Api.Models.Authentication.ValidateJwtTokenRequestModel requestModel);

        /// <returns>Erfolgreicher Aufruf</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        Lanneno.Common.Api.Models.Authentication.ValidateJwtTokenResultModel Authentication_ValidateJwtToken(Lanneno.Common.Api.Models.Authentication.ValidateJwtTokenRequestModel requestModel);

        /// <returns>Erfolgreicher Aufruf</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Lanneno.Common.Api.Models.Authentication.ValidateJwtTokenResultModel> Authentication_ValidateJwtTokenAsync(Lanneno.Common.Api.Models.Authentication.ValidateJwtTokenRequestModel requestModel, System.Threading.CancellationToken cancellationToken);

        /// <returns>Erfolgreicher Aufruf</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Lanneno.Common.Api.Models.Authentication.RefreshJwtTokenResult> Authentication_RefreshJwtTokenAsync(Lanneno.Common.Api.Models.Authentication.RefreshJwtTokenModel requestModel);

        /// <returns>Erfolgreicher Aufruf</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        Lanneno.Common.Api.Models.Authentication.RefreshJwtTokenResult Authentication_RefreshJwtToken(Lanneno.Common.Api.Models.Authentication.RefreshJwtTokenModel requestModel);

        /// <returns>Erfolgreicher Aufruf</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Lanneno.Common.Api.Models.Authentication.RefreshJwtTokenResult> Authentication_RefreshJwtTokenAsync(Lanneno.Common.Api.Models.Authentication.RefreshJwtTokenModel requestModel, System.Threading.CancellationToken cancellationToken);

        /// <returns>Erfolgreicher Aufruf</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Lanneno.Common.Api.Models.Authentication.OidcAuthenticationParameterModel> Authentication_GetOidcAuthenticationParameterAsync();

        /// <returns>Erfolgreicher Aufruf</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        Lanneno.Common.Api.Models.Authentication.OidcAuthenticationParameterModel Authentication_GetOidcAuthenticationParameter();

        /// <returns>Erfolgreicher Aufruf</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Lanneno.Common.Api.Models.Authentication.OidcAuthenticationParameterModel> Authentication_GetOidcAuthenticationParameterAsync(System.Threading.CancellationToken cancellationToken);

        /// <returns>Erfolgreicher Aufruf</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Lanneno.Common.Api.Models.User.UserModel> Authentication_AuthenticateByOidcTokenAsync(Lanneno.Common.Api.Models.Authentication.AuthenticateOidcTokenModel requestModel);

        /// <returns>Erfolgreicher Aufruf</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        Lanneno.Common.Api.Models.User.UserModel Authentication_AuthenticateByOidcToken(Lanneno.Common.Api.Models.Authentication.AuthenticateOidcTokenModel requestModel);

        /// <returns>Erfolgreicher Aufruf</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Lanneno.Common.Api.Models.User.UserModel> Authentication_AuthenticateByOidcTokenAsync(Lanneno.Common.Api.Models.Authentication.AuthenticateOidcTokenModel requestModel, System.Threading.CancellationToken cancellationToken);

        /// <returns>Erfolgreicher Aufruf</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Lanneno.Common.Api.Models.Authentication.ValidateOidcTokenResultModel> Authentication_ValidateOidcTokenAsync(Lanneno.Common.Api.Models.Authentication.ValidateOidcTokenRequestModel requestModel);

        /// <returns>Erfolgreicher Aufruf</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        Lanneno.Common.Api.Models.Authentication.ValidateOidcTokenResultModel Authentication_ValidateOidcToken(Lanneno.Common.Api.Models.Authentication.ValidateOidcTokenRequestModel requestModel);

        /// <returns>Erfolgreicher Aufruf</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Lanneno.Common.Api.Models.Authentication.ValidateOidcTokenResultModel> Authentication_ValidateOidcTokenAsync(Lanneno.Common.Api.Models.Authentication.ValidateOidcTokenRequestModel requestModel, System.Threading.CancellationToken cancellationToken);

        /// <returns>Erfolgreicher Aufruf</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Lanneno.Common.Api.Models.Authentication.BasicAuthenticationParameterModel> Authentication_GetBasicAuthenticationParameterAsync();

        /// <returns>Erfolgreicher Aufruf</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        Lanneno.Common.Api.Models.Authentication.BasicAuthenticationParameterModel Authentication_GetBasicAuthenticationParameter();

        /// <returns>Erfolgreicher Aufruf</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Lanneno.Common.Api.Models.Authentication.BasicAuthenticationParameterModel> Authentication_GetBasicAuthenticationParameterAsync(System.Threading.CancellationToken cancellationToken);

        /// <returns>Erfolgreicher Aufruf</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Lanneno.Common.Api.Models.User.UserModel> Authentication_AuthenticateByUserNamePasswordAsync(Lanneno.Common.Api.Models.Authentication.AuthenticateUserModel requestModel);

        /// <returns>Erfolgreicher Aufruf</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        Lanneno.Common.Api.Models.User.UserModel Authentication_AuthenticateByUserNamePassword(Lanneno.Common.Api.Models.Authentication.AuthenticateUserModel requestModel);

        /// <returns>Erfolgreicher Aufruf</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Lanneno.Common.Api.Models.User.UserModel> Authentication_AuthenticateByUserNamePasswordAsync(Lanneno.Common.Api.Models.Authentication.AuthenticateUserModel requestModel, System.Threading.CancellationToken cancellationToken);

        /// <returns>Erfolgreicher Aufruf</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Lanneno.Common.Api.Models.User.UserModel> Authentication_AuthenticateByNetworkCredentialAsync(Lanneno.Common.Api.Models.Authentication.AuthenticateNetworkCredentialModel requestModel);

        /// <returns>Erfolgreicher Aufruf</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        Lanneno.Common.Api.Models.User.UserModel Authentication_AuthenticateByNetworkCredential(Lanneno.Common.Api.Models.Authentication.AuthenticateNetworkCredentialModel requestModel);

        /// <returns>Erfolgreicher Aufruf</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Lanneno.Common.Api.Models.User.UserModel> Authentication_AuthenticateByNetworkCredentialAsync(Lanneno.Common.Api.Models.Authentication.AuthenticateNetworkCredentialModel requestModel, System.Threading.CancellationToken cancellationToken);

        /// <returns>Erfolgreicher Aufruf</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Lanneno.Common.Api.Models.Authentication.AuthenticateDifferentUserResult> Authentication_AuthenticateDifferentUserAsync(Lanneno.Common.Api.Models.Authentication.AuthenticateDifferentUserModel requestModel);

        /// <returns>Erfolgreicher Aufruf</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        Lanneno.Common.Api.Models.Authentication.AuthenticateDifferentUserResult Authentication_AuthenticateDifferentUser(Lanneno.Common.Api.Models.Authentication.AuthenticateDifferentUserModel requestModel);

        /// <returns>Erfolgreicher Aufruf</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Lanneno.Common.Api.Models.Authentication.AuthenticateDifferentUserResult> Authentication_AuthenticateDifferentUserAsync(Lanneno.Common.Api.Models.Authentication.AuthenticateDifferentUserModel requestModel, System.Threading.CancellationToken cancellationToken);

        /// <returns>Erfolgreicher Aufruf</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Lanneno.Common.Api.Models.Authentication.ApiKeyAuthenticationParameterModel> Authentication_GetApiKeyAuthenticationParameterAsync();

        /// <returns>Erfolgreicher Aufruf</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        Lanneno.Common.Api.Models.Authentication.ApiKeyAuthenticationParameterModel Authentication_GetApiKeyAuthenticationParameter();

        /// <returns>Erfolgreicher Aufruf</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Lanneno.Common.Api.Models.Authentication.ApiKeyAuthenticationParameterModel> Authentication_GetApiKeyAuthenticationParameterAsync(System.Threading.CancellationToken cancellationToken);

        /// <returns>Erfolgreicher Aufruf</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Lanneno.Common.Api.Models.User.UserModel> Authentication_AuthenticateByApiKeyAsync(Lanneno.Common.Api.Models.Authentication.AuthenticateUserApiKeyModel requestModel);

        /// <returns>Erfolgreicher Aufruf</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        Lanneno.Common.Api.Models.User.UserModel Authentication_AuthenticateByApiKey(Lanneno.Common.Api.Models.Authentication.AuthenticateUserApiKeyModel requestModel);

        /// <returns>Erfolgreicher Aufruf</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Lanneno.Common.Api.Models.User.UserModel> Authentication_AuthenticateByApiKeyAsync(Lanneno.Common.Api.Models.Authentication.AuthenticateUserApiKeyModel requestModel, System.Threading.CancellationToken cancellationToken);

        /// <returns>Erfolgreicher Aufruf</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<string> Healthcheck_HealthCheckAsync();

        /// <returns>Erfolgreicher Aufruf</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        string Healthcheck_HealthCheck();

        /// <returns>Erfolgreicher Aufruf</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<string> Healthcheck_HealthCheckAsync(System.Threading.CancellationToken cancellationToken);

        /// <returns>Erfolgreicher Aufruf</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Lanneno.Common.Api.Models.Common.HistoryEntryPageModel> History_HistoryAsync(int? page, int? pageSize, int? limit, int? offset, bool? loadTotalCount, System.Collections.Generic.IEnumerable<string> orderByColumnNames, System.Collections.Generic.IEnumerable<Lanneno.Common.Api.Models.Filter.OrderType> orderByColumnTypes);

        /// <returns>Erfolgreicher Aufruf</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        Lanneno.Common.Api.Models.Common.HistoryEntryPageModel History_History(int? page, int? pageSize, int? limit, int? offset, bool? loadTotalCount, System.Collections.Generic.IEnumerable<string> orderByColumnNames, System.Collections.Generic.IEnumerable<Lanneno.Common.Api.Models.Filter.OrderType> orderByColumnTypes);

        /// <returns>Erfolgreicher Aufruf</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Lanneno.Common.Api.Models.Common.HistoryEntryPageModel> History_HistoryAsync(int? page, int? pageSize, int? limit, int? offset, bool? loadTotalCount, System.Collections.Generic.IEnumerable<string> orderByColumnNames, System.Collections.Generic.IEnumerable<Lanneno.Common.Api.Models.Filter.OrderType> orderByColumnTypes, System.Threading.CancellationToken cancellationToken);

        /// <returns>Erfolgreicher Aufruf</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Lanneno.Common.Api.Models.Common.ApiVersionModel> Version_VersionAsync();

        /// <returns>Erfolgreicher Aufruf</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        Lanneno.Common.Api.Models.Common.ApiVersionModel Version_Version();

        /// <returns>Erfolgreicher Aufruf</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Lanneno.Common.Api.Models.Common.ApiVersionModel> Version_VersionAsync(System.Threading.CancellationToken cancellationToken);
    }
}

#pragma warning restore  108
#pragma warning restore  114
#pragma warning restore  472
#pragma warning restore  1573
#pragma warning restore  1591
