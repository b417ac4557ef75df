/*
 * Shows Gehaltsstufe entries from GehaltsstufeClient in a read-only Telerik grid and lets users
 * add, edit and delete them from a menu bar. On Load the grid is filled first, then the menu items
 * are enabled by role and selection, then columns are hidden by role. After each edit dialog or
 * delete, ZeigeGehaltsstufen reloads the grid, keeping the previously selected row by ID, and
 * ZeigeOder_BlendetButtonsAus re-evaluates the menu items. A delete needs a confirmation and a
 * passing conflict check on the remaining entries with the same Beschreibung before the client is
 * called.
 */
using lanneno.Data.Entities.Gehaelter;
using lanneno.Extensions;
using lanneno.Manager;
using lanneno.Mathematics;
using lanneno.Rollen;
using lanneno.Text;
using lanneno.UI.Forms.Controls.Grid;
using lanneno.User;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Verwaltung.Clients.Gehaelter;

namespace Verwaltung.Formulare.Gehaelter
{
	public class GehaltsstufeUebersichtForm : System.Windows.Forms.Form
	{
		private readonly GehaltsstufeClient client;
		/// <summary>
		/// Roles are queried again on every call to ZeigeOder_BlendetButtonsAus and
		/// KonfiguriereSpalten; no result is cached in this form.
		/// </summary>
		private readonly RollenManager rollenManager;

		private System.ComponentModel.IContainer components;
		private LannenoRadGridView GridView;
		private MenuStrip menuStrip;
		private ToolStripMenuItem Menu_ErfasseGehaltsstufe;
		private ToolStripMenuItem Menu_AendereGehaltsstufe;
		private ToolStripMenuItem Menu__EntferneGehaltsstufe;
		private ToolStripMenuItem Menu_ZeigeAn;

		public GehaltsstufeUebersichtForm()
		{
			this.InitializeComponent();
			this.client = new GehaltsstufeClient();
			this.rollenManager = new RollenManager();
		}

		private void ZeigeFormularUebersicht(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;

			// Den Inhalt laden
			this.ZeigeGehaltsstufen();

			// Ausschalten, wenn keine Zeile selektiert ist
			this.ZeigeOder_BlendetButtonsAus();

			// Aufgrund der Benutzerrechte die Spaltensichtbarkeit konfigurieren.
			this.KonfiguriereSpalten();
		}

		/// <summary>
		/// This handler sees Escape even while the grid has focus because InitializeComponent sets
		/// KeyPreview to true.
		/// </summary>
		private void FormOnKeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
			{
				this.DialogResult = DialogResult.Cancel;
				this.Close();
			}
		}

		private void OnErfasseGehaltsstufe_MenuDropDownItemClicked(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;

			this.OeffneGehaltsstufeForm(null);
		}

		private void OnToolstrip_AendereGehaltsstufe_Clicked(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;

			this.OeffneGehaltsstufeForm(this.GridView.GetSelectedEntityOfType<Gehaltsstufe>());
		}

		/// <summary>
		/// Wired to Menu__EntferneGehaltsstufe, which is enabled only when a row is selected and
		/// the user has edit rights.
		/// </summary>
		private void OnToolStrip_EntferneDiesenMonat_Clicked(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;

			this.DeleteGehaltsstufe(this.GridView.GetSelectedEntityOfType<Gehaltsstufe>());
		}

		private void OnMenu_btn_ZeigeAn_Click(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			this.ZeigeGehaltsstufen();
		}

		private void OnDgrd_MouseDoubleClick(object sender, GridViewCellEventArgs e)
		{
			var gehaltsstufe = this.GridView.GetSelectedEntityOfType<Gehaltsstufe>();
			// Applies the same gate as the edit menu item, so a double-click cannot open the
			// editor for users without edit rights or when no entity is selected.
			if (gehaltsstufe == null || !this.Menu_AendereGehaltsstufe.Enabled)
			{
				return;
			}

			Cursor.Current = Cursors.WaitCursor;

			this.OeffneGehaltsstufeForm(gehaltsstufe);
		}

		private void OnDgrd_SelectionChanged(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			this.ZeigeOder_BlendetButtonsAus();
		}

		/// <summary>
		/// Öffnet die Gehaltsstufe-Form, danach wird die Liste der Gehaltsstufen geladen und die Buttons verwaltet
		/// </summary>
		/// <param name="entering">Wenn null, dann muss der Datensatz erfasst werden. Ansonsten wird ein Datensatz aktualisiert.</param>
		private void OeffneGehaltsstufeForm(Gehaltsstufe entering)
		{
			using (GehaltsstufeEditForm form = new GehaltsstufeEditForm(entering))
			{
				// ShowDialog blocks until the editor closes; the grid is reloaded whatever the
				// dialog result, so a cancelled edit also refreshes.
				form.ShowDialog(this);

				Cursor.Current = Cursors.WaitCursor;

				//Den Inhalt der Grid füllen
				this.ZeigeGehaltsstufen();

				//Knöpfe ggf. aktivieren
				this.ZeigeOder_BlendetButtonsAus();
			}
		}

