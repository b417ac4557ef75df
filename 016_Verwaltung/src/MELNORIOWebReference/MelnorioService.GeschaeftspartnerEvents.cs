/*
 * Exposes nineteen completion events on the SOAP client class MelnorioService, one for each
 * service operation, and each event has its own handler delegate type. Every event uses explicit
 * add and remove accessors. These forward the subscription to a delegate member named like the
 * event with Event appended, so subscribers and whatever invokes that member share one invocation
 * list. The accessors only attach or detach handlers; nothing here raises an event or starts a
 * SOAP call.
 */
namespace Verwaltung.MELNORIOWebReference {
    #pragma warning disable 1591

    public partial class MelnorioService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Adding the same handler twice puts it in the invocation list twice, so it runs twice per
        /// completion; adding null leaves the list unchanged because delegate combination ignores a
        /// null operand.
        /// </summary>
        public event GeschaeftspartnerZuFirmenErmittelnCompletedEventHandler GeschaeftspartnerZuFirmenErmittelnCompleted {
            add { GeschaeftspartnerZuFirmenErmittelnCompletedEvent += value; }
            remove { GeschaeftspartnerZuFirmenErmittelnCompletedEvent -= value; }
        }
        
        /// <summary>
        /// Removing a handler that was never added, or removing null, leaves the list unchanged and
        /// throws nothing, so callers can unsubscribe without first checking whether they
        /// subscribed.
        /// </summary>
        public event FirmaInGeschaeftspartnerZuFirmaVorhandenCompletedEventHandler FirmaInGeschaeftspartnerZuFirmaVorhandenCompleted {
            add { FirmaInGeschaeftspartnerZuFirmaVorhandenCompletedEvent += value; }
            remove { FirmaInGeschaeftspartnerZuFirmaVorhandenCompletedEvent -= value; }
        }
        
        /// <summary>
        /// If a handler was added several times, one removal detaches only its last occurrence, so
        /// each addition needs its own matching removal before the handler stops running.
        /// </summary>
        public event GeschaeftspartnerZuFirmaAktualisierenCompletedEventHandler GeschaeftspartnerZuFirmaAktualisierenCompleted {
            add { GeschaeftspartnerZuFirmaAktualisierenCompletedEvent += value; }
            remove { GeschaeftspartnerZuFirmaAktualisierenCompletedEvent -= value; }
        }
        
        /// <summary>
        /// Once the last handler is removed, the backing member becomes null again, so any code
        /// that invokes it has to test for null first or it throws when nobody is subscribed.
        /// </summary>
        public event GeschaeftspartnerZuFirmaLoeschenCompletedEventHandler GeschaeftspartnerZuFirmaLoeschenCompleted {
            add { GeschaeftspartnerZuFirmaLoeschenCompletedEvent += value; }
            remove { GeschaeftspartnerZuFirmaLoeschenCompletedEvent -= value; }
        }
        
        public event GeschaeftspartnerZuFirmaUmhaengenCompletedEventHandler GeschaeftspartnerZuFirmaUmhaengenCompleted {
            add { GeschaeftspartnerZuFirmaUmhaengenCompletedEvent += value; }
            remove { GeschaeftspartnerZuFirmaUmhaengenCompletedEvent -= value; }
        }
        
        public event GeschaeftspartnerZuAbnahmnestelleUmhaengenCompletedEventHandler GeschaeftspartnerZuAbnahmnestelleUmhaengenCompleted {
            add { GeschaeftspartnerZuAbnahmnestelleUmhaengenCompletedEvent += value; }
            remove { GeschaeftspartnerZuAbnahmnestelleUmhaengenCompletedEvent -= value; }
        }
        
        public event GeschaeftspartnerZuordnungenUmhaengenCompletedEventHandler GeschaeftspartnerZuordnungenUmhaengenCompleted {
            add { GeschaeftspartnerZuordnungenUmhaengenCompletedEvent += value; }
            remove { GeschaeftspartnerZuordnungenUmhaengenCompletedEvent -= value; }
        }
        
        public event IstFirmaVorhandenCompletedEventHandler IstFirmaVorhandenCompleted {
            add { IstFirmaVorhandenCompletedEvent += value; }
            remove { IstFirmaVorhandenCompletedEvent -= value; }
        }
        
