/*
 * Exposes twenty public events on the MelnorioService SOAP client. Each event has explicit add and
 * remove accessors that keep subscribers in a delegate field named after the event with an Event
 * suffix. Callers subscribe through the event name, and any code that later invokes that field
 * reaches every handler added here. The accessors do nothing beyond combining and removing
 * delegates, so subscribing and unsubscribing can happen in any order. Delegates are immutable, so
 * each accessor stores a new combined list in the field instead of changing the old one.
 */
namespace Verwaltung.MELNORIOWebReference
{
    public partial class MelnorioService : System.Web.Services.Protocols.SoapHttpClientProtocol 
    {
        /// <summary>
        /// Subscribers are stored in AlleRisikoKategorienErmittelnCompletedEvent. Any code that
        /// invokes that field reaches every handler added through this event.
        /// </summary>
        public event AlleRisikoKategorienErmittelnCompletedEventHandler AlleRisikoKategorienErmittelnCompleted {
            add {
                // The += on a delegate field goes through Delegate.Combine. If the field is null
                // it simply becomes value, and adding a null value leaves the field unchanged.
                this.AlleRisikoKategorienErmittelnCompletedEvent += value;
            }
            remove {
                // Delegate.Remove takes out the last occurrence of value. When the only handler is
                // removed, the field goes back to null.
                this.AlleRisikoKategorienErmittelnCompletedEvent -= value;
            }
        }
        
        public event AlleHistorischenRisikoKategorienErmittelnCompletedEventHandler AlleHistorischenRisikoKategorienErmittelnCompleted {
            add {
                this.AlleHistorischenRisikoKategorienErmittelnCompletedEvent += value;
            }
            remove {
                this.AlleHistorischenRisikoKategorienErmittelnCompletedEvent -= value;
            }
        }
        
        /// <summary>
        /// Subscribing the same handler twice makes it run twice per invocation. Both copies stay
        /// until two matching removals have been made.
        /// </summary>
        public event GetVirtualFileCompletedEventHandler GetVirtualFileCompleted {
            add {
                this.GetVirtualFileCompletedEvent += value;
            }
            remove {
                // Removing a handler that was never added leaves the field unchanged and throws no
                // exception.
                this.GetVirtualFileCompletedEvent -= value;
            }
        }
        
        public event PushVirtualFileCompletedEventHandler PushVirtualFileCompleted {
            add {
                this.PushVirtualFileCompletedEvent += value;
            }
            remove {
                this.PushVirtualFileCompletedEvent -= value;
            }
        }
        
        /// <summary>
        /// Event and field must have the same delegate type, because += on the field requires value
        /// to be assignable to it.
        /// </summary>
        public event KontakteMitarbeiterUmschreibenCompletedEventHandler KontakteMitarbeiterUmschreibenCompleted {
            add {
                this.KontakteMitarbeiterUmschreibenCompletedEvent += value;
            }
            remove {
                this.KontakteMitarbeiterUmschreibenCompletedEvent -= value;
            }
        }
        
        public event KontakteExterneTeilnehmerUmschreibenCompletedEventHandler KontakteExterneTeilnehmerUmschreibenCompleted {
            add {
                this.KontakteExterneTeilnehmerUmschreibenCompletedEvent += value;
            }
            remove {
                this.KontakteExterneTeilnehmerUmschreibenCompletedEvent -= value;
            }
        }
        
        /// <summary>
        /// When another event of this kind is added, it needs its own matching field. Sharing one
        /// field between two events would let handlers of one event run on invocations of the
        /// other.
        /// </summary>
        public event UserAnhandUserIDErmittelnCompletedEventHandler UserAnhandUserIDErmittelnCompleted {
            add {
                this.UserAnhandUserIDErmittelnCompletedEvent += value;
            }
            remove {
                this.UserAnhandUserIDErmittelnCompletedEvent -= value;
            }
        }
        
        public event AlleUserGroupsErmittelnCompletedEventHandler AlleUserGroupsErmittelnCompleted {
            add {
                this.AlleUserGroupsErmittelnCompletedEvent += value;
            }
            remove {
                this.AlleUserGroupsErmittelnCompletedEvent -= value;
            }
        }
        
        public event UserGroupInVerwendungCompletedEventHandler UserGroupInVerwendungCompleted {
            add {
                this.UserGroupInVerwendungCompletedEvent += value;
            }
            remove {
                this.UserGroupInVerwendungCompletedEvent -= value;
            }
        }
        
