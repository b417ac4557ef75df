namespace Verwaltung
{
    // added: used by frmFirma and frmFirmaExtra; no file holds these enums, so the values are not
    // known and are numbered in the order of first use.

    /// <summary>Processing status of a company as selected in its status list.</summary>
    public enum Bearbeitungsstatus
    {
        Offen = 1,
        ÜbergebenAnInkasso = 2,
        BereitsBeiInkasso = 3,
    }

    /// <summary>How the company form was opened.</summary>
    public enum FirmaBearbeitenOptions
    {
        Neuanlage = 1,
    }

    /// <summary>Customer type of the company form's customer-type list.</summary>
    public enum KundenArt
    {
        // 1: FirmaSpeichern treats customer type 1 as a company (service-provider ident).
        Firma = 1,
    }

    /// <summary>Category of a customer logbook entry.</summary>
    public enum enumKundenlogkategorie
    {
        Allgemein = 1,
    }

    public static class Enums
    {
        /// <summary>Customer type stored in tblFirmaExtra.</summary>
        public enum Kundentyptext
        {
            Gemeinschaft = 1,
        }
    }
}
