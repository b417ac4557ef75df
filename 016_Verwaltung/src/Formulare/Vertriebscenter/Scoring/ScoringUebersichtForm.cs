using System;
using System.Windows.Forms;

namespace Verwaltung.Formulare.Vertriebscenter.Scoring
{
    public partial class ScoringUebersichtForm : Form
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="ScoringUebersichtForm"/> class.
        /// </summary>
        public ScoringUebersichtForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Führt die Aktionen aus, die beim Laden des Formulars erledigt werden müssen.
        /// </summary>
        /// <param name="a">Das Ereignis auslösende Objekt</param>
        /// <param name="b">Die Ereignisargumente</param>
        private void Form_Load(object a, EventArgs b)
        {
            // Aktualisieren and Löschen start disabled in the designer, so the menu state must be
            // recomputed after the first load.
            Cursor.Current = Cursors.WaitCursor;
            AktualisiereDaten();
            AktualisiereFormularZustand();
        }

        /// <summary>
        /// Führt die Aktionen aus, die beim Drücken einer Taste erledigt werden müssen.
        /// </summary>
        /// <param name="a">Das Ereignis auslösende Objekt</param>
        /// <param name="b">Die Ereignisargumente</param>
        private void Form_KeyDown(object a, KeyEventArgs b)
        {
            // KeyPreview is on, so Escape reaches the form even while a grid has focus. Escape
            // always reports Cancel, even when changes were recorded, unlike the Schließen button.
            if (b.KeyCode == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
            }
        }

        #endregion

        #region Action Handlers