		/// <summary>
		/// Rebinding DataSource loses the selection, so the selected ID is saved first and the row
		/// is looked up again afterwards.
		/// </summary>
		private void ZeigeGehaltsstufen()
		{
			// Die selektierte ID speichern
			long? selektierteId = null;
			if (this.GridView.SelectedRows.Count > 0)
			{
				var selectedEntity = this.GridView.GetSelectedEntityOfType<Gehaltsstufe>();

				//Entity darf kein null sein, wenn SelectedRows > 0
				selektierteId = selectedEntity.ID;
			}

			// GridView füllen
			this.GridView.DataSource = this.client.GetGehaltsstufen();

			if (!selektierteId.HasValue)
			{
				return;
			}

			// Alte Selektion wiederherstellen
			GridViewRowInfo selectedRow = this.GridView.Rows.OfType<GridViewRowInfo>().SingleOrDefault(row => ((Gehaltsstufe)row.DataBoundItem).ID == selektierteId.Value);
			if (selectedRow != null)
			{
				this.GridView.CurrentRow = selectedRow;
			}
		}

		/// <summary>
		/// Blendet die Buttons ein,
		/// wenn eine Zeile selektiert ist
		/// und wenn die Rollen passen.
		/// </summary>
		private void ZeigeOder_BlendetButtonsAus()
		{
			// Edit rights mean either GehaelterSchreiben or GehaelterAdmin.
			var hatBearbeitungsRechte = this.rollenManager.HatRolle(Rolle.GehaelterSchreiben, false)
				|| this.rollenManager.HatRolle(Rolle.GehaelterAdmin, false);

			var ausgewaehlt = this.GridView.SelectedRows.Count > 0;

			// Creating needs only rights; changing and deleting also need a selected row, e.g. a
			// writer with no selection can only create.
			this.Menu_ErfasseGehaltsstufe.Enabled = hatBearbeitungsRechte;
			this.Menu_AendereGehaltsstufe.Enabled = ausgewaehlt && hatBearbeitungsRechte;

			this.Menu__EntferneGehaltsstufe.Enabled = ausgewaehlt && hatBearbeitungsRechte;
		}


		/// <summary>
		/// Blendet Spalten aus,
		/// wenn die Rollen nicht passen.
		/// </summary>
		private void KonfiguriereSpalten()
		{
			// Runs only on Load, after ZeigeGehaltsstufen has bound the grid, because columns are
			// looked up by the property-name constants of Gehaltsstufe.
			var hatZeitangabenLesenRechte = this.rollenManager.HatRolle(Rolle.GehaelterLesen, true);
			this.GridView.Columns[Gehaltsstufe.propName_sitProzentZeitInThusKorr2023].IsVisible = hatZeitangabenLesenRechte;
			this.GridView.Columns[Gehaltsstufe.propName_sitJahreszeit].IsVisible = hatZeitangabenLesenRechte;
			this.GridView.Columns[Gehaltsstufe.propName_sitJahreszeitPro100Arbeitsszeit].IsVisible = hatZeitangabenLesenRechte;

			var hatKlassifikationLesenRechte = this.rollenManager.HatRolle(Rolle.GehaelterKlassifikationLesen, true);
			this.GridView.Columns[Gehaltsstufe.propName_Enstufe].IsVisible = hatKlassifikationLesenRechte;
			this.GridView.Columns[Gehaltsstufe.propName_Beschreibung].IsVisible = hatKlassifikationLesenRechte;
			this.GridView.Columns[Gehaltsstufe.propName_Klassifikation].IsVisible = hatKlassifikationLesenRechte;

			// The two Wochenstunden columns show if either role is held; e.g. with only
			// GehaelterKlassifikationLesen the three time columns are hidden while these two stay
			// visible.
			this.GridView.Columns[Gehaltsstufe.propName_sitWochenstundenpensum].IsVisible = hatKlassifikationLesenRechte || hatZeitangabenLesenRechte;
			this.GridView.Columns[Gehaltsstufe.propName_sitWochenstundenpensumInProzent100EinSpeziellerWert].IsVisible = hatKlassifikationLesenRechte || hatZeitangabenLesenRechte;
		}

