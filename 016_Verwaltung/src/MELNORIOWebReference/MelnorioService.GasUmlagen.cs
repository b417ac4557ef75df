#pragma warning disable 1591

namespace Verwaltung.MELNORIOWebReference {
    /// <remarks/>
    public partial class MelnorioService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event GetAktiveDienstleisterZuordnungFirmaCompletedEventHandler GetAktiveDienstleisterZuordnungFirmaCompleted {
            // Subscribes value without a lock by publishing a new delegate into
            // GetAktiveDienstleisterZuordnungFirmaCompletedEvent. Delegates are immutable, so each
            // attempt builds a fresh invocation list and stores it only if no other thread changed
            // the field in the meantime.
            add {
                // First snapshot of the field; it is null while nobody has subscribed.
                GetAktiveDienstleisterZuordnungFirmaCompletedEventHandler GetAktiveDienstleisterZuordnungFirmaCompletedEventHandler1 = this.GetAktiveDienstleisterZuordnungFirmaCompletedEvent;
				// Holds the list the exchange expects to find. It is reassigned on every retry, so
				// the comparison below always refers to the list that this attempt was built from.
				GetAktiveDienstleisterZuordnungFirmaCompletedEventHandler GetAktiveDienstleisterZuordnungFirmaCompletedEventHandler2;
                // Repeats until one compare-and-swap succeeds; without contention the body runs
                // once.
                do {
                    GetAktiveDienstleisterZuordnungFirmaCompletedEventHandler2 = GetAktiveDienstleisterZuordnungFirmaCompletedEventHandler1;
                    // Delegate.Combine returns value itself when the snapshot is null and
                    // otherwise appends value at the end, so handlers run in subscription order.
                    // For example, snapshot [A] with value B gives the new list [A, B].
                    GetAktiveDienstleisterZuordnungFirmaCompletedEventHandler GetAktiveDienstleisterZuordnungFirmaCompletedEventHandler3 = ((GetAktiveDienstleisterZuordnungFirmaCompletedEventHandler)(System.Delegate.Combine(GetAktiveDienstleisterZuordnungFirmaCompletedEventHandler2, value)));
                    // CompareExchange writes the new list only if the field still references the
                    // snapshot, and it returns whatever the field held just before. If the swap
                    // lost, that returned value becomes the next snapshot.
                    GetAktiveDienstleisterZuordnungFirmaCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.GetAktiveDienstleisterZuordnungFirmaCompletedEvent, GetAktiveDienstleisterZuordnungFirmaCompletedEventHandler3, GetAktiveDienstleisterZuordnungFirmaCompletedEventHandler2);
                }
                // The casts to object force a reference comparison, which matches the reference
                // test CompareExchange uses; the delegate == operator compares invocation lists by
                // content. Example: thread 1 snapshots [A], thread 2 publishes [A, B] first, the
                // exchange returns [A, B], which is not [A], so thread 1 retries and stores [A, B,
                // C].
                while ((object)
                (GetAktiveDienstleisterZuordnungFirmaCompletedEventHandler1) != (object)GetAktiveDienstleisterZuordnungFirmaCompletedEventHandler2);
            }
            // Unsubscribes through the same retry loop; the only difference is that
            // Delegate.Remove builds the candidate list.
            remove {
                // Snapshot for the removal; a null field means there is nothing to remove.
                GetAktiveDienstleisterZuordnungFirmaCompletedEventHandler GetAktiveDienstleisterZuordnungFirmaCompletedEventHandler1 = this.GetAktiveDienstleisterZuordnungFirmaCompletedEvent;
				GetAktiveDienstleisterZuordnungFirmaCompletedEventHandler GetAktiveDienstleisterZuordnungFirmaCompletedEventHandler2;
                do {
                    GetAktiveDienstleisterZuordnungFirmaCompletedEventHandler2 = GetAktiveDienstleisterZuordnungFirmaCompletedEventHandler1;
                    // Delegate.Remove drops the last occurrence of value. If value was never
                    // subscribed it returns the snapshot unchanged, and removing the only handler
                    // yields null rather than an empty delegate.
                    GetAktiveDienstleisterZuordnungFirmaCompletedEventHandler GetAktiveDienstleisterZuordnungFirmaCompletedEventHandler3 = ((GetAktiveDienstleisterZuordnungFirmaCompletedEventHandler)(System.Delegate.Remove(GetAktiveDienstleisterZuordnungFirmaCompletedEventHandler2, value)));
                    // When Remove found nothing, this stores the same reference back, so the loop
                    // still ends after one pass and leaves the field unchanged.
                    GetAktiveDienstleisterZuordnungFirmaCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.GetAktiveDienstleisterZuordnungFirmaCompletedEvent, GetAktiveDienstleisterZuordnungFirmaCompletedEventHandler3, GetAktiveDienstleisterZuordnungFirmaCompletedEventHandler2);
                }
                // A failed exchange means another thread added or removed a handler first, so the
                // removal is recomputed against that newer list instead of overwriting it.
                while ((object)
                (GetAktiveDienstleisterZuordnungFirmaCompletedEventHandler1) != (object)GetAktiveDienstleisterZuordnungFirmaCompletedEventHandler2);
            }
        }
        
        /// <remarks/>
        public event GetAktiveDienstleisterZuordnungASCompletedEventHandler GetAktiveDienstleisterZuordnungASCompleted {
            // Subscribing a null value passes through the loop once: Combine returns the snapshot
            // itself, the exchange writes that same reference back, and the list stays as it was.
            add {
                GetAktiveDienstleisterZuordnungASCompletedEventHandler GetAktiveDienstleisterZuordnungASCompletedEventHandler1 = this.GetAktiveDienstleisterZuordnungASCompletedEvent;
				GetAktiveDienstleisterZuordnungASCompletedEventHandler GetAktiveDienstleisterZuordnungASCompletedEventHandler2;
                do {
                    GetAktiveDienstleisterZuordnungASCompletedEventHandler2 = GetAktiveDienstleisterZuordnungASCompletedEventHandler1;
                    // Duplicates are kept. Adding handler H twice yields [H, H], so H runs twice
                    // per raise and needs two removals to disappear.
                    GetAktiveDienstleisterZuordnungASCompletedEventHandler GetAktiveDienstleisterZuordnungASCompletedEventHandler3 = ((GetAktiveDienstleisterZuordnungASCompletedEventHandler)(System.Delegate.Combine(GetAktiveDienstleisterZuordnungASCompletedEventHandler2, value)));
                    GetAktiveDienstleisterZuordnungASCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.GetAktiveDienstleisterZuordnungASCompletedEvent, GetAktiveDienstleisterZuordnungASCompletedEventHandler3, GetAktiveDienstleisterZuordnungASCompletedEventHandler2);
                }
                // The loop ends only when the exchange returned the very snapshot this attempt
                // started from, meaning the combined list was really published.
                while ((object)
                (GetAktiveDienstleisterZuordnungASCompletedEventHandler1) != (object)GetAktiveDienstleisterZuordnungASCompletedEventHandler2);
            }
            // Unsubscribing a handler that is not in the list raises no exception; the field keeps
            // its current list.
            remove {
                GetAktiveDienstleisterZuordnungASCompletedEventHandler GetAktiveDienstleisterZuordnungASCompletedEventHandler1 = this.GetAktiveDienstleisterZuordnungASCompletedEvent;
				GetAktiveDienstleisterZuordnungASCompletedEventHandler GetAktiveDienstleisterZuordnungASCompletedEventHandler2;
                do {
                    GetAktiveDienstleisterZuordnungASCompletedEventHandler2 = GetAktiveDienstleisterZuordnungASCompletedEventHandler1;
                    // Remove takes out the last matching entry. From [H, X, H], removing H leaves
                    // [H, X].
                    GetAktiveDienstleisterZuordnungASCompletedEventHandler GetAktiveDienstleisterZuordnungASCompletedEventHandler3 = ((GetAktiveDienstleisterZuordnungASCompletedEventHandler)(System.Delegate.Remove(GetAktiveDienstleisterZuordnungASCompletedEventHandler2, value)));
                    GetAktiveDienstleisterZuordnungASCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.GetAktiveDienstleisterZuordnungASCompletedEvent, GetAktiveDienstleisterZuordnungASCompletedEventHandler3, GetAktiveDienstleisterZuordnungASCompletedEventHandler2);
                }
                while ((object)
                (GetAktiveDienstleisterZuordnungASCompletedEventHandler1) != (object)GetAktiveDienstleisterZuordnungASCompletedEventHandler2);
            }
        }
        
        /// <remarks/>
        public event AlleLaenderkennzeichenErmittelnCompletedEventHandler AlleLaenderkennzeichenErmittelnCompleted {
            // Two threads subscribing at once both end up in the list. If A and B both snapshot
            // null, the first exchange stores [A], and the second returns [A] instead of null, so
            // that thread retries from [A] and stores [A, B].
            add {
                AlleLaenderkennzeichenErmittelnCompletedEventHandler AlleLaenderkennzeichenErmittelnCompletedEventHandler1 = this.AlleLaenderkennzeichenErmittelnCompletedEvent;
				AlleLaenderkennzeichenErmittelnCompletedEventHandler AlleLaenderkennzeichenErmittelnCompletedEventHandler2;
                do {
                    // Each retry starts from the value that the failed exchange returned, so the
                    // field needs no separate re-read and no published update is overwritten.
                    AlleLaenderkennzeichenErmittelnCompletedEventHandler2 = AlleLaenderkennzeichenErmittelnCompletedEventHandler1;
                    AlleLaenderkennzeichenErmittelnCompletedEventHandler AlleLaenderkennzeichenErmittelnCompletedEventHandler3 = ((AlleLaenderkennzeichenErmittelnCompletedEventHandler)(System.Delegate.Combine(AlleLaenderkennzeichenErmittelnCompletedEventHandler2, value)));
                    AlleLaenderkennzeichenErmittelnCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.AlleLaenderkennzeichenErmittelnCompletedEvent, AlleLaenderkennzeichenErmittelnCompletedEventHandler3, AlleLaenderkennzeichenErmittelnCompletedEventHandler2);
                }
                // Under heavy contention a thread may loop several times, but each pass is short:
                // one Combine and one atomic exchange.
                while ((object)
                (AlleLaenderkennzeichenErmittelnCompletedEventHandler1) != (object)AlleLaenderkennzeichenErmittelnCompletedEventHandler2);
            }
            // A concurrent add and remove cannot cancel each other. A Remove that loses the race
            // is recomputed against the list that already contains the other thread's addition.
            remove {
                AlleLaenderkennzeichenErmittelnCompletedEventHandler AlleLaenderkennzeichenErmittelnCompletedEventHandler1 = this.AlleLaenderkennzeichenErmittelnCompletedEvent;
				AlleLaenderkennzeichenErmittelnCompletedEventHandler AlleLaenderkennzeichenErmittelnCompletedEventHandler2;
                do {
                    AlleLaenderkennzeichenErmittelnCompletedEventHandler2 = AlleLaenderkennzeichenErmittelnCompletedEventHandler1;
                    // With value null, Remove returns the snapshot unchanged, so unsubscribing
                    // null is harmless.
                    AlleLaenderkennzeichenErmittelnCompletedEventHandler AlleLaenderkennzeichenErmittelnCompletedEventHandler3 = ((AlleLaenderkennzeichenErmittelnCompletedEventHandler)(System.Delegate.Remove(AlleLaenderkennzeichenErmittelnCompletedEventHandler2, value)));
                    AlleLaenderkennzeichenErmittelnCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.AlleLaenderkennzeichenErmittelnCompletedEvent, AlleLaenderkennzeichenErmittelnCompletedEventHandler3, AlleLaenderkennzeichenErmittelnCompletedEventHandler2);
                }
                while ((object)
                (AlleLaenderkennzeichenErmittelnCompletedEventHandler1) != (object)AlleLaenderkennzeichenErmittelnCompletedEventHandler2);
            }
        }
        
        /// <remarks/>
        public event ProvisionImportStartenCompletedEventHandler ProvisionImportStartenCompleted {
            // No lock is taken, so subscribing never blocks. A thread can be delayed only by
            // repeating the loop while other threads keep winning the exchange.
            add {
                ProvisionImportStartenCompletedEventHandler ProvisionImportStartenCompletedEventHandler1 = this.ProvisionImportStartenCompletedEvent;
				ProvisionImportStartenCompletedEventHandler ProvisionImportStartenCompletedEventHandler2;
                do {
                    ProvisionImportStartenCompletedEventHandler2 = ProvisionImportStartenCompletedEventHandler1;
                    // The cast back to ProvisionImportStartenCompletedEventHandler is needed
                    // because Combine is typed as System.Delegate. Combine throws
                    // ArgumentException if the two delegates are of different types.
                    ProvisionImportStartenCompletedEventHandler ProvisionImportStartenCompletedEventHandler3 = ((ProvisionImportStartenCompletedEventHandler)(System.Delegate.Combine(ProvisionImportStartenCompletedEventHandler2, value)));
                    ProvisionImportStartenCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.ProvisionImportStartenCompletedEvent, ProvisionImportStartenCompletedEventHandler3, ProvisionImportStartenCompletedEventHandler2);
                }
                while ((object)
                (ProvisionImportStartenCompletedEventHandler1) != (object)ProvisionImportStartenCompletedEventHandler2);
            }
            // When value is itself a multicast delegate, Remove deletes it only where its whole
            // invocation list appears as a contiguous run in the current list. Otherwise the
            // current list is returned unchanged.
            remove {
                ProvisionImportStartenCompletedEventHandler ProvisionImportStartenCompletedEventHandler1 = this.ProvisionImportStartenCompletedEvent;
				ProvisionImportStartenCompletedEventHandler ProvisionImportStartenCompletedEventHandler2;
                do {
                    ProvisionImportStartenCompletedEventHandler2 = ProvisionImportStartenCompletedEventHandler1;
                    // Example: current [A, B, C] with value [B, C] gives [A]; current [B, A, C]
                    // with the same value stays [B, A, C].
                    ProvisionImportStartenCompletedEventHandler ProvisionImportStartenCompletedEventHandler3 = ((ProvisionImportStartenCompletedEventHandler)(System.Delegate.Remove(ProvisionImportStartenCompletedEventHandler2, value)));
                    ProvisionImportStartenCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.ProvisionImportStartenCompletedEvent, ProvisionImportStartenCompletedEventHandler3, ProvisionImportStartenCompletedEventHandler2);
                }
                while ((object)
                (ProvisionImportStartenCompletedEventHandler1) != (object)ProvisionImportStartenCompletedEventHandler2);
            }
        }
        
        /// <remarks/>
        public event LaenderkennzeichenTableSchemaErmittelnCompletedEventHandler LaenderkennzeichenTableSchemaErmittelnCompleted {
            // Because the field is replaced and never mutated, code that already read the old list
            // keeps invoking that list. A handler added now is seen only by raises that read the
            // field afterwards.
            add {
                LaenderkennzeichenTableSchemaErmittelnCompletedEventHandler LaenderkennzeichenTableSchemaErmittelnCompletedEventHandler1 = this.LaenderkennzeichenTableSchemaErmittelnCompletedEvent;
				LaenderkennzeichenTableSchemaErmittelnCompletedEventHandler LaenderkennzeichenTableSchemaErmittelnCompletedEventHandler2;
                do {
                    LaenderkennzeichenTableSchemaErmittelnCompletedEventHandler2 = LaenderkennzeichenTableSchemaErmittelnCompletedEventHandler1;
                    LaenderkennzeichenTableSchemaErmittelnCompletedEventHandler LaenderkennzeichenTableSchemaErmittelnCompletedEventHandler3 = ((LaenderkennzeichenTableSchemaErmittelnCompletedEventHandler)(System.Delegate.Combine(LaenderkennzeichenTableSchemaErmittelnCompletedEventHandler2, value)));
                    // The second argument is what gets written and the third is the comparand.
                    // Swapping them would store the old list and drop the new handler.
                    LaenderkennzeichenTableSchemaErmittelnCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.LaenderkennzeichenTableSchemaErmittelnCompletedEvent, LaenderkennzeichenTableSchemaErmittelnCompletedEventHandler3, LaenderkennzeichenTableSchemaErmittelnCompletedEventHandler2);
                }
                while ((object)
                (LaenderkennzeichenTableSchemaErmittelnCompletedEventHandler1) != (object)LaenderkennzeichenTableSchemaErmittelnCompletedEventHandler2);
            }
            // Removing while a raise is in progress does not stop the removed handler from running
            // in that raise, because the raise holds the list it read earlier.
            remove {
                LaenderkennzeichenTableSchemaErmittelnCompletedEventHandler LaenderkennzeichenTableSchemaErmittelnCompletedEventHandler1 = this.LaenderkennzeichenTableSchemaErmittelnCompletedEvent;
				LaenderkennzeichenTableSchemaErmittelnCompletedEventHandler LaenderkennzeichenTableSchemaErmittelnCompletedEventHandler2;
                do {
                    LaenderkennzeichenTableSchemaErmittelnCompletedEventHandler2 = LaenderkennzeichenTableSchemaErmittelnCompletedEventHandler1;
                    LaenderkennzeichenTableSchemaErmittelnCompletedEventHandler LaenderkennzeichenTableSchemaErmittelnCompletedEventHandler3 = ((LaenderkennzeichenTableSchemaErmittelnCompletedEventHandler)(System.Delegate.Remove(LaenderkennzeichenTableSchemaErmittelnCompletedEventHandler2, value)));
                    // The exchange targets the field by ref, so it must stay a plain field; a
                    // property could not be passed here.
                    LaenderkennzeichenTableSchemaErmittelnCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.LaenderkennzeichenTableSchemaErmittelnCompletedEvent, LaenderkennzeichenTableSchemaErmittelnCompletedEventHandler3, LaenderkennzeichenTableSchemaErmittelnCompletedEventHandler2);
                }
                while ((object)
                (LaenderkennzeichenTableSchemaErmittelnCompletedEventHandler1) != (object)LaenderkennzeichenTableSchemaErmittelnCompletedEventHandler2);
            }
        }
        
        /// <remarks/>
        public event LaenderkennzeichenAktualisierenCompletedEventHandler LaenderkennzeichenAktualisierenCompleted {
            // Invocation order follows the order in which exchanges succeed, which under
            // contention can differ from the order in which the add calls began.
            add {
                LaenderkennzeichenAktualisierenCompletedEventHandler LaenderkennzeichenAktualisierenCompletedEventHandler1 = this.LaenderkennzeichenAktualisierenCompletedEvent;
				LaenderkennzeichenAktualisierenCompletedEventHandler LaenderkennzeichenAktualisierenCompletedEventHandler2;
                do {
                    LaenderkennzeichenAktualisierenCompletedEventHandler2 = LaenderkennzeichenAktualisierenCompletedEventHandler1;
                    // Combine copies the existing invocation list into a new one, so each attempt
                    // costs time proportional to the number of handlers already subscribed.
                    LaenderkennzeichenAktualisierenCompletedEventHandler LaenderkennzeichenAktualisierenCompletedEventHandler3 = ((LaenderkennzeichenAktualisierenCompletedEventHandler)(System.Delegate.Combine(LaenderkennzeichenAktualisierenCompletedEventHandler2, value)));
                    LaenderkennzeichenAktualisierenCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.LaenderkennzeichenAktualisierenCompletedEvent, LaenderkennzeichenAktualisierenCompletedEventHandler3, LaenderkennzeichenAktualisierenCompletedEventHandler2);
                }
                while ((object)
                (LaenderkennzeichenAktualisierenCompletedEventHandler1) != (object)LaenderkennzeichenAktualisierenCompletedEventHandler2);
            }
            // Unsubscribing the last handler leaves the field null, so any code that raises the
            // event has to check for null first, as the On...OperationCompleted methods below do.
            remove {
                LaenderkennzeichenAktualisierenCompletedEventHandler LaenderkennzeichenAktualisierenCompletedEventHandler1 = this.LaenderkennzeichenAktualisierenCompletedEvent;
				LaenderkennzeichenAktualisierenCompletedEventHandler LaenderkennzeichenAktualisierenCompletedEventHandler2;
                do {
                    LaenderkennzeichenAktualisierenCompletedEventHandler2 = LaenderkennzeichenAktualisierenCompletedEventHandler1;
                    // Example: [A] minus A gives null, and [A, B] minus A gives [B], which is a
                    // new delegate distinct from the B that was passed in earlier.
                    LaenderkennzeichenAktualisierenCompletedEventHandler LaenderkennzeichenAktualisierenCompletedEventHandler3 = ((LaenderkennzeichenAktualisierenCompletedEventHandler)(System.Delegate.Remove(LaenderkennzeichenAktualisierenCompletedEventHandler2, value)));
                    LaenderkennzeichenAktualisierenCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.LaenderkennzeichenAktualisierenCompletedEvent, LaenderkennzeichenAktualisierenCompletedEventHandler3, LaenderkennzeichenAktualisierenCompletedEventHandler2);
                }
                while ((object)
                (LaenderkennzeichenAktualisierenCompletedEventHandler1) != (object)LaenderkennzeichenAktualisierenCompletedEventHandler2);
            }
        }
        
        /// <remarks/>
        public event LaenderkennzeichenLoeschenCompletedEventHandler LaenderkennzeichenLoeschenCompleted {
            // After the first subscription to an empty event, the field holds the very delegate
            // instance passed in, because Combine with a null snapshot returns value unchanged.
            add {
                LaenderkennzeichenLoeschenCompletedEventHandler LaenderkennzeichenLoeschenCompletedEventHandler1 = this.LaenderkennzeichenLoeschenCompletedEvent;
				LaenderkennzeichenLoeschenCompletedEventHandler LaenderkennzeichenLoeschenCompletedEventHandler2;
                do {
                    LaenderkennzeichenLoeschenCompletedEventHandler2 = LaenderkennzeichenLoeschenCompletedEventHandler1;
                    LaenderkennzeichenLoeschenCompletedEventHandler LaenderkennzeichenLoeschenCompletedEventHandler3 = ((LaenderkennzeichenLoeschenCompletedEventHandler)(System.Delegate.Combine(LaenderkennzeichenLoeschenCompletedEventHandler2, value)));
                    // A candidate list built for a failed attempt is simply discarded; the next
                    // pass builds a new one from the fresh snapshot.
                    LaenderkennzeichenLoeschenCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.LaenderkennzeichenLoeschenCompletedEvent, LaenderkennzeichenLoeschenCompletedEventHandler3, LaenderkennzeichenLoeschenCompletedEventHandler2);
                }
                while ((object)
                (LaenderkennzeichenLoeschenCompletedEventHandler1) != (object)LaenderkennzeichenLoeschenCompletedEventHandler2);
            }
            // Remove matches by delegate equality, meaning the same target object and method. A
            // new delegate created from the same method on the same object therefore removes the
            // earlier subscription.
            remove {
                LaenderkennzeichenLoeschenCompletedEventHandler LaenderkennzeichenLoeschenCompletedEventHandler1 = this.LaenderkennzeichenLoeschenCompletedEvent;
				LaenderkennzeichenLoeschenCompletedEventHandler LaenderkennzeichenLoeschenCompletedEventHandler2;
                do {
                    LaenderkennzeichenLoeschenCompletedEventHandler2 = LaenderkennzeichenLoeschenCompletedEventHandler1;
                    LaenderkennzeichenLoeschenCompletedEventHandler LaenderkennzeichenLoeschenCompletedEventHandler3 = ((LaenderkennzeichenLoeschenCompletedEventHandler)(System.Delegate.Remove(LaenderkennzeichenLoeschenCompletedEventHandler2, value)));
                    // Only the exchange makes the removal visible; the candidate computed on the
                    // line before has no effect until it is published here.
                    LaenderkennzeichenLoeschenCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.LaenderkennzeichenLoeschenCompletedEvent, LaenderkennzeichenLoeschenCompletedEventHandler3, LaenderkennzeichenLoeschenCompletedEventHandler2);
                }
                while ((object)
                (LaenderkennzeichenLoeschenCompletedEventHandler1) != (object)LaenderkennzeichenLoeschenCompletedEventHandler2);
            }
        }
        
        /// <remarks/>
        public event LaenderkennzeichenInVerwendungCompletedEventHandler LaenderkennzeichenInVerwendungCompleted {
            // Worked race: the field holds [A], thread 1 adds B and thread 2 removes A. If thread
            // 2 wins, the field becomes null and thread 1's exchange returns null, so thread 1
            // retries and stores [B].
            add {
                LaenderkennzeichenInVerwendungCompletedEventHandler LaenderkennzeichenInVerwendungCompletedEventHandler1 = this.LaenderkennzeichenInVerwendungCompletedEvent;
				LaenderkennzeichenInVerwendungCompletedEventHandler LaenderkennzeichenInVerwendungCompletedEventHandler2;
                do {
                    LaenderkennzeichenInVerwendungCompletedEventHandler2 = LaenderkennzeichenInVerwendungCompletedEventHandler1;
                    LaenderkennzeichenInVerwendungCompletedEventHandler LaenderkennzeichenInVerwendungCompletedEventHandler3 = ((LaenderkennzeichenInVerwendungCompletedEventHandler)(System.Delegate.Combine(LaenderkennzeichenInVerwendungCompletedEventHandler2, value)));
                    LaenderkennzeichenInVerwendungCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.LaenderkennzeichenInVerwendungCompletedEvent, LaenderkennzeichenInVerwendungCompletedEventHandler3, LaenderkennzeichenInVerwendungCompletedEventHandler2);
                }
                while ((object)
                (LaenderkennzeichenInVerwendungCompletedEventHandler1) != (object)LaenderkennzeichenInVerwendungCompletedEventHandler2);
            }
            // In the same race with thread 1 winning, the field becomes [A, B] and thread 2
            // retries its Remove from that list, leaving [B]. Both orders end in [B].
            remove {
                LaenderkennzeichenInVerwendungCompletedEventHandler LaenderkennzeichenInVerwendungCompletedEventHandler1 = this.LaenderkennzeichenInVerwendungCompletedEvent;
				LaenderkennzeichenInVerwendungCompletedEventHandler LaenderkennzeichenInVerwendungCompletedEventHandler2;
                do {
                    LaenderkennzeichenInVerwendungCompletedEventHandler2 = LaenderkennzeichenInVerwendungCompletedEventHandler1;
                    LaenderkennzeichenInVerwendungCompletedEventHandler LaenderkennzeichenInVerwendungCompletedEventHandler3 = ((LaenderkennzeichenInVerwendungCompletedEventHandler)(System.Delegate.Remove(LaenderkennzeichenInVerwendungCompletedEventHandler2, value)));
                    LaenderkennzeichenInVerwendungCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.LaenderkennzeichenInVerwendungCompletedEvent, LaenderkennzeichenInVerwendungCompletedEventHandler3, LaenderkennzeichenInVerwendungCompletedEventHandler2);
                }
                while ((object)
                (LaenderkennzeichenInVerwendungCompletedEventHandler1) != (object)LaenderkennzeichenInVerwendungCompletedEventHandler2);
            }
        }
        
        /// <remarks/>
        public event GasMarktgebieteErmittelnCompletedEventHandler GasMarktgebieteErmittelnCompleted {
            // The add accessor reads the field once before the loop; every later read comes from
            // the exchange's return value.
            add {
                GasMarktgebieteErmittelnCompletedEventHandler GasMarktgebieteErmittelnCompletedEventHandler1 = this.GasMarktgebieteErmittelnCompletedEvent;
				GasMarktgebieteErmittelnCompletedEventHandler GasMarktgebieteErmittelnCompletedEventHandler2;
                do {
                    GasMarktgebieteErmittelnCompletedEventHandler2 = GasMarktgebieteErmittelnCompletedEventHandler1;
                    // Handlers appended here run after all handlers that were already present when
                    // this attempt's snapshot was taken.
                    GasMarktgebieteErmittelnCompletedEventHandler GasMarktgebieteErmittelnCompletedEventHandler3 = ((GasMarktgebieteErmittelnCompletedEventHandler)(System.Delegate.Combine(GasMarktgebieteErmittelnCompletedEventHandler2, value)));
                    GasMarktgebieteErmittelnCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.GasMarktgebieteErmittelnCompletedEvent, GasMarktgebieteErmittelnCompletedEventHandler3, GasMarktgebieteErmittelnCompletedEventHandler2);
                }
                while ((object)
                (GasMarktgebieteErmittelnCompletedEventHandler1) != (object)GasMarktgebieteErmittelnCompletedEventHandler2);
            }
            // Removing a handler subscribed twice removes one copy only: [H, H] becomes [H].
            remove {
                GasMarktgebieteErmittelnCompletedEventHandler GasMarktgebieteErmittelnCompletedEventHandler1 = this.GasMarktgebieteErmittelnCompletedEvent;
				GasMarktgebieteErmittelnCompletedEventHandler GasMarktgebieteErmittelnCompletedEventHandler2;
                do {
                    GasMarktgebieteErmittelnCompletedEventHandler2 = GasMarktgebieteErmittelnCompletedEventHandler1;
                    // The result can be null, which the exchange stores directly and which later
                    // raises must treat as having no subscribers.
                    GasMarktgebieteErmittelnCompletedEventHandler GasMarktgebieteErmittelnCompletedEventHandler3 = ((GasMarktgebieteErmittelnCompletedEventHandler)(System.Delegate.Remove(GasMarktgebieteErmittelnCompletedEventHandler2, value)));
                    GasMarktgebieteErmittelnCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.GasMarktgebieteErmittelnCompletedEvent, GasMarktgebieteErmittelnCompletedEventHandler3, GasMarktgebieteErmittelnCompletedEventHandler2);
                }
                while ((object)
                (GasMarktgebieteErmittelnCompletedEventHandler1) != (object)GasMarktgebieteErmittelnCompletedEventHandler2);
            }
        }
        
        /// <remarks/>
        public event GasUmlagenErmittelnCompletedEventHandler GasUmlagenErmittelnCompleted {
            // The add and remove accessors use the same reference-comparison loop, so a removal
            // and an addition that race on this field both take effect.
            add {
                GasUmlagenErmittelnCompletedEventHandler GasUmlagenErmittelnCompletedEventHandler1 = this.GasUmlagenErmittelnCompletedEvent;
				GasUmlagenErmittelnCompletedEventHandler GasUmlagenErmittelnCompletedEventHandler2;
                do {
                    GasUmlagenErmittelnCompletedEventHandler2 = GasUmlagenErmittelnCompletedEventHandler1;
                    GasUmlagenErmittelnCompletedEventHandler GasUmlagenErmittelnCompletedEventHandler3 = ((GasUmlagenErmittelnCompletedEventHandler)(System.Delegate.Combine(GasUmlagenErmittelnCompletedEventHandler2, value)));
                    // A swap fails only if another thread wrote this field since the snapshot;
                    // writes to the other event fields do not interfere.
                    GasUmlagenErmittelnCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.GasUmlagenErmittelnCompletedEvent, GasUmlagenErmittelnCompletedEventHandler3, GasUmlagenErmittelnCompletedEventHandler2);
                }
                while ((object)
                (GasUmlagenErmittelnCompletedEventHandler1) != (object)GasUmlagenErmittelnCompletedEventHandler2);
            }
            // Unsubscribing from an event that has no handlers leaves the field null: Remove with
            // a null source returns null, and the exchange writes null over null.
            remove {
                GasUmlagenErmittelnCompletedEventHandler GasUmlagenErmittelnCompletedEventHandler1 = this.GasUmlagenErmittelnCompletedEvent;
				GasUmlagenErmittelnCompletedEventHandler GasUmlagenErmittelnCompletedEventHandler2;
                do {
                    GasUmlagenErmittelnCompletedEventHandler2 = GasUmlagenErmittelnCompletedEventHandler1;
                    // The cast is safe because Remove on a list of one delegate type returns that
                    // same type or null.
                    GasUmlagenErmittelnCompletedEventHandler GasUmlagenErmittelnCompletedEventHandler3 = ((GasUmlagenErmittelnCompletedEventHandler)(System.Delegate.Remove(GasUmlagenErmittelnCompletedEventHandler2, value)));
                    GasUmlagenErmittelnCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.GasUmlagenErmittelnCompletedEvent, GasUmlagenErmittelnCompletedEventHandler3, GasUmlagenErmittelnCompletedEventHandler2);
                }
                while ((object)
                (GasUmlagenErmittelnCompletedEventHandler1) != (object)GasUmlagenErmittelnCompletedEventHandler2);
            }
        }
        
        /// <remarks/>
        public event GasUmlageAktualisierenCompletedEventHandler GasUmlageAktualisierenCompleted {
            // Subscribing from inside a running handler of this event does not add the new handler
            // to the raise that is already in progress.
            add {
                GasUmlageAktualisierenCompletedEventHandler GasUmlageAktualisierenCompletedEventHandler1 = this.GasUmlageAktualisierenCompletedEvent;
				GasUmlageAktualisierenCompletedEventHandler GasUmlageAktualisierenCompletedEventHandler2;
                do {
                    GasUmlageAktualisierenCompletedEventHandler2 = GasUmlageAktualisierenCompletedEventHandler1;
                    GasUmlageAktualisierenCompletedEventHandler GasUmlageAktualisierenCompletedEventHandler3 = ((GasUmlageAktualisierenCompletedEventHandler)(System.Delegate.Combine(GasUmlageAktualisierenCompletedEventHandler2, value)));
                    // After a success the returned value equals the snapshot, which is exactly the
                    // condition the while clause tests.
                    GasUmlageAktualisierenCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.GasUmlageAktualisierenCompletedEvent, GasUmlageAktualisierenCompletedEventHandler3, GasUmlageAktualisierenCompletedEventHandler2);
                }
                while ((object)
                (GasUmlageAktualisierenCompletedEventHandler1) != (object)GasUmlageAktualisierenCompletedEventHandler2);
            }
            // Removal is also lock-free; a thread calling it never waits on other subscribers.
            remove {
                GasUmlageAktualisierenCompletedEventHandler GasUmlageAktualisierenCompletedEventHandler1 = this.GasUmlageAktualisierenCompletedEvent;
				GasUmlageAktualisierenCompletedEventHandler GasUmlageAktualisierenCompletedEventHandler2;
                do {
                    GasUmlageAktualisierenCompletedEventHandler2 = GasUmlageAktualisierenCompletedEventHandler1;
                    GasUmlageAktualisierenCompletedEventHandler GasUmlageAktualisierenCompletedEventHandler3 = ((GasUmlageAktualisierenCompletedEventHandler)(System.Delegate.Remove(GasUmlageAktualisierenCompletedEventHandler2, value)));
                    // A failed exchange hands back the winner's list, and the loop recomputes
                    // Remove on that list.
                    GasUmlageAktualisierenCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.GasUmlageAktualisierenCompletedEvent, GasUmlageAktualisierenCompletedEventHandler3, GasUmlageAktualisierenCompletedEventHandler2);
                }
                while ((object)
                (GasUmlageAktualisierenCompletedEventHandler1) != (object)GasUmlageAktualisierenCompletedEventHandler2);
            }
        }
        
        /// <remarks/>
        public event GasUmlagenLoeschenCompletedEventHandler GasUmlagenLoeschenCompleted {
            // Each event has its own backing field and its own loop, so subscriptions to different
            // events never contend with each other.
            add {
                GasUmlagenLoeschenCompletedEventHandler GasUmlagenLoeschenCompletedEventHandler1 = this.GasUmlagenLoeschenCompletedEvent;
				GasUmlagenLoeschenCompletedEventHandler GasUmlagenLoeschenCompletedEventHandler2;
                do {
                    GasUmlagenLoeschenCompletedEventHandler2 = GasUmlagenLoeschenCompletedEventHandler1;
                    // If value is a multicast delegate such as [B, C], its whole list is appended:
                    // [A] becomes [A, B, C].
                    GasUmlagenLoeschenCompletedEventHandler GasUmlagenLoeschenCompletedEventHandler3 = ((GasUmlagenLoeschenCompletedEventHandler)(System.Delegate.Combine(GasUmlagenLoeschenCompletedEventHandler2, value)));
                    GasUmlagenLoeschenCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.GasUmlagenLoeschenCompletedEvent, GasUmlagenLoeschenCompletedEventHandler3, GasUmlagenLoeschenCompletedEventHandler2);
                }
                while ((object)
                (GasUmlagenLoeschenCompletedEventHandler1) != (object)GasUmlagenLoeschenCompletedEventHandler2);
            }
            // Unsubscribing the same handler twice after subscribing it once leaves the field
            // unchanged on the second call.
            remove {
                GasUmlagenLoeschenCompletedEventHandler GasUmlagenLoeschenCompletedEventHandler1 = this.GasUmlagenLoeschenCompletedEvent;
				GasUmlagenLoeschenCompletedEventHandler GasUmlagenLoeschenCompletedEventHandler2;
                do {
                    GasUmlagenLoeschenCompletedEventHandler2 = GasUmlagenLoeschenCompletedEventHandler1;
                    GasUmlagenLoeschenCompletedEventHandler GasUmlagenLoeschenCompletedEventHandler3 = ((GasUmlagenLoeschenCompletedEventHandler)(System.Delegate.Remove(GasUmlagenLoeschenCompletedEventHandler2, value)));
                    // The exchange is a single atomic operation, so a reader of the field sees
                    // either the complete old list or the complete new list.
                    GasUmlagenLoeschenCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.GasUmlagenLoeschenCompletedEvent, GasUmlagenLoeschenCompletedEventHandler3, GasUmlagenLoeschenCompletedEventHandler2);
                }
                while ((object)
                (GasUmlagenLoeschenCompletedEventHandler1) != (object)GasUmlagenLoeschenCompletedEventHandler2);
            }
        }
        
        /// <remarks/>
        public event GasUmlageVorhandenCompletedEventHandler GasUmlageVorhandenCompleted {
            // The loop cannot run forever without progress: an attempt fails only because some
            // other thread's attempt succeeded.
            add {
                GasUmlageVorhandenCompletedEventHandler GasUmlageVorhandenCompletedEventHandler1 = this.GasUmlageVorhandenCompletedEvent;
				GasUmlageVorhandenCompletedEventHandler GasUmlageVorhandenCompletedEventHandler2;
                do {
                    GasUmlageVorhandenCompletedEventHandler2 = GasUmlageVorhandenCompletedEventHandler1;
                    GasUmlageVorhandenCompletedEventHandler GasUmlageVorhandenCompletedEventHandler3 = ((GasUmlageVorhandenCompletedEventHandler)(System.Delegate.Combine(GasUmlageVorhandenCompletedEventHandler2, value)));
                    // A successful exchange publishes the new list in one atomic step, and other
                    // threads' reads of the field see either the old list or this one.
                    GasUmlageVorhandenCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.GasUmlageVorhandenCompletedEvent, GasUmlageVorhandenCompletedEventHandler3, GasUmlageVorhandenCompletedEventHandler2);
                }
                while ((object)
                (GasUmlageVorhandenCompletedEventHandler1) != (object)GasUmlageVorhandenCompletedEventHandler2);
            }
            // Removing a multicast value that is not a contiguous part of the list changes
            // nothing, and the loop ends after one pass.
            remove {
                GasUmlageVorhandenCompletedEventHandler GasUmlageVorhandenCompletedEventHandler1 = this.GasUmlageVorhandenCompletedEvent;
				GasUmlageVorhandenCompletedEventHandler GasUmlageVorhandenCompletedEventHandler2;
                do {
                    GasUmlageVorhandenCompletedEventHandler2 = GasUmlageVorhandenCompletedEventHandler1;
                    GasUmlageVorhandenCompletedEventHandler GasUmlageVorhandenCompletedEventHandler3 = ((GasUmlageVorhandenCompletedEventHandler)(System.Delegate.Remove(GasUmlageVorhandenCompletedEventHandler2, value)));
                    // If Remove returns the snapshot itself, the exchange succeeds trivially and
                    // no other thread's update is overwritten.
                    GasUmlageVorhandenCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.GasUmlageVorhandenCompletedEvent, GasUmlageVorhandenCompletedEventHandler3, GasUmlageVorhandenCompletedEventHandler2);
                }
                while ((object)
                (GasUmlageVorhandenCompletedEventHandler1) != (object)GasUmlageVorhandenCompletedEventHandler2);
            }
        }
        
        /// <remarks/>
        public event AlleGasUmlageTypenErmittelnCompletedEventHandler AlleGasUmlageTypenErmittelnCompleted {
            // The snapshot variables are local, so concurrent add calls each keep their own
            // snapshot and candidate list.
            add {
                AlleGasUmlageTypenErmittelnCompletedEventHandler AlleGasUmlageTypenErmittelnCompletedEventHandler1 = this.AlleGasUmlageTypenErmittelnCompletedEvent;
				AlleGasUmlageTypenErmittelnCompletedEventHandler AlleGasUmlageTypenErmittelnCompletedEventHandler2;
                do {
                    AlleGasUmlageTypenErmittelnCompletedEventHandler2 = AlleGasUmlageTypenErmittelnCompletedEventHandler1;
                    AlleGasUmlageTypenErmittelnCompletedEventHandler AlleGasUmlageTypenErmittelnCompletedEventHandler3 = ((AlleGasUmlageTypenErmittelnCompletedEventHandler)(System.Delegate.Combine(AlleGasUmlageTypenErmittelnCompletedEventHandler2, value)));
                    // A lost race is detected here through reference identity; content equality
                    // plays no part in the exchange.
                    AlleGasUmlageTypenErmittelnCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.AlleGasUmlageTypenErmittelnCompletedEvent, AlleGasUmlageTypenErmittelnCompletedEventHandler3, AlleGasUmlageTypenErmittelnCompletedEventHandler2);
                }
                while ((object)
                (AlleGasUmlageTypenErmittelnCompletedEventHandler1) != (object)AlleGasUmlageTypenErmittelnCompletedEventHandler2);
            }
            // The removal loop mirrors the add loop, so an unbalanced add/remove pair leaves a
            // handler in the list rather than corrupting it.
            remove {
                AlleGasUmlageTypenErmittelnCompletedEventHandler AlleGasUmlageTypenErmittelnCompletedEventHandler1 = this.AlleGasUmlageTypenErmittelnCompletedEvent;
				AlleGasUmlageTypenErmittelnCompletedEventHandler AlleGasUmlageTypenErmittelnCompletedEventHandler2;
                do {
                    AlleGasUmlageTypenErmittelnCompletedEventHandler2 = AlleGasUmlageTypenErmittelnCompletedEventHandler1;
                    AlleGasUmlageTypenErmittelnCompletedEventHandler AlleGasUmlageTypenErmittelnCompletedEventHandler3 = ((AlleGasUmlageTypenErmittelnCompletedEventHandler)(System.Delegate.Remove(AlleGasUmlageTypenErmittelnCompletedEventHandler2, value)));
                    // The exchange result also shows whether the list was empty before: a null
                    // return with a null snapshot means there were no subscribers.
                    AlleGasUmlageTypenErmittelnCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.AlleGasUmlageTypenErmittelnCompletedEvent, AlleGasUmlageTypenErmittelnCompletedEventHandler3, AlleGasUmlageTypenErmittelnCompletedEventHandler2);
                }
                while ((object)
                (AlleGasUmlageTypenErmittelnCompletedEventHandler1) != (object)AlleGasUmlageTypenErmittelnCompletedEventHandler2);
            }
        }
        
        /// <remarks/>
        public event GasUmlageTypAktualisierenCompletedEventHandler GasUmlageTypAktualisierenCompleted {
            // A handler that throws when the event is raised stops the remaining handlers in the
            // list; subscribing alone never calls any handler.
            add {
                GasUmlageTypAktualisierenCompletedEventHandler GasUmlageTypAktualisierenCompletedEventHandler1 = this.GasUmlageTypAktualisierenCompletedEvent;
				GasUmlageTypAktualisierenCompletedEventHandler GasUmlageTypAktualisierenCompletedEventHandler2;
                do {
                    GasUmlageTypAktualisierenCompletedEventHandler2 = GasUmlageTypAktualisierenCompletedEventHandler1;
                    GasUmlageTypAktualisierenCompletedEventHandler GasUmlageTypAktualisierenCompletedEventHandler3 = ((GasUmlageTypAktualisierenCompletedEventHandler)(System.Delegate.Combine(GasUmlageTypAktualisierenCompletedEventHandler2, value)));
                    // The exchange returns the old value in both cases, so a thread learns whether
                    // it succeeded only by comparing that value with its snapshot.
                    GasUmlageTypAktualisierenCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.GasUmlageTypAktualisierenCompletedEvent, GasUmlageTypAktualisierenCompletedEventHandler3, GasUmlageTypAktualisierenCompletedEventHandler2);
                }
                while ((object)
                (GasUmlageTypAktualisierenCompletedEventHandler1) != (object)GasUmlageTypAktualisierenCompletedEventHandler2);
            }
            // To unsubscribe successfully, pass a delegate equal to the one that was added, with
            // the same target and method.
            remove {
                GasUmlageTypAktualisierenCompletedEventHandler GasUmlageTypAktualisierenCompletedEventHandler1 = this.GasUmlageTypAktualisierenCompletedEvent;
				GasUmlageTypAktualisierenCompletedEventHandler GasUmlageTypAktualisierenCompletedEventHandler2;
                do {
                    GasUmlageTypAktualisierenCompletedEventHandler2 = GasUmlageTypAktualisierenCompletedEventHandler1;
                    GasUmlageTypAktualisierenCompletedEventHandler GasUmlageTypAktualisierenCompletedEventHandler3 = ((GasUmlageTypAktualisierenCompletedEventHandler)(System.Delegate.Remove(GasUmlageTypAktualisierenCompletedEventHandler2, value)));
                    // Any number of failed attempts leaves the field consistent, because only a
                    // complete list is ever written.
                    GasUmlageTypAktualisierenCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.GasUmlageTypAktualisierenCompletedEvent, GasUmlageTypAktualisierenCompletedEventHandler3, GasUmlageTypAktualisierenCompletedEventHandler2);
                }
                while ((object)
                (GasUmlageTypAktualisierenCompletedEventHandler1) != (object)GasUmlageTypAktualisierenCompletedEventHandler2);
            }
        }
        
        /// <remarks/>
        public event GasUmlageTypLoeschenCompletedEventHandler GasUmlageTypLoeschenCompleted {
            // The loop is the standard pattern for thread-safe event accessors and adds nothing
            // beyond the atomic list swap.
            add {
                GasUmlageTypLoeschenCompletedEventHandler GasUmlageTypLoeschenCompletedEventHandler1 = this.GasUmlageTypLoeschenCompletedEvent;
				GasUmlageTypLoeschenCompletedEventHandler GasUmlageTypLoeschenCompletedEventHandler2;
                do {
                    GasUmlageTypLoeschenCompletedEventHandler2 = GasUmlageTypLoeschenCompletedEventHandler1;
                    GasUmlageTypLoeschenCompletedEventHandler GasUmlageTypLoeschenCompletedEventHandler3 = ((GasUmlageTypLoeschenCompletedEventHandler)(System.Delegate.Combine(GasUmlageTypLoeschenCompletedEventHandler2, value)));
                    // If the field was changed between the snapshot and this exchange, this
                    // attempt's candidate list is dropped and rebuilt from the current value.
                    GasUmlageTypLoeschenCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.GasUmlageTypLoeschenCompletedEvent, GasUmlageTypLoeschenCompletedEventHandler3, GasUmlageTypLoeschenCompletedEventHandler2);
                }
                while ((object)
                (GasUmlageTypLoeschenCompletedEventHandler1) != (object)GasUmlageTypLoeschenCompletedEventHandler2);
            }
            // Unsubscribe mirrors subscribe, and the field ends up null when the last handler
            // leaves.
            remove {
                GasUmlageTypLoeschenCompletedEventHandler GasUmlageTypLoeschenCompletedEventHandler1 = this.GasUmlageTypLoeschenCompletedEvent;
				GasUmlageTypLoeschenCompletedEventHandler GasUmlageTypLoeschenCompletedEventHandler2;
                do {
                    GasUmlageTypLoeschenCompletedEventHandler2 = GasUmlageTypLoeschenCompletedEventHandler1;
                    GasUmlageTypLoeschenCompletedEventHandler GasUmlageTypLoeschenCompletedEventHandler3 = ((GasUmlageTypLoeschenCompletedEventHandler)(System.Delegate.Remove(GasUmlageTypLoeschenCompletedEventHandler2, value)));
                    // A Remove that finds no match returns the snapshot itself, so the exchange
                    // stores the same reference and the list stays as it was.
                    GasUmlageTypLoeschenCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.GasUmlageTypLoeschenCompletedEvent, GasUmlageTypLoeschenCompletedEventHandler3, GasUmlageTypLoeschenCompletedEventHandler2);
                }
                // The object casts keep the check on identity; two distinct lists with equal
                // content must not count as the same snapshot.
                while ((object)
                (GasUmlageTypLoeschenCompletedEventHandler1) != (object)GasUmlageTypLoeschenCompletedEventHandler2);
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetIDFirma", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<long> GetIDFirma(string telNr) {
            // Invoke looks up the proxy method named by the string to read its SOAP metadata, so
            // the string must match this C# method name. Arguments are serialized in array order
            // into the wrapped request element, and the call blocks until the reply arrives or
            // throws on a SOAP fault or transport error.
            object[] results = this.Invoke("GetIDFirma", new object[] {
                        telNr});
            // results[0] holds the deserialized return element. Because the return is marked
            // nullable in XML, a nil response casts to a null long? instead of throwing, while a
            // value such as 42 unboxes to 42.
            return ((System.Nullable<long>)(results[0]));
        }
        
        /// <remarks/>
        public void GetIDFirmaAsync(string telNr) {
            // Overload without userState; the completion args then carry null in UserState, so
            // overlapping GetIDFirma calls cannot be told apart through it.
            this.GetIDFirmaAsync(telNr, null);
        }
        
        /// <remarks/>
        public void GetIDFirmaAsync(string telNr, object userState) {
            // The callback is created on first use and cached in GetIDFirmaOperationCompleted, so
            // later calls reuse one delegate instance.
            if ((this.GetIDFirmaOperationCompleted == null)) {
                this.GetIDFirmaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetIDFirmaOperationCompleted);
            }
            // Returns immediately while the request runs in the background. The cached callback
            // later receives an InvokeCompletedEventArgs with the results, any Error, the
            // Cancelled flag and the userState unchanged.
            this.InvokeAsync("GetIDFirma", new object[] {
                        telNr}, this.GetIDFirmaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Callback target for every asynchronous GetIDFirma call; it adapts the untyped completion
        /// object into GetIDFirmaCompletedEventArgs.
        /// </summary>
        private void OnGetIDFirmaOperationCompleted(object arg) {
            // With no subscriber the completion is dropped here, including any Error. A caller
            // must subscribe before starting the call to see either a result or a failure.
            if ((this.GetIDFirmaCompletedEvent != null)) {
                // arg is the object that InvokeAsync hands to the callback; only
                // InvokeCompletedEventArgs carries the fields read below.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error is forwarded and not thrown, so a failed call reaches only handlers that
                // inspect it. If a handler throws, later handlers in the list are skipped and the
                // exception leaves this callback.
                this.GetIDFirmaCompletedEvent(this, new GetIDFirmaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UmlageTypTableSchemaErmitteln", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UmlageTypTableSchemaErmitteln() {
            // The empty argument array matches the parameterless web method; the response still
            // arrives as an array whose first element is the returned string.
            object[] results = this.Invoke("UmlageTypTableSchemaErmitteln", new object[0]);
            // A null result casts to string without error, so a missing or nil reply yields null
            // rather than an exception.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void UmlageTypTableSchemaErmittelnAsync() {
            // Passes a null userState, which then comes back as UserState in the completion args.
            this.UmlageTypTableSchemaErmittelnAsync(null);
        }
        
        /// <remarks/>
        public void UmlageTypTableSchemaErmittelnAsync(object userState) {
            // The field check runs on every call, but the callback is assigned only on the first
            // one.
            if ((this.UmlageTypTableSchemaErmittelnOperationCompleted == null)) {
                this.UmlageTypTableSchemaErmittelnOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUmlageTypTableSchemaErmittelnOperationCompleted);
            }
            // The userState travels with the request and returns as UserState in the completion
            // args, so a caller that starts several schema requests can match each answer to its
            // request.
            this.InvokeAsync("UmlageTypTableSchemaErmitteln", new object[0], this.UmlageTypTableSchemaErmittelnOperationCompleted, userState);
        }
        
        /// <summary>
        /// Translates the untyped completion into UmlageTypTableSchemaErmittelnCompletedEventArgs
        /// for subscribers of the schema completion event.
        /// </summary>
        private void OnUmlageTypTableSchemaErmittelnOperationCompleted(object arg) {
            // Without subscribers the schema string or error of this call is discarded.
            if ((this.UmlageTypTableSchemaErmittelnCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed through unchanged; nothing is
                // unwrapped or checked here.
                this.UmlageTypTableSchemaErmittelnCompletedEvent(this, new UmlageTypTableSchemaErmittelnCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/NaechsteUmlagenTypIDErmitteln", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int NaechsteUmlagenTypIDErmitteln() {
            // The ID comes from the service; this proxy forwards the request and keeps no cache,
            // so every call is a separate round trip.
            object[] results = this.Invoke("NaechsteUmlagenTypIDErmitteln", new object[0]);
            // This is an unboxing cast to int, and no nullable marking is declared for this
            // return. A null in results[0] would make it throw NullReferenceException instead of
            // yielding 0.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void NaechsteUmlagenTypIDErmittelnAsync() {
            // Overload that starts the request with a null userState.
            this.NaechsteUmlagenTypIDErmittelnAsync(null);
        }
        
        /// <remarks/>
        public void NaechsteUmlagenTypIDErmittelnAsync(object userState) {
            // The cached callback is shared by all NaechsteUmlagenTypIDErmitteln calls, so each
            // completion goes through the same handler.
            if ((this.NaechsteUmlagenTypIDErmittelnOperationCompleted == null)) {
                this.NaechsteUmlagenTypIDErmittelnOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNaechsteUmlagenTypIDErmittelnOperationCompleted);
            }
            // Only the userState distinguishes concurrent requests; the empty argument array is
            // identical for each of them.
            this.InvokeAsync("NaechsteUmlagenTypIDErmitteln", new object[0], this.NaechsteUmlagenTypIDErmittelnOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once per finished NaechsteUmlagenTypIDErmitteln call and raises the typed
        /// completion event.
        /// </summary>
        private void OnNaechsteUmlagenTypIDErmittelnOperationCompleted(object arg) {
            // No event is raised when the field is null, and the returned ID is then lost.
            if ((this.NaechsteUmlagenTypIDErmittelnCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw Results array is handed to the typed args, together with the error and
                // cancellation state of the call.
                this.NaechsteUmlagenTypIDErmittelnCompletedEvent(this, new NaechsteUmlagenTypIDErmittelnCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UmlagenTypIDSchonVorhanden", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UmlagenTypIDSchonVorhanden(int gasUmlageTypID) {
            // The int ID is sent as the only wrapped parameter; a server fault surfaces here as an
            // exception.
            object[] results = this.Invoke("UmlagenTypIDSchonVorhanden", new object[] {
                        gasUmlageTypID});
            // The answer is unboxed to bool, which requires results[0] to hold a boxed bool.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void UmlagenTypIDSchonVorhandenAsync(int gasUmlageTypID) {
            // Overload for callers that do not need to match the completion to a particular
            // request.
            this.UmlagenTypIDSchonVorhandenAsync(gasUmlageTypID, null);
        }
        
        /// <remarks/>
        public void UmlagenTypIDSchonVorhandenAsync(int gasUmlageTypID, object userState) {
            // The same lazy creation of the callback as for the other Async methods, stored in
            // UmlagenTypIDSchonVorhandenOperationCompleted.
            if ((this.UmlagenTypIDSchonVorhandenOperationCompleted == null)) {
                this.UmlagenTypIDSchonVorhandenOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUmlagenTypIDSchonVorhandenOperationCompleted);
            }
            // The ID is boxed into the argument array; the request goes out in the background and
            // the bool arrives later through the completion event.
            this.InvokeAsync("UmlagenTypIDSchonVorhanden", new object[] {
                        gasUmlageTypID}, this.UmlagenTypIDSchonVorhandenOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion target for UmlagenTypIDSchonVorhandenAsync; it builds
        /// UmlagenTypIDSchonVorhandenCompletedEventArgs from the generic args.
        /// </summary>
        private void OnUmlagenTypIDSchonVorhandenOperationCompleted(object arg) {
            // No subscriber means the bool result and any Error of this call are discarded.
            if ((this.UmlagenTypIDSchonVorhandenCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Cancellation is reported through the Cancelled flag and not by skipping the
                // event, so handlers have to check it before using the result.
                this.UmlagenTypIDSchonVorhandenCompletedEvent(this, new UmlagenTypIDSchonVorhandenCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AbnahmestelleKopieren", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AbnahmestelleKopieren(string zielFirmaJson, long ursprungAsid, int produkt, long neueAS) {
            // Returns nothing, so the result array is ignored, yet Invoke still blocks until the
            // server replies and a failure reaches the caller as an exception. The array order
            // zielFirmaJson, ursprungAsid, produkt, neueAS must match the method's parameter
            // order, because the arguments are serialized by position.
            this.Invoke("AbnahmestelleKopieren", new object[] {
                        zielFirmaJson,
                        ursprungAsid,
                        produkt,
                        neueAS});
        }
    }
}

#pragma warning restore 1591