        /// <summary>
        /// Führt die Aktionen aus, die zum Erstellen einer neuen Scoring Wahrscheinlichkeit erledigt werden müssen.
        /// </summary>
        /// <param name="a">Das Ereignis auslösende Objekt</param>
        /// <param name="b">Die Ereignisargumente</param>
        private void NeueScoringWahrscheinlichkeit_Click(object a, EventArgs b)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Passing null instead of a grid selection is what separates creating an entry from
            // editing one.
            AendereScoringWahrscheinlichkeit(vorhandeneScoringWahrscheinlichkeit: null);
        }

        /// <summary>
        /// Führt die Aktionen aus, die zum Ändern einer bestehende Scoring Wahrscheinlichkeit erledigt werden müssen.
        /// </summary>
        /// <param name="a">Das Ereignis auslösende Objekt</param>
        /// <param name="b">Die Ereignisargumente</param>
        private void AendereScoringWahrscheinlichkeit_Click(object a, EventArgs b)
        {
            Cursor.Current = Cursors.WaitCursor;
            // The grids allow multi-select, and this takes whatever GetSelectedEntityOfType
            // returns for the current selection.
            AendereScoringWahrscheinlichkeit(vorhandeneScoringWahrscheinlichkeit: gridScoringWahrscheinlichkeiten.GetSelectedEntityOfType<lanneno.Data.Entities.Vertriebscenter.ScoringWahrscheinlichkeit>());
        }

        /// <summary>
        /// Führt die Aktionen aus, die zum Löschen einer bestehenden Scoring Wahrscheinlichkeit erledigt werden müssen.
        /// </summary>
        /// <param name="a">Das Ereignis auslösende Objekt</param>
        /// <param name="b">Die Ereignisargumente</param>
        private void LoescheScoringWahrscheinlichkeit_Click(object a, EventArgs b)
        {
            Cursor.Current = Cursors.WaitCursor;
            // The type argument must match the entity type bound to the grid passed in.
            LoescheEntitaet<lanneno.Data.Entities.Vertriebscenter.ScoringWahrscheinlichkeit>(gridScoringWahrscheinlichkeiten);
        }

        /// <summary>
        /// Führt die Aktionen aus, zum Erstellen einer neuen Scoring Gewichtung erledigt werden müssen.
        /// </summary>
        /// <param name="a">Das Ereignis auslösende Objekt</param>
        /// <param name="b">Die Ereignisargumente</param>
        private void NeueScoringGewichtung_Click(object a, EventArgs b)
        {
            Cursor.Current = Cursors.WaitCursor;
            AendereScoringGewichtung(vorhandeneScoringGewichtung: null);
        }

        /// <summary>
        /// Führt die Aktionen aus, die zum Ändern einer bestehende Scoring Gewichtung erledigt werden müssen.
        /// </summary>
        /// <param name="a">Das Ereignis auslösende Objekt</param>
        /// <param name="b">Die Ereignisargumente</param>
        private void AendereScoringGewichtung_Click(object a, EventArgs b)
        {
            Cursor.Current = Cursors.WaitCursor;
            AendereScoringGewichtung(vorhandeneScoringGewichtung: gridScoringGewichtungen.GetSelectedEntityOfType<lanneno.Data.Entities.Vertriebscenter.ScoringGewichtung>());
        }

        /// <summary>
        /// Führt die Aktionen aus, die zum Löschen einer bestehenden Scoring Gewichtung erledigt werden müssen.
        /// </summary>
        /// <param name="a">Das Ereignis auslösende Objekt</param>
        /// <param name="b">Die Ereignisargumente</param>
        private void LoescheScoringGewichtung_Click(object a, EventArgs b)
        {
            Cursor.Current = Cursors.WaitCursor;
            LoescheEntitaet<lanneno.Data.Entities.Vertriebscenter.ScoringGewichtung>(gridScoringGewichtungen);
        }

        /// <summary>
        /// Führt die Aktionen aus, die zum Erstellen einer neuen Scoring Rohrertrag erledigt werden müssen.
        /// </summary>
        /// <param name="a">Das Ereignis auslösende Objekt</param>
        /// <param name="b">Die Ereignisargumente</param>
        private void NeueScoringRohertrag_Click(object a, EventArgs b)
        {
            Cursor.Current = Cursors.WaitCursor;
            AendereScoringRohertrag(vorhandeneScoringRohertrag: null);
        }

        /// <summary>
        /// Führt die Aktionen aus, die zum Ändern einer bestehende Scoring Rohrertrag erledigt werden müssen.
        /// </summary>
        /// <param name="a">Das Ereignis auslösende Objekt</param>
        /// <param name="b">Die Ereignisargumente</param>
        private void AendereScoringRohertrag_Click(object a, EventArgs b)
        {
            Cursor.Current = Cursors.WaitCursor;
            AendereScoringRohertrag(vorhandeneScoringRohertrag: gridScoringRohertrag.GetSelectedEntityOfType<lanneno.Data.Entities.Vertriebscenter.ScoringRohertrag>());
        }

        /// <summary>
        /// Führt die Aktionen aus, die zum Löschen einer bestehenden Scoring Rohertrag erledigt werden müssen.
        /// </summary>
        /// <param name="a">Das Ereignis auslösende Objekt</param>
        /// <param name="b">Die Ereignisargumente</param>
        private void LoescheScoringRohertrag_Click(object a, EventArgs b)
        {
            Cursor.Current = Cursors.WaitCursor;
            LoescheEntitaet<lanneno.Data.Entities.Vertriebscenter.ScoringRohertrag>(gridScoringRohertrag);
        }

        /// <summary>
        /// Führt die Aktionen aus, die beim Doppelklicken eines Eintrags in der Rohertrag Ansicht erledigt werden müssen.
        /// </summary>
        /// <param name="a">Das Ereignis auslösende Objekt</param>
        /// <param name="b">Die Ereignisargumente</param>
        private void ScoringRohertragEintrag_DoubleClick(object a, Telerik.WinControls.UI.GridViewCellEventArgs b)
        {
            Cursor.Current = Cursors.WaitCursor;
            // The entity comes from the grid selection, not from the cell in b.
            AendereScoringRohertrag(vorhandeneScoringRohertrag: gridScoringRohertrag.GetSelectedEntityOfType<lanneno.Data.Entities.Vertriebscenter.ScoringRohertrag>());
        }

        /// <summary>
        /// Führt die Aktionen aus, die beim Doppelklicken eines Eintrags in der Gewichtung Ansicht erledigt werden müssen.
        /// </summary>
        /// <param name="a">Das Ereignis auslösende Objekt</param>
        /// <param name="b">Die Ereignisargumente</param>
        private void ScoringGewichtungEintrag_DoubleClick(object a, Telerik.WinControls.UI.GridViewCellEventArgs b)
        {
            Cursor.Current = Cursors.WaitCursor;
            AendereScoringGewichtung(vorhandeneScoringGewichtung: gridScoringGewichtungen.GetSelectedEntityOfType<lanneno.Data.Entities.Vertriebscenter.ScoringGewichtung>());
        }

        /// <summary>
        /// Führt die Aktionen aus, die beim Doppelklicken eines Eintrags in der Wahrscheinlichkeit Ansicht erledigt werden müssen.
        /// </summary>
        /// <param name="a">Das Ereignis auslösende Objekt</param>
        /// <param name="b">Die Ereignisargumente</param>
        private void ScoringWahrscheinlichkeitEintrag_DoubleClick(object a, Telerik.WinControls.UI.GridViewCellEventArgs b)
        {
            Cursor.Current = Cursors.WaitCursor;
            AendereScoringWahrscheinlichkeit(vorhandeneScoringWahrscheinlichkeit: gridScoringWahrscheinlichkeiten.GetSelectedEntityOfType<lanneno.Data.Entities.Vertriebscenter.ScoringWahrscheinlichkeit>());
        }

        /// <summary>
        /// Führt die Aktionen aus, die beim Ändern der Auswahl in der Datenansicht erledigt werden müssen.
        /// </summary>
        /// <param name="a">Das Ereignis auslösende Objekt</param>
        /// <param name="b">Die Ereignisargumente</param>
        private void Daten_SelectionChanged(object a, EventArgs b)
        {
            // All three grids share this handler, so any selection change recomputes all three
            // menu pairs.
            AktualisiereFormularZustand();
        }

        /// <summary>
        /// Führt die Aktionen aus, die beim Schließen des Formulars erledigt werden müssen.
        /// </summary>
        /// <param name="a">Das Ereignis auslösende Objekt</param>
        /// <param name="b">Die Ereignisargumente</param>
        private void Schliessen_Click(object a, EventArgs b)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Callers get OK only when _aenderungenDurchgefuehrt is true at the moment of closing.
            DialogResult = _aenderungenDurchgefuehrt ? DialogResult.OK : DialogResult.Cancel;
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Ändert eine bestehende Scoring Wahrscheinlichkeit.
        /// </summary>
        /// <param name="vorhandeneScoringWahrscheinlichkeit">Die Scoring Wahrscheinlichkeit, die geändert werden soll.</param>
        private void AendereScoringWahrscheinlichkeit(lanneno.Data.Entities.Vertriebscenter.ScoringWahrscheinlichkeit vorhandeneScoringWahrscheinlichkeit)
        {
            // The using block disposes the edit dialog after ShowDialog returns, because a modal
            // form is not disposed on close.
            using (ScoringWahrscheinlichkeitEditForm scoringWahrscheinlichkeitForm = new ScoringWahrscheinlichkeitEditForm(vorhandeneScoringWahrscheinlichkeit))
            {
                var result = scoringWahrscheinlichkeitForm.ShowDialog(this);
                // Set again after the dialog closes, so the wait cursor shows during the reload
                // that follows.
                Cursor.Current = Cursors.WaitCursor;
                // Any other result leaves the grids and the menu state untouched.
                if (result == DialogResult.OK)
                {
                    AktualisiereDaten();
                    AendereAenderungenDurchgefuehrt(aenderungenDurchgefuehrt: true);
                    AktualisiereFormularZustand();
                }
            }
        }

        /// <summary>
        /// Ändert eine bestehende Scoring Rohertrag.
        /// </summary>
        /// <param name="vorhandeneScoringRohertrag">Die Scoring Rohertrag, die geändert werden soll.</param>
        private void AendereScoringRohertrag(lanneno.Data.Entities.Vertriebscenter.ScoringRohertrag vorhandeneScoringRohertrag)
        {
            using (ScoringRohertragEditForm scoringRohertragForm = new ScoringRohertragEditForm(vorhandeneScoringRohertrag))
            {
                var result = scoringRohertragForm.ShowDialog(this);
                Cursor.Current = Cursors.WaitCursor;
                if (result == DialogResult.OK)
                {
                    AktualisiereDaten();
                    AendereAenderungenDurchgefuehrt(aenderungenDurchgefuehrt: true);
                    AktualisiereFormularZustand();
                }
            }
        }

        /// <summary>
        /// Ändert eine bestehende Scoring Gewichtung.
        /// </summary>
        /// <param name="vorhandeneScoringGewichtung">Die Scoring Gewichtung, die geändert werden soll.</param>
        private void AendereScoringGewichtung(lanneno.Data.Entities.Vertriebscenter.ScoringGewichtung vorhandeneScoringGewichtung)
        {
            using (ScoringGewichtungEditForm scoringGewichtungForm = new ScoringGewichtungEditForm(vorhandeneScoringGewichtung))
            {
                var result = scoringGewichtungForm.ShowDialog(this);
                Cursor.Current = Cursors.WaitCursor;
                if (result == DialogResult.OK)
                {
                    AktualisiereDaten();
                    AendereAenderungenDurchgefuehrt(aenderungenDurchgefuehrt: true);
                    AktualisiereFormularZustand();
                }
            }
        }

        /// <summary>
        /// Aktualisiert die Daten auf ihren aktuellen Stand.
        /// </summary>
        private void AktualisiereDaten()
        {
            // The previous value is restored rather than false. If this runs inside another
            // reload, the outer reload keeps suppressing flag changes until it finishes itself.
            var vorherigerAufrufZustand = _aktualisierungLaeuft;
            _aktualisierungLaeuft = true;
            try
            {
                // All three grids are reloaded whatever changed, so one change refreshes every
                // table. Assigning DataSource can raise SelectionChanged while the reload is still
                // running.
                gridScoringRohertrag.DataSource = lanneno.Data.Repositories.Vertriebscenter.ScoringRohertragRepository.Current.Get();
                gridScoringWahrscheinlichkeiten.DataSource = lanneno.Data.Repositories.Vertriebscenter.ScoringWahrscheinlichkeitRepository.Current.Get();
                gridScoringGewichtungen.DataSource = lanneno.Data.Repositories.Vertriebscenter.ScoringGewichtungRepository.Current.Get();
            }
            finally
            {
                _aktualisierungLaeuft = vorherigerAufrufZustand;
            }
            // This runs after the flag is restored. Outside a nested reload, it resets
            // _aenderungenDurchgefuehrt to false after every reload; edits and deletes set it again afterwards.
            AendereAenderungenDurchgefuehrt(aenderungenDurchgefuehrt: false);
        }

        /// <summary>
        /// Setzt die <see cref="_aenderungenDurchgefuehrt"/> Eigenschaft entsprechend auf einen neuen Zustand.
        /// </summary>
        /// <param name="aenderungenDurchgefuehrt">Gibt an, ob beim öffnen des Formulars Änderungen durchgeführt wurden.</param>
        private void AendereAenderungenDurchgefuehrt(bool aenderungenDurchgefuehrt)
        {
            // While a reload runs, requests to change the flag are dropped, not queued.
            if (_aktualisierungLaeuft)
            {
                return;
            }
            _aenderungenDurchgefuehrt = aenderungenDurchgefuehrt;
        }

        /// <summary>
        /// Aktualisiert den Zustand <see cref="Control.Enabled"/> der Steuerelemente entsprechend der gemachten Auswahl.
        /// </summary>
        private void AktualisiereFormularZustand()
        {
            // The menu field names do not match their grids, so each menu pair is matched here by
            // the grid it sits above. menueGewichtung* sits above gridScoringRohertrag,
            // menueWahrscheinlichkeit* above gridScoringGewichtungen, and menueRohertrag* above
            // gridScoringWahrscheinlichkeiten. The click handlers in the designer follow the same
            // pairing.
            ToolstripAktualisieren(gridScoringRohertrag, menueGewichtungAendern, menueGewichtungLoeschen);
            ToolstripAktualisieren(gridScoringGewichtungen, menueWahrscheinlichkeitAendern, menueWahrscheinlichkeitLoeschen);
            ToolstripAktualisieren(gridScoringWahrscheinlichkeiten, menueRohertragAendern, menueRohertragLoeschen);
        }

        /// <summary>
        /// Aktualisiert den Zustand <see cref="Control.Enabled"/> eines Toolstrip Steuerelements entsprechend der gemachten Auswahl im Muster Übersichts Grid Steuerelement.
        /// </summary>
        /// <param name="gridView">Die Muster Übersichts Grid Steuerelement.</param>
        /// <param name="menuItemAendern">Das ToolStripItem, in dem der Zustand geändert werden soll</param>
        /// <param name="menuItemLoeschen">Das ToolStripItem, in dem der Zustand geändert werden soll</param>
        private void ToolstripAktualisieren(Telerik.WinControls.UI.RadGridView gridView, ToolStripItem menuItemAendern, ToolStripItem menuItemLoeschen)
        {
            // Any selection enables both items, so with MultiSelect on, Ändern stays enabled when
            // several rows are selected.
            var istGewaehlt = gridView.SelectedRows.Count > 0;
            menuItemAendern.Enabled = istGewaehlt;
            menuItemLoeschen.Enabled = istGewaehlt;
        }

        /// <summary>
        /// Löscht die gewählte Entität aus der im Steuerelement angezeigten Liste.
        /// </summary>
        /// <typeparam name="TEntitaet">Der Typ der Entität, die gelöscht werden soll.</typeparam>
        /// <param name="gridView">Das Steuerelement, in der die Entitäten aufgelistet sind.</param>
        private void LoescheEntitaet<TEntitaet>(lanneno.UI.Forms.Controls.Grid.LannenoRadGridView gridView) where TEntitaet : class
        {
            // Any result other than OK skips both the reload and the menu update.
            if (gridView.DeleteEntityOfType<TEntitaet>() != DialogResult.OK)
            {
                return;
            }
            AktualisiereDaten();
            AendereAenderungenDurchgefuehrt(aenderungenDurchgefuehrt: true);
            AktualisiereFormularZustand();
        }

        #endregion

        #region Private fields

        /// <summary>
        /// Only Schliessen_Click reads this, to choose between OK and Cancel.
        /// </summary>
        private bool _aenderungenDurchgefuehrt = false;
        /// <summary>
        /// While true, AendereAenderungenDurchgefuehrt leaves _aenderungenDurchgefuehrt unchanged.
        /// </summary>
        private bool _aktualisierungLaeuft = false;

        #endregion
    }
}
