/*
 * Shows one customer's sales-centre detail window. It has a header with the customer's master
 * data, an Akquise page with the contact editor and one control per product, and two grid pages
 * that list acquisitions. The constructor loads the customer once into mKunde, and every later
 * repository query uses mKunde.ID. On Load the setup runs in a fixed order: role checks, header
 * labels, the contact panel picked by IniAkTabs, the product controls, then enabling of the grid
 * pages. The grids are filled only when their page is selected, and a save in the contact editor
 * or in a product control writes KontaktIDs or rebuilds the page state.
 */
using lanneno;
using lanneno.Data.Entities.Kontakt.Filter;
using lanneno.Data.Entities.Kunden;
using lanneno.Data.Entities.Vertriebscenter;
using lanneno.Data.Repositories.Branche;
using lanneno.Data.Repositories.Kontakt;
using lanneno.Data.Repositories.Kunden;
using lanneno.Data.Repositories.Vertriebscenter;
using lanneno.enums.Vertriebscenter;
using lanneno.Extensions;
using lanneno.Manager;
using lanneno.Rollen;
using lanneno.SQL;
using lanneno.UI.Forms.Controls.Grid;
using LANNENO.UI.Winforms.Manager;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Verwaltung.Classes.DSGVO;
using Verwaltung.Formulare.Kontakte;
using Verwaltung.Properties;

namespace Verwaltung.Formulare.Vertriebscenter
{
    public class VertriebscenterDetailForm : Form
    {
        /// <summary>
        /// IniForm sets this to true while it fills the labels and restores the previous value in a
        /// finally block, so the value comes back even if a lookup throws.
        /// </summary>
        private bool mbChangesSaved;
        /// <summary>
        /// Used for role checks in LoadSecurity, which sets the button's visibility, and in
        /// IniProdukte, which decides whether product controls are read-only.
        /// </summary>
        private readonly RollenManager mLocalRollenManager;
        /// <summary>
        /// Loaded once in the constructor and never reloaded, so the header labels show the state
        /// at opening time while the acquisition queries are re-run on each refresh.
        /// </summary>
        private readonly KundeEntity mKunde;
        private IContainer components;
        private RadButton btnBeenden;
        private RadGroupBox RadGroupBox1;
        private RadPageView akquiseTabControl;
        private RadPageViewPage akquiseControl;
        private RadLabel lblBranche;
        private RadLabel lblVertriebspartner;
        private RadLabel lblBrancheLabel;
        private RadLabel lblVertriebspartnerLabel;
        private RadLabel lblErstkontakt;
        private RadLabel lblErstkontaktLabel;
        private RadLabel lblFirmaLabel;
        private RadLabel lblFirma;
        private RadLabel lblVorname;
        private RadLabel lblName;
        private RadLabel lblAnschriftLabel;
        private RadLabel lblOrtLabel;
        private RadLabel lblPLZLabel;
        private RadLabel lblVornameLabel;
        private RadLabel lblNameLabel;
        private RadLabel lblAnschrift;
        private RadLabel lblOrt;
        private RadLabel lblPLZ;
        private RadPageViewPage akZwieteTabPage;
        private LannenoRadGridView interessentenAkquiseGridView;
        private RadLabel lblInteressentTitel;
        private RadButton btnMultipleKontakteZuordnen;
        private RadButton btnAkquiseKategorieAendern;
        /// <summary>
        /// Declared as KontaktControl but created as FirmaKontaktControl in InitializeComponent;
        /// IniAkTabs sets its filter, its KontaktID and its visibility.
        /// </summary>
        private KontaktControl kontaktControl1;
        private FlowLayoutPanel vertriebscenterProduktePanel;
        private RadGroupBox InteressentenGroupBox;
        private RadLabel lblMultipleKontakteTitel;
        private RadLabel lblMultipleKontakte;
        private FlowLayoutPanel keinInteressentenPanel;
        private RadButton btnKontaktZuordnen;
        private RadPageViewPage akquiseTabPage2;
        private LannenoRadGridView akquiseSecondGridView;
        private ToolTip toolTip1;

        public VertriebscenterDetailForm(long firmaId)
        {
            InitializeComponent();
            mLocalRollenManager = new RollenManager();

            // The customer must be loaded before Load fires, because every Ini method dereferences
            // mKunde.
            mKunde = KundenRepository.Current.Get(firmaId);
        }

        private void VertriebscenterDetailForm_Load(object sender, EventArgs e)
        {
            // The wait cursor stays until the UI next resets it, covering the repository calls
            // that follow.
            Cursor.Current = Cursors.WaitCursor;
            // The order matters: IniAkTabs decides between the contact editor and the info panel
            // before IniAk2ndTabs enables or disables the grid pages based on the same current
            // acquisitions.
            LoadSecurity();
            IniForm();
            IniAkTabs();
            IniProdukte();
            IniAk2ndTabs();
            // Returns to the first page, so the grid pages load only when the user switches to
            // them.
            akquiseTabControl.SelectedPage = akquiseControl;
        }

        private void VertriebscenterDetailForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The check is made only while the editor is shown; when the info panel replaces it,
            // the form closes without asking.
            if (kontaktControl1.Visible)
                e.Cancel = !kontaktControl1.ChangesSavedOrContinueApproved();
        }

