using System;

namespace lanneno.UI.Forms.Controls.Provision
{
    /// <summary>
    /// flags m?glich die verschiedenen Anzeigen in der Stampanzeige und Aktionen an den Stamps reglen die vom Benutzer durchgef?hrt werden k?nnen
    /// </summary>
    [Flags]
    public enum DistributionStampRights : Int64
    {
        /// <summary>
        /// Es haben keine Benutzer diese Rechte,
        /// damit jede neu erstellte Enum auf keinen Fall automatische Rechte bekommt
        /// </summary>
        None = 0,
        /// <summary>
        /// gibt Rechte den Stamp zu sehen
        /// "Sicht auf Stamp"
        /// </summary>
        SeeStamp = 0x1, //1
        /// <summary>
        /// Vergabedatum vom Stamp sehen
        /// "Sicht Vergabedatum"
        /// </summary>
        SeeEffectiveFrom = 0x2, //2
        /// <summary>
        /// gibt Rechte die Historie zu sehen
        /// "Sicht auf Historie"
        /// </summary>
        SeeHistory = 0x4, //4
        /// <summary>
        /// gibt Rechte die MELNORIO-Mailadresse zu sehen
        /// "Sicht auf MELNORIO-eMail"
        /// </summary>
        SeeMailMELNORIO = 0x8, //8
        /// <summary>
        /// gibt Rechte die private Mailadresse zu sehen
        /// "Sicht auf privat eMail"
        /// </summary>
        SeeMailPrivate = 0x10, //16
        /// <summary>
        /// gibt Rechte die dienstliche Tefefonnummer zu sehen
        /// "Sicht Mobil-Telefon"
        /// </summary>
        SeePhoneMobile = 0x20, //32
        /// <summary>
        /// gibt Rechte die Privatnummer zu sehen
        /// "Sicht Telefon ealtiv"
        /// </summary>
        SeePhoneWired = 0x40, //64
        /// <summary>
        /// gr?ndet auf die 4 Flags vor, damit nicht immer alle zusammen abgefragt werden m?ssen
        /// </summary>
        SeeAllContactData = 0x78, //120
        /// <summary>
        /// Im Moment nurals Gatekeeper, ob in den kleinen BO gesprungen werden darf
        /// </summary>
        OpenUser = 0x80, //128
        /// <summary>
        /// sieht die Vertr?ge mit diesem Partnerstatus in der Aufgabenliste
        /// </summary>
        SeeNotActiceContracts = 0x2000, //8192
        /// <summary>
        /// sieht die Vertr?ge mit diesem Partnerstatus in der Aufgabenliste
        /// </summary>
        SeeVpContractTerminated = 0x4000, //16384
        /// <summary>
        /// sieht die Vertr?ge mit diesem Partnerstatus in der Aufgabenliste
        /// </summary>
        SeeVpContractInTerminating = 0x8000,
        /// <summary>
        /// sieht die Vertr?ge mit diesem Partnerstatus in der Aufgabenliste
        /// </summary>
        SeeVpContractDontContact = 0x10000,
        /// <summary>
        /// gr?ndet auf die Vertrag-F?rbungsarten vor, falls man diese auf der Anzeige haben will
        /// </summary>
        AllowSeeVpMarkColors = 0x1e000, //122880
        /// <summary>
        /// gibt Rechte im Moment (noch?) nigelnagel neues in die UI zu stampen
        /// "berechtigt " zur Stampÿnderung
        /// Frage ist von wem in die UI stampten darf (unten Stamp-Hierarchie)?
        /// Eskaltion des Vertriebsvertrages  (Belohnung) durch "unsauberes" stampen (Behinderung) verlangt 
        /// Kontrolle, Kontrolle und Kontrolle (der Vorgesetzten), was kein finanzieller Anreiz ist.
        /// </summary>
        AllowStampChange = 0x80000, //524288
        /// <summary>
        /// gibt Rechte im die Benutzer mit dem Status zu sehen der im IEntities ausgeblendet wird
        /// </summary>
        AllowSeeNotAvailableStamps = 0x100000, //1048576
        /// <summary>
        /// gibt Rechte au?er der eigenen Hierarchie (im Bsp. ihr Teamleiter) zu stampen
        /// Achtung Bootstrap hat 1 wert - see: dgsActivUser
        /// </summary>
        AllowChangeStampOutsideOwnHierarchy = 0x200000, //2097152
        /// <summary>
        /// gibt Rechte au?er der eigenen Hierarchie ALLE Stamps per Suche zu finden
        /// </summary>
        AllowFullStampSearch = 0x300000, //3145728
        /// <summary>
        /// FULL Stamp Rights rechte
        /// </summary>
        ChangeStampFULL = 0x380000, //3670016
        /// <summary>
        /// gibt Rechte in den de Email aufruf
        /// </summary>
        AllowMailTo = 0x4000000, //67108864

        /// <summary>
        /// gibt Rechte ins Telefon Dialog
        /// </summary>
        AllowPhoneTAPI = 0x8000000, //134217728

        // added: used by frmFirma (016), values not known; the next free bits.
        EnabledInKonzern = 0x10000000,
        EnabledInDistributorauswahl = 0x20000000,
        VisibleInDistributorauswahl = 0x40000000,
        EnabledInBuero = 0x80000000,
        EnabledInPrivatkunden = 0x100000000,
        EnabledInDaten = 0x200000000,
        EnabledInAllenKategorien = 0x400000000,

        // added: used by 016 frmUserAgreementAdmin (stamp search modes); values not known, the next free bits.
        SearchByWill = 0x800000000,
        SearchByProductCategory = 0x1000000000,
        SearchByPICompany = 0x2000000000,
        FullProductPortfolioSearch = 0x4000000000,

        // added: used by Verwaltung frmUser, value not known
        HasError = 0x8000000000,
        ProvisionEdit = 0x10000000000,
        ConfigEdit = 0x20000000000,

        // added: used by 016 frmKooperationsEdit (stamp selects a customer level), value not known, the next free bit.
        SelectAsCustomerLevel = 0x40000000000,

        /// <summary>
        /// gibt Rechte ins alles
        /// </summary>
        FULL_RIGTS = 4294967295

    }
}
