/*
 * Holds one shared tarif-extra client in static state that Init or the setter must fill before any
 * read; the getter throws InvalidOperationException while the field is null, including after null
 * has been assigned.
 */
using System;

namespace lanneno.Provider
{
    public static class TarifzusatzClientProvider
    {
        private static Tarifzusatz.ITarifzusatzClient _tarifzusatzClient;

        public static Tarifzusatz.ITarifzusatzClient TarifzusatzClient
        {
            get
            {
                if (_tarifzusatzClient == null)
                    throw new InvalidOperationException($"TarifzusatzClient wurde noch nicht initialisiert; rufe {nameof(Init)} auf.");

                return _tarifzusatzClient;
            }
            set
            {
                _tarifzusatzClient = value;
            }
        }

        public static void Init(Tarifzusatz.ITarifzusatzClient tarifzusatzClient)
        {
            TarifzusatzClient = tarifzusatzClient;
        }
    }
}
