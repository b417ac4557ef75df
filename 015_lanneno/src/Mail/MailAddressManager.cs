/*
 * Builds one SQL text that gathers every email address linked to a firm and runs it through
 * GetDataTable from SqlAccessor. GetMailAdressen writes two selects over A_S itself. It then
 * appends blocks from GetTabellenAdressen for three further tables and from GetKontaktAdressen for
 * eight role columns, all joined by union. Each select yields the same sixteen columns in the same
 * order, which union requires, so a change to one column list must be made in all of them.
 */
using System.Data;
using lanneno.SQL;
using Newtonsoft.Json;
using static lanneno.SQL.SqlAccessor;

namespace lanneno.Mail;

public class MailAddressManager
{
    #region Abfrage E-Mail vom Kontakt

    /// <summary>
    /// Mailadressen der Ansprechpartner
    /// </summary>
    /// <param name="idFirma">ID der Firma</param>
    /// <param name="asID">ID der Augenscheinstelle</param>
    /// <returns></returns>
    public static DataTable GetMailAdressen(long idFirma, long? asID)
    {
        // The first A_S select reads Email_ASP for rows with Aux = 0, and the second reads
        // EMail_Mail for rows with Aux != 0, so each A_S row takes exactly one branch. LandID is
        // the A_S ID in the first branch and 0 in the second. Unlike the other tables, A_S rows
        // are not filtered on Freigestellt; that value is only passed on as Freistellung. The
        // right joins keep A_S rows that have no matching contact, with null contact fields.
        var sql = string.Concat(
            "select 'auftrag' as ZeileTyp, 'verkehrsteilnehmer' as MailAdresseTyp, Email_ASP as Email, 'FirmenID' = a_s.ID_Firma, Anrede_Mail as Anrede, Vorname_Mail as Vorname, Nachname_Mail as Nachname, a_s.ID as LandID, 0 as KontaktProvision, a_s.ID as ASID, Kontakte.Verkehrssprache as Verkehrssprache, Kontakte.ID as KontaktID, A_S.ID as AugenscheinstelleID, a_s.Freigestellt As Freistellung, Bezeichnung1, a_lang.Land from kontakte right join (user_definition right join A_S ON user_definition.UserID = A_S.UserID) ON Kontakte.ID = A_S.KontaktID left join anzeigenland a_lang on a_s.ID = a_lang.ASID ",
            $"where A_S.ID_Firma = {idFirma} and a_s.Aux = 0",
            " union select 'auftrag' as ZeileTyp, 'verkehrsteilnehmer' as MailAdresseTyp, EMail_Mail as EMail, 'FirmenID' = a_s.ID_Firma, Anrede_Mail as Anrede, Vorname_Mail as Vorname, Nachname_Mail as Nachname, 0 as LandID, 0 as KontaktProvision, a_s.ID as ASID, Kontakte.Verkehrssprache as Verkehrssprache, Kontakte.ID as KontaktID, A_S.ID as AugenscheinstelleID, a_s.Freigestellt As Freistellung, Bezeichnung1, a_lang.Land from kontakte right join (user_definition right join A_S ON user_definition.UserID = A_S.UserID) ON Kontakte.ID = A_S.KontaktID left join anzeigenland a_lang on a_s.ID = a_lang.ASID ",
            $"where A_S.ID_Firma = {idFirma} and a_s.Aux != 0",
            " union ",
            GetTabellenAdressen("Sachverstaendige", "sachverstaendiger", idFirma, asID),
            " union ",
            GetTabellenAdressen("Werkstaetten", "werkstatt", idFirma, asID),
            " union ",
            GetTabellenAdressen("Gutachter", "gutachter", idFirma, asID),
            " union ",
            GetKontaktAdressen("Kontaktperson", idFirma),
            " union ",
            GetKontaktAdressen("Abteilungsinhaber", idFirma),
            " union ",
            GetKontaktAdressen("Prokurist", idFirma),
            " union ",
            GetKontaktAdressen("Geschaeftsfuehrer", idFirma),
            " union ",
            GetKontaktAdressen("Buchhaltung", idFirma),
            " union ",
            GetKontaktAdressen("Rechnung", idFirma),
            " union ",
            GetKontaktAdressen("Zentrale", idFirma),
            " union ",
            GetKontaktAdressen("Disposition", idFirma),
            " union ",
            GetKontaktAdressen("Vertrieb", idFirma));

        // Because union removes identical rows, an address that comes out the same from two
        // selects appears only once in the table.
        return GetDataTable.Invoke(sql);
    }

