/*
 * Lists the risk configuration entries of one entity type in a read-only grid and opens an edit
 * dialog for a new or selected entry. Init must run after construction: it resets history mode,
 * reads the edit role, loads the list and sets the edit menu state. Every reload goes through
 * FülleListe, which fetches current or history data from a new client and reselects the previously
 * selected entry by primary key. Menu clicks, double clicks and the history toggle all end in
 * ZeigeDetails or FülleListe.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ErrorOr;
using lanneno;
using lanneno.Data.Entities.Risikomanagement.Interfaces;
using lanneno.Extensions;
using lanneno.Rollen;
using lanneno.UI.Forms;
using lanneno.UI.Forms.Controls.Grid;
using Telerik.WinControls.UI;
using Verwaltung.Clients.Risikomanagement;

namespace Verwaltung.Formulare.Risikomanagement.RisikoKonfiguration
{
    public partial class RisikoKonfigurationUebersichtControl<TEntity, TEditForm, TClient> : UserControl where TEntity : class, IRisikoKonfiguration, new() where TEditForm : Form, new() where TClient : IRisikoKonfigurationClient<TEntity>, new()
    {
        /// <summary>
        /// Set by Berechtigungen; it gates the Neu item directly and the Bearbeiten item through
        /// BearbeitenMenuAktualisieren.
        /// </summary>
        private bool bearbeitungRolleBesitzt;
        /// <summary>
        /// When true, FülleListe loads GetHistory instead of Get; ZeigeHistorie toggles it and Init
        /// resets it.
        /// </summary>
        private bool historieAnzeigen;
        private readonly RollenManager rollenManager;

        public RisikoKonfigurationUebersichtControl() : base()
        {
            this.InitializeComponent();
            rollenManager = new RollenManager();
        }

        // Neu
        private void hinzufügenToolStripMenuItem_Click( object sender, EventArgs e )
        {
            Cursor.Current = Cursors.WaitCursor;
            // A fresh TEntity is passed, so the edit form starts from an empty entry.
            this.ZeigeDetails( new TEntity() );
        }

        // Bearbeiten
        private void bearbeitenToolStripMenuItem_Click( object sender, EventArgs e )
        {
            Cursor.Current = Cursors.WaitCursor;
            this.ZeigeDetails( this.LannenoRadGridView.GetSelectedEntityOfType<TEntity>() );
        }

        // Aktualisieren
        private void aktualisierenToolStripMenuItem_Click( object sender, EventArgs e )
        {
            Cursor.Current = Cursors.WaitCursor;
            this.FülleListe();
        }

        // Auswahl geändert
        private void lannenoRadGridView_SelectionChanged( object sender, EventArgs e )
        {
            BearbeitenMenuAktualisieren();
        }

        private void lannenoRadGridView_CellDoubleClick( object sender, GridViewCellEventArgs e )
        {
            Cursor.Current = Cursors.WaitCursor;
            this.ZeigeDetails( this.LannenoRadGridView.GetSelectedEntityOfType<TEntity>() );
        }
        private void historieZeigenToolStripMenuItem_Click( object sender, EventArgs e )
        {
            Cursor.Current = Cursors.WaitCursor;
            ZeigeHistorie();
        }

        public void Init()
        {
            historieAnzeigen = false;
            this.Berechtigungen();
            this.FülleListe();
            BearbeitenMenuAktualisieren();
        }

        private void Berechtigungen()
        {
            // Hinzufügen / Bearbeiten
            bearbeitungRolleBesitzt = rollenManager.HatRolle( Rolle.RisikoKonfigurationBearbeiten, false );
            hinzufügenToolStripMenuItem.Enabled = bearbeitungRolleBesitzt;
            if ( !bearbeitungRolleBesitzt )
            {
                // Without the role, double clicks no longer open the editor; the handler is
                // detached once, and nothing in this class reattaches it.
                LannenoRadGridView.CellDoubleClick -= this.lannenoRadGridView_CellDoubleClick;
            }
        }

        private void FülleListe()
        {
            // The selected ID is captured before the data source is replaced, so the same entry
            // can be made current again afterwards.
            var selectedKonfigID = ( long? )null;
            if ( this.LannenoRadGridView.SelectedRows.Count > 0 )
            {
                selectedKonfigID = this.LannenoRadGridView.GetSelectedEntityOfType<TEntity>().IDPrimaryKey;
            }

            var konfigClient = new TClient();
            LannenoRadGridView.DataSource = historieAnzeigen ? konfigClient.GetHistory() : konfigClient.Get();

            if ( selectedKonfigID == null )
            {
                return;
            }

            var ID = ( long )selectedKonfigID;
            // For example, if entry 42 was selected and a row with ID 42 is still present, that
            // row becomes current. SingleOrDefault throws if two rows share the ID, so the loaded
            // list must hold unique primary keys.
            var rowInfo = LannenoRadGridView.Rows.OfType<GridViewRowInfo>().SingleOrDefault( row => ( ( TEntity )row.DataBoundItem ).IDPrimaryKey == ID );
            if ( rowInfo != null )
            {
                LannenoRadGridView.CurrentRow = rowInfo;
            }
        }

        private void ZeigeDetails( TEntity row )
        {
            // The form is built through a constructor that takes the entity, so every TEditForm
            // needs such a constructor; the new() constraint alone does not supply it.
            TEditForm test = (TEditForm)Activator.CreateInstance( typeof( TEditForm ), row );
            var dr = test.ShowDialog( this );
            // The wait cursor is set again after the modal dialog returns, covering the reload
            // that may follow.
            Cursor.Current = Cursors.WaitCursor;
            if ( dr == DialogResult.OK )
            {
                this.FülleListe();
            }
            BearbeitenMenuAktualisieren();
        }
        private void BearbeitenMenuAktualisieren()
        {
            // Editing needs both a selection and the role; with one row selected but no role, the
            // item stays disabled.
            var active = this.LannenoRadGridView.SelectedRows.Count > 0 && bearbeitungRolleBesitzt;
            bearbeitenToolStripMenuItem.Enabled = active;
        }

        /// <summary>
        /// Flips the mode, sets the menu text to name the next action, then reloads the list in the
        /// new mode.
        /// </summary>
        private void ZeigeHistorie()
        {
            if ( historieAnzeigen == true )
            {
                historieZeigenZusätzlichenBezeichnungenZeigenToolStripMenuItem.Text = "Historie zeigen";
                historieAnzeigen = false;
            }
            else
            {
                historieZeigenZusätzlichenBezeichnungenZeigenToolStripMenuItem.Text = "Aktuelle Verwenden";
                historieAnzeigen = true;
            }
            this.FülleListe();
        }
    }
}
