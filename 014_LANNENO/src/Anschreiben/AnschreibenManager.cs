/*
 * Holds one letter definition with its dispatch configuration and its per-VDID overrides, and
 * turns them into the German info texts and file names shown when a letter is set up. The static
 * file name helpers need no instance. The info methods read only the values passed to the
 * constructor.
 */
using lanneno.Data.Entities.Anschreiben;
using lanneno.Data.Enums.Anschreiben;
using System;
using System.Collections.Generic;
using System.Linq;

namespace lanneno.Anschreiben
{
	public class AnschreibenManager
	{
		private readonly bool istNeuesAnschreiben;

		public AnschreibenManager(
			FirstSaleAnschreiben anschreibenDefinition,
			AnschreibenKonfig anschreibenKonfig,
			List<AnschreibenKonfigOverride> anschreibenKonfigAusnahmen,
			bool istNeuesAnschreiben
		)
		{
			AnschreibenDefinition = anschreibenDefinition;
			AnschreibenKonfig = anschreibenKonfig;
			AnschreibenKonfigAusnahmen = anschreibenKonfigAusnahmen;
			this.istNeuesAnschreiben = istNeuesAnschreiben;
		}

		public FirstSaleAnschreiben AnschreibenDefinition { get; }

		public AnschreibenKonfig AnschreibenKonfig { get; }

		public List<AnschreibenKonfigOverride> AnschreibenKonfigAusnahmen { get; }

		/// <summary>
		/// Appends the suffix only when the name does not already end with it: "Brief" with "_AS"
		/// gives "Brief_AS", and "Brief_AS" stays unchanged.
		/// </summary>
		public static string GetDateinameText(
			string dateiname,
			string suffix
		)
		{
			if (!dateiname.EndsWith(suffix))
			{
				dateiname += suffix;
			}

			return dateiname;
		}

		public static string GetDateinameVorschauText(
			string dateiname,
			string suffix
		)
		{
			var dateinameSuffix = DateTime.Today.ToString("yyyyMMdd");

			// A blank name or suffix yields the fixed sample label instead of a built name.
			if (string.IsNullOrWhiteSpace(dateiname) || string.IsNullOrWhiteSpace(suffix))
			{
				return "(Beispiel-Dateiname)";
			}

			// Builds a sample name from the suffixed name, a placeholder number, today's date as
			// yyyyMMdd and a placeholder counter, for example "Brief_AS123456_yyyyMMdd_99999.pdf".
			return
				GetDateinameText(dateiname, suffix) +
				"123456_" + dateinameSuffix + "_99999.pdf";
		}

		public string GetAusnahmenInfo()
		{
			var text = "";

			if (AnschreibenKonfigAusnahmen.Any())
			{
				// Each override becomes one line, with the type ID cast to the enum so that its
				// name is printed rather than the number.
				var ausnahmen = AnschreibenKonfigAusnahmen
					.Select(k =>
						string.Format(
							"VDID {0}: {1} = {2}",
							k.VDID,
							(lanneno.Data.Enums.Anschreiben.AnschreibenKonfigTyp)k.AnschreibenKonfigTypID,
							k.EMail
						)
					)
					.ToList();

				text = "Konfigurierte Ausnahmen:\r\n\r\n"
					+ "- " + String.Join("\r\n- ", ausnahmen);
			}
			else
			{
				// With no overrides and no configuration the text stays empty.
				text = AnschreibenKonfig == null
					? ""
					: "Es wird keine Ausnahme für die Anschreibenkonfiguration konfiguriert.";
			}

			return text;
		}

		public string GetVersandInfo()
		{
			return
				"Gewählte Konfiguration: " + AnschreibenKonfig.Beschreibung;
		}

		public string GetVorgangsInfo()
		{
			// A null EmailSenden counts as false, so the text then describes uploading rather than
			// sending.
			var hochladen = !AnschreibenDefinition.EmailSenden.GetValueOrDefault();
			var aktion = istNeuesAnschreiben ? "Konfiguriert" : "Aktualisiert";
			var funktion = hochladen ? "das automatische Hochladen" : "der automatische Versand";

			return $"{aktion} wird {funktion} des Dokuments '{AnschreibenDefinition.Datainame}'.";
		}
	}
}
