namespace Verwaltung.MELNORIOWebReference {
    #pragma warning disable 1591

    public partial class MelnorioService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Raised when the asynchronous GeschaeftspartnerZuFirmenErmitteln call finishes. Removing
        /// a handler that was never added leaves the list unchanged and throws nothing.
        /// </summary>
        public event GeschaeftspartnerZuFirmenErmittelnCompletedEventHandler GeschaeftspartnerZuFirmenErmittelnCompleted {
            add { UMbYDUiDUhQ += value; }
            remove { UMbYDUiDUhQ -= value; }
        }
        
        public event FirmaInGeschaeftspartnerZuFirmaVorhandenCompletedEventHandler FirmaInGeschaeftspartnerZuFirmaVorhandenCompleted {
            add { hhcYDiy22K5 += value; }
            remove { hhcYDiy22K5 -= value; }
        }
        
        /// <summary>
        /// The field behind this event is combined with += and -= without any lock. Adding and
        /// removing handlers from more than one thread at once can lose a subscription.
        /// </summary>
        public event GeschaeftspartnerZuFirmaAktualisierenCompletedEventHandler GeschaeftspartnerZuFirmaAktualisierenCompleted {
            add { jVgYDkloXcH += value; }
            remove { jVgYDkloXcH -= value; }
        }
        
        public event GeschaeftspartnerZuFirmaLoeschenCompletedEventHandler GeschaeftspartnerZuFirmaLoeschenCompleted {
            add { JDBYDz0whXY += value; }
            remove { JDBYDz0whXY -= value; }
        }
        
        public event GeschaeftspartnerZuFirmaUmhaengenCompletedEventHandler GeschaeftspartnerZuFirmaUmhaengenCompleted {
            add { UTLY01tyDQO += value; }
            remove { UTLY01tyDQO -= value; }
        }
        
        /// <summary>
        /// The event name keeps the spelling "Abnahmnestelle", and the event at line 90 uses
        /// "Abnahmestelle". Callers have to match each spelling exactly.
        /// </summary>
        public event GeschaeftspartnerZuAbnahmnestelleUmhaengenCompletedEventHandler GeschaeftspartnerZuAbnahmnestelleUmhaengenCompleted {
            add { mK6Y0Yaymc4 += value; }
            remove { mK6Y0Yaymc4 -= value; }
        }
        
        public event GeschaeftspartnerZuordnungenUmhaengenCompletedEventHandler GeschaeftspartnerZuordnungenUmhaengenCompleted {
            add { dwSY0NYpk0U += value; }
            remove { dwSY0NYpk0U -= value; }
        }
        
        public event IstFirmaVorhandenCompletedEventHandler IstFirmaVorhandenCompleted {
            add { OYqY0hmgkgr += value; }
            remove { OYqY0hmgkgr -= value; }
        }
        
        public event AlleAbnahmestellenStatusErmittelnCompletedEventHandler AlleAbnahmestellenStatusErmittelnCompleted {
            add { jYSY07fMS0s += value; }
            remove { jYSY07fMS0s -= value; }
        }
        
        public event AlleGeschaeftspartnerZuordnungenErmittelnCompletedEventHandler AlleGeschaeftspartnerZuordnungenErmittelnCompleted {
            add { d9oY0p94lcn += value; }
            remove { d9oY0p94lcn -= value; }
        }
        
        public event GeschaeftspartnerZuAbnahmestellenViewErmittelnCompletedEventHandler GeschaeftspartnerZuAbnahmestellenViewErmittelnCompleted {
            add { H9UY0BIPhZP += value; }
            remove { H9UY0BIPhZP -= value; }
        }
        
        public event GeschaeftspartnerZuFirmenViewErmittelnCompletedEventHandler GeschaeftspartnerZuFirmenViewErmittelnCompleted {
            add { bRyY02kQI5H += value; }
            remove { bRyY02kQI5H -= value; }
        }
        
        public event GeschaeftspartnerViewErmittelnCompletedEventHandler GeschaeftspartnerViewErmittelnCompleted {
            add { NM4Y0ZPNiUl += value; }
            remove { NM4Y0ZPNiUl -= value; }
        }
        
        public event RisikoBerechnungenVorhandenCompletedEventHandler RisikoBerechnungenVorhandenCompleted {
            add { rf7Y0aPl17i += value; }
            remove { rf7Y0aPl17i -= value; }
        }
        
        /// <summary>
        /// A handler added twice is called twice on completion. It also has to be removed twice
        /// before it stops being called.
        /// </summary>
        public event RolleAktualisierenCompletedEventHandler RolleAktualisierenCompleted {
            add { hBsY0EG5FGA += value; }
            remove { hBsY0EG5FGA -= value; }
        }
        
        public event DienstleisterIdentAnlegenCompletedEventHandler DienstleisterIdentAnlegenCompleted {
            add { HshY09NImr2 += value; }
            remove { HshY09NImr2 -= value; }
        }
        
        public event GeschaeftspartnerZuAbnahmestelleAnlegenCompletedEventHandler GeschaeftspartnerZuAbnahmestelleAnlegenCompleted {
            add { tQUY0yCZ8L2 += value; }
            remove { tQUY0yCZ8L2 -= value; }
        }
        
        public event DienstleisterZuordnungAufhebenFirmaCompletedEventHandler DienstleisterZuordnungAufhebenFirmaCompleted {
            add { SjxY0JWea1J += value; }
            remove { SjxY0JWea1J -= value; }
        }
        
        /// <summary>
        /// This event is separate from DienstleisterZuordnungAufhebenFirmaCompleted at line 95. A
        /// handler added to one event is not called when the other call completes.
        /// </summary>
        public event DienstleisterZuordnungAufhebenASCompletedEventHandler DienstleisterZuordnungAufhebenASCompleted {
            add { APHY0CGgvTV += value; }
            remove { APHY0CGgvTV -= value; }
        }
    }
#pragma warning restore 1591
}
