/*
 * Keeps risk prices as records with validity periods, where a GueltigBis on the last representable
 * day marks an open-ended price. The fetch-then-correct logic matches RisikoKategorieService.
 * Unlike that service, lookups take produktID, kundenTypID, profilID, the consumption range, the
 * primary key and the period as separate arguments. Repository exceptions also reach the caller
 * directly instead of being wrapped in ErrorOr. Every write goes through RisikoPreisAktualisieren,
 * which stamps creation or edit data and then inserts or updates.
 */
namespace lanneno.Data.Services.Risikomanagement
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using lanneno.Data.Entities.Risikomanagement;
    using lanneno.Data.Repositories.Risikomanagement;
    using lanneno.Data.Services.Risikomanagement.Views;

    public class RisikoPreisService
    {
        private readonly RisikoPreisRepository _repository;

        public RisikoPreisService(RisikoPreisRepository repository)
        {
            this._repository = repository ?? throw new ArgumentNullException(nameof(repository));
        }

        public List<RisikoPreis> Get()
        {
            return this._repository.Get();
        }

        public List<RisikoPreis> GetHistory()
        {
            return this._repository.GetHistory();
        }

        /// <summary>
        /// There is no open-ended shortcut here: the consumption overlap query always reaches the
        /// repository.
        /// </summary>
        public List<RisikoPreis> UeberschneidungenVerbrauchErmitteln(int produktID, int kundenTypID, int profilID, long verbrauchVon, long verbrauchBis, int primaryKey, DateTime gueltigVon, DateTime gueltigBis)
        {
            return this._repository.UeberschneidungenVerbrauchErmitteln(produktID, kundenTypID, profilID, verbrauchVon, verbrauchBis, primaryKey, gueltigVon, gueltigBis);
        }

        public List<RisikoPreis> UeberschneidungenZeitraumErmitteln(int produktID, int kundenTypID, int profilID, long verbrauchVon, long verbrauchBis, int primaryKey, DateTime gueltigVon, DateTime gueltigBis)
        {
            // Only the date is compared, so any time on the last representable day skips the
            // repository and yields an empty list.
            if (gueltigBis.Date.Equals(DateTime.MaxValue.Date))
            {
                return new List<RisikoPreis>();
            }

            return this._repository.UeberschneidungenZeitraumErmitteln(produktID, kundenTypID, profilID, verbrauchVon, verbrauchBis, primaryKey, gueltigVon, gueltigBis);
        }

        /// <summary>
        /// Null is ignored. Each price is flagged inactive and saved through
        /// RisikoPreisAktualisieren.
        /// </summary>
        public void SetInaktiv(IEnumerable<RisikoPreis> risikoPreise, long userID)
        {
            if (risikoPreise == null)
            {
                return;
            }

            foreach (var risikoPreis in risikoPreise)
            {
                risikoPreis.Inaktiv = true;
                this.RisikoPreisAktualisieren(risikoPreis, userID);
            }
        }

        /// <summary>
        /// Here primaryKey comes last, but in the overlap lookups it comes before gueltigVon, so
        /// mind the order when copying arguments between these calls.
        /// </summary>
        public List<RisikoPreis> ZukuenftigePreiseErmitteln(int produktID, int kundenTypID, int profilID, long verbrauchVon, long verbrauchBis, DateTime gueltigVon, DateTime gueltigBis, int primaryKey)
        {
            return this._repository.GetNachfolgendePreise(produktID, kundenTypID, profilID, verbrauchVon, verbrauchBis, gueltigVon, gueltigBis, primaryKey);
        }

        /// <summary>
        /// Ends each earlier price that is open-ended or reaches the new GueltigVon on the day
        /// before it. A new start on the 1st makes such a predecessor end on the last day of the
        /// previous month. Other prices are neither changed nor saved.
        /// </summary>
        public void VorherigeRisikoPreiseKorrigieren(long userID, RisikoPreis risikoPreis)
        {
            foreach (var pRisikoPreis in this._repository.GetVorherigePreise(risikoPreis))
            {
                if (pRisikoPreis.GueltigBis.Date.Equals(DateTime.MaxValue.Date) || pRisikoPreis.GueltigBis >= risikoPreis.GueltigVon)
                {
                    pRisikoPreis.GueltigBis = risikoPreis.GueltigVon.AddDays(-1);
                    this.RisikoPreisAktualisieren(pRisikoPreis, userID);
                }
            }
        }

        /// <summary>
        /// Zero RisikoPreisID means new: creation and edit stamps share one time and one user
        /// before Insert. Otherwise only the edit stamps change before Update.
        /// </summary>
        public RisikoPreis RisikoPreisAktualisieren(RisikoPreis preis, long userID)
        {
            if (preis.RisikoPreisID == 0)
            {
                preis.AngelegtAm = DateTime.Now;
                preis.AngelegtVon = userID;
                preis.BearbeitetAm = preis.AngelegtAm;
                preis.BearbeitetVon = userID;

                return this._repository.Insert(preis);
            }
            else
            {
                preis.BearbeitetAm = DateTime.Now;
                preis.BearbeitetVon = userID;

                return this._repository.Update(preis);
            }
        }

        /// <summary>
        /// Unlike the category check, preisNetto is passed to the repository along with the key
        /// fields and the period.
        /// </summary>
        public bool RisikoPreisExists(int produktID, int kundenTypID, int profilID, long verbrauchVon, long verbrauchBis, decimal preisNetto, DateTime gueltigVon, DateTime gueltigBis, int primaryKey)
        {
            return this._repository.CheckIfExists(produktID, kundenTypID, profilID, verbrauchVon, verbrauchBis, preisNetto, gueltigVon, gueltigBis, primaryKey);
        }

        /// <summary>
        /// A non-null empty list returns without saving anything. Otherwise the price either ends
        /// the day before the GueltigVon of the first successor in collection order, or becomes
        /// open-ended while all successors are deactivated. The price is then saved.
        /// </summary>
        public void ZukuenftigePreiseKorrigieren(bool gueltigBisAktualisieren, ICollection<RisikoPreis> zukuenftigePreise, long userID, RisikoPreis risikoPreis)
        {
            if (zukuenftigePreise != null && zukuenftigePreise.Count == 0)
            {
                return;
            }

            if (gueltigBisAktualisieren)
            {
                risikoPreis.GueltigBis = zukuenftigePreise.FirstOrDefault().GueltigVon.AddDays(-1);
            }
            else
            {
                risikoPreis.GueltigBis = DateTime.MaxValue;
                this.SetInaktiv(zukuenftigePreise, userID);
            }

            this.RisikoPreisAktualisieren(risikoPreis, userID);
        }

        /// <summary>
        /// Open-ended prices get the preceding adjacent records. Bounded prices pass the day after
        /// GueltigBis and the day before GueltigVon. The result is never null.
        /// </summary>
        public List<RisikoPreis> GetAngrenzendePreise(RisikoPreis risikoPreis)
        {
            var angrenzendePreise = new List<RisikoPreis>();

            if (risikoPreis.GueltigBis.Date.Equals(DateTime.MaxValue.Date))
            {
                var rkAngrenzend = this._repository.GetVorherigeAngrenzendePreise(risikoPreis);
                if (rkAngrenzend != null)
                {
                    angrenzendePreise.AddRange(rkAngrenzend);
                }
            }
            else
            {
                var pRisikoKategorien = this._repository.GetVorhandeneGueltigeDatensaetze(risikoPreis, risikoPreis.GueltigBis.AddDays(1), risikoPreis.GueltigVon.AddDays(-1));
                if (pRisikoKategorien.Any())
                {
                    angrenzendePreise.AddRange(pRisikoKategorien);
                }
            }

            return angrenzendePreise;
        }

        public void AngrenzendePreiseKorrigieren(ICollection<RisikoPreis> angrenzendePreise, long userID, RisikoPreis risikoPreis)
        {
            // Only a non-null empty collection returns early here.
            if (angrenzendePreise != null && angrenzendePreise.Count == 0)
            {
                return;
            }

            if (risikoPreis.GueltigBis.Date.Equals(DateTime.MaxValue.Date))
            {
                foreach (var angrenzend in angrenzendePreise)
                {
                    angrenzend.GueltigBis = DateTime.MaxValue;
                    this.RisikoPreisAktualisieren(angrenzend, userID);
                }
            }
            else
            {
                // es wurde kein Datensatz gefunden, so passt gueltigVon nicht in das alte gueltigBis
                // also wird GueltigBis auf MaxValue gesetzt
                if (angrenzendePreise.Count == 1)
                {
                    // With one neighbour there are two cases. A price ending before the neighbour
                    // starts moves the neighbour's GueltigVon back to its own. A price starting
                    // after the neighbour ends makes the neighbour open-ended. Overlap changes
                    // nothing.
                    var pRisikoPreis = angrenzendePreise.First();

                    if (risikoPreis.GueltigBis < pRisikoPreis.GueltigVon)
                    {
                        pRisikoPreis.GueltigVon = risikoPreis.GueltigVon;
                        this.RisikoPreisAktualisieren(pRisikoPreis, userID);
                    }
                    else if (risikoPreis.GueltigVon > pRisikoPreis.GueltigBis)
                    {
                        pRisikoPreis.GueltigBis = DateTime.MaxValue;
                        this.RisikoPreisAktualisieren(pRisikoPreis, userID);
                    }
                }

                // With two neighbours, the last in collection order ends the day before the first
                // starts. Three or more stay unchanged.
                if (angrenzendePreise.Count == 2)
                {
                    var first = angrenzendePreise.First();
                    var last = angrenzendePreise.Last();
                    last.GueltigBis = first.GueltigVon.AddDays(-1);
                    this.RisikoPreisAktualisieren(last, userID);
                }
            }
        }

        public List<RisikoPreis> VorhandeneRisikoPreiseErmitteln(RisikoPreis risikoPreis)
        {
            return this._repository.GetWhereGueltigVonIsEqual(risikoPreis);
        }

        /// <summary>
        /// Each combination must hold at least three integers, read in the order Profil, KundenTyp,
        /// Produkt. Any further entries are ignored.
        /// </summary>
        public List<RisikoPreisKombinationen> GetAllCombinations()
        {
            var kombinationen = this._repository.KombinationenRisikoPreise();
            var result = new List<RisikoPreisKombinationen>();

            foreach (var kombi in kombinationen)
            {
                int[] listofNum = kombi.ToArray();

                var kombination = new RisikoPreisKombinationen
                {
                    Profil = listofNum[0],
                    KundenTyp = listofNum[1],
                    Produkt = listofNum[2]
                };

                result.Add(kombination);
            }
            return result;
        }

        public List<RisikoPreis> GetRisikoPreiseByInaktiv(bool inaktiv)
        {
            return this._repository.GetByInaktiv(inaktiv);
        }
    }
}
