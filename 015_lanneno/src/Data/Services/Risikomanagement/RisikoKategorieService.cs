/*
 * Maintains risk categories as records with a validity period from GueltigVon to GueltigBis. A
 * GueltigBis on the last representable day marks an open-ended record. The lookup methods that
 * return ErrorOr turn every exception into a failure result. The Get… and …Ermitteln methods
 * return record lists, and the …Korrigieren methods take such lists and shift neighbouring
 * boundaries. Every write goes through RisikoKategorieAktualisieren.
 */
namespace lanneno.Data.Services.Risikomanagement
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using lanneno.Data.Entities.Risikomanagement;
    using lanneno.Data.Repositories.Risikomanagement;
    using lanneno.Data.Repositories.Risikomanagement.Filter;
    using lanneno.Data.Services.Risikomanagement.Views;
    using lanneno.Extensions;

    using ErrorOr;

    public class RisikoKategorieService : IRisikoKategorieService
    {
        private readonly RisikoKategorieRepository _repository;

        public RisikoKategorieService(RisikoKategorieRepository repository)
        {
            this._repository = repository ?? throw new ArgumentNullException(nameof(repository));
        }

        public List<RisikoKategorie> Get()
        {
            return this._repository.Get();
        }

        public List<RisikoKategorie> GetHistory()
        {
            return this._repository.GetHistory();
        }

        public ErrorOr<List<RisikoKategorie>> KategorieUeberschneidungenErmitteln(RisikoKategorieFilter risikoKategorieFilter)
        {
            try
            {
                // Any exception, from this null check or from the repository, is caught below and
                // returned as a failure whose code is the text Failure, so callers must inspect
                // the ErrorOr result instead of catching.
                risikoKategorieFilter.Check4ArgumentNull(nameof(risikoKategorieFilter));
                return this._repository.UeberschneidungenVerbrauchErmitteln(risikoKategorieFilter);
            }
            catch
            {
                return Error.Failure(nameof(Error.Failure));
            }
        }

        public ErrorOr<List<RisikoKategorie>> UeberschneidungenZeitraumErmitteln(RisikoKategorieFilter risikoKategorieFilter)
        {
            // Only the date part is compared, so any time on the last representable day counts as
            // open-ended. There is no null check here: a null filter throws when GueltigBis is
            // read and becomes the failure below.
            try
            {
                // bei 31.12.9999 wird überschneidung um jeden Preis gemacht.
                // in dem Fall kann direkt leere Liste zuruckgegeben werden.
                if (risikoKategorieFilter.GueltigBis.Date.Equals(DateTime.MaxValue.Date))
                {
                    return new List<RisikoKategorie>();
                }

                return this._repository.UeberschneidungenZeitraumErmitteln(risikoKategorieFilter);
            }
            catch
            {
                return Error.Failure(nameof(Error.Failure));
            }
        }
        /// <summary>
        /// Null is ignored and an empty sequence does nothing. Each item is flagged and saved one
        /// at a time, so an item with ID zero would be inserted rather than updated.
        /// </summary>
        public void SetInaktiv(IEnumerable<RisikoKategorie> risikoKategorien, long userID)
        {
            if (risikoKategorien == null)
            {
                return;
            }

            foreach (var risikoKategorie in risikoKategorien)
            {
                risikoKategorie.Inaktiv = true;
                this.RisikoKategorieAktualisieren(risikoKategorie, userID);
            }
        }

        public ErrorOr<List<RisikoKategorie>> ZukuenftigeKategorienErmitteln(RisikoKategorieFilter risikoKategorieFilter)
        {
            try
            {
                risikoKategorieFilter.Check4ArgumentNull(nameof(risikoKategorieFilter));
                return this._repository.GetNachfolgendeKategorien(risikoKategorieFilter);
            }
            catch
            {
                return Error.Failure(nameof(Error.Failure));
            }
        }

        /// <summary>
        /// Ends every earlier record that is still open-ended or reaches the new GueltigVon on the
        /// day before that start. Example: a new record starting on the 10th turns a predecessor
        /// ending on the 20th, or open-ended, into one ending on the 9th. A predecessor ending on
        /// the 5th is neither changed nor saved.
        /// </summary>
        public void VorherigeRisikoKategorieKorrigieren(RisikoKategorie risikoKategorie, long userID)
        {
            foreach (var pRisikoKategorie in this._repository.GetVorherigeKategorien(risikoKategorie))
            {
                if (pRisikoKategorie.GueltigBis.Date.Equals(DateTime.MaxValue.Date) || pRisikoKategorie.GueltigBis >= risikoKategorie.GueltigVon)
                {
                    pRisikoKategorie.GueltigBis = risikoKategorie.GueltigVon.AddDays(-1);
                    this.RisikoKategorieAktualisieren(pRisikoKategorie, userID);
                }
            }
        }

        /// <summary>
        /// Chooses insert or update by ID. Zero means new: creation and edit stamps share one time
        /// and one user before Insert. Any other ID only gets fresh edit stamps before Update. The
        /// repository's result is returned.
        /// </summary>
        public RisikoKategorie RisikoKategorieAktualisieren(RisikoKategorie kategorie, long userID)
        {
            if (kategorie.RisikoKategorieID == 0)
            {
                kategorie.AngelegtAm = DateTime.Now;
                kategorie.AngelegtVon = userID;
                kategorie.BearbeitetAm = kategorie.AngelegtAm;
                kategorie.BearbeitetVon = userID;

                return this._repository.Insert(kategorie);
            }
            else
            {
                kategorie.BearbeitetAm = DateTime.Now;
                kategorie.BearbeitetVon = userID;

                return this._repository.Update(kategorie);
            }
        }

        public ErrorOr<bool> RisikoKategorieExists(RisikoKategorieFilter risikoKategorieFilter)
        {
            try
            {
                risikoKategorieFilter.Check4ArgumentNull(nameof(risikoKategorieFilter));
                return this._repository.CheckIfExists(risikoKategorieFilter);
            }
            catch
            {
                return Error.Failure(nameof(Error.Failure));
            }
        }

        /// <summary>
        /// Either ends the category the day before its first successor starts, or makes it
        /// open-ended and deactivates all successors. In both cases the category itself is saved
        /// afterwards.
        /// </summary>
        public void ZukuenftigeKategorienKorrigieren(bool gueltigBisAktualisieren, ICollection<RisikoKategorie> zukuenftigeKategorien, RisikoKategorie risikoKategorie, long userID)
        {
            // A non-null empty list changes and saves nothing. A null list goes on to the branches
            // below.
            if (zukuenftigeKategorien != null && zukuenftigeKategorien.Count == 0)
            {
                return;
            }

            if (gueltigBisAktualisieren)
            {
                // First follows the collection's own order, so the caller's ordering decides the
                // bound. A successor starting on the 15th ends this category on the 14th.
                risikoKategorie.GueltigBis = zukuenftigeKategorien.First().GueltigVon.AddDays(-1);
            }
            else
            {
                risikoKategorie.GueltigBis = DateTime.MaxValue;
                this.SetInaktiv(zukuenftigeKategorien, userID);
            }

            this.RisikoKategorieAktualisieren(risikoKategorie, userID);
        }

        /// <summary>
        /// The result is never null but may be empty.
        /// </summary>
        public List<RisikoKategorie> GetAngrenzendeKategorien(RisikoKategorie risikoKategorie)
        {
            var angrenzendeKategorien = new List<RisikoKategorie>();

            // For an open-ended category, the repository's preceding adjacent records are used,
            // and a null answer counts as none.
            if (risikoKategorie.GueltigBis.Date.Equals(DateTime.MaxValue.Date))
            {
                var rkAngrenzend = this._repository.GetVorherigeAngrenzendeKategorien(risikoKategorie);
                if (rkAngrenzend != null)
                {
                    angrenzendeKategorien.AddRange(rkAngrenzend);
                }
            }
            else
            {
                // For a bounded category, the repository gets the two days just outside the
                // period: the day after GueltigBis and the day before GueltigVon.
                var pRisikoKategorien = this._repository.GetVorhandeneGueltigeDatensaetze(risikoKategorie, risikoKategorie.GueltigBis.AddDays(1), risikoKategorie.GueltigVon.AddDays(-1));
                if (pRisikoKategorien.Any())
                {
                    angrenzendeKategorien.AddRange(pRisikoKategorien);
                }
            }

            return angrenzendeKategorien;
        }

        /// <summary>
        /// Adjusts the neighbours found by GetAngrenzendeKategorien and saves each changed one. A
        /// null collection does nothing, and an empty one changes nothing.
        /// </summary>
        public void AngrenzendeKategorienKorrigieren(ICollection<RisikoKategorie> angrenzendeKategorien, RisikoKategorie risikoKategorie, long userID)
        {
            if (angrenzendeKategorien == null)
            {
                return;
            }

            if (risikoKategorie.GueltigBis.Date.Equals(DateTime.MaxValue.Date))
            {
                foreach (var angrenzend in angrenzendeKategorien)
                {
                    angrenzend.GueltigBis = DateTime.MaxValue;
                    this.RisikoKategorieAktualisieren(angrenzend, userID);
                }
            }
            else
            {
                // es wurde kein Datensatz gefunden, so passt gueltigVon nicht in das alte gueltigBis
                // also wird GueltigBis auf MaxValue gesetzt
                if (angrenzendeKategorien.Count == 1)
                {
                    // With exactly one neighbour there are two cases. If this category ends before
                    // the neighbour starts, the neighbour's start is pulled back to this
                    // category's start. If this category starts after the neighbour ends, the
                    // neighbour becomes open-ended. Overlapping periods fit neither case and
                    // nothing is saved.
                    var pRisikoKategorie = angrenzendeKategorien.First();

                    if (risikoKategorie.GueltigBis < pRisikoKategorie.GueltigVon)
                    {
                        pRisikoKategorie.GueltigVon = risikoKategorie.GueltigVon;
                        this.RisikoKategorieAktualisieren(pRisikoKategorie, userID);
                    }
                    else if (risikoKategorie.GueltigVon > pRisikoKategorie.GueltigBis)
                    {
                        pRisikoKategorie.GueltigBis = DateTime.MaxValue;
                        this.RisikoKategorieAktualisieren(pRisikoKategorie, userID);
                    }
                }

                // With two neighbours, the last one in collection order ends the day before the
                // first one starts: a first starting on the 20th gives the last an end on the
                // 19th. Three or more neighbours stay unchanged.
                if (angrenzendeKategorien.Count == 2)
                {
                    var first = angrenzendeKategorien.First();
                    var last = angrenzendeKategorien.Last();
                    last.GueltigBis = first.GueltigVon.AddDays(-1);
                    this.RisikoKategorieAktualisieren(last, userID);
                }
            }
        }

        public List<RisikoKategorie> VorhandeneRisikoKategorieErmitteln(RisikoKategorie risikoKategorie)
        {
            return this._repository.GetWhereGueltigVonIsEqual(risikoKategorie);
        }

        /// <summary>
        /// Each combination needs at least one integer. Only the first becomes KundenTypID, and
        /// repeated values are not merged.
        /// </summary>
        public List<RisikoKategorieKombinationen> GetAllCombinations()
        {
            var kombinationen = _repository.KombinationenRisikoKategorien();
            var result = new List<RisikoKategorieKombinationen>();

            foreach (var kombi in kombinationen)
            {
                int[] listofNum = kombi.ToArray();

                var kombination = new RisikoKategorieKombinationen
                {
                    KundenTypID = listofNum[0],
                };

                result.Add(kombination);
            }
            return result;
        }

        public List<RisikoKategorie> GetRisikoKategorienByInaktiv(bool inaktiv)
        {
            return _repository.GetByInaktiv(inaktiv);
        }
    }
}
