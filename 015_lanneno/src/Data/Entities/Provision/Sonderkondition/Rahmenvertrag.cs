using lanneno.Data.Attributes;
using lanneno.Data.Entities._EntityInterfaces;
using System;

namespace lanneno.Data.Entities.Provision.Sonderkondition
{
    /// <summary>
    /// Row of tblRahmenvertrag, one commission credit under a framework contract. Almost every
    /// column is nullable, so a row may exist before amounts, status or booking date are known.
    /// Readers must handle null Netto, MwSt and Brutto; nothing here derives Brutto from the other
    /// two.
    /// </summary>
    [TableName("tblRahmenvertrag")]
    public class Rahmenvertrag : IGutschriftUser
    {
        /// <summary>
        /// Holds the VPID for IGutschriftUser only. It is not a public property, so it is reached
        /// only through the interface.
        /// </summary>
        private string vpid;

        /// <summary>
        /// Primärschlüssel des Rahmenvertrags.
        /// </summary>
        [PrimaryKeyAutoIncrement]
        public long ID { get; set; }
        /// <summary>
        /// Foreignkey Prod_Rahmenvertrag.ID, für Rahmenvertragsgutschrift identifizierung.
        /// </summary>
        public Int64? IDRV { get; set; }
        /// <summary>
        /// Foreignkey User.ID.
        /// </summary>
        public Int64? IDUser { get; set; }
        /// <summary>
        /// 0 Einberechnet 1 Abgerechnet 2 In Gutschrift 3 Wirksam in Buchführung
        ///4 Beanstandung 5 Mahnung 6 Zahlungseingang 7 Abgeschrieben
        /// </summary>
        public Int32? Status { get; set; }
        /// <summary>
        /// Zeitpunkt an dem der Status gesetzt wurde
        /// </summary>
        public DateTime? Statusdatum { get; set; }
        /// <summary>
        /// Nettobetrag in Euro
        /// </summary>
        public Decimal? Netto { get; set; }
        /// <summary>
        /// MwSt Wert in Prozent
        /// </summary>
        public Decimal? MwSt { get; set; }
        /// <summary>
        /// Bruttobetrag in Euro
        /// </summary>
        public Decimal? Brutto { get; set; }
        /// <summary>
        /// Rechnung zur Ausschüttung
        /// </summary>
        public String Rechnungsnr { get; set; }
        /// <summary>
        /// Gutschrift: ~ -> prov_suser_gutschriftdat.ID
        /// Nachbearbeitung: ~ -> prov_suser_gutschrift.ID
        /// </summary>
        public Nullable<Int32> IDDatei { get; set; }
        /// <summary>
        /// Zeitpunkt der Ausschüttung an den Provisionserhaltenden.
        /// </summary>
        public DateTime? Buchungsdatum { get; set; }
        /// <summary>
        /// FK -> tblProdSparte.ID -Funktion des nutzers EVU/AV bei einzelnen Produkten
        /// </summary>
        public Int32? IDKonfig { get; set; }
        /// <summary>
        /// FK -> Prod._x0383_Produkt.ID Adresse aus welchem der Intern-Kunde stammt
        /// FK darf leer sein bei Ausschüttung von 'Interner-Nutzer-Bonus' nach Prod_Rahmenvertrag.
        /// </summary>
        public Int32? IDProdukt { get; set; }
        /// <summary>
        /// Zeitpunkt der Entstehung des Eintrags.
        /// </summary>
        public DateTime? Erstelldatum { get; set; }

        /// <summary>
        /// Explicit implementation, so VPID is visible only through an IGutschriftUser reference
        /// and never through Rahmenvertrag directly.
        /// </summary>
        string IGutschriftUser.VPID { get => this.vpid; set => this.vpid = value; }

    }


}
