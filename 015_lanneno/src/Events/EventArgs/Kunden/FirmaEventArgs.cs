/*
 * Event args carrying one long IDFirma, raised for FirmaGeaendert and
 * VertriebcenterAkquiseGeaendert.
 */
using System;

namespace lanneno.Events.EventArgs.Kunden
{
    public class FirmaEventArgs : System.EventArgs
    {
        public long IDFirma { get; set; }

        public FirmaEventArgs(long idFirma)
        {
            this.IDFirma = idFirma;
        }
    }
}
