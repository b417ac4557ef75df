/*
 * Carries one record of the fields below as public get/set properties over private fields, with no
 * checks or conversion, so any value, including null strings, is stored as given.
 */
using System;

namespace lanneno.Net.FirstSaleService
{
    public class ZaehlerstandInfo
    {
        /// <summary>
        /// Until set, the DateTime fields hold DateTime.MinValue, Zaehlerstand holds 0,
        /// PlausiPrüfung false and the strings null.
        /// </summary>
        private DateTime _AbleseDatum;
        private long _IdAS;
        private enumProduct _IdProduct;
        private bool _PlausiPrüfung;
        private DateTime _ÜbertragungsDatum;
        private EnumZaehlerstandUebertragungsGrund _UebertragungsGrund;
        private string _ZaehlerNummer;
        private double _Zaehlerstand;
        private string _ZaehlwerkNr;

        public DateTime AbleseDatum { get => _AbleseDatum; set => _AbleseDatum = value; }
        /// <summary>
        /// IdAs reads and writes _IdAS; property and field differ only in case.
        /// </summary>
        public long IdAs { get => _IdAS; set => _IdAS = value; }
        public enumProduct IdProduct { get => _IdProduct; set => _IdProduct = value; }
        public bool PlausiPrüfung { get => _PlausiPrüfung; set => _PlausiPrüfung = value; }
        public DateTime ÜbertragungsDatum { get => _ÜbertragungsDatum; set => _ÜbertragungsDatum = value; }
        public EnumZaehlerstandUebertragungsGrund UebertragungsGrund { get => _UebertragungsGrund; set => _UebertragungsGrund = value; }
        public string ZaehlerNummer { get => _ZaehlerNummer; set => _ZaehlerNummer = value; }
        public double Zaehlerstand { get => _Zaehlerstand; set => _Zaehlerstand = value; }
        public string ZaehlwerkNr { get => _ZaehlwerkNr; set => _ZaehlwerkNr = value; }
    }
}
