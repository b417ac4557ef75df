using System;
using System.Linq;
using System.Windows.Forms;
using lanneno.UI.Forms.Controls.Grid;
using lanneno.Data.Repositories.AS;
using lanneno.Extensions;
using lanneno.Manager;
using LANNENO.UI.Winforms.UI.Forms;
using lanneno.UI.Forms;
using Telerik.WinControls.UI;


namespace Verwaltung.Formulare.Vertragsverwaltung
{
    public partial class frmSMPaket : Form
    {
        /// <summary>
        /// Property, um die ID der Aktiven Stromstelle für dieses Formular zu
        /// ermittern/setzen
        /// </summary>
        private readonly long _asID;
        /// <summary>
        /// Property, um die ID der Aktiven Firma für dieses Formular zu
        /// ermittern/setzen
        /// </summary>
        private readonly long _idFirma;
        /// <summary>
        /// Annual consumption of the supply point. It is only passed on to the edit form.
        /// </summary>
        private readonly long _jahrverbrauch;
        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="frmSMPaket" />-Klasse.
        /// </summary>
        /// <param name="asID">Aktive Stromstelle.</param>
        /// <param name="idFirma">FirmenID der Aktiven Firma</param>
        /// <param name="jahresverbrauch">Jahresverbrauch der Stromstelle</param>
        public frmSMPaket(long asID, long idFirma, long jahresverbrauch)
        {
            InitializeComponent();

            _asID = asID;
            _idFirma = idFirma;
            _jahrverbrauch = jahresverbrauch;
        }

        /// <summary>
        /// Handles the <see cref="E:Load" /> event.
        /// </summary>
        /// <param name="sender">Das Objekt, das das Ereignis gesendet hat.</param>
        /// <param name="e">Die <see cref="EventArgs" />-Instanz, die die Ereignisdaten enthält.</param>
        private void Form_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // The list is filled on load, then the menu items are enabled to match the resulting
            // selection.
            EditAktualisoere();
            Form_Resize();
        }

