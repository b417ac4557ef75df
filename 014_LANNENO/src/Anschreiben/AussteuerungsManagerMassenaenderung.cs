/*
 * Turns a chosen set of First Sale letters off, or back on, for many points of one company at
 * once. ReadData loads every letter that has a configured target into a bindable list with all
 * rows Indeterminate. The UI then sets rows to On (exclude) or Off (re-include) and picks
 * AussteuerungsTyp. Init must run before AussteuerungMoeglich, GetSummary or Run, because it
 * resolves the targeted point IDs and splits the chosen letters into the four ID sets that these
 * members read. Run inserts the new exclusion rows and deletes the ones being lifted.
 */
using lanneno.Data.Entities.AS;
using lanneno.Data.Entities.FirstSale.Anschreiben;
using lanneno.Data.Repositories.AS;
using lanneno.Data.Repositories.FirstSale.Anschreiben;
using lanneno.enums.Anschreiben;
using lanneno.Exceptions;
using lanneno.Extensions;
using lanneno.SQL;
using lanneno.Text;
using lanneno.UI.Winforms.Anschreiben;
using Mapster;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using Telerik.WinControls.Enumerations;

namespace lanneno.Anschreiben
{
	public class AussteuerungsManagerMassenaenderung
	{
		/// <summary>
		/// In Selected, On means exclude, Off means re-include and Indeterminate means leave the
		/// letter alone.
		/// </summary>
		private BindingList<FirstSaleAnschreibenViewModel> anschreiben;
		/// <summary>
		/// Holds the given IDs in manual mode; Init replaces the field with the resolved target
		/// IDs.
		/// </summary>
		private IEnumerable<long> asIDs;
		private IEnumerable<AussteuerungsOption> aussteuerungsOptionen;
		/// <summary>
		/// Init assigns these four as deferred queries over anschreiben, so they read each row's
		/// Selected value at the time they are enumerated, not at the time Init ran.
		/// </summary>
		private IEnumerable<int> auszusteuern;
		private IEnumerable<int> einzusteuern;
		private IEnumerable<int> nichtAuszusteuern;
		private IEnumerable<int> nichtEinzusteuern;
		private readonly long idFirma;

		public AussteuerungsManagerMassenaenderung(long idFirma)
		{
			this.idFirma = idFirma;
			ReadData();
		}

		public AussteuerungsManagerMassenaenderung(long idFirma, IEnumerable<long> asIDs)
		{
			this.idFirma = idFirma;
			this.asIDs = asIDs;
			// Manual mode makes Init keep exactly the IDs passed in here.
			AussteuerungsTyp = AussteuerungsTyp.Manuell;
			ReadData();
		}

		public BindingList<FirstSaleAnschreibenViewModel> Anschreiben => anschreiben;
		/// <summary>
		/// The cached value is the iterator itself, so each enumeration creates four new option
		/// objects.
		/// </summary>
		public IEnumerable<AussteuerungsOption> AussteuerungsOptionen => aussteuerungsOptionen ?? (aussteuerungsOptionen = GetAussteuerungsOptionen());
		public AussteuerungsTyp AussteuerungsTyp { get; set; }
		/// <summary>
		/// True when at least one letter can be excluded or re-included.
		/// </summary>
		public bool AussteuerungMoeglich => auszusteuern.Any() || einzusteuern.Any();

		private void DokumentNamenHinzufuegen(
			StringBuilder stringBuilder,
			IEnumerable<int> anschreibenIDs,
			string beschreibung
		)
		{
			// Writes nothing for an empty set, so a heading appears only when its group has
			// letters; the names are sorted alphabetically.
			if (anschreibenIDs.Any())
			{
				stringBuilder.AppendLine(beschreibung);
				FirstSaleAnschreibenRepository.Current.Get(anschreibenIDs)
					.Select(a => a.Datainame)
					.OrderBy(a => a)
					.ForEach(d => stringBuilder.AppendLine("• " + d));
				stringBuilder.AppendLineBreak(LineBreak.Environment);
			}
		}

		private IEnumerable<AussteuerungsOption> GetAussteuerungsOptionen()
		{
			yield return new AussteuerungsOption(AussteuerungsTyp.GasAS);
			yield return new AussteuerungsOption(AussteuerungsTyp.StromAS);
			yield return new AussteuerungsOption(AussteuerungsTyp.MsbAS);
			yield return new AussteuerungsOption(AussteuerungsTyp.AlleASDesKunden);
		}

		private IEnumerable<long> GetTargetedASIDs()
		{
			var asIDs = new List<long>();

			// Manual mode returns the constructor's IDs. The other types query the company's
			// points by product, and AlleASDesKunden adds gas, power and smart meter points in
			// that order.
			switch (AussteuerungsTyp)
			{
				case AussteuerungsTyp.Manuell:
					return this.asIDs;
				case AussteuerungsTyp.GasAS:
					asIDs.AddRange(ASRepository.Current.Get(idFirma, Produkttyp.Erdgas));
					break;
				case AussteuerungsTyp.StromAS:
					asIDs.AddRange(ASRepository.Current.Get(idFirma, Produkttyp.Strom));
					break;
				case AussteuerungsTyp.MsbAS:
					asIDs.AddRange(ASRepository.Current.Get(idFirma, Produkttyp.Smartmeter));
					break;
				case AussteuerungsTyp.AlleASDesKunden:
					asIDs.AddRange(ASRepository.Current.Get(idFirma, Produkttyp.Erdgas));
					asIDs.AddRange(ASRepository.Current.Get(idFirma, Produkttyp.Strom));
					asIDs.AddRange(ASRepository.Current.Get(idFirma, Produkttyp.Smartmeter));
					break;
				default:
					throw new UnhandledEnumValueException(AussteuerungsTyp);
			}

			return asIDs;
		}

