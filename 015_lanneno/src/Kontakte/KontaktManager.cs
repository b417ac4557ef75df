/*
 * Deletes contacts by marking their tblKontakt rows and removing dependent rows, and resolves the
 * contacts linked to a given one. DeleteKontakte first lets UpdatePreviousKontaktId run its own
 * SQL batch to re-point child contacts, then sends one combined batch through SqlAccessor; lookups
 * go through KontakteRepository.
 */
using lanneno.Data.Repositories.Kontakt;
using lanneno.enums.Kontakt;
using lanneno.SQL;
using System.Collections.Generic;
using System.Linq;

namespace lanneno.Kontakte {
	public class KontaktManager {
		/// <summary>
		/// Löscht Datensätze aus Kontakt und ggf. wenn KontaktTyp.Geschaeftspartner übergeben wird, Datensätze aus tblGeschaeftspartner
		/// </summary>
		public static void DeleteKontakte(List<long> ids, KontaktTyp typ, long userID) {
			// Contacts stay in tblKontakt: IDKontaktGeloescht is set to the row's own ID and
			// KontaktGueltigBis to the server time, while internal remarks are deleted.
			var sql = "UPDATE tblKontakt SET IDKontaktGeloescht = ID WHERE ID IN (" + string.Join(",", ids)
				+ "); UPDATE tblKontakt SET KontaktGueltigBis = getdate() WHERE ID IN (" + string.Join(",", ids)
				+ "); DELETE FROM tblKontaktInterneBemerkung WHERE IDKontakt IN (" + string.Join(",", ids) + ");";
			// letzten Bearbeiter und zugehörige KontaktID in den Child-Kontakten updaten
			UpdatePreviousKontaktId(ids, userID);

			if (typ == KontaktTyp.Geschaeftspartner) {
				sql += "DELETE FROM tblGeschaeftspartner WHERE IDKontakt IN (" + string.Join(",", ids) + ");";
			}
			sql += "DELETE FROM tblVertriebsverkauefer WHERE IDKontakt IN (" + string.Join(",", ids) + ");";
			// Runs after UpdatePreviousKontaktId has already executed, so children are re-linked
			// before their parent is marked.
			SqlAccessor.Execute(sql);
		}

		public static List<Data.Entities.Kontakt.Kontakt> GetKorrespondenzKontakte(long kontaktID){
			var idListe = GetIDsVerknüpfteKontakte(kontaktID);

			return lanneno.Data.Repositories.Kontakt.KontakteRepository.Current.GetKontakte(idListe);
		}

		public static List<long> GetIDsVerknüpfteKontakte(long kontaktID)
		{
			// Resolves the root contact ID first and asks for the IDs belonging to that root
			// rather than to the given contact.
			var rootKontaktID = lanneno.Data.Repositories.Kontakt.KontakteRepository.Current.FindRootKontaktID(kontaktID);
			return lanneno.Data.Repositories.Kontakt.KontakteRepository.Current.GetKontaktIDs(rootKontaktID);
		}

		public static void UpdatePreviousKontaktId(List<long> ids, long userID)
		{
			string sql = "";

			foreach (var kontaktID in ids)
			{
				var children = lanneno.Data.Repositories.Kontakt.KontakteRepository.GetPreviousKontaktIDListe(kontaktID);
				if (children.Any()) //falls es noch Kindkontakte gibt muss das LetzterBearbeiter und PreviousKontaktID Feld geupdatet werden
				{
					var contact = lanneno.Data.Repositories.Kontakt.KontakteRepository.Current.GetKontakt(kontaktID);
					var parentId = contact.PreviousKontaktID.ToString();
					if (contact.PreviousKontaktID == null)
						parentId = "NULL";
					// Example: contact 5 with PreviousKontaktID 2 and returned entries 7 and 8
					// yields "SET PreviousKontaktId=2, LetzterBearbeiter=userID WHERE ID IN(7,8)";
					// a null PreviousKontaktID writes SQL NULL.
					sql += string.Format("UPDATE tblKontakt SET PreviousKontaktId={0}, LetzterBearbeiter={1} WHERE ID IN({2});", parentId, userID, string.Join(",", children.ToList().Select(s => s.ID)));
				}
				else
					sql += string.Format("UPDATE tblKontakt SET LetzterBearbeiter = {0} WHERE ID IN ({1});", userID, kontaktID);
			}

			if (sql != "")
				SqlAccessor.Execute(sql);
		}
	}
}