        private void VertriebscenterDetailForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Runs after the window has closed and also closes any open forms found by
            // MDIFormsClose.
            MDIFormsClose();
        }

        private void radButton1_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            Close();
        }

        private void akquiseTabControl_SelectedPageChanged(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Each switch to a grid page re-queries the repository, so the grid shows data saved
            // since the last visit.
            if (akquiseTabControl.SelectedPage == akZwieteTabPage)
            {
                LoadInteressentenAkquiseGridView();
                return;
            }

            if (akquiseTabControl.SelectedPage == akquiseTabPage2)
            {
                LoadInteressentenAkquise2GridView();
            }
        }

        private void interessentenAkquiseGridView_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            // Only the inserted image column is decorated; every other cell keeps the default
            // formatting.
            if (e.CellElement.ColumnInfo.Name != "AKKategorieIcon")
                return;

            // The category is read from the same row's AKKategorie cell; a Telefon category gets
            // the exchange icon, and any other value gets the handshake icon.
            var akquiseKategorieId = e.CellElement.RowInfo.Cells["AKKategorie"].Value.ToInt();
            ((LightVisualElement)e.CellElement).Image = akquiseKategorieId == (int)AkquiseKategorie.Telefon
                ? Resources.exchange_duotone_20
                : Resources.handshake_alt_duotone_20;
            // The tooltip is the enum's description text for the same category value.
            e.CellElement.ToolTipText = ((AkquiseKategorie)akquiseKategorieId).ToDescription();
        }

        /// <summary>
        /// Both btnMultipleKontakteZuordnen and btnKontaktZuordnen are wired to this handler in
        /// InitializeComponent.
        /// </summary>
        private void btnKontaktZuordnen_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            var akquisen = InteressentAkquiseRepository.Current.GetAktuelleAkquisen(mKunde.ID);

            // With no current acquisitions there is nothing to assign, so the user is warned and
            // no dialog opens.
            if (akquisen.Any() == false)
            {
                MessageBoxLanneno.ShowExclamationMessage(Resources.esIstKeineAkquiseVorhanden_ZuordnungDerKontakeNichtNotw);
                return;
            }

            using var akquiseKontaktForm = new KontakteAuswahlForm(mKunde.ID);
            akquiseKontaktForm.ShowDialog(this);

            // Cancelling the dialog leaves every acquisition unchanged.
            if (akquiseKontaktForm.DialogResult != DialogResult.OK)
                return;

            // Every current acquisition gets the same chosen contact; this overwrites any
            // KontaktID that was already set.
            foreach (var akquise in akquisen)
            {
                akquise.KontaktID = akquiseKontaktForm.KontaktId;
            }

            // Writes the whole list in one call, unlike SaveSelectedKontaktId, which updates row
            // by row.
            SqlAccessor.Update(akquisen);

            // Re-running IniAkTabs reads the new KontaktID back and switches from the info panel
            // to the contact editor.
            IniAkTabs();
        }

        private void btnAkquiseKategorieAendern_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            var dsgvoWorkflow = new VertragsstrafenZuordnungWorkflow(mKunde.ID);
            var result = dsgvoWorkflow.StartWorkflow();
            // A false result from the workflow stops the handler before any firm window is opened.
            if (result == false) return;

            // Only one frmFirma may be open in the MDI parent.
            var frmFirmaCon = (frmFirma)MdiManager.IsFormAlreadyOpen(typeof(frmFirma));
            // With no open firm window, a new one is created as a sibling child of this form's MDI
            // parent and initialised with the customer ID.
            if (frmFirmaCon == null)
            {
                Cursor.Current = Cursors.WaitCursor;
                var frm = new frmFirma();
                frm.MdiParent = MdiParent;
                frm.InitForm(mKunde.ID.ToString(), 0, 0);
                frm.Show();
            }
            else
            {
                // An open firm window for a different customer (mstrFirma differs from mKunde.ID
                // as text) is left alone, and the user is told instead.
                if (mKunde.ID.ToString() != frmFirmaCon.mstrFirma)
                {
                    MessageBoxLanneno.ShowExclamationMessage(Resources.esExistiertBereitsSyncAuftrag);
                    return;
                }

                // The open window for the same customer is brought to the front rather than opened
                // a second time.
                frmFirmaCon.Select();
            }
        }

        private void kontaktControl1_Saved(object sender, EventArgs e)
        {
            var akquisen = InteressentAkquiseRepository.Current.GetAktuelleAkquisen(mKunde.ID);
            // After the editor saves, its current contact is written to every current acquisition
            // of the customer.
            SaveSelectedKontaktId(akquisen, kontaktControl1.KontaktID.ToLong());
        }

        private void vertriebscenterProduktControl_Saved(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // A saved product can change which acquisitions are current, so both the contact panel
            // and the grid-page state are rebuilt.
            IniAkTabs();
            IniAk2ndTabs();
        }

        private void InteressentenAkquiseGridView_ToolTipTextNeeded(object sender, Telerik.WinControls.ToolTipTextNeededEventArgs e)
        {
            // Only header cells get a tooltip; for data cells the handler returns and leaves the
            // tooltip unchanged.
            var headerCell = sender as GridHeaderCellElement;
            if (headerCell == null) return;

            var col = (GridViewColumn)headerCell.MasterTemplate.MasterViewInfo.ViewTemplate.Columns[headerCell.ColumnIndex];
            var fieldName = col.FieldName;
            var desc = "";
            // Only the FirmaKonzern column gets text (its own field name); every other header gets
            // an empty tooltip.
            if (fieldName == "FirmaKonzern")
            {
                desc = fieldName;
            }

            e.ToolTipText = desc;
        }

        /// <summary>
        /// Einstellungen im Fenster hinsichtlich des Rollenmanagements vornehmen.
        /// </summary>
        private void LoadSecurity()
        {
            // Without the role the button is hidden, so its workflow handler cannot be reached
            // from this form.
            btnAkquiseKategorieAendern.Visible = mLocalRollenManager.HatRolle(Rolle.Akquise_Kategorie_ändern);
        }

        private void IniForm()
        {
            var savedChangesSaved = mbChangesSaved;
            mbChangesSaved = true;

            try
            {
                // Kunden
                lblFirma.Text = mKunde.Firma;
                lblName.Text = mKunde.Name;
                lblVorname.Text = mKunde.Vorname;
                lblPLZ.Text = mKunde.PLZ;
                lblOrt.Text = mKunde.Ort;
                lblAnschrift.Text = mKunde.Strasse + " " + mKunde.Hausnr;
                // A null creation date leaves the label empty; otherwise the date is shown in the
                // current culture's short date format.
                lblErstkontakt.Text = mKunde.Erstelldatum == null ? null : mKunde.Erstelldatum.ToDateTime().ToShortDateString();
                lblVertriebspartner.Text = mKunde.VPID;
                // The Branche value is converted to int for the lookup, and the label shows that
                // record's description.
                lblBranche.Text = BrancheRepository.Current.Get(mKunde.Branche.ToInt()).Beschreibung;
            }
            finally
            {
                mbChangesSaved = savedChangesSaved;
            }
        }

        /// <summary>
        /// Initialisiert die Tabs im Reiter Akquise.
        /// </summary>
        private void IniAkTabs()
        {
            var akquisen = InteressentAkquiseRepository.Current.GetAktuelleAkquisen(mKunde.ID);
            // The root contact IDs of the customer's contacts with Kontaktart 71; same-family
            // duplicates are collapsed to one ID.
            var kontaktIds = GetKonktIDsToBeUsed();

            // The filter is set before any KontaktID assignment, so the editor only offers
            // contacts of this customer and the user's group.
            kontaktControl1.KontaktFilter = new FirmaKontaktViewFilter
            {
                FirmaIDFilter = mKunde.ID,
                UserGroupIDFilter = Globals.UserGroupID
            };

            if (akquisen.Any())
            {
                var akquise = akquisen.First();
                // Only the first acquisition's KontaktID is checked, and it stands for the whole
                // list, since assignments write the same contact to all of them.
                if (akquise.KontaktID == null)
                {
                    btnMultipleKontakteZuordnen.Visible = false;
                    if (kontaktIds.Any() == false)
                    {
                        // With no matching contact, the editor opens empty and preset to
                        // Kontaktart 71 so a new contact can be entered.
                        kontaktControl1.InitialeKontaktartID = 71;
                        kontaktControl1.KontaktID = null;
                    }
                    else if (kontaktIds.Count == 1)
                    {
                        kontaktControl1.KontaktID = kontaktIds.First();
                        // A single candidate is assigned automatically and saved to every
                        // acquisition right away, without asking the user.
                        SaveSelectedKontaktId(akquisen, kontaktIds.First());
                    }
                    else
                    {
                        // Several candidates cannot be chosen automatically, so the info panel is
                        // shown with the "several contacts" text and the assign button.
                        SetKeinInteressentenPanelVisible(false, true);
                        return;
                    }

                    SetKeinInteressentenPanelVisible(true);
                    return;
                }
            }

            // This point is reached when there are no acquisitions, or when the first one already
            // has a contact.
            if (akquisen.Any() == false)
            {
                SetKeinInteressentenPanelVisible(false);
            }
            else
            {
                // The editor shows the assigned contact; the reassign button appears only if more
                // than one root contact exists, for example roots [5, 7] give Count 2.
                SetKeinInteressentenPanelVisible(true, kontaktIds.Count > 1);
                kontaktControl1.KontaktID = akquisen.First().KontaktID;
            }
        }

        /// <summary>
        /// Ermittelt eine IDListe der Kontakte, die für den Vertriebscenter benutzt werden sollen. Gruppiert mehrere Ansprechpartner, sofern sie zur selben Familie gehören.
        /// </summary>
        /// <returns>List(Of Long)</returns>
        private List<long> GetKonktIDsToBeUsed()
        {
            // Kontakten der Kontaktart Interessent ermitteln
            var kontakte = KontakteRepository.Current.Get(mKunde.ID, 71);
            // Each contact is mapped to its root contact, so family members collapse to the same
            // ID.
            var ids = kontakte.Select(interessent => KontakteRepository.Current.FindRootKontaktID(interessent.ID)).ToList();

            // If any ID differs from the first, the list holds several families and is returned
            // unchanged. On an empty list Any never calls the predicate, so First() is not
            // reached.
            if(ids.Any(kontaktId => kontaktId != ids.First()))
                return ids;
            
            if (ids.Count == 1)
                return ids;

            if (ids.Any() == false)
                return ids;

            // All IDs are equal at this point, for example [5, 5, 5], which becomes [5], so
            // IniAkTabs sees one unambiguous contact.
            var rootKontakt = ids.First();
            ids.Clear();
            ids.Add(rootKontakt);

            return ids;
        }

        /// <summary>
        /// Gruppiert die Sichtbarkeit der Kontroll-Elemente, welche geeignet sind, mit dem Vertriebscenter auf Kunden Informationen zu hinterlegen.
        /// </summary>
        /// <param name="ckontakteVorhanden"></param>
        /// <param name="cKontakteNichtEindeutig"></param>
        private void SetKeinInteressentenPanelVisible(bool ckontakteVorhanden, bool cKontakteNichtEindeutig = false)
        {
            // true shows the contact editor; false shows the info panel, whose texts depend on
            // cKontakteNichtEindeutig.
            if (ckontakteVorhanden)
            {
                keinInteressentenPanel.Hide();
                kontaktControl1.Show();

                btnMultipleKontakteZuordnen.Visible = cKontakteNichtEindeutig;
            }
            else
            {
                kontaktControl1.Hide();

                keinInteressentenPanel.Show();
                // The panel is moved to the editor's position so it takes the editor's place.
                keinInteressentenPanel.Location = new Point(3, 3);

                // Ambiguous contacts give the "several possible contacts" texts and both assign
                // buttons; otherwise the "no contacts" texts and no assign buttons are shown.
                if (cKontakteNichtEindeutig)
                {
                    btnMultipleKontakteZuordnen.Visible = true;
                    lblMultipleKontakteTitel.Text = Resources.esGibtMehrereMoeglicheKontakte;
                    lblMultipleKontakte.Text = Resources.bittePassenSieDieKontaktzuordnungAn;
                    btnKontaktZuordnen.Visible = true;
                }
                else
                {
                    btnMultipleKontakteZuordnen.Visible = false;

                    lblMultipleKontakteTitel.Text = Resources.eSExistierenKeineKontakte;
                    lblMultipleKontakte.Text = Resources.bittePassenSieDasInteressentenprofilAn;
                    btnKontaktZuordnen.Visible = false;
                }
            }
        }

        /// <summary>
        /// Befüllung der abgelegten Vertriebscenterprodukte.
        /// </summary>
        private void IniProdukte()
        {
            // Builds a table of enumProduct values with ID and Description columns, leaving out
            // the default value and two named products.
            var enumValues = default(enumProduct)
                .ToDataTableExcept(new List<string>{
                    default(enumProduct).ToString(),
                    enumProduct.Branchenzugehoerigkeit.ToString(),
                    enumProduct.ZwischenstaatlicheVerbaende.ToString()
                });

            // For example, a row with the description X gets the text "Wir informieren Sie gern zu
            // X".
            const string beschreibungCaption = "Wir informieren Sie gern zu {0}";
            foreach (DataRow row in enumValues.Rows)
            {
                var vertriebscenterProduktControl = new VertriebscenterProduktControl
                {
                    Beschreibung = string.Format(beschreibungCaption, row["Description"]),
                    Produkt = (enumProduct)row["ID"],
                    Ueberschrift = row["Description"].ToString()
                };

                // Users without the product-entry role get controls with this flag set to true, so
                // editing is blocked for them.
                vertriebscenterProduktControl.InitControl(mKunde.ID, !mLocalRollenManager.HatRolle(Rolle.VertriebscenterProdukteingabeErlauben));
                // Each product control's Saved event triggers the refresh of the contact panel and
                // the grid-page state.
                vertriebscenterProduktControl.Saved += vertriebscenterProduktControl_Saved;
                vertriebscenterProduktePanel.Controls.Add(vertriebscenterProduktControl);
            }
        }

        /// <summary>
        /// Laden der Akquise in einen Grid.
        /// </summary>
        private void LoadInteressentenAkquiseGridView()
        {
            // The grid is rebound on each call; this one shows only the current acquisitions.
            interessentenAkquiseGridView.DataSource = InteressentAkquiseRepository.Current.GetAktuelleAkquisen(mKunde.ID);

            // The image column is added only once, so repeated page switches do not duplicate it.
            if (interessentenAkquiseGridView.Columns.Contains("AKKategorieIcon")) return;

            // Column name AKKategorieIcon is the key that CellFormatting uses to draw the category
            // icon.
            var dataColumn = new GridViewImageColumn
            {
                Name = "AKKategorieIcon",
                FieldName = "IconSource",
                ImageLayout = ImageLayout.Center
            };

            interessentenAkquiseGridView.Columns.Insert(0, dataColumn);
        }

        /// <summary>
        /// Laden des zweiten Akquisen-GridViews.
        /// </summary>
        private void LoadInteressentenAkquise2GridView()
        {
            // This grid is bound to InteressentAkquiseRepository.Get, not to GetAktuelleAkquisen
            // like the other grid.
            akquiseSecondGridView.DataSource = InteressentAkquiseRepository.Current.Get(mKunde.ID);

            // The same one-time insert as in the first grid keeps the icon column at index 0.
            if (akquiseSecondGridView.Columns.Contains("AKKategorieIcon")) return;

            var dataColumn = new GridViewImageColumn
            {
                Name = "AKKategorieIcon",
                FieldName = "IconSource",
                ImageLayout = ImageLayout.Center
            };

            akquiseSecondGridView.Columns.Insert(0, dataColumn);
        }

        /// <summary>
        /// Info-Bubbles in den Tabs gestalten, damit bei leeren TabPagen die Nutzer über den Warum-Grund informiert werden.
        /// </summary>
        private void IniAk2ndTabs()
        {
            var akquisen = InteressentAkquiseRepository.Current.GetAktuelleAkquisen(mKunde.ID);
            // Both grid pages depend on current acquisitions; without any, they are disabled and
            // marked with an info icon.
            var interessentVorhanden = akquisen.Any();
            akZwieteTabPage.Enabled = interessentVorhanden;
            akquiseTabPage2.Enabled = interessentVorhanden;

            if (interessentVorhanden)
            {
                akZwieteTabPage.Image = null;
                akquiseTabPage2.Image = null;
                // The empty string clears the explanatory tooltip set in the else branch.
                toolTip1.SetToolTip(akquiseTabControl, "");
            }
            else
            {
                akZwieteTabPage.Image = Resources.info_circle_duotone_16;
                akquiseTabPage2.Image = Resources.info_circle_duotone_16;
                toolTip1.SetToolTip(akquiseTabControl, Resources.esIstHierKeinInteressentVorhanden);
            }
        }

        /// <summary>
        /// Schließt die offenen Formulare mit dem festgelegten Namen.
        /// </summary>
        private void MDIFormsClose()
        {
            // Iterates backwards because closing a form removes it from Application.OpenForms,
            // which would shift the later indices.
            for (var i = Application.OpenForms.Count - 1; i >= 0; i--)
            {
                // Only forms named frmNoLoginMain are closed; all others are skipped.
                if (Application.OpenForms[i].Name != "frmNoLoginMain")
                    continue;

                Application.OpenForms[i].Close();
                i--;
            }
        }

        /// <summary>
        /// Ordnet die ausgewählten Kontakte den Akquisen zu.
        /// </summary>
        /// <param name="akquisen">List(Of InteressentenAkquiseEntity)</param>
        /// <param name="kontaktId">Der neue Kontakt.</param>
        private void SaveSelectedKontaktId(List<InteressentenAkquise> akquisen, long kontaktId)
        {
            // Each acquisition is changed and written on its own, so an exception partway through
            // leaves the earlier rows already saved.
            foreach (var akquise in akquisen)
            {
                akquise.KontaktID = kontaktId;
                SqlAccessor.Update(akquise);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the components container, which owns the grids and the tooltip created with
            // it.
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the events: the two assign buttons share one click handler,
        /// and both grids share the cell-formatting and header-tooltip handlers, so changes there
        /// affect both pages.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            var tableViewDefinition1 = new TableViewDefinition();
            var tableViewDefinition2 = new TableViewDefinition();
            btnBeenden = new RadButton();
            RadGroupBox1 = new RadGroupBox();
            btnAkquiseKategorieAendern = new RadButton();
            lblInteressentTitel = new RadLabel();
            btnMultipleKontakteZuordnen = new RadButton();
            lblAnschrift = new RadLabel();
            lblOrt = new RadLabel();
            lblPLZ = new RadLabel();
            lblVorname = new RadLabel();
            lblName = new RadLabel();
            lblAnschriftLabel = new RadLabel();
            lblOrtLabel = new RadLabel();
            lblPLZLabel = new RadLabel();
            lblVornameLabel = new RadLabel();
            lblNameLabel = new RadLabel();
            lblFirma = new RadLabel();
            lblBranche = new RadLabel();
            lblVertriebspartner = new RadLabel();
            lblBrancheLabel = new RadLabel();
            lblVertriebspartnerLabel = new RadLabel();
            lblErstkontakt = new RadLabel();
            lblErstkontaktLabel = new RadLabel();
            lblFirmaLabel = new RadLabel();
            akquiseTabControl = new RadPageView();
            akquiseControl = new RadPageViewPage();
            this.InteressentenGroupBox = new RadGroupBox();
            keinInteressentenPanel = new FlowLayoutPanel();
            lblMultipleKontakteTitel = new RadLabel();
            lblMultipleKontakte = new RadLabel();
            btnKontaktZuordnen = new RadButton();
            kontaktControl1 = new FirmaKontaktControl();
            vertriebscenterProduktePanel = new FlowLayoutPanel();
            akZwieteTabPage = new RadPageViewPage();
            interessentenAkquiseGridView = new LannenoRadGridView(components);
            akquiseTabPage2 = new RadPageViewPage();
            akquiseSecondGridView = new LannenoRadGridView(components);
            toolTip1 = new ToolTip(components);
            ((System.ComponentModel.ISupportInitialize)btnBeenden).BeginInit();
            ((System.ComponentModel.ISupportInitialize)RadGroupBox1).BeginInit();
            RadGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)btnAkquiseKategorieAendern).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lblInteressentTitel).BeginInit();
            ((System.ComponentModel.ISupportInitialize)btnMultipleKontakteZuordnen).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lblAnschrift).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lblOrt).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lblPLZ).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lblVorname).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lblName).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lblAnschriftLabel).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lblOrtLabel).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lblPLZLabel).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lblVornameLabel).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lblNameLabel).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lblFirma).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lblBranche).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lblVertriebspartner).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lblBrancheLabel).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lblVertriebspartnerLabel).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lblErstkontakt).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lblErstkontaktLabel).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lblFirmaLabel).BeginInit();
            ((System.ComponentModel.ISupportInitialize)akquiseTabControl).BeginInit();
            akquiseTabControl.SuspendLayout();
            akquiseControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.InteressentenGroupBox).BeginInit();
            this.InteressentenGroupBox.SuspendLayout();
            keinInteressentenPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)lblMultipleKontakteTitel).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lblMultipleKontakte).BeginInit();
            ((System.ComponentModel.ISupportInitialize)btnKontaktZuordnen).BeginInit();
            akZwieteTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)interessentenAkquiseGridView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)interessentenAkquiseGridView.MasterTemplate).BeginInit();
            akquiseTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)akquiseSecondGridView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)akquiseSecondGridView.MasterTemplate).BeginInit();
            SuspendLayout();
            // 
            // btnBeenden
            // 
            btnBeenden.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnBeenden.DialogResult = DialogResult.Cancel;
            btnBeenden.Location = new Point(1472, 937);
            btnBeenden.Name = "btnBeenden";
            btnBeenden.Size = new Size(100, 32);
            btnBeenden.TabIndex = 10;
            btnBeenden.Text = "Beenden";
            btnBeenden.Click += radButton1_Click;
            // 
            // RadGroupBox1
            // 
            RadGroupBox1.AccessibleRole = AccessibleRole.Grouping;
            RadGroupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            RadGroupBox1.Controls.Add(btnAkquiseKategorieAendern);
            RadGroupBox1.Controls.Add(lblInteressentTitel);
            RadGroupBox1.Controls.Add(btnMultipleKontakteZuordnen);
            RadGroupBox1.Controls.Add(lblAnschrift);
            RadGroupBox1.Controls.Add(lblOrt);
            RadGroupBox1.Controls.Add(lblPLZ);
            RadGroupBox1.Controls.Add(lblVorname);
            RadGroupBox1.Controls.Add(lblName);
            RadGroupBox1.Controls.Add(lblAnschriftLabel);
            RadGroupBox1.Controls.Add(lblOrtLabel);
            RadGroupBox1.Controls.Add(lblPLZLabel);
            RadGroupBox1.Controls.Add(lblVornameLabel);
            RadGroupBox1.Controls.Add(lblNameLabel);
            RadGroupBox1.Controls.Add(lblFirma);
            RadGroupBox1.Controls.Add(lblBranche);
            RadGroupBox1.Controls.Add(lblVertriebspartner);
            RadGroupBox1.Controls.Add(lblBrancheLabel);
            RadGroupBox1.Controls.Add(lblVertriebspartnerLabel);
            RadGroupBox1.Controls.Add(lblErstkontakt);
            RadGroupBox1.Controls.Add(lblErstkontaktLabel);
            RadGroupBox1.Controls.Add(lblFirmaLabel);
            RadGroupBox1.GroupBoxStyle = RadGroupBoxStyle.Office;
            RadGroupBox1.HeaderText = "";
            RadGroupBox1.Location = new Point(12, 12);
            RadGroupBox1.Name = "RadGroupBox1";
            RadGroupBox1.Size = new Size(1560, 143);
            RadGroupBox1.TabIndex = 12;
            // 
            // btnAkquiseKategorieAendern
            // 
            btnAkquiseKategorieAendern.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnAkquiseKategorieAendern.Location = new Point(1427, 9);
            btnAkquiseKategorieAendern.Name = "btnAkzw2nd";
            btnAkquiseKategorieAendern.Size = new Size(119, 32);
            btnAkquiseKategorieAendern.TabIndex = 32;
            btnAkquiseKategorieAendern.Text = "Akquise >>";
            btnAkquiseKategorieAendern.Click += btnAkquiseKategorieAendern_Click;
            // 
            // lblInteressentTitel
            // 
            lblInteressentTitel.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            lblInteressentTitel.Location = new Point(10, 9);
            lblInteressentTitel.Name = "lblErstkontaktLabel";
            lblInteressentTitel.Size = new Size(107, 25);
            lblInteressentTitel.TabIndex = 31;
            lblInteressentTitel.Text = "Interessent";
            // 
            // btnMultipleKontakteZuordnen
            // 
            btnMultipleKontakteZuordnen.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnMultipleKontakteZuordnen.Location = new Point(1427, 48);
            btnMultipleKontakteZuordnen.Name = "lblAnschriftLabel";
            btnMultipleKontakteZuordnen.Size = new Size(119, 32);
            btnMultipleKontakteZuordnen.TabIndex = 1;
            btnMultipleKontakteZuordnen.Text = "Akquise-Kategorie ändern";
            btnMultipleKontakteZuordnen.Click += btnKontaktZuordnen_Click;
            // 
            // lblAnschrift
            // 
            lblAnschrift.Font = new Font("Segoe UI", 8.25F);
            lblAnschrift.Location = new Point(518, 112);
            lblAnschrift.Name = "lblTelefonLabel";
            lblAnschrift.Size = new Size(125, 18);
            lblAnschrift.TabIndex = 30;
            lblAnschrift.Text = "lblTelefonLabel";
            // 
            // lblOrt
            // 
            lblOrt.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblOrt.Location = new Point(519, 79);
            lblOrt.Name = "lblErstkontakt";
            lblOrt.Size = new Size(104, 18);
            lblOrt.TabIndex = 29;
            lblOrt.Text = "lblErstkontakt";
            // 
            // lblPLZ
            // 
            lblPLZ.Location = new Point(519, 48);
            lblPLZ.Name = "lblOrt";
            lblPLZ.Size = new Size(112, 18);
            lblPLZ.TabIndex = 28;
            lblPLZ.Text = "lblOrt";
            // 
            // lblVorname
            // 
            lblVorname.Location = new Point(96, 110);
            lblVorname.Name = "lblPLZ";
            lblVorname.Size = new Size(133, 18);
            lblVorname.TabIndex = 22;
            lblVorname.Text = "lblPLZ";
            // 
            // lblName
            // 
            lblName.Location = new Point(96, 79);
            lblName.Name = "lblEmail";
            lblName.Size = new Size(118, 18);
            lblName.TabIndex = 27;
            lblName.Text = "lblEmail";
            // 
            // lblAnschriftLabel
            // 
            lblAnschriftLabel.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblAnschriftLabel.Location = new Point(386, 112);
            lblAnschriftLabel.Name = "lblTelefon";
            lblAnschriftLabel.Size = new Size(119, 18);
            lblAnschriftLabel.TabIndex = 26;
            lblAnschriftLabel.Text = "lblTelefon";
            // 
            // lblOrtLabel
            // 
            lblOrtLabel.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblOrtLabel.Location = new Point(386, 79);
            lblOrtLabel.Name = "lblVorname";
            lblOrtLabel.Size = new Size(24, 18);
            lblOrtLabel.TabIndex = 25;
            lblOrtLabel.Text = "Name";
            // 
            // lblPLZLabel
            // 
            lblPLZLabel.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblPLZLabel.Location = new Point(386, 48);
            lblPLZLabel.Name = "lblAnschrift";
            lblPLZLabel.Size = new Size(26, 18);
            lblPLZLabel.TabIndex = 24;
            lblPLZLabel.Text = "Ort";
            // 
            // lblVornameLabel
            // 
            lblVornameLabel.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblVornameLabel.Location = new Point(10, 110);
            lblVornameLabel.Name = "lblName";
            lblVornameLabel.Size = new Size(55, 18);
            lblVornameLabel.TabIndex = 23;
            lblVornameLabel.Text = "Branche";
            // 
            // lblNameLabel
            // 
            lblNameLabel.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblNameLabel.Location = new Point(10, 79);
            lblNameLabel.Name = "lblPLZLabel";
            lblNameLabel.Size = new Size(38, 18);
            lblNameLabel.TabIndex = 22;
            lblNameLabel.Text = "PLZ";
            // 
            // lblFirma
            // 
            lblFirma.Location = new Point(96, 48);
            lblFirma.Name = "lblFirma";
            lblFirma.Size = new Size(150, 18);
            lblFirma.TabIndex = 21;
            lblFirma.Text = "lblFirma";
            // 
            // lblBranche
            // 
            lblBranche.Font = new Font("Segoe UI", 8.25F);
            lblBranche.Location = new Point(950, 110);
            lblBranche.Name = "lblOrtLabel";
            lblBranche.Size = new Size(142, 18);
            lblBranche.TabIndex = 20;
            lblBranche.Text = "lblOrtLabel";
            // 
            // lblVertriebspartner
            // 
            lblVertriebspartner.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblVertriebspartner.Location = new Point(950, 79);
            lblVertriebspartner.Name = "lblBranche";
            lblVertriebspartner.Size = new Size(118, 18);
            lblVertriebspartner.TabIndex = 19;
            lblVertriebspartner.Text = "lblBranche";
            // 
            // lblBrancheLabel
            // 
            lblBrancheLabel.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblBrancheLabel.Location = new Point(803, 110);
            lblBrancheLabel.Name = "lblVertriebspartner";
            lblBrancheLabel.Size = new Size(83, 18);
            lblBrancheLabel.TabIndex = 18;
            lblBrancheLabel.Text = "Erstkontakt";
            // 
            // lblVertriebspartnerLabel
            // 
            lblVertriebspartnerLabel.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblVertriebspartnerLabel.Location = new Point(803, 79);
            lblVertriebspartnerLabel.Name = "lblEmailLabel";
            lblVertriebspartnerLabel.Size = new Size(88, 18);
            lblVertriebspartnerLabel.TabIndex = 17;
            lblVertriebspartnerLabel.Text = "Vertriebspartner";
            // 
            // lblErstkontakt
            // 
            lblErstkontakt.Location = new Point(951, 48);
            lblErstkontakt.Name = "lblVornameLabel";
            lblErstkontakt.Size = new Size(132, 18);
            lblErstkontakt.TabIndex = 16;
            lblErstkontakt.Text = "lblVornameLabel";
            // 
            // lblErstkontaktLabel
            // 
            lblErstkontaktLabel.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblErstkontaktLabel.Location = new Point(803, 48);
            lblErstkontaktLabel.Name = "lblNameLabel";
            lblErstkontaktLabel.Size = new Size(73, 18);
            lblErstkontaktLabel.TabIndex = 14;
            lblErstkontaktLabel.Text = "E-Mail-Adr.";
            // 
            // lblFirmaLabel
            // 
            lblFirmaLabel.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblFirmaLabel.Location = new Point(10, 48);
            lblFirmaLabel.Name = "lblFirmaLabel";
            lblFirmaLabel.Size = new Size(36, 18);
            lblFirmaLabel.TabIndex = 13;
            lblFirmaLabel.Text = "Firma";
            // 
            // akquiseTabControl
            // 
            akquiseTabControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            akquiseTabControl.Controls.Add(akquiseControl);
            akquiseTabControl.Controls.Add(akZwieteTabPage);
            akquiseTabControl.Controls.Add(akquiseTabPage2);
            akquiseTabControl.Location = new Point(12, 176);
            akquiseTabControl.Name = "akquiseTabControl";
            akquiseTabControl.SelectedPage = akquiseControl;
            akquiseTabControl.Size = new Size(1560, 755);
            akquiseTabControl.TabIndex = 13;
            akquiseTabControl.SelectedPageChanged += akquiseTabControl_SelectedPageChanged;
            ((RadPageViewStripElement)akquiseTabControl.GetChildAt(0)).StripButtons = ~StripViewButtons.None;
            // 
            // akquiseControl
            // 
            akquiseControl.AutoScroll = true;
            akquiseControl.Controls.Add(this.InteressentenGroupBox);
            akquiseControl.Controls.Add(vertriebscenterProduktePanel);
            akquiseControl.ItemSize = new SizeF(126F, 28F);
            akquiseControl.Location = new Point(10, 37);
            akquiseControl.Name = "akquiseControl";
            akquiseControl.Size = new Size(1539, 707);
            akquiseControl.Text = "Akquise";
            // 
            // InteressentenGroupBox
            // 
            this.InteressentenGroupBox.AccessibleRole = AccessibleRole.Grouping;
            this.InteressentenGroupBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.InteressentenGroupBox.Controls.Add(keinInteressentenPanel);
            this.InteressentenGroupBox.Controls.Add(kontaktControl1);
            this.InteressentenGroupBox.HeaderText = "";
            this.InteressentenGroupBox.Location = new Point(3, 3);
            this.InteressentenGroupBox.Name = "InteressentenGroupBox";
            this.InteressentenGroupBox.Size = new Size(1070, 699);
            this.InteressentenGroupBox.TabIndex = 4;
            // 
            // keinInteressentenPanel
            // 
            keinInteressentenPanel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            keinInteressentenPanel.Controls.Add(lblMultipleKontakteTitel);
            keinInteressentenPanel.Controls.Add(lblMultipleKontakte);
            keinInteressentenPanel.Controls.Add(btnKontaktZuordnen);
            keinInteressentenPanel.Location = new Point(10, 10);
            keinInteressentenPanel.Name = "keinInteressentenPanel";
            keinInteressentenPanel.Size = new Size(1060, 110);
            keinInteressentenPanel.TabIndex = 6;
            // 
            // lblMultipleKontakteTitel
            // 
            lblMultipleKontakteTitel.AutoSize = false;
            lblMultipleKontakteTitel.Dock = DockStyle.Top;
            lblMultipleKontakteTitel.Font = new Font("Segoe UI", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblMultipleKontakteTitel.Location = new Point(3, 3);
            lblMultipleKontakteTitel.Name = "lblMultipleKontakteTitel";
            lblMultipleKontakteTitel.Size = new Size(1023, 25);
            lblMultipleKontakteTitel.TabIndex = 3;
            lblMultipleKontakteTitel.Text = "Es gibt kein Vertriebscenter-Interessentenprofil zu dieser Firma:";
            // 
            // lblMultipleKontakte
            // 
            lblMultipleKontakte.AutoSize = false;
            lblMultipleKontakte.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblMultipleKontakte.Location = new Point(3, 34);
            lblMultipleKontakte.Name = "lblMultipleKontakte";
            lblMultipleKontakte.Size = new Size(1041, 19);
            lblMultipleKontakte.TabIndex = 4;
            lblMultipleKontakte.Text = "Bitte fassen Sie das Interessentenprofil an.";
            lblMultipleKontakte.TextAlignment = ContentAlignment.TopLeft;
            // 
            // btnKontaktZuordnen
            // 
            btnKontaktZuordnen.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnKontaktZuordnen.Location = new Point(3, 59);
            btnKontaktZuordnen.Name = "btnMultipleKontakteZuordnen";
            btnKontaktZuordnen.Size = new Size(119, 32);
            btnKontaktZuordnen.TabIndex = 5;
            btnKontaktZuordnen.Text = "Sichern";
            btnKontaktZuordnen.Click += btnKontaktZuordnen_Click;
            // 
            // kontaktControl1
            // 
            kontaktControl1.BackColor = Color.White;
            kontaktControl1.Location = new Point(3, 3);
            kontaktControl1.Name = "kontaktControl1";
            kontaktControl1.Size = new Size(1060, 731);
            kontaktControl1.TabIndex = 2;
            kontaktControl1.Saved += kontaktControl1_Saved;
            // 
            // vertriebscenterProduktePanel
            // 
            vertriebscenterProduktePanel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            vertriebscenterProduktePanel.AutoScroll = true;
            vertriebscenterProduktePanel.Location = new Point(1090, 2);
            vertriebscenterProduktePanel.Name = "vertriebscenterProduktePanel";
            vertriebscenterProduktePanel.Size = new Size(452, 700);
            vertriebscenterProduktePanel.TabIndex = 3;
            // 
            // akZwieteTabPage
            // 
            akZwieteTabPage.Controls.Add(interessentenAkquiseGridView);
            akZwieteTabPage.ItemSize = new SizeF(108F, 28F);
            akZwieteTabPage.Location = new Point(10, 37);
            akZwieteTabPage.Name = "akZwieteTabPage";
            akZwieteTabPage.Size = new Size(1539, 707);
            akZwieteTabPage.Text = "Akquise (2. Tab)";
            // 
            // interessentenAkquiseGridView
            // 
            interessentenAkquiseGridView.AutoLayout = false;
            interessentenAkquiseGridView.Dock = DockStyle.Fill;
            interessentenAkquiseGridView.IDColumnName = null;
            interessentenAkquiseGridView.Location = new Point(0, 0);
            // 
            // 
            // 
            interessentenAkquiseGridView.MasterTemplate.AddNewRowPosition = SystemRowPosition.Bottom;
            interessentenAkquiseGridView.MasterTemplate.AllowAddNewRow = false;
            interessentenAkquiseGridView.MasterTemplate.AllowDeleteRow = false;
            interessentenAkquiseGridView.MasterTemplate.AllowEditRow = false;
            interessentenAkquiseGridView.MasterTemplate.AllowRowResize = false;
            interessentenAkquiseGridView.MasterTemplate.ClipboardCopyMode = GridViewClipboardCopyMode.Disable;
            interessentenAkquiseGridView.MasterTemplate.EnableFiltering = true;
            interessentenAkquiseGridView.MasterTemplate.EnableGrouping = false;
            interessentenAkquiseGridView.MasterTemplate.MultiSelect = true;
            interessentenAkquiseGridView.MasterTemplate.ViewDefinition = tableViewDefinition1;
            interessentenAkquiseGridView.Name = "interessentenAkquiseGridView";
            interessentenAkquiseGridView.ReadOnly = true;
            interessentenAkquiseGridView.ShowAssignedColumnsOnly = false;
            interessentenAkquiseGridView.Size = new Size(1539, 707);
            interessentenAkquiseGridView.TabIndex = 0;
            interessentenAkquiseGridView.TitleText = "";
            interessentenAkquiseGridView.CellFormatting += interessentenAkquiseGridView_CellFormatting;
            interessentenAkquiseGridView.ToolTipTextNeeded += InteressentenAkquiseGridView_ToolTipTextNeeded;
            // 
            // akquiseTabPage2
            // 
            akquiseTabPage2.Controls.Add(akquiseSecondGridView);
            akquiseTabPage2.ItemSize = new SizeF(55F, 28F);
            akquiseTabPage2.Location = new Point(10, 37);
            akquiseTabPage2.Name = "akquiseTabPage2";
            akquiseTabPage2.Size = new Size(1539, 707);
            akquiseTabPage2.Text = "live Meetings";
            // 
            // akquiseSecondGridView
            // 
            akquiseSecondGridView.AutoLayout = false;
            akquiseSecondGridView.Dock = DockStyle.Fill;
            akquiseSecondGridView.IDColumnName = null;
            akquiseSecondGridView.Location = new Point(0, 0);
            // 
            // 
            // 
            akquiseSecondGridView.MasterTemplate.AddNewRowPosition = SystemRowPosition.Bottom;
            akquiseSecondGridView.MasterTemplate.AllowAddNewRow = false;
            akquiseSecondGridView.MasterTemplate.AllowDeleteRow = false;
            akquiseSecondGridView.MasterTemplate.AllowEditRow = false;
            akquiseSecondGridView.MasterTemplate.AllowRowResize = false;
            akquiseSecondGridView.MasterTemplate.ClipboardCopyMode = GridViewClipboardCopyMode.Disable;
            akquiseSecondGridView.MasterTemplate.EnableFiltering = true;
            akquiseSecondGridView.MasterTemplate.EnableGrouping = false;
            akquiseSecondGridView.MasterTemplate.MultiSelect = true;
            akquiseSecondGridView.MasterTemplate.ViewDefinition = tableViewDefinition2;
            akquiseSecondGridView.Name = "akquiseSecondGridView";
            akquiseSecondGridView.ReadOnly = true;
            akquiseSecondGridView.ShowAssignedColumnsOnly = false;
            akquiseSecondGridView.Size = new Size(1539, 707);
            akquiseSecondGridView.TabIndex = 0;
            akquiseSecondGridView.TitleText = "";
            akquiseSecondGridView.CellFormatting += interessentenAkquiseGridView_CellFormatting;
            akquiseSecondGridView.ToolTipTextNeeded += InteressentenAkquiseGridView_ToolTipTextNeeded;
            // 
            // VertriebscenterDetailForm
            // 
            AcceptButton = btnBeenden;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            BackColor = Color.White;
            CancelButton = btnBeenden;
            ClientSize = new Size(1584, 981);
            Controls.Add(akquiseTabControl);
            Controls.Add(RadGroupBox1);
            Controls.Add(btnBeenden);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Name = "VertriebscenterDetailForm";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Vertriebscenter";
            FormClosing += VertriebscenterDetailForm_FormClosing;
            FormClosed += VertriebscenterDetailForm_FormClosed;
            Load += VertriebscenterDetailForm_Load;
            ((System.ComponentModel.ISupportInitialize)btnBeenden).EndInit();
            ((System.ComponentModel.ISupportInitialize)RadGroupBox1).EndInit();
            RadGroupBox1.ResumeLayout(false);
            RadGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)btnAkquiseKategorieAendern).EndInit();
            ((System.ComponentModel.ISupportInitialize)lblInteressentTitel).EndInit();
            ((System.ComponentModel.ISupportInitialize)btnMultipleKontakteZuordnen).EndInit();
            ((System.ComponentModel.ISupportInitialize)lblAnschrift).EndInit();
            ((System.ComponentModel.ISupportInitialize)lblOrt).EndInit();
            ((System.ComponentModel.ISupportInitialize)lblPLZ).EndInit();
            ((System.ComponentModel.ISupportInitialize)lblVorname).EndInit();
            ((System.ComponentModel.ISupportInitialize)lblName).EndInit();
            ((System.ComponentModel.ISupportInitialize)lblAnschriftLabel).EndInit();
            ((System.ComponentModel.ISupportInitialize)lblOrtLabel).EndInit();
            ((System.ComponentModel.ISupportInitialize)lblPLZLabel).EndInit();
            ((System.ComponentModel.ISupportInitialize)lblVornameLabel).EndInit();
            ((System.ComponentModel.ISupportInitialize)lblNameLabel).EndInit();
            ((System.ComponentModel.ISupportInitialize)lblFirma).EndInit();
            ((System.ComponentModel.ISupportInitialize)lblBranche).EndInit();
            ((System.ComponentModel.ISupportInitialize)lblVertriebspartner).EndInit();
            ((System.ComponentModel.ISupportInitialize)lblBrancheLabel).EndInit();
            ((System.ComponentModel.ISupportInitialize)lblVertriebspartnerLabel).EndInit();
            ((System.ComponentModel.ISupportInitialize)lblErstkontakt).EndInit();
            ((System.ComponentModel.ISupportInitialize)lblErstkontaktLabel).EndInit();
            ((System.ComponentModel.ISupportInitialize)lblFirmaLabel).EndInit();
            ((System.ComponentModel.ISupportInitialize)akquiseTabControl).EndInit();
            akquiseTabControl.ResumeLayout(false);
            akquiseControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.InteressentenGroupBox).EndInit();
            this.InteressentenGroupBox.ResumeLayout(false);
            keinInteressentenPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)lblMultipleKontakteTitel).EndInit();
            ((System.ComponentModel.ISupportInitialize)lblMultipleKontakte).EndInit();
            ((System.ComponentModel.ISupportInitialize)btnKontaktZuordnen).EndInit();
            akZwieteTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)interessentenAkquiseGridView.MasterTemplate).EndInit();
            ((System.ComponentModel.ISupportInitialize)interessentenAkquiseGridView).EndInit();
            akquiseTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)akquiseSecondGridView.MasterTemplate).EndInit();
            ((System.ComponentModel.ISupportInitialize)akquiseSecondGridView).EndInit();
            ResumeLayout(false);
        }
    }
}
