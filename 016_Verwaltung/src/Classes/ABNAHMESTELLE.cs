/*
 * Holds one record of a customer delivery point as a serializable value type, all public fields
 * and no logic. The fields cover the customer's company, name and address, the previous supplier
 * and its numeric id, tariff and product id, meter identifiers, yearly and period consumption and
 * cost figures, two yes/no flags and a from/to period split into month and year. The only
 * constructor sets every field to a neutral start value.
 */
using System;

namespace Verwaltung.Classes
{
    [Serializable]
    public struct ABNAHMESTELLE
    {
        /// <summary>
        ///     ABNAHMESTELLEN ID
        /// </summary>
        public long ID;

        public string Firma;

        public string Nachname;

        public string Vorname;

        public string Straße;

        public string Hausnr;

        public string PLZ;

        public string Ort;

        public string Vorversorger;

        public int AltEvuID;

        public string Tarif;

        public int ProduktID;

        public string Zählernr;

        public string Zählpunkt;

        public int Jahresverbrauch;

        public int ZeitraumKosten;

        public int ZeitraumVerbrauch;

        public int JahreskostenAlt;

        public int JahreskostenNeu;

        public bool bErmäßigteStromsteuer;

        public bool bNiedrigTarif;

        public int MonatVon;

        public int MonatBis;

        public int JahrVon;

        public int JahrBis;

        /// <summary>
        /// Sets every field explicitly, strings to "" and numbers and flags to zero or false, so a
        /// record built this way has no null strings, unlike default(ABNAHMESTELLE), whose string
        /// fields are null.
        /// </summary>
        public ABNAHMESTELLE(object _object_)
        {
            ID = 0L;
            Firma = "";
            Nachname = "";
            Vorname = "";
            Straße = "";
            Hausnr = "";
            PLZ = "";
            Ort = "";
            Vorversorger = "";
            AltEvuID = 0;
            Tarif = "";
            ProduktID = 0;
            Zählernr = "";
            Zählpunkt = "";
            Jahresverbrauch = 0;
            JahreskostenAlt = 0;
            JahreskostenNeu = 0;
            bErmäßigteStromsteuer = false;
            bNiedrigTarif = false;
            MonatVon = 0;
            MonatBis = 0;
            JahrVon = 0;
            JahrBis = 0;
            ZeitraumKosten = 0;
            ZeitraumVerbrauch = 0;
        }
    }
}
