/*
 * Reads and saves which Tarifzusatz entries are assigned to an Abnahmestelle or to a
 * SonderkonditionKunde, using the three repositories passed to the constructor. The Get methods
 * merge all entries of a product with the stored assignments into TarifzusatzZuordnung rows
 * flagged Selected. The Speichern methods reload that list, compare its selected ids with the
 * caller's selected ids, and pass only the additions to Insert and only the removals to Delete.
 * TarifzusaetzeGeaendert compares two such lists by id to tell whether any Selected flag differs.
 */
#nullable enable
using System;
using System.Collections.Generic;
using System.Linq;
using lanneno.Data.Repositories.Tarifzusaetze;
using lanneno.Data.Entities.AS;
using lanneno.Data.Entities.Tarifzusaetze;
using lanneno.Data.Models.Tarifzusatz;
using lanneno.Tarifzusatz;

namespace lanneno.Data.Services.Tarif;

public class TarifzusatzService : ITarifzusatzClient
{
    private readonly TarifzusatzAbnahmestelleRepository _tarifzusatzAbnahmestelleRepository;
    private readonly TarifzusatzSonderkonditionKundeRepository _tarifzusatzSonderkonditionKundeRepository;
    private readonly TarifzusaetzeRepository _tarifzusatzRepository;

    public TarifzusatzService(TarifzusaetzeRepository tarifzusaetzeRepository,
        TarifzusatzAbnahmestelleRepository tarifzusatzAbnahmestelleRepository,
        TarifzusatzSonderkonditionKundeRepository tarifzusatzSonderkonditionKundeRepository)
    {
        // Each repository is required, and a null argument fails at construction with
        // ArgumentNullException rather than at first use.
        _tarifzusatzRepository = tarifzusaetzeRepository ?? throw new ArgumentNullException(nameof(tarifzusaetzeRepository));
        _tarifzusatzAbnahmestelleRepository = tarifzusatzAbnahmestelleRepository ?? throw new ArgumentNullException(nameof(tarifzusatzAbnahmestelleRepository));
        _tarifzusatzSonderkonditionKundeRepository = tarifzusatzSonderkonditionKundeRepository ?? throw new ArgumentNullException(nameof(tarifzusatzSonderkonditionKundeRepository));
    }

    public List<Entities.Tarifzusaetze.Tarifzusatz> GetTarifzusaetze()
    {
        return _tarifzusatzRepository.GetTarifzusaetze();
    }

    public void AbnahmestelleZuordnungenSpeichern(IEnumerable<TarifzusatzZuordnung> tarifzusatzZuordnungen, long asID, int produktID)
    {
        // The stored state is read first into a List, so the deferred queries below compare
        // against the assignments as they stood before this save. Example: stored selected {1, 2}
        // and caller selected {2, 3} give Insert {3} and Delete {1}.
        var initialeZuordnungen = GetAbnahmestelleZuordnungen(asID, produktID);

        var initialAusgewaehlteTarifzusaetze = initialeZuordnungen.Where(t => t.Selected)
            .Select(t => t.TarifzusatzID);
        var ausgewaehlteTarifzusaetze = tarifzusatzZuordnungen.Where(t => t.Selected)
            .Select(t => t.TarifzusatzID);

        // These queries are deferred and run only when the repository enumerates them; for each
        // id, Contains scans the other sequence.
        var neueTarifzusaetze = ausgewaehlteTarifzusaetze.Where(t => initialAusgewaehlteTarifzusaetze.Contains(t) == false);
        var zuLoeschendeTarifzusaetze = initialAusgewaehlteTarifzusaetze.Where(t => ausgewaehlteTarifzusaetze.Contains(t) == false);

        _tarifzusatzAbnahmestelleRepository.Insert(neueTarifzusaetze, asID);
        _tarifzusatzAbnahmestelleRepository.Delete(zuLoeschendeTarifzusaetze, asID);
    }