        public event AlleAbnahmestellenStatusErmittelnCompletedEventHandler AlleAbnahmestellenStatusErmittelnCompleted {
            add { AlleAbnahmestellenStatusErmittelnCompletedEvent += value; }
            remove { AlleAbnahmestellenStatusErmittelnCompletedEvent -= value; }
        }
        
        public event AlleGeschaeftspartnerZuordnungenErmittelnCompletedEventHandler AlleGeschaeftspartnerZuordnungenErmittelnCompleted {
            add { AlleGeschaeftspartnerZuordnungenErmittelnCompletedEvent += value; }
            remove { AlleGeschaeftspartnerZuordnungenErmittelnCompletedEvent -= value; }
        }
        
        public event GeschaeftspartnerZuAbnahmestellenViewErmittelnCompletedEventHandler GeschaeftspartnerZuAbnahmestellenViewErmittelnCompleted {
            add { GeschaeftspartnerZuAbnahmestellenViewErmittelnCompletedEvent += value; }
            remove { GeschaeftspartnerZuAbnahmestellenViewErmittelnCompletedEvent -= value; }
        }
        
        public event GeschaeftspartnerZuFirmenViewErmittelnCompletedEventHandler GeschaeftspartnerZuFirmenViewErmittelnCompleted {
            add { GeschaeftspartnerZuFirmenViewErmittelnCompletedEvent += value; }
            remove { GeschaeftspartnerZuFirmenViewErmittelnCompletedEvent -= value; }
        }
        
        public event GeschaeftspartnerViewErmittelnCompletedEventHandler GeschaeftspartnerViewErmittelnCompleted {
            add { GeschaeftspartnerViewErmittelnCompletedEvent += value; }
            remove { GeschaeftspartnerViewErmittelnCompletedEvent -= value; }
        }
        
        /// <summary>
        /// Each event has a distinct delegate type, so a delegate instance built for one
        /// operation's handler type cannot be added to another event, even when the signatures
        /// match; a method group, however, converts to either.
        /// </summary>
        public event RisikoBerechnungenVorhandenCompletedEventHandler RisikoBerechnungenVorhandenCompleted {
            add { RisikoBerechnungenVorhandenCompletedEvent += value; }
            remove { RisikoBerechnungenVorhandenCompletedEvent -= value; }
        }
        
        public event RolleAktualisierenCompletedEventHandler RolleAktualisierenCompleted {
            add { RolleAktualisierenCompletedEvent += value; }
            remove { RolleAktualisierenCompletedEvent -= value; }
        }
        
        public event DienstleisterIdentAnlegenCompletedEventHandler DienstleisterIdentAnlegenCompleted {
            add { DienstleisterIdentAnlegenCompletedEvent += value; }
            remove { DienstleisterIdentAnlegenCompletedEvent -= value; }
        }
        
        public event GeschaeftspartnerZuAbnahmestelleAnlegenCompletedEventHandler GeschaeftspartnerZuAbnahmestelleAnlegenCompleted {
            add { GeschaeftspartnerZuAbnahmestelleAnlegenCompletedEvent += value; }
            remove { GeschaeftspartnerZuAbnahmestelleAnlegenCompletedEvent -= value; }
        }
        
        public event DienstleisterZuordnungAufhebenFirmaCompletedEventHandler DienstleisterZuordnungAufhebenFirmaCompleted {
            add { DienstleisterZuordnungAufhebenFirmaCompletedEvent += value; }
            remove { DienstleisterZuordnungAufhebenFirmaCompletedEvent -= value; }
        }
        
        /// <summary>
        /// The add and remove accessors must name the same backing member; if they pointed at
        /// different members, handlers added here could never be detached and would keep running.
        /// </summary>
        public event DienstleisterZuordnungAufhebenASCompletedEventHandler DienstleisterZuordnungAufhebenASCompleted {
            add { DienstleisterZuordnungAufhebenASCompletedEvent += value; }
            remove { DienstleisterZuordnungAufhebenASCompletedEvent -= value; }
        }
    }
#pragma warning restore 1591
}
