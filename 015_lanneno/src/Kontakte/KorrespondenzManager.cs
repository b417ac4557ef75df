/*
 * Builds a plain-text history of the e-mail correspondence linked to a contact. The linked
 * contacts are filtered to incoming and outgoing e-mail types and sorted newest first, and their
 * e-mail records are loaded in one repository call. An empty result gives an empty string.
 */
using lanneno.Data.Entities.Kontakt;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace lanneno.Kontakte {
	public class KorrespondenzManager {
		public static string GetKorrespondenzEmailBody(long idKontakt)
		{
			var kontakte = KontaktManager.GetKorrespondenzKontakte(idKontakt);
			var erlaubteTypen = new List<KorrespondenzTyp>() {
				KorrespondenzTyp.EMailAusgehend,
				KorrespondenzTyp.EMailEingehend

			};
			kontakte = kontakte.Where(k => k.KorrespondenzTypID.HasValue && erlaubteTypen.Contains((KorrespondenzTyp)k.KorrespondenzTypID.Value)).ToList();
			kontakte = kontakte.OrderByDescending(k => k.Erstelldatum).ToList();
			var sb = new StringBuilder();

			if (kontakte.Any())
			{
				var kontaktIds = kontakte.Select(k => k.ID).ToList();
				var kontaktEmails = Data.Repositories.Kontakt.KontaktEmailRepository.Current.GetKontaktEmails(kontaktIds);

				foreach (var k in kontakte)
				{
					// SingleOrDefault throws if a contact has more than one e-mail record; with
					// none, only the blank separator and the contact's Info are written.
					var email = kontaktEmails.SingleOrDefault(kontaktEmail => kontaktEmail.IDKontakt == k.ID);
					var emailInfo = "";

					if (email != null)
						emailInfo = "E-Mail \n" + email.Absenderadresse + " gesendet am " + email.GesendetAm.ToString() + " an " + email.Empfängeradressen + "\nBetreff: " + email.Betreff + "";

					sb.AppendLine("\n");
					sb.AppendLine(emailInfo);
					sb.AppendLine(k.Info);
				}
			}

			return sb.ToString();
		}
	}
}