    public List<TarifzusatzZuordnung> GetAbnahmestelleZuordnungen(long? asID, int produktID)
    {
        // Without an asID nothing counts as assigned, so the result holds only active entries,
        // each with Selected false.
        var tarifzusaetze = asID.HasValue ? _tarifzusatzAbnahmestelleRepository.Get(asID.Value) : Enumerable.Empty<TarifzusatzAbnahmestelle>();
        // produktID is cast straight to Produkttyp with no check that it names a defined value.
        var alleTarifzusaetze = _tarifzusatzRepository.GetTarifzusaetzeEinesProdukts((Produkttyp)produktID);

        var zuordnungen = new List<TarifzusatzZuordnung>();
        foreach (var temp in alleTarifzusaetze)
        {
            var selected = tarifzusaetze.Any(t => t.TarifzusatzID == temp.TarifzusatzID);
            // Inactive entries stay only when already assigned, so an existing assignment remains
            // visible and can be cleared. Example: inactive id 5 that is assigned appears with
            // Selected true and Aktiv false; inactive id 6 that is unassigned is left out.
            if (temp.Aktiv || selected)
            {
                zuordnungen.Add(new TarifzusatzZuordnung
                {
                    TarifzusatzID = temp.TarifzusatzID,
                    TarifzusatzBezeichnung = temp.Beschreibung,
                    Selected = selected,
                    Aktiv = temp.Aktiv
                });
            }
        }
        return zuordnungen;
    }

    public List<TarifzusatzZuordnung> GetSonderkonditionKundeZuordnungen(int? sonderkonditionKundeID, int produktID, int abrechnungsartID)
    {
        // Unlike the Abnahmestelle lookup, stored assignments here are also filtered by produktID
        // and abrechnungsartID.
        var tarifzusaetze = sonderkonditionKundeID.HasValue
            ? _tarifzusatzSonderkonditionKundeRepository.Get(sonderkonditionKundeID.Value, produktID, abrechnungsartID)
            : Enumerable.Empty<TarifzusatzSonderkonditionKunde>();
        var alleTarifzusaetze = _tarifzusatzRepository.GetTarifzusaetzeEinesProdukts((Produkttyp)produktID);

        var zuordnungen = new List<TarifzusatzZuordnung>();
        foreach (var temp in alleTarifzusaetze)
        {
            var selected = tarifzusaetze.Any(t => t.TarifzusatzID == temp.TarifzusatzID);
            if (temp.Aktiv || selected)
            {
                zuordnungen.Add(new TarifzusatzZuordnung
                {
                    TarifzusatzID = temp.TarifzusatzID,
                    TarifzusatzBezeichnung = temp.Beschreibung,
                    Selected = selected,
                    Aktiv = temp.Aktiv
                });
            }
        }
        return zuordnungen;
    }

    public void SonderkonditionKundeZuordnungenSpeichern(IEnumerable<TarifzusatzZuordnung> tarifzusatzZuordnungen, int sonderkonditionKundeID, int produktID, int abrechnungsartID)
    {
        // Same diff as for the Abnahmestelle; the non-nullable id means the stored assignments are
        // always loaded.
        var initialeZuordnungen = GetSonderkonditionKundeZuordnungen(sonderkonditionKundeID, produktID, abrechnungsartID);

        var initialAusgewaehlteTarifzusaetze = initialeZuordnungen.Where(t => t.Selected)
            .Select(t => t.TarifzusatzID);
        var ausgewaehlteTarifzusaetze = tarifzusatzZuordnungen.Where(t => t.Selected)
            .Select(t => t.TarifzusatzID);

        var neueTarifzusaetze = ausgewaehlteTarifzusaetze.Where(t => initialAusgewaehlteTarifzusaetze.Contains(t) == false);
        var zuLoeschendeTarifzusaetze = initialAusgewaehlteTarifzusaetze.Where(t => ausgewaehlteTarifzusaetze.Contains(t) == false);

        _tarifzusatzSonderkonditionKundeRepository.Insert(neueTarifzusaetze, sonderkonditionKundeID, produktID, abrechnungsartID);
        _tarifzusatzSonderkonditionKundeRepository.Delete(zuLoeschendeTarifzusaetze, sonderkonditionKundeID, produktID, abrechnungsartID);
    }

    public bool TarifzusaetzeGeaendert(List<TarifzusatzZuordnung>? tarifzusatzZuordnungen, List<TarifzusatzZuordnung> initialeTarifzusatzZuordnungen)
    {
        if (tarifzusatzZuordnungen is null)
        {
            return false;
        }

        var changed = false;
        foreach (var tarifzusatzZuordnung in tarifzusatzZuordnungen)
        {
            // Single throws if an id from the current list is missing from the initial list or
            // occurs there twice, so both lists must cover the same ids. Initial entries absent
            // from the current list are never checked.
            var tarifzusatzZuordnungInitial = initialeTarifzusatzZuordnungen.Single(t => t.TarifzusatzID == tarifzusatzZuordnung.TarifzusatzID);
            if (tarifzusatzZuordnungInitial.Selected != tarifzusatzZuordnung.Selected)
            {
                // The loop does not stop at the first difference, but the result is true once any
                // selection differs.
                changed = true;
            }
        }
        return changed;
    }
}
