/*
 * Holds twenty-two private delegate fields for the SOAP client proxy class, each paired with one
 * public event whose hand-written add and remove accessors store that event's subscribers in its
 * field. Every accessor follows the same lock-free cycle: read the field, build a new delegate
 * with Delegate.Combine or Delegate.Remove, then publish it with Interlocked.CompareExchange only
 * if the field still holds the value that was read, retrying otherwise. Delegates are immutable,
 * so a subscriber list is never edited in place; each change swaps in a whole new instance, and
 * concurrent adds and removes cannot overwrite one another's updates. The events share no state,
 * and each accessor pair touches only its own field, so calls on different events never contend.
 */
namespace Verwaltung.MELNORIOWebReference {
    using System.Xml.Serialization;



    public partial class MelnorioService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Backing store for the first event below; null means no subscribers. Within the shown
        /// code it changes only through the compare-exchange loops in that event's accessors, which
        /// replace it with a new combined or reduced delegate rather than altering the existing
        /// one.
        /// </summary>
        private GetVertriebspartnerKundenZugriffTableSchemaCompletedEventHandler GetVertriebspartnerKundenZugriffTableSchemaCompletedHandler;
        
        /// <summary>
        /// Like every handler field here, this starts as null because fields default to null. The
        /// first add stores the subscriber itself, since Delegate.Combine with a null first
        /// argument returns the second argument unchanged.
        /// </summary>
        private SaveVertriebspartnerKundenZugriffCompletedEventHandler SaveVertriebspartnerKundenZugriffCompletedHandler;
        
        private GetKundensucheViewCompletedEventHandler GetKundensucheViewCompletedHandler;
        
        private VertriebspartnerKundenZugriffVorhandenCompletedEventHandler VertriebspartnerKundenZugriffVorhandenCompletedHandler;
        
        private GetMeldungCompletedEventHandler GetMeldungCompletedHandler;
        
        private BankdatenInAbnahmestellenVorhandenCompletedEventHandler BankdatenInAbnahmestellenVorhandenCompletedHandler;
        
        private ConvertExcelFileToDataTableCompletedEventHandler ConvertExcelFileToDataTableCompletedHandler;
        
        private VertriebsstempelAendernCompletedEventHandler VertriebsstempelAendernCompletedHandler;
        
        private VertriebsstempelUeberschreibenCompletedEventHandler VertriebsstempelUeberschreibenCompletedHandler;
        
        private GetStromAufschlaegeCompletedEventHandler GetStromAufschlaegeCompletedHandler;
        
        /// <summary>
        /// These fields are plain, not volatile; the accessors depend on CompareExchange, which
        /// acts as a full memory barrier, for the ordering and visibility of their own writes.
        /// </summary>
        private GetGasAufschlaegeCompletedEventHandler GetGasAufschlaegeCompletedHandler;
        
        private DeleteStromAufschlagCompletedEventHandler DeleteStromAufschlagCompletedHandler;
        
        private DeleteGasAufschlagCompletedEventHandler DeleteGasAufschlagCompletedHandler;
        
        private AufschlagPruefenCompletedEventHandler AufschlagPruefenCompletedHandler;
        
        private GetZweiteAufschlaegeCompletedEventHandler GetZweiteAufschlaegeCompletedHandler;
        
        private DeleteZweiterAufschlagCompletedEventHandler DeleteZweiterAufschlagCompletedHandler;
        
        private InsertZweiterAufschlagCompletedEventHandler InsertZweiterAufschlagCompletedHandler;
        
        private CheckZweiterAufschlagCompletedEventHandler CheckZweiterAufschlagCompletedHandler;
        
        private AufschlaegeKorrigierenCompletedEventHandler AufschlaegeKorrigierenCompletedHandler;
        
        private SaveVertragsverwaltungDataCompletedEventHandler SaveVertragsverwaltungDataCompletedHandler;
        
        private InitVertragsverwaltungDataCompletedEventHandler InitVertragsverwaltungDataCompletedHandler;
        
        /// <summary>
        /// Last of the twenty-two backing fields. Each one pairs with exactly one event named like
        /// it without the Handler suffix, and no accessor reads or writes any field but its own.
        /// </summary>
        private GetTarifzusatzPreiseCompletedEventHandler GetTarifzusatzPreiseCompletedHandler;

