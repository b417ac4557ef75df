/*
 * Opens the customer portal for a firm. The constructor loads member number, password hash, name,
 * place and street once through KundeClient. PortalOeffnen then builds either the basic link with
 * topid, chk and kwz, or the deep link that adds ps, pa, pz and pd. When no link can be built it
 * shows a support message instead of starting anything.
 */
using Lanneno.Api.Model.Models.Firma;
using ErrorOr;
using lanneno.converters;
using lanneno.Konfiguration;
using lanneno.Manager;
using System;
using System.Diagnostics;
using System.Net;
using Verwaltung.Clients.Kunde;

namespace Verwaltung.Classes.Kundenportal
{
    /// <summary>
    /// Eine Klasse, welche Methoden enthält, um das Kundenportal, in Abhängigkeit von der Firma, aufrufen zu können.
    /// </summary>
    public class KundenportalManager
    {
        private readonly long _firmaID;
        private readonly long? _asid;
        private string _firma;
        private string _ort;
        private string _strasse;
        private readonly DateTime _datum;
        private int _mitgliedsnr = 0;
        private string _kennwortHash = string.Empty;
        /// <summary>
        /// Initialisiert die Klasse 
        /// </summary>
        /// <param name="firmaID">Firma ID</param>
        /// <param name="asid">Abnahmestellen ID</param>
        public KundenportalManager(long firmaID, long? asid = null)
        {
            this._firmaID = firmaID;
            this._asid = asid;
            // The date is fixed at construction and sent as pd in the deep link.
            this._datum = DateTime.Today;
            GetFirma();
        }

        private string BauePortalLinkMitTopid()
        {
            // No link without a password hash and a positive member number. A missing Mitgliedsnr
            // becomes 0 in GetFirma and ends here.
            if (string.IsNullOrWhiteSpace(_kennwortHash) || _mitgliedsnr <= 0)
            {
                return string.Empty;
            }

            // Without an ASID the kwz parameter is sent empty.
            var strAsid = _asid != null ? _asid.Value.ToString() : string.Empty;

            // The base URL comes from configuration, and the null-conditional adds nothing if the
            // link is missing. The hash is sent hex-encoded through hexConverter.
            return KonfigurationService.Instance.GetLink(Key<X_Document>.Dict[(long)DatabaseLink.LinkNonQuestions])?.ToString() +
                    "?&topid=" + _mitgliedsnr.ToString() + "&chk=" + hexConverter.toHexString(_kennwortHash) + "&kwz=" +
                    strAsid;
        }
        private string BauePortalLinkTiefenlink()
        {
            var portalLink = BauePortalLinkMitTopid();
            // The deep link extends the basic one, so an empty basic link also yields an empty
            // deep link.
            if (string.IsNullOrWhiteSpace(portalLink))
            {
                return string.Empty;
            }
            // Company, place and street are URL-encoded, so values with spaces or ampersands
            // reach the portal as they stand.
            portalLink = portalLink + "&ps=" + WebUtility.UrlEncode(_firma) + "&pa=" + WebUtility.UrlEncode(_ort) + "&pz=" + WebUtility.UrlEncode(_strasse) + "&pd=" + _datum.ToShortDateString();
            return portalLink;
        }
        private void GetFirma()
        {
            var kundeClient = new KundeClient();
            var firma = kundeClient.GetFirma(_firmaID);
            // A missing member number is stored as 0, which the link builders reject.
            this._mitgliedsnr = firma.Value.Mitgliedsnr ?? 0;
            this._kennwortHash = firma.Value.KennwortHash;
            this._firma = firma.Value.Firmenname;
            this._ort = firma.Value.Ort;
            this._strasse = firma.Value.Strasse;
        }
        public void PortalOeffnen(bool erweitert = false)
        {
            var link = erweitert ? BauePortalLinkTiefenlink() : BauePortalLinkMitTopid();
            // An empty link can only come from the hash or member-number check, so the user is
            // pointed to support instead.
            if (string.IsNullOrWhiteSpace(link))
            {
                MessageBoxLanneno.ShowErrorMessage("Bitte informieren Sie sich beim Support über die Beantragung und Nutzung des Kundenportals.");
                return;
            }
            Process.Start(new ProcessStartInfo(link));
        }


    }
}