        /// <summary>
        /// Each removal compares by target object and method. A handler written as a fresh lambda
        /// that captures different variables does not match an earlier one and is not removed.
        /// </summary>
        public event UserGroupLoeschenCompletedEventHandler UserGroupLoeschenCompleted {
            add {
                this.UserGroupLoeschenCompletedEvent += value;
            }
            remove {
                this.UserGroupLoeschenCompletedEvent -= value;
            }
        }
        
        public event UserGroupHinzufuegenCompletedEventHandler UserGroupHinzufuegenCompleted {
            add {
                this.UserGroupHinzufuegenCompletedEvent += value;
            }
            remove {
                this.UserGroupHinzufuegenCompletedEvent -= value;
            }
        }
        
        public event UserGroupAktualisierenCompletedEventHandler UserGroupAktualisierenCompleted {
            add {
                this.UserGroupAktualisierenCompletedEvent += value;
            }
            remove {
                this.UserGroupAktualisierenCompletedEvent -= value;
            }
        }
        
        public event ProduktAbnahmestelleErmittelnCompletedEventHandler ProduktAbnahmestelleErmittelnCompleted {
            add {
                this.ProduktAbnahmestelleErmittelnCompletedEvent += value;
            }
            remove {
                this.ProduktAbnahmestelleErmittelnCompletedEvent -= value;
            }
        }
        
        /// <summary>
        /// The field name is the long event name plus Event. Renaming only one side of this pair
        /// breaks the accessor body.
        /// </summary>
        public event AbnahmestelleInGeschaeftspartnerZuAbnahmestelleVorhandenCompletedEventHandler AbnahmestelleInGeschaeftspartnerZuAbnahmestelleVorhandenCompleted {
            add {
                this.AbnahmestelleInGeschaeftspartnerZuAbnahmestelleVorhandenCompletedEvent += value;
            }
            remove {
                this.AbnahmestelleInGeschaeftspartnerZuAbnahmestelleVorhandenCompletedEvent -= value;
            }
        }
        
        public event CheckDataRisikoBerechnungCompletedEventHandler CheckDataRisikoBerechnungCompleted {
            add {
                this.CheckDataRisikoBerechnungCompletedEvent += value;
            }
            remove {
                this.CheckDataRisikoBerechnungCompletedEvent -= value;
            }
        }
        
        /// <summary>
        /// Only the handler list is changed. Subscribing or unsubscribing here does not start, stop
        /// or alter any call on the service.
        /// </summary>
        public event GeschaeftspartnerZuAbnahmestelleLoeschenCompletedEventHandler GeschaeftspartnerZuAbnahmestelleLoeschenCompleted {
            add {
                this.GeschaeftspartnerZuAbnahmestelleLoeschenCompletedEvent += value;
            }
            remove {
                this.GeschaeftspartnerZuAbnahmestelleLoeschenCompletedEvent -= value;
            }
        }
        
        public event VertriebscenterUebersichtErmittelnCompletedEventHandler VertriebscenterUebersichtErmittelnCompleted {
            add {
                this.VertriebscenterUebersichtErmittelnCompletedEvent += value;
            }
            remove {
                this.VertriebscenterUebersichtErmittelnCompletedEvent -= value;
            }
        }
        
        public event VerfuegbareAkquiseProdukteProFirmaErmittelnCompletedEventHandler VerfuegbareAkquiseProdukteProFirmaErmittelnCompleted {
            add {
                this.VerfuegbareAkquiseProdukteProFirmaErmittelnCompletedEvent += value;
            }
            remove {
                this.VerfuegbareAkquiseProdukteProFirmaErmittelnCompletedEvent -= value;
            }
        }
        
        /// <summary>
        /// Handlers run in the order they were added when the field is invoked. Removing one keeps
        /// the relative order of the rest.
        /// </summary>
        public event IstKooperationFirmaUndBenutzerZugewiesenCompletedEventHandler IstKooperationFirmaUndBenutzerZugewiesenCompleted {
            add {
                this.IstKooperationFirmaUndBenutzerZugewiesenCompletedEvent += value;
            }
            remove {
                this.IstKooperationFirmaUndBenutzerZugewiesenCompletedEvent -= value;
            }
        }
        
        /// <summary>
        /// This client instance keeps every handler, and the object it targets, referenced until
        /// the handler is removed. A subscriber with a shorter life than the client should
        /// unsubscribe through this accessor.
        /// </summary>
        public event AlleGeschaeftspartnerZuFirmenErmittelnCompletedEventHandler AlleGeschaeftspartnerZuFirmenErmittelnCompleted {
            add {
                this.AlleGeschaeftspartnerZuFirmenErmittelnCompletedEvent += value;
            }
            remove {
                this.AlleGeschaeftspartnerZuFirmenErmittelnCompletedEvent -= value;
            }
        }
    }
}
