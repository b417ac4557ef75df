/*
 * Renders the correspondence chain of a contact twice, once as plain text and once as HTML, and
 * returns both in one KorrespondenzverlaufText. It walks from the given contact up to its root,
 * loads every contact ID under that root, and orders the entries newest first, breaking ties by
 * higher ID. Both renderings loop over the same ordered list. Type names come from a list that the
 * static constructor loads once and that all calls share.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net;
using System.Text;
using lanneno.Data.Entities.Kontakt;
using lanneno.Data.Repositories.Kontakt;
using lanneno.Data.Repositories.User;

namespace lanneno.Manager.Kontakte;

public class KorrespondenzverlaufManager
{
    /// <summary>
    /// Serves only as a membership check: the type name itself comes from the KorrespondenzTyp
    /// enum.
    /// </summary>
    private static readonly List<KorrespondenzTyp> korrespondenzTypen;

    /// <summary>
    /// Liefert alle Korrespondenzverlaufseinträge ab einem Rootknoten.
    /// </summary>
    public static KorrespondenzverlaufText GetKorrespondenzverlauf(Int64 kontaktID)
    {
        Int64 rootKontaktID = lanneno.Data.Repositories.Kontakt.KontakteRepository.Current.FindRootKontaktID(kontaktID);
        List<long> kontaktIDs = lanneno.Data.Repositories.Kontakt.KontakteRepository.Current.GetKontaktIDs(rootKontaktID);
        // Ordering by Erstelldatum and then by ID keeps the output stable when two entries share a
        // timestamp.
        var kontakte = lanneno.Data.Repositories.Kontakt.KontakteRepository.Current.GetKontakte(kontaktIDs).OrderByDescending(k => k.Erstelldatum).ThenByDescending(k => k.ID).ToList();

        StringBuilder sb = new StringBuilder();
        var result = new KorrespondenzverlaufText();

        foreach (lanneno.Data.Entities.Kontakt.Kontakt kontakt in kontakte) {
            // An entry without MitarbeiterID gets an empty user line here; the HTML pass below
            // prints kontakt.Mitarbeiter instead of this lookup.
            string userName = kontakt.MitarbeiterID.HasValue
                ? lanneno.Data.Repositories.User.UserRepository.Current.GetUserEntity(kontakt.MitarbeiterID.Value).UserID
                : string.Empty;
            
            sb.AppendLine("Betreff:    " + kontakt.Strichwort);
            sb.AppendLine(String.Format("Datum:      {0:dd.MM.yyyy HH:mm:ss}", kontakt.Erstelldatum));
            sb.AppendLine("Benutzer:   " + userName);
            // A null ID, or an ID missing from korrespondenzTypen, yields null, which leads to the
            // placeholder text.
            var korrespondenzTyp = GetKorrespondenzTypString(kontakt.KorrespondenzTypID!);
            if (string.IsNullOrEmpty(korrespondenzTyp))
            {
                korrespondenzTyp = "<Kein Korrespondenztyp vorhanden>";
            }
            sb.AppendLine("Typ:        " + korrespondenzTyp);
            sb.AppendLine("Inhalt:     ");
            if (kontakt.Info != null)
            {
                sb.AppendLine(kontakt.Info);
            }
            // Leaves out the blank separator line after the final entry only.
            if(kontakt != kontakte.Last()) {
                sb.AppendLine(" ");
            }
        }
        result.PlainTextKorrespondenzverlauf = sb.ToString();


        // The plain text has already been copied into result, so the builder can be reused for the
        // HTML version.
        sb.Clear();

        sb.AppendLine("<h1 style=\"color:lightgrey; font-family: Arial; font-size: 50px; font-style: italic; font-weight: bold;\">KORRESPONDENZVERLAUF</h1>");
        sb.AppendLine("<div style=\"position: relative; top: 25px; border-top: 1px solid #fd902e;\"></div>");
        foreach (lanneno.Data.Entities.Kontakt.Kontakt kontakt in kontakte)
        {
            sb.AppendLine("<div style=\"position: relative; top: 25px; border-top: 1px solid #fd902e\">");
            // Subject, user and body text pass through HtmlEncode before they are inserted into
            // the markup.
            sb.AppendLine("Betreff:    " + WebUtility.HtmlEncode(kontakt.Strichwort));
            sb.AppendLine("<br>");
            sb.AppendLine(String.Format("Datum:      {0:dd.MM.yyyy HH:mm:ss}", kontakt.Erstelldatum));
            sb.AppendLine("<br>");
            sb.AppendLine("Benutzer:   " + WebUtility.HtmlEncode(Convert.ToString(kontakt.Mitarbeiter)));
            sb.AppendLine("<br>");

            var korrespondenzTyp = GetKorrespondenzTypString(kontakt.KorrespondenzTypID!);

            if (string.IsNullOrEmpty(korrespondenzTyp))
            {
                korrespondenzTyp = "<Kein Korrespondenztyp vorhanden>";
                // An entry with no known type gets one extra line break before its Typ line.
                sb.AppendLine("<br>");
            }

            sb.AppendLine("Typ:        " + korrespondenzTyp);

            sb.AppendLine("<br>");
            sb.Append("<br>");
            sb.AppendLine("<hr></div>");

            if (kontakt.Info != null)
            {
                // Encoding happens before line breaks become <br>, so the inserted tags are not
                // escaped themselves.
                sb.AppendLine(WebUtility.HtmlEncode(kontakt.Info).Replace(Environment.NewLine, "<br>").Replace(" \r ", "<br>"));

            }
            else
            {
                sb.AppendLine("<p>");
            }
            sb.AppendLine("<br />");

            sb.AppendLine("<br>");
            if (kontakt != kontakte.Last())
            {
                sb.AppendLine("<br>");
                sb.AppendLine("<br /> ");
            }
            sb.AppendLine("<br />");
        }

        sb.AppendLine("<br />");
        sb.AppendLine("</html>");


        result.HtmlTextKorrespondenzverlauf = sb.ToString();

        return result;
    }

    /// <summary>
    /// Returns the description of the KorrespondenzTyp enum value with this number only when the
    /// loaded list holds an entry with that ID. SingleOrDefault throws if the list holds more than
    /// one such entry.
    /// </summary>
    private static string? GetKorrespondenzTypString(int? korrespondenzTypID)
    {
        var korrespondenzTypString = korrespondenzTypen.SingleOrDefault(i => i.KorrespondenzTypID == korrespondenzTypID)?.KorrespondenzTypID;

        return korrespondenzTypString.HasValue ? ((lanneno.Kontakte.KorrespondenzTyp)korrespondenzTypString.Value).ToDescription() : null;
    }

    /// <summary>
    /// Runs once, before the class is first used, so types added to the repository later are not
    /// seen by this class. If the repository call throws, every later use of the class fails with
    /// TypeInitializationException.
    /// </summary>
    static KorrespondenzverlaufManager()
    {
        korrespondenzTypen = lanneno.Data.Repositories.Kontakt.KorrespondenzTypenRepository.Current.GetKorrespondenzTypen();
    }
}
