/*
 * Mutable struct holding ids, a product, several dates, a yearly kWh figure and two flags;
 * assignment copies every field, and unset DateTime fields stay DateTime.MinValue.
 */
using System;

    public struct AsProvisionData
    {
        public long AsId;
        public enumProduct Produkt;
        public long IdFirma;
        public long MitgliedsNr;
        public DateTime AsEinreichenAb;
        public DateTime AsLieferende;
        public DateTime AsAuftragseingang;
        public long KwhJahresverbrauch;
        public DateTime FirmaAuftragseingang;
        public DateTime VertragsBindung;
        public bool KeineAp;
        public bool KeineBp;

    }