    /// <summary>
    /// Returns two selects on the named table, joined by union. The first takes Email_ASP where Aux
    /// = 0 and the second takes EMail_Mail where Aux != 0, and both keep only rows with
    /// Freigestellt = 0. The table name and type label are inserted as text, so tabelle must be a
    /// real table with ID_Firma, Aux, Freigestellt and KontaktID columns. For example,
    /// ("Werkstaetten", "werkstatt") gives rows labelled 'werkstatt' with Land ''.
    /// </summary>
    private static string GetTabellenAdressen(string tabelle, string mailAdresseTyp, long idFirma, long? asID)
    {
        return string.Concat(
            "select 'auftrag' as ZeileTyp, '", mailAdresseTyp, "' as MailAdresseTyp, Email_ASP as Email, 'FirmenID' = ", tabelle,
            ".ID_Firma, Anrede_Mail as Anrede, Vorname_Mail as Vorname, Nachname_Mail as Nachname, ", tabelle,
            ".ID as LandID, 0 as KontaktProvision, ", tabelle,
            ".ID as ASID, Kontakte.Verkehrssprache as Verkehrssprache, Kontakte.ID as KontaktID, ",
            string.Format("{0}.ID as AugenscheinstelleID, {0}.Freigestellt As Freistellung, Bezeichnung1, '' as Land from kontakte right join {0} ON Kontakte.ID = {0}.KontaktID where {0}.ID_Firma = {1}", tabelle, idFirma),
            " and ", tabelle,
            ".Aux = 0 and ", tabelle,
            ".Freigestellt = 0 union select 'auftrag' as ZeileTyp, '", mailAdresseTyp, "' as MailAdresseTyp, EMail_Mail as EMail, 'FirmenID' = ", tabelle,
            ".ID_Firma, Anrede_Mail as Anrede, Vorname_Mail as Vorname, Nachname_Mail as Nachname, ", tabelle,
            ".ID as LandID, 0 as KontaktProvision, ", tabelle,
            ".ID as ASID, Kontakte.Verkehrssprache as Verkehrssprache, Kontakte.ID as KontaktID, ",
            string.Format("{0}.ID as AugenscheinstelleID, {0}.Freigestellt As Freistellung, Bezeichnung1, '' as Land from kontakte right join {0} ON Kontakte.ID = {0}.KontaktID where {0}.ID_Firma = {1}", tabelle, idFirma),
            " and ", tabelle,
            ".Aux != 0 and ", tabelle,
            ".Freigestellt = 0");
    }

    /// <summary>
    /// Reads the column named EMail_ plus the type label, so the label must match a column suffix;
    /// for example, "Buchhaltung" reads EMail_Buchhaltung. Rows are matched by kontakte.ID equal to
    /// the firm ID. The person and A_S fields are filled with '' or 0 so that the sixteen-column
    /// layout of the union is kept.
    /// </summary>
    private static string GetKontaktAdressen(string mailAdresseTyp, long idFirma)
    {
        return string.Concat(
            "select 'auftrag' as ZeileTyp, '", mailAdresseTyp,
            "' as MailAdresseTyp, EMail_", mailAdresseTyp,
            " as Email, 'FirmenID' = kontakte.ID, '' as Anrede, '' as Vorname, '' as Nachname, 0 as LandID, 0 as KontaktProvision, 0 as ASID, Kontakte.Verkehrssprache as Verkehrssprache, Kontakte.ID as KontaktID, 0 as AugenscheinstelleID, 0 as Freistellung, Bezeichnung1, '' as Land from kontakte ",
            string.Format("where kontakte.ID = {0} ", idFirma));
    }
    #endregion
}
