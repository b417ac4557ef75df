/*
 * Search form for contacts. It reads its settings from fields that InitForm fills in, and the Load
 * handler uses them, so InitForm has to run before the form is shown for those settings to take
 * effect. On load, three combo boxes are filled from lookup tables and a first search runs. Suchen
 * turns the search fields into AND-clauses and passes them to a KontaktartenWorkflow bound to the
 * company id, then shows the result in the grid. Deleting from the context menu first drops the
 * selected rows the user's roles do not allow, deletes the rest, writes history rows for them,
 * reports the skipped IDs and then searches again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Verwaltung.Classes;
using lanneno.SQL;
using Verwaltung.Classes.LannenoControls;

using DataTable = System.Data.DataTable;
using lanneno.Extensions;

using System.Security.Permissions;
using lanneno.Manager;

namespace Verwaltung
{
	/// <summary>
	/// Form zum durchsuchen von Kontakten
	/// </summary>
	public partial class frmKontaktListe : System.Windows.Forms.Form
	{

        /// <summary>
        /// Collects the IDs of selected rows that RemoveNoDeleteable deselected because the role
        /// check failed; bt_Delete_Click reports them and then clears the list.
        /// </summary>
        private readonly List<int> _nichtLoeschbareKontakte;
        private readonly lanneno.Rollen.RollenManager _mRollenManager;

        /// <summary>
        /// firmenid
        /// </summary>
        private long _firmaID = 0;

        /// <summary>
        /// Used as the first FillCombobox argument for cbKontaktart, but only when
        /// _selectKontaktartOnAdd is set and the module index is not 6, 11 or 12.
        /// </summary>
        private string _kontaktart;
        /// <summary>
        /// When greater than zero, Suchen restricts C_KONTAKT_STEUER to this single value through
        /// an IN clause; zero adds no restriction.
        /// </summary>
        private int _kontaktartGruppe = 0;
        private frmFirma _mParentForm = null;
        private bool _selectKontaktartOnAdd = false;

        /// <summary>
        /// Initiert eine neue Instanz von <see cref="frmKontaktListe"/>.
        /// </summary>
        public frmKontaktListe()
		{
			// InitializeComponent creates the grid, and _mRollenManager must exist before
			// Add_Rightclick runs its role check, so these three steps must stay in this order.
			InitializeComponent();
            _mRollenManager = new lanneno.Rollen.RollenManager();
            Add_Rightclick();
            _nichtLoeschbareKontakte = new List<int>();
        }

        #region new methods

        /// <summary>
        /// Only stores the settings; nothing is loaded here. With the default kontaktart "" and
        /// selectKontaktart false, the Load handler falls back to "1" or "11" for the contact-type
        /// combo.
        /// </summary>
        public void InitForm(long firmaId, int kontaktartGruppe, ref frmFirma objForm,
            string kontaktart = "", bool selectKontaktart = false)
        {
            _firmaID = firmaId;
            _mParentForm = objForm;
            _kontaktartGruppe = kontaktartGruppe;
            _kontaktart = kontaktart;
            _selectKontaktartOnAdd = selectKontaktart;

            //Rolle für Formularzugriff prüfen
            btn_historie.Visible = _mRollenManager.HatRolle(lanneno.Rollen.Rolle.Kontakt_Erstellen_Aendern);
        }

        #endregion

        #region event methods

        /// <summary>
        /// Schließt das Fenster
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        private void btn_schliessen_Click(object a, EventArgs b)
		{
            Cursor.Current = Cursors.WaitCursor;
			Close();
		}

		/// <summary>
		/// Button um Suchkriterien zurückzusetzen
		/// </summary>
		/// <param name="a"></param>
		/// <param name="b"></param>
		private void btn_zuruecksetzen_Click(object a, EventArgs b)
		{
            // Clears all criteria and the grid's column filters but does not search again; the old
            // results stay until the next search.
            txtFreitextKontakt.Text = "";
            txtBezeichnung.Text = "";
            txtSonstige.Text = "";
            cbKontaktart.SelectedIndex = -1;
            cbBereich.SelectedIndex=-1;
            cbInterneKundenNr.SelectedIndex = -1;
            grid.FilterDescriptors.Clear();
		}

		private void btn_historie_Click(object a, EventArgs b)
		{
            Cursor.Current = Cursors.WaitCursor;
			// The history dialog is modal and is disposed by the using block once it closes.
			using (var frmX = new Verwaltung.Formulare.frmKontaktHistorie())
			{
				frmX.ShowDialog(this);
			}
		}

		/// <summary>
		/// Methode um einen neuen Kontakt anzulegen
		/// </summary>
		/// <param name="a"></param>
		/// <param name="b"></param>
		private void btn_neu_Click(object a, EventArgs b)
		{
			// Only one new-contact form is opened; if a frmKontakt is already open, it is brought
			// to the front without being initialised again.
			frmKontakt objForm = (frmKontakt)LANNENO.UI.Winforms.Manager.MdiManager.IsFormAlreadyOpen(typeof(frmKontakt));

			if (objForm == null)
			{
				objForm = new frmKontakt();
				objForm.MdiParent = this.MdiParent;
				objForm.InitForm(_firmaID, ((int)lanneno.enums.Kontakt.KontaktTyp.Kontakt).ToString());
				objForm.Show();
			}
			else
			{
				objForm.Select();
			}
		}

		/// <summary>
		/// Button Suche
		/// </summary>
		/// <param name="a"></param>
		/// <param name="b"></param>
		private void btn_suchen_Click(object a, EventArgs b)
		{
            Cursor.Current = Cursors.WaitCursor;
			Suchen();
		}

		/// <summary>
		/// Limits cbBereich to the areas linked to the selected contact type. If nothing is
		/// selected, it returns early, so cbBereich keeps the list filled in the Load handler.
		/// </summary>
		private void cbKontaktart_Leave(object a, EventArgs b)
		{
            var sql = new clsSqlFunctions();
            if (cbKontaktart.SelectedValue == null)
                return;

            string where = " AND D.C_KONTAKT_STEUER = " + cbKontaktart.SelectedValue?.ToString();
            sql.FillCombobox("1", "T_TERMIN_BEREICH", "C_PRIMARY", "C_NAME", where, ref cbBereich, "C_NAME", "", "");
		}

		private bool CheckKontaktoperationKZ(string knz)
		{
            // Spaces are removed before the marker is compared with the enum names, so a cell
            // value with embedded spaces still matches.
            knz = knz.Replace(" ", "");

            var geloescht = knz == lanneno.enums.DSGVO.DSGVOKontaktStatus.GeloeschtRegistrierung.ToString()
                         || knz == lanneno.enums.DSGVO.DSGVOKontaktStatus.GeloeschtTelefonisch.ToString()
                         || knz == lanneno.enums.DSGVO.DSGVOKontaktStatus.GeloeschtAutomatisch.ToString()
                         || knz == lanneno.enums.DSGVO.DSGVOKontaktStatus.GeloeschtAnderweitig.ToString();

            // Contacts in one of the four deleted states need Kontakt_EintraegeEntfernen; every
            // other state needs Kontakt_Erstellen_Aendern.
            return _mRollenManager.HatRolle(geloescht
                 ? lanneno.Rollen.Rolle.Kontakt_EintraegeEntfernen
                 : lanneno.Rollen.Rolle.Kontakt_Erstellen_Aendern);
        }

        private void deleteKontakte()
        {
            // Must run first, so that both the delete call and InsertKontaktHistorie see only the
            // permitted rows. InsertKontaktHistorie reads grid.SelectedRows after the delete, so
            // the grid must not be refreshed between these calls.
            RemoveNoDeleteable(grid);
            lanneno.Kontakte.KontaktManager.DeleteKontakte(grid.SelectedRows.Select(row => row.Cells["ID"].Value.ToLong()).ToList(),
                lanneno.enums.Kontakt.KontaktTyp.Kontakt, lanneno.User.UserProviderService.Instance.GetUserId());
            InsertKontaktHistorie();

        }
        
        /// <summary>
        /// Loescht die ausgewählen zeilen der datagridview
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        private void bt_Delete_Click(object a, EventArgs b)
        {
            // Nothing happens without a selection; the user then has to confirm twice, and the
            // first question shows how many rows are selected.
            if (grid.SelectedRows.Count <= 0)
                return;

            kontextMenu.Visible = false;
            if (MessageBoxLanneno.ShowQuestionMessage(StringResources.Kontakte_AnzahlKontakteLoeschen + grid.SelectedRows.Count + StringResources.Kontakte_ImportierteLoeschen) == System.Windows.Forms.DialogResult.No) { return; }

            var result = MessageBoxLanneno.ShowQuestionMessage(StringResources.Kontakte_SindSieSicher);
            if (result == DialogResult.No)
                return;


            this.deleteKontakte();

            // Lists the IDs that RemoveNoDeleteable skipped; the rest were deleted anyway.
            if (_nichtLoeschbareKontakte.Any())
            {
                MessageBoxLanneno.ShowInfoMessage(lanneno.Types.StringResources.MESSAGEBOX_NODELETE + string.Join(", ", _nichtLoeschbareKontakte) + lanneno.Types.StringResources.MESSAGEBOX_NODELETEKONTAKT);
                _nichtLoeschbareKontakte.Clear();
            }

            // Searches again so that the deleted contacts disappear from the grid.
            Suchen();
        }


        /// <summary>
        /// Methode zum Bearbeiten einer ausgewählten zeile
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        private void grid_CellDoubleClick(object a, Telerik.WinControls.UI.GridViewCellEventArgs b)
		{
            Cursor.Current = Cursors.WaitCursor;
			// Uses the grid's current row, not the clicked cell from the event arguments. Unlike
			// btn_neu_Click, it opens a new frmKontakt on every double-click.
			Telerik.WinControls.UI.GridViewRowInfo row = grid.CurrentRow;
			frmKontakt objForm = new frmKontakt();
			objForm.MdiParent = this.MdiParent;
			objForm.InitForm(_firmaID, row.Cells["ID"].Value.ToString());
			objForm.Show();
		}

		/// <summary>
		/// Hebt die Auswahl von Zeilen auf, deren Kontakt nicht gelöscht werden darf
		/// </summary>
		/// <param name="grid"></param>
		private void RemoveNoDeleteable(Telerik.WinControls.UI.RadGridView grid)
		{
			// Deselecting a row changes SelectedRows, so the scan starts again from the beginning.
			// Example: with A, B, C selected and B not allowed, i=1 deselects B and sets i=-1, the
			// loop continues at 0 with A and C, and then ends.
			for (int i = 0; i < grid.SelectedRows.Count; i++)
			{
				string kz = grid.SelectedRows[i].Cells["Kontaktoperation KZ"].Value.ToString();
				if (!CheckKontaktoperationKZ(kz))
				{
					_nichtLoeschbareKontakte.Add(grid.SelectedRows[i].Cells["ID"].Value.ToInt());
                    grid.SelectedRows[i].IsSelected = false;
					i = -1;
				}
			}
		}

		private void set_form_load(object a, EventArgs b)
		{
            var sql = new clsSqlFunctions();
            // Restricts the contact types to the currently selected module.
            string where = " AND D.C_MODUL_INDEX = " + Globals.GetSelectedModuleIndex().ToString() + " ";
            string kontaktartNr = "1";
            string bereichNr = "2";
            // Modules 6, 11 and 12 use the lookup numbers "11"/"12" instead of "1"/"2", and this
            // takes precedence over _selectKontaktartOnAdd.
            if (Globals.GetSelectedModuleIndex() == 6 || Globals.GetSelectedModuleIndex() == 12
                || Globals.GetSelectedModuleIndex() == 11)
            {
                kontaktartNr = "11";
                bereichNr = "12";
            }
            else if (_selectKontaktartOnAdd)
            {
                kontaktartNr = _kontaktart;
            }

            sql.FillCombobox(kontaktartNr, "T_KONTAKT_STEUERUNG", "C_PRIMARY", "C_STEUER_TXT", where, ref cbKontaktart, "C_STEUER_TXT", "", "");
            sql.FillCombobox(bereichNr, "T_TERMIN_BEREICH", "C_PRIMARY", "C_NAME", "", ref cbBereich, "C_NAME", "", "");
            sql.FillCombobox("0", "T_KUNDEN_NUMMER", "C_PRIMARY", "C_KUNDEN_BEZEICHNUNG", "", ref cbInterneKundenNr, "C_KUNDEN_BEZEICHNUNG", "", "");
            Suchen();

        }

        #endregion

        #region private methods

        private void Add_Rightclick()
        {
            // The menu item appears if the user has either role; the check per row happens later
            // in RemoveNoDeleteable.
            if (_mRollenManager.HatRolle(lanneno.Rollen.Rolle.Kontakt_Erstellen_Aendern) || _mRollenManager.HatRolle(lanneno.Rollen.Rolle.Kontakt_EintraegeEntfernen))
            {
                var loeschenMenuItem = new Telerik.WinControls.UI.RadMenuItem(StringResources.Kontakte_LoeschenKuerzel);
                loeschenMenuItem.Click += bt_Delete_Click;
                grid.AddCustomContextMenuItem(loeschenMenuItem);
            }
        }
        
        /// <summary>
		/// Diese Methode speichert importierte Kontakt Historien
		/// </summary>
		private void InsertKontaktHistorie()
		{
			// Creates one history entry per still-selected row, with the deletion time and the
			// current user, and inserts all of them in one call.
			List<lanneno.Data.Entities.Kontakt.KontaktHistorie> l = new List<lanneno.Data.Entities.Kontakt.KontaktHistorie>();
			foreach (var row in grid.SelectedRows)
			{
				long lKontaktId = row.Cells["ID"].Value.ToLong();
                string stichwort = row.Cells["Stichwort"].Value.ToString();
                var h = new lanneno.Data.Entities.Kontakt.KontaktHistorie
				{
					KontaktID = lKontaktId,
					Stichwort = stichwort,
					DateDelete = DateTime.Now,
					UserDelete = Globals.GetIDUser()
				};
				l.Add(h);
			}

			SqlAccessor.Insert(l);
		}

		/// <summary>
		/// Methode um Kontakte zu suchen
		/// </summary>
		private void Suchen()
		{
			// Each filled-in criterion appends an AND clause followed by NextLine; empty fields
			// add nothing, so an empty form searches without extra conditions. Example: Stichwort
			// "abc" adds " AND LCASE(C_KONTAKT_MO.C_NAME_1) LIKE " plus SqlString("%abc%").
			string filter = "";
            var sql = new clsSqlFunctions();

            if (txtBezeichnung.Text != "")
			{
				filter = " AND LCASE(C_KONTAKT_MO.C_NAME_1) LIKE " + sql.SqlString("%" + txtBezeichnung.Text + "%") + lanneno.Types.StringResources.NextLine;
			}

            if (txtFreitextKontakt.Text != "")
            {
                // The free text only matches at the start (a trailing %), whereas Stichwort and
                // Firma match anywhere in the value.
                filter += " AND LCASE(C_KONTAKT_MO.C_FREITEXT) LIKE " + sql.SqlString(txtFreitextKontakt.Text + "%") + lanneno.Types.StringResources.NextLine;
            }

            // Combo criteria only apply when an item is selected; the reset button sets
            // SelectedIndex back to -1.
            if (cbBereich.SelectedIndex >= 0)
			{
				filter = filter + " AND C_KONTAKT_STATUS.C_TERMIN_BEREICH = " + sql.SqlNumber(cbBereich.SelectedValue).ToString() + lanneno.Types.StringResources.NextLine;
			}
			if (cbKontaktart.SelectedIndex >= 0)
			{
				filter = filter + " AND C_KONTAKT_MO.C_KONTAKT_STEUER = " + sql.SqlNumber(cbKontaktart.SelectedValue).ToString() + lanneno.Types.StringResources.NextLine;
			}
            if (cbInterneKundenNr.SelectedIndex >= 0)
            {
                filter = filter + " AND C_KUNDEN_NUMMER.C_PRIMARY = " + sql.SqlNumber(cbInterneKundenNr.SelectedValue).ToString() + lanneno.Types.StringResources.NextLine;
            }
            if (txtSonstige.Text != "")
			{
				filter = filter + " AND LCASE(C_FIRMA_MO.C_NAME_1) LIKE " + sql.SqlString("%" + txtSonstige.Text + "%") + lanneno.Types.StringResources.NextLine;
			}
			if (_kontaktartGruppe > 0)
			{
				filter = filter + " AND C_KONTAKT_MO.C_KONTAKT_STEUER IN (" + _kontaktartGruppe.ToString() + ")" + lanneno.Types.StringResources.NextLine;
			}
            // The workflow is created with _firmaID, so company scoping happens there. Its result
            // replaces the grid's data, and the visible cells are formatted afterwards.
            Verwaltung.Classes.DSGVO.KontaktartenWorkflow workflow = new Verwaltung.Classes.DSGVO.KontaktartenWorkflow(_firmaID);
            grid.DataSource = workflow.StartWorkflowKontaktListe(filter);
            grid.FormatVisibleCells();
    }

	#endregion private methods
    }
}
