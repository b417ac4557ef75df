/*
 * Supplies the fixed option lists for the letter drop-downs. Each Get method builds a new List
 * from an array on every call, so a caller may change its copy without affecting later calls.
 * Entries used elsewhere by name are kept as constants: the automatic letter kind, point
 * addressing, e-mail dispatch and the First Sale source.
 */
using System.Collections.Generic;
using System.Linq;

namespace lanneno.Anschreiben
{
	public static class AnschreibenDropDownValues
	{
		public const string BenutzerdefiniertText = "(Benutzerdefiniert)";
		// The recipient entry for a typed (private) address: the custom marker that ends GetEmailEmpfänger.
		public const string PrivateEMail = BenutzerdefiniertText;

		public const string AnschreibenArtAutomatisch = "Automatisch";
		public const string AdressierungsartAbnahmestelle = "AS";
		public const string VersandartEmail = "E";
		public const string QuelleFirstSale = "First Sale";

		public static List<string> GetAnschreibenArten()
		{
			var values = new string[] {
				AnschreibenArtAutomatisch,
				"Manuell",
			};

			return values.ToList();
		}

		public static List<string> GetAdressierungsArten()
		{
			var values = new string[] {
				AdressierungsartAbnahmestelle,
				"AS / Rechn.",
				"MG",
			};

			return values.ToList();
		}

		public static List<string> GetVersandarten()
		{
			// "E" is the same value as VersandartEmail.
			var values = new string[] {
				"E",
				"EP",
			};

			return values.ToList();
		}

		public static List<string> GetQuellen()
		{
			var values = new string[] {
				"CRM",
				QuelleFirstSale,
				"WORD",
			};

			return values.ToList();
		}

		public static List<string> GetEmailEmpfänger()
		{
			// "ALL" is offered first and the custom marker last.
			var values = new string[] {
				"ALL",
				AdressierungsartAbnahmestelle,
				"MG",
				"VD",
				"VP",
				"VP + VD",
				BenutzerdefiniertText,
			};

			return values.ToList();
		}
	}
}
