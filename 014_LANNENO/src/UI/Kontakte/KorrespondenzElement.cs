/*
 * Pairs a contact record with a flag that, read by KorrespondenzListViewDataCellElement, makes its
 * list row show a new-contact placeholder instead of the record.
 */
namespace lanneno.UI.Kontakte
{
    public class KorrespondenzElement
    {
        public KorrespondenzElement() { }

        public KorrespondenzElement(bool istNeuerDatensatz, lanneno.Data.Entities.Kontakt.Kontakt kontakt)
        {
            IstNeuerDatensatz = istNeuerDatensatz;
            Kontakt = kontakt;
        }

        public bool IstNeuerDatensatz { get; set; }

        public lanneno.Data.Entities.Kontakt.Kontakt Kontakt { get; set; }
    }
}
