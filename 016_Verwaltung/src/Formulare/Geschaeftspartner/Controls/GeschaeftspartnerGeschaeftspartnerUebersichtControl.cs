/*
 * Shows the business partner overview grid and its context-menu actions: deleting partners, moving
 * (Umhängen) the assignments of selected partners onto a new partner, opening the edit form, and
 * enabling menu items according to the selection. Rows come from the GeschaeftspartnerClient,
 * either as a full list or as a page; each page is also kept in GeschaeftspartnerUebersicht.
 * Selection changes are broadcast through GlobalEvents. Deleting and moving raise a refresh event
 * so other views can reload. The client is created only outside design mode, so the data and
 * action methods depend on running at runtime.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using lanneno;
using lanneno.Data.Models.Geschaeftspartner;
using lanneno.Extensions;
using Verwaltung.Clients.Geschaeftspartner;
using lanneno.Data.Services.Geschaeftspartner.Views;
using lanneno.Data.Entities.Geschaeftspartner;
using lanneno.Data.Entities.Paging;
using lanneno.Events;
using System.Collections.Generic;
using lanneno.Manager;
using Lanneno.Api.Model.Responses.Allgemein;
using LANNENO.UI.Winforms.Manager;
using Verwaltung.Formulare.Geschaeftspartner;

namespace Verwaltung.Formulare.Geschaeftspartner.Controls
{
    public class GeschaeftspartnerGeschaeftspartnerUebersichtControl :
        GeschaeftspartnerUebersichtControl<LannenoGeschaeftspartner, GeschaeftspartnerEditForm,
            GeschaeftspartnerClient, GeschaeftspartnerView>
    {
        private bool _aktualisierenZulassen;
        private PagingData<GeschaeftspartnerView> _geschaeftspartnerUebersicht;
        private readonly GeschaeftspartnerClient _client;

        [Browsable(false)] public bool AktualisierenZulassen { get => _aktualisierenZulassen; set => _aktualisierenZulassen = value; }


        [Browsable(false)]
        public override GeschaeftspartnerControlBezeichnung Bezeichnung => GeschaeftspartnerControlBezeichnung.Geschaeftspartner;


        [Browsable(false)]
        public PagingData<GeschaeftspartnerView> GeschaeftspartnerUebersicht { get => _geschaeftspartnerUebersicht; set => _geschaeftspartnerUebersicht = value; }

        #region Konstruktoren

        public GeschaeftspartnerGeschaeftspartnerUebersichtControl()
        {
            LannenoRadGridView.Name = "lannenoRadGridView1";

            if (!this.IsDesignMode())
            {
                _client = new GeschaeftspartnerClient();
                GeschaeftspartnerUebersicht = new PagingData<GeschaeftspartnerView>();
                // AktualisierenZulassen still has its default false value here, so the
                // Aktualisieren item starts hidden. Setting the property later does not change
                // this visibility in this class.
                AktualisierenToolStripMenuItem.Visible = AktualisierenZulassen;
                UmhaengenToolStripMenuItem.Text = "Umhängen in \"Geschäftspartner\"";

            }
        }

        #endregion


        #region Events

        protected override void LannenoRadGridView_SelectionChanged(object sender, EventArgs e)
        {
            base.LannenoRadGridView_SelectionChanged(sender, e);

            // The selection event is raised only when there is a current row with a non-negative
            // index.
            if (LannenoRadGridView.CurrentRow != null && LannenoRadGridView.CurrentRow.Index > -1)
            {
                GlobalEvents.RaiseGeschaeftspartnerAuswahlGeaendert(GetSelectedEntity(), this);
            }
        }

        protected override void UmhaengenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            UmhaengenInGeschaeftspartner();
        }

        #endregion


        #region Methoden

        protected override List<GeschaeftspartnerView> GetDataSource()
        {
            return _client.Get();
        }

        protected override PagingData<GeschaeftspartnerView> GetPartialDataSource(SearchGeschaeftspartnerRequest request)
        {
            GeschaeftspartnerUebersicht = _client.GetPartialDataSource(request);
            return GeschaeftspartnerUebersicht;
        }

        protected override void SetButtonActivation()
        {
            // Editing needs exactly one selected row, while deleting and moving accept several.
            // Starting a calculation is gated by berechnungStarten rather than bearbeitenErlaubt.
            BearbeitenToolStripMenuItem.Enabled = LannenoRadGridView.SelectedRows.Count == 1 && bearbeitenErlaubt;
            var valueChecked = LannenoRadGridView.SelectedRows.Count > 0;
            LoeschenToolStripMenuItem.Enabled = valueChecked && bearbeitenErlaubt;
            UmhaengenToolStripMenuItem.Enabled = valueChecked && bearbeitenErlaubt;
            BerechnungStartenToolStripMenuItem.Enabled = valueChecked && berechnungStarten;
        }

        /// <summary>
        /// Löscht den ausgewählten Grunddateneintrag.
        /// </summary>
        protected override void Loeschen()
        {
            var entities = GetSelectedEntities();

            if (entities == null || !entities.Any())
            {
                MessageBoxLanneno.ShowExclamationMessage("Es wurde kein Eintrag ausgewählt.");
                return;
            }

            // All selected IDs are checked in one call before anything is deleted. If
            // ValidierungPruefen rejects the result, no partner is removed.
            var validations = _client.GeschaeftspartnerLoeschenPruefen(entities.Select(x => x.GeschaeftspartnerID).ToList());

            if (!ValidierungsHelper.ValidierungPruefen(validations, loeschenErlaubt, this))
            {
                return;
            }

            // Each partner is deleted with its own call. Afterwards the filter is cleared, other
            // views are told to refresh, and the buttons are updated because the selection is
            // gone.
            foreach (var entity in entities)
            {
                _client.GeschaeftspartnerKomplettLoeschen(entity.GeschaeftspartnerID);
            }

            FilterEntfernen();
            GlobalEvents.RaiseGeschaeftspartnerAktualisieren(this);
            SetButtonActivation();
        }


        /// <summary>
        /// Ordnet einer Umhängen-Auswahl in einem Bezeichner-Control alle Bezugsobjekte des Grunddatums zu
        /// </summary>
        private void UmhaengenInGeschaeftspartner()
        {
            var entities = GetSelectedEntities();

            if (entities == null || !entities.Any())
            {
                MessageBoxLanneno.ShowExclamationMessage("Es wurde kein Eintrag ausgewählt.");
                return;
            }

            // All selected partners must share one customer type. For example, types 1, 1 and 2
            // give {1, 2}, a count of 2, and the warning is shown. A single type is passed to the
            // form through First().
            var kundenTypIDs = entities.Select(x => x.KundenTypID).Distinct();

            if (kundenTypIDs.Count() > 1)
            {
                MessageBoxLanneno.ShowWarningMessage(
                    $"Zum Umhängen können nur Einträge des gleichen Kundentyps gewählt werden.");
                return;
            }

            var geschaeftspartnerZuordnungen = _client.AlleGeschaeftspartnerZuordnungenErmitteln(entities.Select(x => x.GeschaeftspartnerID));

            var zuordnungVorhanden = false;

            // Moving makes sense only if at least one selected partner has an Abnahmestelle or
            // Firma assignment. The loop stops at the first one it finds.
            foreach (var gpZuordnung in geschaeftspartnerZuordnungen.Select(x => x.Value))
            {
                if (gpZuordnung.GeschaeftspartnerZuAbnahmestelle.Any() ||
                    gpZuordnung.GeschaeftspartnerZuFirma.Any())
                {
                    zuordnungVorhanden = true;
                    break;
                }
            }

            if (!zuordnungVorhanden)
            {
                MessageBoxLanneno.ShowExclamationMessage($"Es sind keine Zuordnungen für das Geschäftspartner vorhanden.");
                return;
            }

            //alle Zuordnungen vom alten Eintrag in das Ziel setzen
            var umhaengenManager = new ZuordnungenUmhaengenManager<LannenoGeschaeftspartner, GeschaeftspartnerView, GeschaeftspartnerClient>();

            //Den umgehängten Eintrag im Editform verfügbar machen
            var result = umhaengenManager.UmhaengenFormularOeffnen(
                geschaeftspartnerZuordnungen,
                Bezeichnung, kundenTypIDs.First());
            // Item1 reports whether the move form finished successfully, and Item2 is the ID of
            // the partner that received the assignments.
            bool success = result.Item1;

            //Den Vorgänger löschen wenn die Bearbeitung im UmhängungsEditform abgeschlossen wurde
            if (success)
            {
                var newID = result.Item2;
                var ids = new List<int> { newID };

                var validations = _client.GeschaeftspartnerLoeschenPruefen(entities.Select(x => x.GeschaeftspartnerID).ToList());

                bool geschaeftspartnerLoeschen;
                // If every validation succeeds, or deletion is not permitted, the originals are
                // offered for deletion only when all validations succeed. If some fail but
                // deletion is permitted, the question is still asked and ValidierungPruefen
                // decides afterwards. Example: one failure with loeschenErlaubt false gives false,
                // while one failure with loeschenErlaubt true gives true.
                if (!validations.Any(x => !x.Value.Success) || !loeschenErlaubt)
                {
                    geschaeftspartnerLoeschen = validations.All(x => x.Value.Success);
                }
                else
                {
                    geschaeftspartnerLoeschen = true;
                }

                // Stays empty unless the user confirms and the validation passes. It is then
                // inserted into the success message.
                var meldung = "";
                if (geschaeftspartnerLoeschen)
                {
                    var wollenSieLoeschen = MessageBoxLanneno.ShowQuestionMessage($"Wollen Sie den ursprünglichen Geschäftspartner/die ursprünglichen Geschäftspartner löschen?");
                    if (wollenSieLoeschen == DialogResult.Yes && ValidierungsHelper.ValidierungPruefen(validations, loeschenErlaubt, this))
                    {
                        meldung = "und gelöscht";

                        foreach (var entity in entities)
                        {
                            _client.GeschaeftspartnerKomplettLoeschen(entity.GeschaeftspartnerID);
                        }
                    }
                }

                MessageBoxLanneno.ShowInfoMessage($"Die Daten wurden erfolgreich umgehängt {meldung}.");

                // Only the ID of the new partner is passed on, not the IDs of the originals.
                BerechnungStarten(ids);

                GlobalEvents.RaiseGeschaeftspartnerAktualisieren(this);
            }
        }

        /// <summary>
        /// Erstellt ein Editfenster für den ausgewählten Eintrag oder zeigt das offene Editfenster.
        /// </summary>
        /// <param name="entity"></param>
        protected override void Edit(LannenoGeschaeftspartner entity)
        {
            var formType = typeof(GeschaeftspartnerEditForm);

            // Only one edit form may be open at a time. If it already shows the same partner it is
            // brought to the front; otherwise the request is refused.
            if (MdiManager.IsFormAlreadyOpen(formType) is GeschaeftspartnerEditForm form)
            {
                if (form.GeschaeftspartnerID == entity.GeschaeftspartnerID)
                {
                    form.Select();
                }
                else
                {
                    //Bearbeitungsfenster noch offen, anderen Eintrag bearbeiten versucht
                    MessageBoxLanneno.ShowExclamationMessage("Es ist noch ein Fenster zu Bearbeitung des Geschäftspartners geöffnet. Bitte beenden oder schließen Sie zuerst das Fenster der Bearbeitung des vorherigen Geschäftspartners.");
                    return;
                }
            }
            else
            {
                // The partner ID is passed as the constructor argument. The MDI parent is taken
                // from the hosting form, and becomes null when the control has no form.
                form = (GeschaeftspartnerEditForm)Activator.CreateInstance(formType, entity.GeschaeftspartnerID);
                form.MdiParent = FindForm()?.MdiParent;
                form.Show();
            }
        }
        #endregion
    }
}