        /// <remarks/>
        public event GetVertriebspartnerKundenZugriffTableSchemaCompletedEventHandler GetVertriebspartnerKundenZugriffTableSchemaCompleted {
            // Adds value without a lock. Example: the field holds A, this thread reads A and
            // builds A+B, but another thread meanwhile stores A+C. CompareExchange then finds A+C,
            // not A, so it writes nothing and returns A+C, and the next pass builds A+C+B from
            // that newer value.
            add {
                // This first read may already be stale by the time of the exchange; that is
                // acceptable because the loop checks it before anything is published.
                GetVertriebspartnerKundenZugriffTableSchemaCompletedEventHandler handler = this.GetVertriebspartnerKundenZugriffTableSchemaCompletedHandler;
                GetVertriebspartnerKundenZugriffTableSchemaCompletedEventHandler handler2;
                // The loop exits once the exchange returns the same reference it was given as
                // comparand. The casts to object in the condition make that a reference check,
                // matching how CompareExchange compares. Delegate equality would instead treat
                // distinct delegates with equal invocation lists as equal.
                do {
                    // handler2 is the comparand for this pass: the value the pass assumes the
                    // field holds, and the base from which the new delegate is built.
                    handler2 = handler;
                    // Delegate.Combine appends value's invocation list after handler2's, so
                    // subscribers run in the order they were added. Adding the same handler twice
                    // places it in the list twice, and it is then called twice.
                    GetVertriebspartnerKundenZugriffTableSchemaCompletedEventHandler handler3 = ((GetVertriebspartnerKundenZugriffTableSchemaCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    // CompareExchange writes handler3 only if the field still refers to handler2.
                    // In every case it returns what the field held just before the call, and that
                    // value becomes the input for a retry.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.GetVertriebspartnerKundenZugriffTableSchemaCompletedHandler, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            // Mirrors the add accessor with Delegate.Remove, so a removal racing with an add or
            // with another removal is retried against the latest list instead of overwriting it.
            remove {
                GetVertriebspartnerKundenZugriffTableSchemaCompletedEventHandler handler = this.GetVertriebspartnerKundenZugriffTableSchemaCompletedHandler;
                GetVertriebspartnerKundenZugriffTableSchemaCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    // Delegate.Remove takes out the last occurrence of value's invocation list. If
                    // value is not subscribed, handler2 comes back unchanged. If value was the
                    // only subscriber, the result is null and the field returns to its empty
                    // state. Example: A,B,A minus A gives A,B.
                    GetVertriebspartnerKundenZugriffTableSchemaCompletedEventHandler handler3 = ((GetVertriebspartnerKundenZugriffTableSchemaCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    // When nothing was removed, handler3 is handler2 itself, so the exchange
                    // rewrites the same reference and the loop ends after one pass.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.GetVertriebspartnerKundenZugriffTableSchemaCompletedHandler, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }

        /// <remarks/>
        public event SaveVertriebspartnerKundenZugriffCompletedEventHandler SaveVertriebspartnerKundenZugriffCompleted {
            // A null value leaves the list untouched: Combine(handler2, null) returns handler2,
            // the exchange swaps a reference for itself, and the loop stops on the first pass.
            add {
                SaveVertriebspartnerKundenZugriffCompletedEventHandler handler = this.SaveVertriebspartnerKundenZugriffCompletedHandler;
                SaveVertriebspartnerKundenZugriffCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    // The cast back to this event's handler type is needed because
                    // Delegate.Combine returns the base Delegate type. It cannot fail here because
                    // both operands are statically of this one delegate type.
                    SaveVertriebspartnerKundenZugriffCompletedEventHandler handler3 = ((SaveVertriebspartnerKundenZugriffCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.SaveVertriebspartnerKundenZugriffCompletedHandler, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            // Removing a null value is likewise a no-op, because Delegate.Remove returns its
            // source unchanged when the value to remove is null.
            remove {
                SaveVertriebspartnerKundenZugriffCompletedEventHandler handler = this.SaveVertriebspartnerKundenZugriffCompletedHandler;
                SaveVertriebspartnerKundenZugriffCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    SaveVertriebspartnerKundenZugriffCompletedEventHandler handler3 = ((SaveVertriebspartnerKundenZugriffCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.SaveVertriebspartnerKundenZugriffCompletedHandler, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }

        /// <remarks/>
        public event GetKundensucheViewCompletedEventHandler GetKundensucheViewCompleted {
            // Each failed pass means another thread's exchange on this field succeeded in the
            // meantime. Under heavy contention one caller may loop several times, but some update
            // always makes progress.
            add {
                GetKundensucheViewCompletedEventHandler handler = this.GetKundensucheViewCompletedHandler;
                GetKundensucheViewCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    GetKundensucheViewCompletedEventHandler handler3 = ((GetKundensucheViewCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.GetKundensucheViewCompletedHandler, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            // Subscribers are matched by delegate equality, meaning the same method and the same
            // target. A separately created delegate for the same target and method therefore
            // counts as the same subscriber, and that is what lets a later remove find it.
            remove {
                GetKundensucheViewCompletedEventHandler handler = this.GetKundensucheViewCompletedHandler;
                GetKundensucheViewCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    GetKundensucheViewCompletedEventHandler handler3 = ((GetKundensucheViewCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.GetKundensucheViewCompletedHandler, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }

        /// <remarks/>
        public event VertriebspartnerKundenZugriffVorhandenCompletedEventHandler VertriebspartnerKundenZugriffVorhandenCompleted {
            // The snapshot in handler2 is an immutable delegate, so building handler3 from it
            // cannot disturb another thread that is reading the field's current value at the same
            // moment.
            add {
                VertriebspartnerKundenZugriffVorhandenCompletedEventHandler handler = this.VertriebspartnerKundenZugriffVorhandenCompletedHandler;
                VertriebspartnerKundenZugriffVorhandenCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    VertriebspartnerKundenZugriffVorhandenCompletedEventHandler handler3 = ((VertriebspartnerKundenZugriffVorhandenCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.VertriebspartnerKundenZugriffVorhandenCompletedHandler, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            // Suppose a remove races with an add of a delegate not yet subscribed. If the remove's
            // exchange lands first, it is a no-op and the add then leaves the delegate subscribed.
            // If the add lands first, the remove then takes it out again.
            remove {
                VertriebspartnerKundenZugriffVorhandenCompletedEventHandler handler = this.VertriebspartnerKundenZugriffVorhandenCompletedHandler;
                VertriebspartnerKundenZugriffVorhandenCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    VertriebspartnerKundenZugriffVorhandenCompletedEventHandler handler3 = ((VertriebspartnerKundenZugriffVorhandenCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.VertriebspartnerKundenZugriffVorhandenCompletedHandler, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }

        /// <remarks/>
        public event GetMeldungCompletedEventHandler GetMeldungCompleted {
            // handler3 is built anew inside the loop because each pass must derive its delegate
            // from that pass's comparand. A delegate built from an older snapshot would drop
            // subscribers added in between.
            add {
                GetMeldungCompletedEventHandler handler = this.GetMeldungCompletedHandler;
                GetMeldungCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    GetMeldungCompletedEventHandler handler3 = ((GetMeldungCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.GetMeldungCompletedHandler, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            // Removing a multicast value takes out its invocation list only where it appears as
            // one contiguous run. Removing A+B from A,B,C gives C, but removing it from A,C,B
            // changes nothing.
            remove {
                GetMeldungCompletedEventHandler handler = this.GetMeldungCompletedHandler;
                GetMeldungCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    GetMeldungCompletedEventHandler handler3 = ((GetMeldungCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.GetMeldungCompletedHandler, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }

        /// <remarks/>
        public event BankdatenInAbnahmestellenVorhandenCompletedEventHandler BankdatenInAbnahmestellenVorhandenCompleted {
            // For a non-null value the add always produces a reference different from handler2, so
            // a successful exchange here is always a real change to the field.
            add {
                BankdatenInAbnahmestellenVorhandenCompletedEventHandler handler = this.BankdatenInAbnahmestellenVorhandenCompletedHandler;
                BankdatenInAbnahmestellenVorhandenCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    BankdatenInAbnahmestellenVorhandenCompletedEventHandler handler3 = ((BankdatenInAbnahmestellenVorhandenCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.BankdatenInAbnahmestellenVorhandenCompletedHandler, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            // After the last subscriber is removed the field is null again, the same state as
            // before the first add, so a later add starts over from Combine(null, value).
            remove {
                BankdatenInAbnahmestellenVorhandenCompletedEventHandler handler = this.BankdatenInAbnahmestellenVorhandenCompletedHandler;
                BankdatenInAbnahmestellenVorhandenCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    BankdatenInAbnahmestellenVorhandenCompletedEventHandler handler3 = ((BankdatenInAbnahmestellenVorhandenCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.BankdatenInAbnahmestellenVorhandenCompletedHandler, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }

        /// <remarks/>
        public event ConvertExcelFileToDataTableCompletedEventHandler ConvertExcelFileToDataTableCompleted {
            // Because the exchange is a full memory barrier, a delegate published here is visible
            // to threads that read the field afterwards, even though the field is not volatile.
            add {
                ConvertExcelFileToDataTableCompletedEventHandler handler = this.ConvertExcelFileToDataTableCompletedHandler;
                ConvertExcelFileToDataTableCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    ConvertExcelFileToDataTableCompletedEventHandler handler3 = ((ConvertExcelFileToDataTableCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.ConvertExcelFileToDataTableCompletedHandler, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            // A remove can run on a different thread from the matching add; nothing here ties a
            // subscription to the thread that made it.
            remove {
                ConvertExcelFileToDataTableCompletedEventHandler handler = this.ConvertExcelFileToDataTableCompletedHandler;
                ConvertExcelFileToDataTableCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    ConvertExcelFileToDataTableCompletedEventHandler handler3 = ((ConvertExcelFileToDataTableCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.ConvertExcelFileToDataTableCompletedHandler, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }

        /// <remarks/>
        public event VertriebsstempelAendernCompletedEventHandler VertriebsstempelAendernCompleted {
            // Subscribing with an instance method keeps that instance reachable through this field
            // until it is removed, because the delegate holds a reference to its target.
            add {
                VertriebsstempelAendernCompletedEventHandler handler = this.VertriebsstempelAendernCompletedHandler;
                VertriebsstempelAendernCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    VertriebsstempelAendernCompletedEventHandler handler3 = ((VertriebsstempelAendernCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.VertriebsstempelAendernCompletedHandler, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            // A remove finds only an equal delegate, with the same method and the same target
            // instance. A delegate bound to another instance of the subscriber's class is not
            // found, and the list is left as it was.
            remove {
                VertriebsstempelAendernCompletedEventHandler handler = this.VertriebsstempelAendernCompletedHandler;
                VertriebsstempelAendernCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    VertriebsstempelAendernCompletedEventHandler handler3 = ((VertriebsstempelAendernCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.VertriebsstempelAendernCompletedHandler, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }

        /// <remarks/>
        public event VertriebsstempelUeberschreibenCompletedEventHandler VertriebsstempelUeberschreibenCompleted {
            // Example with three concurrent adds X, Y and Z on an empty field: the first exchange
            // to win stores X alone. The others retry and end as X,Y,Z or X,Z,Y, depending on
            // which wins next. None of the three is lost.
            add {
                VertriebsstempelUeberschreibenCompletedEventHandler handler = this.VertriebsstempelUeberschreibenCompletedHandler;
                VertriebsstempelUeberschreibenCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    VertriebsstempelUeberschreibenCompletedEventHandler handler3 = ((VertriebsstempelUeberschreibenCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.VertriebsstempelUeberschreibenCompletedHandler, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            // The remove loop never checks whether value was ever added; a stray remove is
            // silently ignored rather than raising an error.
            remove {
                VertriebsstempelUeberschreibenCompletedEventHandler handler = this.VertriebsstempelUeberschreibenCompletedHandler;
                VertriebsstempelUeberschreibenCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    VertriebsstempelUeberschreibenCompletedEventHandler handler3 = ((VertriebsstempelUeberschreibenCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.VertriebsstempelUeberschreibenCompletedHandler, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }

        /// <remarks/>
        public event GetStromAufschlaegeCompletedEventHandler GetStromAufschlaegeCompleted {
            add {
                GetStromAufschlaegeCompletedEventHandler handler = this.GetStromAufschlaegeCompletedHandler;
                GetStromAufschlaegeCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    GetStromAufschlaegeCompletedEventHandler handler3 = ((GetStromAufschlaegeCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.GetStromAufschlaegeCompletedHandler, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            // The result of Delegate.Remove may be null, and casting null to the delegate type is
            // valid, so the field can legitimately be set back to null here.
            remove {
                GetStromAufschlaegeCompletedEventHandler handler = this.GetStromAufschlaegeCompletedHandler;
                GetStromAufschlaegeCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    GetStromAufschlaegeCompletedEventHandler handler3 = ((GetStromAufschlaegeCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.GetStromAufschlaegeCompletedHandler, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }

        /// <remarks/>
        public event GetGasAufschlaegeCompletedEventHandler GetGasAufschlaegeCompleted {
            // The add pattern here matches the others line for line, with only the field and
            // delegate type differing. Keeping the forty-four accessors alike keeps their
            // behaviour alike, so a change to one needs the same change in all.
            add {
                GetGasAufschlaegeCompletedEventHandler handler = this.GetGasAufschlaegeCompletedHandler;
                GetGasAufschlaegeCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    GetGasAufschlaegeCompletedEventHandler handler3 = ((GetGasAufschlaegeCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.GetGasAufschlaegeCompletedHandler, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            // Inside the class, += and -= on this event also route through these accessors. Only
            // the backing field can be read or assigned directly, because an event with explicit
            // accessors has no readable value of its own.
            remove {
                GetGasAufschlaegeCompletedEventHandler handler = this.GetGasAufschlaegeCompletedHandler;
                GetGasAufschlaegeCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    GetGasAufschlaegeCompletedEventHandler handler3 = ((GetGasAufschlaegeCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.GetGasAufschlaegeCompletedHandler, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }

        /// <remarks/>
        public event DeleteStromAufschlagCompletedEventHandler DeleteStromAufschlagCompleted {
            // value is the delegate from the caller's +=. It is stored by itself only when the
            // field was null; otherwise it lives inside the new combined delegate.
            add {
                DeleteStromAufschlagCompletedEventHandler handler = this.DeleteStromAufschlagCompletedHandler;
                DeleteStromAufschlagCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    DeleteStromAufschlagCompletedEventHandler handler3 = ((DeleteStromAufschlagCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.DeleteStromAufschlagCompletedHandler, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            // A remove does not change any delegate some thread has already read from the field.
            // That earlier snapshot still contains the removed subscriber, because only the field
            // is replaced.
            remove {
                DeleteStromAufschlagCompletedEventHandler handler = this.DeleteStromAufschlagCompletedHandler;
                DeleteStromAufschlagCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    DeleteStromAufschlagCompletedEventHandler handler3 = ((DeleteStromAufschlagCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.DeleteStromAufschlagCompletedHandler, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }

        /// <remarks/>
        public event DeleteGasAufschlagCompletedEventHandler DeleteGasAufschlagCompleted {
            // The accessor does no check on value's target or method; any delegate of this event's
            // type is accepted, including one that is already subscribed.
            add {
                DeleteGasAufschlagCompletedEventHandler handler = this.DeleteGasAufschlagCompletedHandler;
                DeleteGasAufschlagCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    DeleteGasAufschlagCompletedEventHandler handler3 = ((DeleteGasAufschlagCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.DeleteGasAufschlagCompletedHandler, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            // Example: with A,B,C, removing B gives A,C in one pass. If another thread adds D
            // first, the exchange fails, and the retry starts from A,B,C,D and yields A,C,D.
            remove {
                DeleteGasAufschlagCompletedEventHandler handler = this.DeleteGasAufschlagCompletedHandler;
                DeleteGasAufschlagCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    DeleteGasAufschlagCompletedEventHandler handler3 = ((DeleteGasAufschlagCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.DeleteGasAufschlagCompletedHandler, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }

        /// <remarks/>
        public event AufschlagPruefenCompletedEventHandler AufschlagPruefenCompleted {
            // Each pass allocates at most one new delegate. A lost exchange discards it, and it
            // becomes garbage without ever having been visible through the field.
            add {
                AufschlagPruefenCompletedEventHandler handler = this.AufschlagPruefenCompletedHandler;
                AufschlagPruefenCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    AufschlagPruefenCompletedEventHandler handler3 = ((AufschlagPruefenCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.AufschlagPruefenCompletedHandler, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            // Removal order matters for duplicates: with A,B,A, one remove of A yields A,B, a
            // second yields B, and a third leaves B unchanged.
            remove {
                AufschlagPruefenCompletedEventHandler handler = this.AufschlagPruefenCompletedHandler;
                AufschlagPruefenCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    AufschlagPruefenCompletedEventHandler handler3 = ((AufschlagPruefenCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.AufschlagPruefenCompletedHandler, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }

        /// <remarks/>
        public event GetZweiteAufschlaegeCompletedEventHandler GetZweiteAufschlaegeCompleted {
            // Subscribing from inside a handler of this same event puts the new subscriber into a
            // new delegate. It does not alter any delegate already read from the field.
            add {
                GetZweiteAufschlaegeCompletedEventHandler handler = this.GetZweiteAufschlaegeCompletedHandler;
                GetZweiteAufschlaegeCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    GetZweiteAufschlaegeCompletedEventHandler handler3 = ((GetZweiteAufschlaegeCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.GetZweiteAufschlaegeCompletedHandler, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            // handler and handler2 refer to the same object at the top of each pass. They differ
            // only after an exchange that lost, which is exactly the retry condition.
            remove {
                GetZweiteAufschlaegeCompletedEventHandler handler = this.GetZweiteAufschlaegeCompletedHandler;
                GetZweiteAufschlaegeCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    GetZweiteAufschlaegeCompletedEventHandler handler3 = ((GetZweiteAufschlaegeCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.GetZweiteAufschlaegeCompletedHandler, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }

        /// <remarks/>
        public event DeleteZweiterAufschlagCompletedEventHandler DeleteZweiterAufschlagCompleted {
            // The list can hold delegates for static methods, whose target is null, alongside
            // delegates for instance methods, because Combine accepts both.
            add {
                DeleteZweiterAufschlagCompletedEventHandler handler = this.DeleteZweiterAufschlagCompletedHandler;
                DeleteZweiterAufschlagCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    DeleteZweiterAufschlagCompletedEventHandler handler3 = ((DeleteZweiterAufschlagCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.DeleteZweiterAufschlagCompletedHandler, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            // Remove never throws for an absent subscriber, so cleanup code that runs more than
            // once does no harm to the list.
            remove {
                DeleteZweiterAufschlagCompletedEventHandler handler = this.DeleteZweiterAufschlagCompletedHandler;
                DeleteZweiterAufschlagCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    DeleteZweiterAufschlagCompletedEventHandler handler3 = ((DeleteZweiterAufschlagCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.DeleteZweiterAufschlagCompletedHandler, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }

        /// <remarks/>
        public event InsertZweiterAufschlagCompletedEventHandler InsertZweiterAufschlagCompleted {
            // There is no upper bound on subscribers. Each add lengthens the invocation list by
            // value's length, and each Combine builds a new list, so the cost of an add grows with
            // the number already subscribed.
            add {
                InsertZweiterAufschlagCompletedEventHandler handler = this.InsertZweiterAufschlagCompletedHandler;
                InsertZweiterAufschlagCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    InsertZweiterAufschlagCompletedEventHandler handler3 = ((InsertZweiterAufschlagCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.InsertZweiterAufschlagCompletedHandler, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            // Remove likewise builds a new list of the remaining entries, so each successful
            // removal from a long list costs a copy.
            remove {
                InsertZweiterAufschlagCompletedEventHandler handler = this.InsertZweiterAufschlagCompletedHandler;
                InsertZweiterAufschlagCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    InsertZweiterAufschlagCompletedEventHandler handler3 = ((InsertZweiterAufschlagCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.InsertZweiterAufschlagCompletedHandler, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }

        /// <remarks/>
        public event CheckZweiterAufschlagCompletedEventHandler CheckZweiterAufschlagCompleted {
            // There is no back-off or retry limit; under contention a thread keeps trying until
            // one of its exchanges lands.
            add {
                CheckZweiterAufschlagCompletedEventHandler handler = this.CheckZweiterAufschlagCompletedHandler;
                CheckZweiterAufschlagCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    CheckZweiterAufschlagCompletedEventHandler handler3 = ((CheckZweiterAufschlagCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.CheckZweiterAufschlagCompletedHandler, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            remove {
                CheckZweiterAufschlagCompletedEventHandler handler = this.CheckZweiterAufschlagCompletedHandler;
                CheckZweiterAufschlagCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    CheckZweiterAufschlagCompletedEventHandler handler3 = ((CheckZweiterAufschlagCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.CheckZweiterAufschlagCompletedHandler, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }

        /// <remarks/>
        public event AufschlaegeKorrigierenCompletedEventHandler AufschlaegeKorrigierenCompleted {
            // Adding a multicast delegate such as P+Q appends both entries. They are taken out
            // together only by removing P+Q where it appears contiguously, or by removing each one
            // separately.
            add {
                AufschlaegeKorrigierenCompletedEventHandler handler = this.AufschlaegeKorrigierenCompletedHandler;
                AufschlaegeKorrigierenCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    AufschlaegeKorrigierenCompletedEventHandler handler3 = ((AufschlaegeKorrigierenCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.AufschlaegeKorrigierenCompletedHandler, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            remove {
                AufschlaegeKorrigierenCompletedEventHandler handler = this.AufschlaegeKorrigierenCompletedHandler;
                AufschlaegeKorrigierenCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    AufschlaegeKorrigierenCompletedEventHandler handler3 = ((AufschlaegeKorrigierenCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.AufschlaegeKorrigierenCompletedHandler, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }

        /// <remarks/>
        public event SaveVertragsverwaltungDataCompletedEventHandler SaveVertragsverwaltungDataCompleted {
            // handler2 is set from handler at the start of every pass, so after a failed exchange
            // the next Combine works on the value the exchange just returned, not on a second read
            // of the field.
            add {
                SaveVertragsverwaltungDataCompletedEventHandler handler = this.SaveVertragsverwaltungDataCompletedHandler;
                SaveVertragsverwaltungDataCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    SaveVertragsverwaltungDataCompletedEventHandler handler3 = ((SaveVertragsverwaltungDataCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.SaveVertragsverwaltungDataCompletedHandler, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            remove {
                SaveVertragsverwaltungDataCompletedEventHandler handler = this.SaveVertragsverwaltungDataCompletedHandler;
                SaveVertragsverwaltungDataCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    SaveVertragsverwaltungDataCompletedEventHandler handler3 = ((SaveVertragsverwaltungDataCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.SaveVertragsverwaltungDataCompletedHandler, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }

        /// <remarks/>
        public event InitVertragsverwaltungDataCompletedEventHandler InitVertragsverwaltungDataCompleted {
            // As with every event here, add and remove touch only this event's field; subscribing
            // to it has no effect on the other twenty-one events.
            add {
                InitVertragsverwaltungDataCompletedEventHandler handler = this.InitVertragsverwaltungDataCompletedHandler;
                InitVertragsverwaltungDataCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    InitVertragsverwaltungDataCompletedEventHandler handler3 = ((InitVertragsverwaltungDataCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.InitVertragsverwaltungDataCompletedHandler, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            remove {
                InitVertragsverwaltungDataCompletedEventHandler handler = this.InitVertragsverwaltungDataCompletedHandler;
                InitVertragsverwaltungDataCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    InitVertragsverwaltungDataCompletedEventHandler handler3 = ((InitVertragsverwaltungDataCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.InitVertragsverwaltungDataCompletedHandler, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }

        /// <remarks/>
        public event GetTarifzusatzPreiseCompletedEventHandler GetTarifzusatzPreiseCompleted {
            // Last of the event pairs. It follows the same read, derive, exchange and compare
            // cycle, so the traced examples given for the first event hold for this one unchanged.
            add {
                GetTarifzusatzPreiseCompletedEventHandler handler = this.GetTarifzusatzPreiseCompletedHandler;
                GetTarifzusatzPreiseCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    GetTarifzusatzPreiseCompletedEventHandler handler3 = ((GetTarifzusatzPreiseCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.GetTarifzusatzPreiseCompletedHandler, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            // When either accessor returns, the field includes or no longer includes value. It
            // also reflects every other update whose exchange completed before this one's.
            remove {
                GetTarifzusatzPreiseCompletedEventHandler handler = this.GetTarifzusatzPreiseCompletedHandler;
                GetTarifzusatzPreiseCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    GetTarifzusatzPreiseCompletedEventHandler handler3 = ((GetTarifzusatzPreiseCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.GetTarifzusatzPreiseCompletedHandler, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }
    }
}
