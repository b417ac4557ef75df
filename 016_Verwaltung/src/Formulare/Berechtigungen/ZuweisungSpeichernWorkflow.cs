using System.Collections.Generic;
using System.Linq;
using lanneno.Data.Entities.Berechtigungen.Button;
using lanneno.Data.Entities.Berechtigungen.ErweiterteSuche;
using lanneno.Data.Entities.Berechtigungen.Interfaces;
using lanneno.Data.Entities.Berechtigungen.Rollen;
using lanneno.Data.Entities.Rights;
using lanneno.Data.Repositories.Berechtigungen.Interfaces;
using lanneno.Data.Repositories.Rights;
using lanneno.SQL;
using Telerik.WinControls.UI;

namespace Verwaltung.Formulare.Berechtigungen.Zuweisung
{
    /// <summary>
    /// Writes the assignments shown in the "assigned" grids of the rights tabs for the selected
    /// users, groups or departments. Only tabs loaded since the last reload are written, because
    /// the grids of the other tabs hold no data. What all owners shared when the tab was loaded is
    /// compared with the grid: rows taken out are deleted for every owner, rows put in are added
    /// for every owner that does not have them yet; assignments only some owners hold stay.
    /// </summary>
    public class ZuweisungSpeichernWorkflow
    {
        private readonly Dictionary<RadPageViewPage, bool> _geladeneSeiten;
        private readonly RadPageViewPageCollection _seiten;
        private readonly RadGridView _buttons;
        private readonly RadGridView _rollen;
        private readonly RadGridView _erweiterteSuchen;
        private readonly RadGridView _datenabfragen;
        private readonly RadGridView _spalten;

        public ZuweisungSpeichernWorkflow(Dictionary<RadPageViewPage, bool> geladeneSeiten, RadPageViewPageCollection seiten, RadGridView buttons, RadGridView rollen, RadGridView erweiterteSuchen, RadGridView datenabfragen, RadGridView spalten)
        {
            _geladeneSeiten = geladeneSeiten;
            _seiten = seiten;
            _buttons = buttons;
            _rollen = rollen;
            _erweiterteSuchen = erweiterteSuchen;
            _datenabfragen = datenabfragen;
            _spalten = spalten;
        }

        public void ZuweisungenSpeichern<TButton, TRolle, TErweiterteSuche>(List<int> ids, ISupportsAssignmentRepository<FormButton> buttonRepository, ISupportsAssignmentRepository<Rolle> rollenRepository, ISupportsAssignmentRepository<AbfrageSpeziell> erweiterteSucheRepository, string tabellenSpalte, string spaltenSpalte, Suchbegriff art)
            where TButton : IAssignment, new()
            where TRolle : IAssignment, new()
            where TErweiterteSuche : IAssignment, new()
        {
            if (IstGeladen(_buttons))
                Speichern<FormButton, TButton>(ids, buttonRepository, _buttons);
            if (IstGeladen(_rollen))
                Speichern<Rolle, TRolle>(ids, rollenRepository, _rollen);
            if (IstGeladen(_erweiterteSuchen))
                Speichern<AbfrageSpeziell, TErweiterteSuche>(ids, erweiterteSucheRepository, _erweiterteSuchen);

            if (IstGeladen(_datenabfragen))
            {
                var vorher = DataGridZuweisungRightsRepository.Current.GetZugeordneteGrids(ids, tabellenSpalte).Select(grid => grid.DataGridID);
                var soll = Elemente<DataGrid>(_datenabfragen).Select(grid => grid.DataGridID);
                RechteSpeichern<DataGridExportRight>(ids, art, vorher, soll, DataGridZuweisungRightsRepository.Current);
            }

            if (IstGeladen(_spalten))
            {
                var vorher = GridColumnZuweisungRightsRepository.Current.GetZugeordneteColumns(ids, spaltenSpalte).Select(spalte => spalte.GridColumnID);
                var soll = Elemente<GridColumn>(_spalten).Select(spalte => spalte.GridColumnID);
                RechteSpeichern<GridColumnAssignment>(ids, art, vorher, soll, GridColumnZuweisungRightsRepository.Current);
            }
        }

        private bool IstGeladen(RadGridView grid)
        {
            RadPageViewPage seite = _seiten.FirstOrDefault(page => page.Contains(grid));
            return seite != null && _geladeneSeiten.TryGetValue(seite, out bool geladen) && geladen;
        }

        private static IEnumerable<TElement> Elemente<TElement>(RadGridView grid)
        {
            return grid.Rows.Select(zeile => zeile.DataBoundItem).OfType<TElement>();
        }

        private static void Speichern<TElement, TZuweisung>(List<int> ids, ISupportsAssignmentRepository<TElement> repository, RadGridView zugeordnet)
            where TElement : IAssignmentItem
            where TZuweisung : IAssignment, new()
        {
            var vorher = repository.GetAssignedElements(ids).Select(element => element.IDPrimaryKey).ToList();
            var soll = Elemente<TElement>(zugeordnet).Select(element => element.IDPrimaryKey).ToList();

            foreach (int id in ids)
            {
                List<TZuweisung> bestand = repository.Get<TZuweisung>(id);
                repository.Delete(bestand.Where(zuweisung => vorher.Contains(zuweisung.IDForeignKey) && !soll.Contains(zuweisung.IDForeignKey)).ToList());

                foreach (int neu in soll.Where(schluessel => bestand.All(zuweisung => zuweisung.IDForeignKey != schluessel)))
                    SqlAccessor.Insert(new TZuweisung { IDAssignment = id, IDForeignKey = neu });
            }
        }

        private static void RechteSpeichern<TRecht>(List<int> ids, Suchbegriff art, IEnumerable<int> vorher, IEnumerable<int> soll, ZuweisungRightsRepository repository)
            where TRecht : IZuweisungRight, new()
        {
            var alt = vorher.ToList();
            var neu = soll.ToList();

            foreach (int id in ids)
            {
                repository.Delete(alt.Except(neu).Select(element => Recht<TRecht>(element, id, art)).ToList());
                foreach (int element in neu.Except(alt))
                    SqlAccessor.Insert(Recht<TRecht>(element, id, art));
            }
        }

        private static TRecht Recht<TRecht>(int element, int id, Suchbegriff art)
            where TRecht : IZuweisungRight, new()
        {
            var recht = new TRecht { ZuweisungID = element };
            if (art == Suchbegriff.User)
                recht.UserID = id;
            else if (art == Suchbegriff.Gruppe)
                recht.UserGroupID = id;
            else
                recht.FachbereichID = id;
            return recht;
        }
    }
}