		private void DeleteGehaltsstufe(Gehaltsstufe todeleteGehaltsstufe)
		{
			Cursor.Current = Cursors.WaitCursor;

			DialogResult sicherheitsabfrage = MessageBoxLanneno.ShowQuestionMessage($"Wollen Sie eine Gehaltsstufe wirklich löschen?");
			// Any answer other than No continues to the conflict check.
			if (sicherheitsabfrage == DialogResult.No)
			{
				return;
			}

			if (!this.HasChancesOfKonflikt(todeleteGehaltsstufe))
			{
				return;
			}

			// The current user's ID is passed along with the entity to the client.
			this.client.DeleteGehaltsstufe(todeleteGehaltsstufe, lanneno.User.UserProviderService.Instance.GetUserId());

			//Die Liste neu laden und den Knopf verwalten
			this.ZeigeGehaltsstufen();
			this.ZeigeOder_BlendetButtonsAus();
		}

		/// <summary>
		/// Returns true when the delete may go ahead. It checks the set of entries sharing the
		/// Beschreibung as it would be after the delete: Failure shows the errors and blocks,
		/// Warning asks the user, any other result allows it.
		/// </summary>
		private bool HasChancesOfKonflikt(Gehaltsstufe todeleteGehaltsstufe)
		{
			var gehaltsstufen = this.client.GetGehaltsstufenByBeschreibung(todeleteGehaltsstufe.Beschreibung);
			// The entry being deleted is taken out so CheckGehaltsstufe judges only the entries
			// that would remain.
			gehaltsstufen.Remove(gehaltsstufen.FirstOrDefault(x => x.ID == todeleteGehaltsstufe.ID));

			var result = this.client.CheckGehaltsstufe(gehaltsstufen);
			switch (result.ZeitraumResult)
			{
				case ZeitraumResult.Failure:
					{
						MessageBoxLanneno.ShowFlexibleErrorMessage(this, result.GetFailureMessages());
						return false;
					}
				case ZeitraumResult.Warning:
					{
						var conflictResolveBuilder = new StringBuilder(string.Join(Constants.ParagraphBreakString, result.GetWarningMessages()));
						conflictResolveBuilder.AppendLineBreak(LineBreak.Windows);
						conflictResolveBuilder.AppendLineBreak(LineBreak.Windows);
						conflictResolveBuilder.AppendLine("Der neue Zeitraum wird in allen Datensätzen angewendet und der letzte Datensatz wird verdrängt.");

						// Yes/No/Cancel with Cancel as default; only Yes lets the delete proceed,
						// so Enter or No or Cancel all abort.
						var dialogResult = MessageBoxLanneno.ShowQuestionMessage(conflictResolveBuilder.ToString(), MessageBoxButtons.YesNoCancel, MessageBoxDefaultButton.Button3);
						return dialogResult == DialogResult.Yes;
					}
				default:
					//OK
					break;
			}

			return true;
		}

