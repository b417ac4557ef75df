/*
 * Data holder for one data-comparison criterion. It names the database table, the fields, the
 * condition and the link used, plus old and new counts.
 */
namespace lanneno.Data.Entities.Datenabgleich
{
    public class DatenAbgleichKriterien

    {

        public string Abgleichkriterium { get; set; }

        public int AnzahlAlt { get; set; }

        public int AnzahlNeu { get; set; }

        public string Bedingung { get; set; }

        public string Beschreibung { get; set; }

        public int DatenAbgleichKriterienID { get; set; }

        public string DBTabelle { get; set; }

        public string Felder { get; set; }

        public string Text { get; set; }

        public string Verknuepfung { get; set; }
    }
}