        /// <summary>
        /// Handles the <see cref="E:KeyDown" /> event.
        /// </summary>
        /// <param name="sender">Das Objekt, das das Ereignis gesendet hat.</param>
        /// <param name="e">Die <see cref="KeyEventArgs" />-Instanz, die die Ereignisdaten enthält.</param>
        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set in the designer, so Escape reaches the form even while the grid
            // has focus.
            if (e.KeyCode == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
                Close();
            }
        }

        /// <summary>
        /// Handles the <see cref="E:Click" /> event.
        /// </summary>
        /// <param name="sender">Das Objekt, das das Ereignis gesendet hat.</param>
        /// <param name="e">Die <see cref="EventArgs" />-Instanz, die die Ereignisdaten enthält.</param>
        private void toolStripItemNeu_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            OpenEditForm(null);
        }

        /// <summary>
        /// Handles the <see cref="E:Click" /> event.
        /// </summary>
        /// <param name="sender">Das Objekt, das das Ereignis gesendet hat.</param>
        /// <param name="e">Die <see cref="EventArgs" />-Instanz, die die Ereignisdaten enthält.</param>
        private void toolStripItemEdit_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            var current = GetCurrentSMPaket();
            OpenEditForm(current);
        }

        /// <summary>
        /// Handles the <see cref="E:Click" /> event.
        /// </summary>
        /// <param name="sender">Das Objekt, das das Ereignis gesendet hat.</param>
        /// <param name="e">Die <see cref="EventArgs" />-Instanz, die die Ereignisdaten enthält.</param>
        private void toolStripItemDelete_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
           DialogResult result = DialogResult.None;

            // With several rows selected, a separate confirmation dialog that shows the count is
            // used; otherwise a single yes/no question is asked.
            int count = RadGridviewUebersicht.SelectedRows.Count;
            if (count > 1)
            {
                using (var form = new frmMehrfachLöschenAbfrage( count))
                {
                    result = form.ShowDialog(this);
                }
            }
            else
            {
                result = MessageBoxLanneno.ShowQuestionMessage("Soll der Eintrag gelöscht werden?");
            }


            // Both Yes and OK count as confirmation, because the two dialogs may report agreement
            // differently.
            if (result == System.Windows.Forms.DialogResult.Yes || result == System.Windows.Forms.DialogResult.OK)
            {
                Cursor.Current = Cursors.WaitCursor;
                // Every selected row is deleted by its ID, one call per row. The list is reloaded
                // only once, after all deletions.
                foreach (Telerik.WinControls.UI.GridViewRowInfo row in RadGridviewUebersicht.SelectedRows)
                {

                    SmartmeterASRepository.Delete(row.Cells["ID"].Value.ToLong());
                }
                EditAktualisoere();
                Form_Resize();
            }




        }

        /// <summary>
        /// Handles the <see cref="E:Click" /> event.
        /// </summary>
        /// <param name="sender">Das Objekt, das das Ereignis gesendet hat.</param>
        /// <param name="e">Die <see cref="EventArgs" />-Instanz, die die Ereignisdaten enthält.</param>
        private void toolStripItemAktualisieren_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            EditAktualisoere();
        }

      

        /// <summary>
        /// Handles the <see cref="E:CellDoubleClick" /> event.
        /// </summary>
        /// <param name="sender">Das Objekt, das das Ereignis gesendet hat.</param>
        /// <param name="e">Die <see cref="GridViewCellEventArgs" />-Instanz, die die Ereignisdaten enthält.</param>
        private void RadGridviewUebersicht_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            var current = GetCurrentSMPaket();
            OpenEditForm(current);
        }

        /// <summary>
        /// Handles the <see cref="E:SelectionChanged" /> event.
        /// </summary>
        /// <param name="sender">Das Objekt, das das Ereignis gesendet hat.</param>
        /// <param name="e">Die <see cref="EventArgs" />-Instanz, die die Ereignisdaten enthält.</param>
        private void RadGridviewUebersicht_SelectionChanged(object sender, EventArgs e)
        {
            // Keeps the Edit and Delete items in step with the current selection.
            Form_Resize();
        }

        /// <summary>
        ///     Öffnet das Edit-Form.
        /// </summary>
        private void OpenEditForm(lanneno.Data.Entities.AS.SMPaket item)
        {
                // The list is reloaded after the dialog closes, whatever its result, so changes
                // made in the edit form always show up.
                using (var edit = new frmSMPaketEdit(item, _idFirma, _asID, _jahrverbrauch))
                {
                    edit.ShowDialog(this);
                    Cursor.Current = Cursors.WaitCursor;
                    EditAktualisoere();
                    Form_Resize();
                }
             
           
          
        }

        /// <summary>
        /// Ermittelte das SmartmeterPaket der aktuelle Zeile im Grid.
        /// </summary>
        /// <returns> Das SmartmeterPaket der aktuelle Zeile im Grid</returns>
        private lanneno.Data.Entities.AS.SMPaket GetCurrentSMPaket()
        {
            // Returns null when there is no current row or it is not bound to data. OpenEditForm
            // treats null as a new entry.
            if (RadGridviewUebersicht.CurrentRow?.DataBoundItem == null) return null;
            return SmartmeterASRepository.GetSMPaket(RadGridviewUebersicht.CurrentRow.Cells["ID"].Value.ToLong());
        }

        /// <summary>
        /// Führt die Aktualisierung der Bildschirmelemente durch.
        /// </summary>
        private void EditAktualisoere()
        {
            // The selected package ID is captured before rebinding, because replacing the
            // DataSource drops the current row. It stays null when nothing is selected, and then
            // no row is reselected afterwards.
            long? selectedId = null;
            if (RadGridviewUebersicht.SelectedRows.Count > 0)
            {
                var selectedRow = GetCurrentSMPaket();
                selectedId = selectedRow?.ID;
            }
      
            // Rebinds the grid to a fresh projection of the packages for this supply point. The
            // grid builds its columns from these property names, so the "ID" cell read elsewhere
            // depends on ID staying in the projection. The package type description is looked up
            // once per row.
            RadGridviewUebersicht.DataSource = SmartmeterASRepository.GetSMPakete(_asID)
                .AsEnumerable().Select(row => new
                {
                    row.ID,
                    row.ASID,
                    Beschreibung = SmartmeterASRepository.GetSMPakettype(row.IDPakettyp)?.Beschreibung,
                    row.PreisproJahrnetto,
                    row.Sonderregelungen,
                    row.IDAGB,
                    row.Vertragslaufzeit,
                    row.Kuendigungsfrist,
                    row.Vertragsbegin,
                    row.Vertragskuendigungam,
                    row.Gekuendigt_zum,
                    row.IDKuendigungsgrund
                }).ToList();

            if (selectedId.HasValue)
            {
                // Finds the row whose package ID matches the one remembered before the rebind.
                // Each package is reloaded from the repository for this comparison.
                // SingleOrDefault throws if more than one row carries the same ID.
                var row = RadGridviewUebersicht.Rows
                    .OfType<GridViewRowInfo>()
                    .SingleOrDefault(r => SmartmeterASRepository.GetSMPaket(r.Cells["ID"].Value.ToLong()).ID ==
                                            selectedId.Value);

                // The package may have been deleted in the meantime, so a missing row leaves the
                // grid's default current row in place.
                if (row != null)
                    RadGridviewUebersicht.CurrentRow = row;
            }
        }

        /// <summary>
        /// Ereignishandler für Änderungen im Bildschirm.
        /// </summary>
        private void Form_Resize()
        {
       
            // Despite the method name, this only switches Edit and Delete on or off to match the
            // selection. The designer starts both disabled, so this must run after every reload
            // and selection change.
            var enabled = RadGridviewUebersicht.SelectedRows.Count > 0;

            toolStripItemEdit.Enabled = enabled;
            toolStripItemDelete.Enabled = enabled;
        }
    }
}
