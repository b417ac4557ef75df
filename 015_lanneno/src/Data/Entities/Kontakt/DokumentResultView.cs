/*
 * Carries a document's bytes, file name and path, plus an exception field.
 */
using System;

namespace lanneno.Data.Entities.Kontakt
{
    public class DokumentResultView
    {
        public byte[] Datei { get; set; }
        public string Dateiname { get; set; }
        public string Pfad { get; set; }
        public Exception Exception { get; set; }
    }
}
