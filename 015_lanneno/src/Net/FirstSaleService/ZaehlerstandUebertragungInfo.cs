/*
 * Holds five values set together through the only constructor, which assigns them via the public
 * properties; all stay writable afterwards and nothing is validated.
 */
using System;

namespace lanneno.Net.FirstSaleService
{
    public class ZaehlerstandUebertragungInfo
    {
        private DateTime _AbleseDatum;
        private bool _Plausipruefung;
        private EnumZaehlerstandUebertragungsGrund _Uebertragungsgrund;
        private double _Zaehlerstand;
        private String _ZaehlwerkNr;

        /// <summary>
        /// With no parameterless constructor, every instance needs all five arguments, and a null
        /// ZaehlwerkNr is kept as is; ÜbertragungsGrund is stored in _Uebertragungsgrund and
        /// PlausiPrüfung in _Plausipruefung.
        /// </summary>
        public ZaehlerstandUebertragungInfo(string ZaehlwerkNr, DateTime AbleseDatum, double Zaehlerstand, bool PlausiPrüfung, EnumZaehlerstandUebertragungsGrund ÜbertragungsGrund)
        {
            this.AbleseDatum = AbleseDatum;
            this.Zaehlerstand = Zaehlerstand;
            this.ZaehlwerkNr = ZaehlwerkNr;
            this.PlausiPrüfung = PlausiPrüfung;
            this.ÜbertragungsGrund = ÜbertragungsGrund;
        }

        public DateTime AbleseDatum { get => _AbleseDatum; set => _AbleseDatum = value; }
        public bool PlausiPrüfung { get => _Plausipruefung; set => _Plausipruefung = value; }
        public EnumZaehlerstandUebertragungsGrund ÜbertragungsGrund { get => _Uebertragungsgrund; set => _Uebertragungsgrund = value; }
        public double Zaehlerstand { get => _Zaehlerstand; set => _Zaehlerstand = value; }
        public String ZaehlwerkNr { get => _ZaehlwerkNr; set => _ZaehlwerkNr = value; }
    }

}