		private string GetTargetedASIDsDescription()
		{
			if (AussteuerungsTyp == AussteuerungsTyp.Manuell)
			{
				return $"{asIDs.Count()} Abnahmestelle(n)";
			}

			// Manuell has already returned above, so Typ is one of the four option types and
			// Single finds exactly one match.
			var aussteuerungsOptionBezeichnung = AussteuerungsOptionen.Single(opt => opt.Typ == AussteuerungsTyp).Bezeichnung;

			switch (AussteuerungsTyp)
			{
				case AussteuerungsTyp.GasAS:
				case AussteuerungsTyp.StromAS:
				case AussteuerungsTyp.MsbAS:
					// After Init, asIDs holds the resolved list, so twelve gas points give "12"
					// followed by the option label.
					return $"{asIDs.Count()} {aussteuerungsOptionBezeichnung}";
				case AussteuerungsTyp.AlleASDesKunden:
					return aussteuerungsOptionBezeichnung;
				default:
					throw new UnhandledEnumValueException(AussteuerungsTyp);
			}
		}

		public string GetSummary()
		{
			var stringBuilder = new StringBuilder();

			stringBuilder.AppendLine("Die Änderungen betreffen: " + GetTargetedASIDsDescription());
			stringBuilder.AppendLineBreak(LineBreak.Environment);

			DokumentNamenHinzufuegen(stringBuilder, auszusteuern, "Folgende Dokumente werden ausgesteuert:");
			DokumentNamenHinzufuegen(stringBuilder, nichtAuszusteuern, "Folgende Dokumente sind bereits ausgesteuert:");

			DokumentNamenHinzufuegen(stringBuilder, einzusteuern, "Folgende Dokumente werden wieder eingesteuert:");
			DokumentNamenHinzufuegen(stringBuilder, nichtEinzusteuern, "Folgende Dokumente sind nicht ausgesteuert und können daher nicht wieder eingesteuert werden:");

			return stringBuilder.ToString();
		}

		public void Init()
		{
			asIDs = GetTargetedASIDs();
			var aktiveAnschreiben = anschreiben
				.Where(a => a.Selected == ToggleState.On || a.Selected == ToggleState.Off);

			var anschreibenIDs = aktiveAnschreiben
				.Select(a => a.ID)
				.ToList();

			// A letter counts as already off only if it is excluded at every targeted point; for
			// switching back on, an exclusion at any targeted point suffices.
			var aussteuerungen = FirstSaleAnschreibenAussteuernRepository.Current.Get(asIDs, anschreibenIDs);
			var bestehendeAussteuerungenAnschreibenIDs = aussteuerungen.Select(a => a.IDFirstSaleAnschreiben);
			// Example: with targets 1 and 2, a letter excluded only at point 1 is not fully
			// excluded, so it goes to auszusteuern when On; when Off it goes to einzusteuern.
			var vollstaendigAusgesteuertIDs = aussteuerungen
				.GroupBy(a => a.IDFirstSaleAnschreiben)
				.Where(g => asIDs.All(asID => g.Any(a => a.ASID == asID)))
				.Select(g => g.Key)
				.ToList();

			var auszusteuernIDs = aktiveAnschreiben
				.Where(a => a.Selected == ToggleState.On)
				.Select(a => a.ID);

			var einzusteuernIDs = aktiveAnschreiben
				.Where(a => a.Selected == ToggleState.Off)
				.Select(a => a.ID);

			auszusteuern = auszusteuernIDs.Where(a => !vollstaendigAusgesteuertIDs.Contains(a));
			nichtAuszusteuern = auszusteuernIDs.Where(a => vollstaendigAusgesteuertIDs.Contains(a));

			einzusteuern = einzusteuernIDs.Where(a => bestehendeAussteuerungenAnschreibenIDs.Contains(a));
			nichtEinzusteuern = einzusteuernIDs.Where(a => !bestehendeAussteuerungenAnschreibenIDs.Contains(a));
		}

		public void ReadData()
		{
			var list = FirstSaleAnschreibenRepository.Current
				.GetAnschreibenMitKonfigZiel()
				.Select(firstSaleAnschreiben => firstSaleAnschreiben.Adapt<FirstSaleAnschreibenViewModel>())
				.ToList();

			// Starting every row at Indeterminate means no letter is chosen until the user toggles
			// it.
			list.ForEach(item => item.Selected = ToggleState.Indeterminate);
			anschreiben = new BindingList<FirstSaleAnschreibenViewModel>(list);
		}

		public void Run()
		{
			// Inserts one exclusion for each point and letter pair; pairs already present are
			// skipped.
			var bestehendeAussteuerungen = FirstSaleAnschreibenAussteuernRepository.Current.Get(asIDs, auszusteuern)
				.Select(a => new { a.ASID, a.IDFirstSaleAnschreiben })
				.ToList();

			foreach (var asID in asIDs)
			{
				foreach (var anschreibenID in auszusteuern)
				{
					if (bestehendeAussteuerungen.Any(b => b.ASID == asID && b.IDFirstSaleAnschreiben == anschreibenID))
					{
						continue;
					}

					SqlAccessor.Insert(new FirstSaleAnschreibenAussteuern
					{
						ASID = asID,
						IDFirstSaleAnschreiben = anschreibenID,
					});
				}
			}

			// Re-inclusion deletes every existing exclusion row for the chosen letters at the
			// targeted points.
			var entitiesEinzusteuern = FirstSaleAnschreibenAussteuernRepository.Current.Get(asIDs, einzusteuern);

			foreach (var einZusteuern in entitiesEinzusteuern)
			{
				SqlAccessor.Delete(einZusteuern, "MELNORIO");
			}
		}
	}
}
