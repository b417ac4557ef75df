/*
 * Acts as an application-wide static event hub. Code raises a change notification through a Raise
 * method, and every subscriber to the matching static event is called with the given sender and
 * payload. Each Raise method builds the payload, or passes a bare long, and uses ?. so that
 * raising with no subscribers does nothing. Because the events are static, subscribers stay
 * referenced until they unsubscribe.
 */
using lanneno.Events.EventArgs.Geschaeftspartner;
using lanneno.Events.EventArgs.Kontakte;
using System;

namespace lanneno.Events
{
    public class GlobalEvents
    {
        /// <summary>
        /// These two pass the bare long ID as the event argument instead of wrapping it in an args
        /// class.
        /// </summary>
        public static event EventHandler<long> AbnahmestellenDatenGeaendert;
        public static event EventHandler<long> DocListChanged;
        public static event EventHandler<EventArgs.Kunden.FirmaEventArgs> FirmaGeaendert;
        public static event EventHandler<EventArgs.Kontakte.KontaktEventArgs> KontaktGeloescht;
        public static event EventHandler<EventArgs.Kontakte.KontaktEventArgs> KontaktGespeichert;
        public static event EventHandler<System.EventArgs> SonderkonditionGeloescht;
        public static event EventHandler<System.EventArgs> SonderkonditionGespeichert;
        public static event EventHandler<EventArgs.Kunden.FirmaEventArgs> VertriebcenterAkquiseGeaendert;
        public static event EventHandler<EventArgs.Allgemein.EnumEventArgs<enums.MitgliedAbnahmestelleAuswahl>> KundenAbnahmestellenAuswahlGeandert;
        public static event EventHandler<EventArgs.Geschaeftspartner.GeschaeftspartnerEventArgs> GeschaeftspartnerAuswahlGeaendert;
        /// <summary>
        /// These two use the non-generic handler type and carry no payload.
        /// </summary>
        public static event EventHandler GeschaeftspartnerAktualisieren;
        public static event EventHandler VertragsunterlagenGeaendert;

        /// <summary>
        /// The ID comes first and the sender second, the reverse of the handler's order. Handlers
        /// run synchronously in subscription order, and an exception in one stops the later ones.
        /// ?.Invoke reads the delegate once, so an unsubscribe on another thread cannot null it
        /// between the check and the call.
        /// </summary>
        public static void RaiseAbnahmestellenDatenGeaendert(long asID, object sender)
            => AbnahmestellenDatenGeaendert?.Invoke(sender, asID);

        public static void RaiseDocListChanged(long dokumentZuordnungRefID, object sender)
            => DocListChanged?.Invoke(sender, dokumentZuordnungRefID);

        public static void RaiseFirmaGeaendert(long idFirma, object sender)
            => FirmaGeaendert?.Invoke(sender, new EventArgs.Kunden.FirmaEventArgs(idFirma));

        public static void RaiseKontaktGeloescht(long kontaktID, object sender)
            => KontaktGeloescht?.Invoke(sender, new KontaktEventArgs(kontaktID));

        public static void RaiseKontaktGespeichert(long kontaktID, object sender)
            => KontaktGespeichert?.Invoke(sender, new KontaktEventArgs(kontaktID));
        /// <summary>
        /// Sonderkondition events carry no ID, so a fresh empty EventArgs is passed each time.
        /// </summary>
        public static void RaiseSonderkonditionGeloescht(object sender)
            => SonderkonditionGeloescht?.Invoke(sender, new System.EventArgs());

        public static void RaiseSonderkonditionGespeichert(object sender)
            => SonderkonditionGespeichert?.Invoke(sender, new System.EventArgs());

        public static void RaiseVertriebcenterAkquiseGeaendert(long idFirma, object sender)
            => VertriebcenterAkquiseGeaendert?.Invoke(sender, new EventArgs.Kunden.FirmaEventArgs(idFirma));

        public static void RaiseKundenAbnahmestellenAuswahlGeaendert(enums.MitgliedAbnahmestelleAuswahl auswahl, object sender)
            => KundenAbnahmestellenAuswahlGeandert?.Invoke(sender, new EventArgs.Allgemein.EnumEventArgs<enums.MitgliedAbnahmestelleAuswahl>(auswahl));
		
		public static void RaiseGeschaeftspartnerAuswahlGeaendert(Data.Entities.Geschaeftspartner.LannenoGeschaeftspartner geschaeftspartner, object sender)
            => GeschaeftspartnerAuswahlGeaendert?.Invoke(sender, new GeschaeftspartnerEventArgs(geschaeftspartner));

        /// <summary>
        /// Handlers receive null rather than EventArgs.Empty here, so they must not dereference the
        /// args parameter.
        /// </summary>
        public static void RaiseGeschaeftspartnerAktualisieren(object sender)
           => GeschaeftspartnerAktualisieren?.Invoke(sender, null);

        /// <summary>
        /// Unlike GeschaeftspartnerAktualisieren, this passes a new empty EventArgs, so handlers
        /// get a non-null argument.
        /// </summary>
        public static void RaiseVertragsunterlagenGeaendert(object sender)
            => VertragsunterlagenGeaendert?.Invoke(sender, new System.EventArgs());
    }
}