		protected override void Dispose(bool disposing)
		{
			// GridView is created with this.components, so disposing the container disposes the
			// grid too.
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Edit and delete menu items start disabled until ZeigeOder_BlendetButtonsAus runs from
		/// the Load handler wired at the end.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			TableViewDefinition tableViewDefinition = new TableViewDefinition();
			this.GridView = new LannenoRadGridView(this.components);
			this.menuStrip = new MenuStrip();
			this.Menu_ErfasseGehaltsstufe = new ToolStripMenuItem();
			this.Menu_AendereGehaltsstufe = new ToolStripMenuItem();
			this.Menu__EntferneGehaltsstufe = new ToolStripMenuItem();
			this.Menu_ZeigeAn = new ToolStripMenuItem();
			((System.ComponentModel.ISupportInitialize)this.GridView).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.GridView.MasterTemplate).BeginInit();
			this.menuStrip.SuspendLayout();
			this.SuspendLayout();
			//
			// GridView
			//
			this.GridView.AutoLayout = false;
			this.GridView.Dock = DockStyle.Fill;
			this.GridView.HierachyLevel = 0;
			this.GridView.IDColumnName = null;
			this.GridView.Location = new System.Drawing.Point(0, 24);
			this.GridView.MasterTemplate.AddNewRowPosition = SystemRowPosition.Bottom;
			this.GridView.MasterTemplate.AllowAddNewRow = false;
			this.GridView.MasterTemplate.AllowDeleteRow = false;
			this.GridView.MasterTemplate.AllowEditRow = false;
			this.GridView.MasterTemplate.AllowRowResize = false;
			this.GridView.MasterTemplate.ClipboardCopyMode = GridViewClipboardCopyMode.Disable;
			this.GridView.MasterTemplate.EnableFiltering = true;
			this.GridView.MasterTemplate.EnableGrouping = false;
			this.GridView.MasterTemplate.ViewDefinition = tableViewDefinition;
			this.GridView.Name = "";
			this.GridView.SelectedTemplate = null;
			this.GridView.ShowAssignedColumnsOnly = false;
			this.GridView.Size = new System.Drawing.Size(1484, 657);
			this.GridView.TabIndex = 7;
			this.GridView.TitleText = "";
			this.GridView.SelectionChanged += new EventHandler(this.OnDgrd_SelectionChanged);
			this.GridView.CellDoubleClick += new GridViewCellEventHandler(this.OnDgrd_MouseDoubleClick);
			//
			// menuStrip
			//
			this.menuStrip.BackColor = System.Drawing.Color.White;
			this.menuStrip.Items.AddRange(new ToolStripItem[] {
				this.Menu_ErfasseGehaltsstufe,
				this.Menu_AendereGehaltsstufe,
				this.Menu__EntferneGehaltsstufe,
				this.Menu_ZeigeAn});
			this.menuStrip.Location = new System.Drawing.Point(0, 0);
			this.menuStrip.Name = "";
			this.menuStrip.Size = new System.Drawing.Size(1484, 24);
			this.menuStrip.TabIndex = 6;
			this.menuStrip.Text = "";
			//
			// Menu_ErfasseGehaltsstufe
			//
			this.Menu_ErfasseGehaltsstufe.Image = Properties.Resources.plus_circle_duotone_16;
			this.Menu_ErfasseGehaltsstufe.MergeAction = MergeAction.Remove;
			this.Menu_ErfasseGehaltsstufe.Name = "";
			this.Menu_ErfasseGehaltsstufe.Size = new System.Drawing.Size(57, 20);
			this.Menu_ErfasseGehaltsstufe.Text = "";
			this.Menu_ErfasseGehaltsstufe.Click += new EventHandler(this.OnErfasseGehaltsstufe_MenuDropDownItemClicked);
			//
			// Menu_AendereGehaltsstufe
			//
			this.Menu_AendereGehaltsstufe.Enabled = false;
			this.Menu_AendereGehaltsstufe.Image = Properties.Resources.edit_duotone_16;
			this.Menu_AendereGehaltsstufe.MergeAction = MergeAction.Remove;
			this.Menu_AendereGehaltsstufe.Name = "";
			this.Menu_AendereGehaltsstufe.Size = new System.Drawing.Size(91, 20);
			this.Menu_AendereGehaltsstufe.Text = "";
			this.Menu_AendereGehaltsstufe.Click += new EventHandler(this.OnToolstrip_AendereGehaltsstufe_Clicked);
			//
			// Menu__EntferneGehaltsstufe
			//
			this.Menu__EntferneGehaltsstufe.Enabled = false;
			this.Menu__EntferneGehaltsstufe.Image = Properties.Resources.trash_alt_duotone_16;
			this.Menu__EntferneGehaltsstufe.MergeAction = MergeAction.Remove;
			this.Menu__EntferneGehaltsstufe.Name = "";
			this.Menu__EntferneGehaltsstufe.Size = new System.Drawing.Size(79, 20);
			this.Menu__EntferneGehaltsstufe.Text = "";
			this.Menu__EntferneGehaltsstufe.Click += new EventHandler(this.OnToolStrip_EntferneDiesenMonat_Clicked);
			//
			// Menu_ZeigeAn
			//
			this.Menu_ZeigeAn.Image = Properties.Resources.undo_duotone_16;
			this.Menu_ZeigeAn.MergeAction = MergeAction.Remove;
			this.Menu_ZeigeAn.Name = "";
			this.Menu_ZeigeAn.Size = new System.Drawing.Size(103, 20);
			this.Menu_ZeigeAn.Text = "";
			this.Menu_ZeigeAn.Click += new EventHandler(this.OnMenu_btn_ZeigeAn_Click);
			//
			// GehaltsstufeUebersichtForm
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(1484, 681);
			this.Controls.Add(this.GridView);
			this.Controls.Add(this.menuStrip);
			this.KeyPreview = true;
			this.MinimumSize = new System.Drawing.Size(800, 500);
			this.Name = "";
			this.ShowIcon = false;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "";
			this.Load += new EventHandler(this.ZeigeFormularUebersicht);
			this.KeyDown += new KeyEventHandler(this.FormOnKeyDown);
			((System.ComponentModel.ISupportInitialize)this.GridView.MasterTemplate).EndInit();
			((System.ComponentModel.ISupportInitialize)this.GridView).EndInit();
			this.menuStrip.ResumeLayout(false);
			this.menuStrip.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
