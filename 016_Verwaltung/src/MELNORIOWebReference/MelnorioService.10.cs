namespace Verwaltung.MELNORIOWebReference
{
    public partial class MelnorioService : System.Web.Services.Protocols.SoapHttpClientProtocol 
    {
        /// <summary>
        /// Each Completed event forwards add and remove straight to its own private delegate field,
        /// so subscribers are stored there and nothing else happens on subscription. Raising the
        /// event means invoking that field, and it is null until the first handler is added.
        /// </summary>
        public event AlleRisikoKategorienErmittelnCompletedEventHandler AlleRisikoKategorienErmittelnCompleted {
            add {
                // += combines delegates into a new multicast instance, so a handler added twice is
                // called twice, once for each time it was added.
                this.xKFYDLoTGIm += value;
            }
            remove {
                // -= removes the last matching occurrence of the handler. Removing a handler that
                // was never added does nothing and does not throw. When the last handler goes, the
                // field becomes null again.
                this.xKFYDLoTGIm -= value;
            }
        }
        
        /// <summary>
        /// The historical variant has its own field, separate from
        /// AlleRisikoKategorienErmittelnCompleted, so a handler on one is never called for the
        /// other operation.
        /// </summary>
        public event AlleHistorischenRisikoKategorienErmittelnCompletedEventHandler AlleHistorischenRisikoKategorienErmittelnCompleted {
            add {
                this.W4NYDIqXQgY += value;
            }
            remove {
                this.W4NYDIqXQgY -= value;
            }
        }
        
        /// <summary>
        /// GetVirtualFileCompleted and PushVirtualFileCompleted each keep their own subscriber
        /// list, so a download handler is not notified when an upload finishes.
        /// </summary>
        public event GetVirtualFileCompletedEventHandler GetVirtualFileCompleted {
            add {
                this.N2hYDsQLgqR += value;
            }
            remove {
                this.N2hYDsQLgqR -= value;
            }
        }
        
        public event PushVirtualFileCompletedEventHandler PushVirtualFileCompleted {
            add {
                this.o3NYDl66oe6 += value;
            }
            remove {
                this.o3NYDl66oe6 -= value;
            }
        }
        
        /// <summary>
        /// Staff contacts and external participant contacts are reassigned by separate operations.
        /// Subscribe to whichever one matches the asynchronous call that was started.
        /// </summary>
        public event KontakteMitarbeiterUmschreibenCompletedEventHandler KontakteMitarbeiterUmschreibenCompleted {
            add {
                this.GvbYDFXPhAs += value;
            }
            remove {
                this.GvbYDFXPhAs -= value;
            }
        }
        
        public event KontakteExterneTeilnehmerUmschreibenCompletedEventHandler KontakteExterneTeilnehmerUmschreibenCompleted {
            add {
                this.lehYDoKDowx += value;
            }
            remove {
                this.lehYDoKDowx -= value;
            }
        }
        
        public event UserAnhandUserIDErmittelnCompletedEventHandler UserAnhandUserIDErmittelnCompleted {
            add {
                this.BSRYDn4rYLk += value;
            }
            remove {
                this.BSRYDn4rYLk -= value;
            }
        }
        
        public event AlleUserGroupsErmittelnCompletedEventHandler AlleUserGroupsErmittelnCompleted {
            add {
                this.VeNYDWSTI6y += value;
            }
            remove {
                this.VeNYDWSTI6y -= value;
            }
        }
        
        /// <summary>
        /// The user group checks, deletes, additions and updates each report on their own event.
        /// Code that needs to refresh after any change has to subscribe to all of them.
        /// </summary>
        public event UserGroupInVerwendungCompletedEventHandler UserGroupInVerwendungCompleted {
            add {
                this.hahYDDLgxXG += value;
            }
            remove {
                this.hahYDDLgxXG -= value;
            }
        }
        
        public event UserGroupLoeschenCompletedEventHandler UserGroupLoeschenCompleted {
            add {
                this.hQIYD0FFaVq += value;
            }
            remove {
                this.hQIYD0FFaVq -= value;
            }
        }
        
        public event UserGroupHinzufuegenCompletedEventHandler UserGroupHinzufuegenCompleted {
            add {
                this.eiiYDRVbHwb += value;
            }
            remove {
                this.eiiYDRVbHwb -= value;
            }
        }
        
        public event UserGroupAktualisierenCompletedEventHandler UserGroupAktualisierenCompleted {
            add {
                this.ydEYDMOvlKI += value;
            }
            remove {
                this.ydEYDMOvlKI -= value;
            }
        }
        
        public event ProduktAbnahmestelleErmittelnCompletedEventHandler ProduktAbnahmestelleErmittelnCompleted {
            add {
                this.PbpYDTqdamH += value;
            }
            remove {
                this.PbpYDTqdamH -= value;
            }
        }
        
        /// <summary>
        /// Like the other accessors here, these add and remove bodies take no lock of their own. A
        /// delegate field updated with += from several threads at once can lose a handler.
        /// </summary>
        public event AbnahmestelleInGeschaeftspartnerZuAbnahmestelleVorhandenCompletedEventHandler AbnahmestelleInGeschaeftspartnerZuAbnahmestelleVorhandenCompleted {
            add {
                this.p1xYDc0QhWq += value;
            }
            remove {
                this.p1xYDc0QhWq -= value;
            }
        }
        
        public event CheckDataRisikoBerechnungCompletedEventHandler CheckDataRisikoBerechnungCompleted {
            add {
                this.KbMYDr3apd7 += value;
            }
            remove {
                this.KbMYDr3apd7 -= value;
            }
        }
        
        public event GeschaeftspartnerZuAbnahmestelleLoeschenCompletedEventHandler GeschaeftspartnerZuAbnahmestelleLoeschenCompleted {
            add {
                this.wnRYDjrPATj += value;
            }
            remove {
                this.wnRYDjrPATj -= value;
            }
        }
        
        public event VertriebscenterUebersichtErmittelnCompletedEventHandler VertriebscenterUebersichtErmittelnCompleted {
            add {
                this.s50YDm2cZA7 += value;
            }
            remove {
                this.s50YDm2cZA7 -= value;
            }
        }
        
        public event VerfuegbareAkquiseProdukteProFirmaErmittelnCompletedEventHandler VerfuegbareAkquiseProdukteProFirmaErmittelnCompleted {
            add {
                this.F8sYD5aqovj += value;
            }
            remove {
                this.F8sYD5aqovj -= value;
            }
        }
        
        public event IstKooperationFirmaUndBenutzerZugewiesenCompletedEventHandler IstKooperationFirmaUndBenutzerZugewiesenCompleted {
            add {
                this.GQoYDe5TZQ0 += value;
            }
            remove {
                this.GQoYDe5TZQ0 -= value;
            }
        }
        
        public event AlleGeschaeftspartnerZuFirmenErmittelnCompletedEventHandler AlleGeschaeftspartnerZuFirmenErmittelnCompleted {
            add {
                this.cWaYDgLeVxH += value;
            }
            remove {
                this.cWaYDgLeVxH -= value;
            }
        }
    }
}
