/*
 * Lets a user move all delivery-point and company links of the source business partners onto one
 * target partner, starting from a chosen date. The caller passes the source links keyed by partner
 * ID. On load, the form fetches display rows for those links through the two link clients, fills
 * two read-only grids and hides the tab that does not fit the mode. Confirming, either with the OK
 * button or by answering Yes when closing after a selection change, validates the target and the
 * date. It then hands everything to ZuordnungenUmhaengenManager. One flag records unsaved
 * selection changes, and another suppresses that tracking while the grids load.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Linq.Expressions;
using lanneno.Data.Entities.Geschaeftspartner;
using lanneno.Data.Services.Geschaeftspartner.Views;
using lanneno.Extensions;
using lanneno.Manager;
using lanneno.Data.Services.Geschaeftspartner;
using Verwaltung.Clients.Geschaeftspartner;
using lanneno.UI.Forms.Controls.DescriptionRadDropDownList;
using lanneno.UI.Forms.Controls;
using Lanneno.Api.Rest.Client;
using lanneno.Exceptions;
using lanneno.UI.Forms.Controls.Grid;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Verwaltung.Formulare.Geschaeftspartner.Controls;
namespace Verwaltung.Formulare.Geschaeftspartner
{

    /// <summary>
    /// The three type arguments are only passed on to ZuordnungenUmhaengenManager, which performs
    /// the move; the form itself works on the non-generic link data.
    /// </summary>
    public class ZuordnungUmhaengenForm<TEntity,TEntityView,TGeschaeftspartnerClient> : Form where  TEntity : class, ILannenoGeschaeftspartner where TEntityView : class, IGeschaeftspartnerView where TGeschaeftspartnerClient : IGeschaeftspartnerClient<TEntity, TEntityView>, new()
    {
        /// <summary>
        /// True once the user changed the target selection and the move has not run yet;
        /// FormClosing asks its save question only while this is set.
        /// </summary>
        private bool ZuordnungenGeaendert;
        /// <summary>
        /// Set while SetzeAktuelleZuordnungen fills the controls, so change events raised meanwhile
        /// do not mark the form as changed.
        /// </summary>
        private bool SetzeAktuelleZuordnungenLaeuft;
        /// <summary>
        /// Source links per partner. Validation compares the keys with the chosen target's
        /// GeschaeftspartnerID, and the values feed both the grids and the earliest allowed date.
        /// </summary>
        private readonly Dictionary<int, GeschaeftspartnerZuordnungen> _alleGeschaeftspartnerUrsprung;
        /// <summary>
        /// Mode of the dialog. Geschaeftspartner changes captions and forbids a source partner as
        /// target; Firma and Abnahmestelle decide which tab stays visible.
        /// </summary>
        private readonly GeschaeftspartnerControlBezeichnung _zuordnungBezeichnung;

        private IContainer components;
        private RadButton radButtonOk;
        private RadButton radButtonAbbrechen;
        private RadGroupBox radGroupBoxZuordnungen;
        private RadGroupBox radGroupBoxUmhaengen;
        private RadLabel radLabelGeschaeftspartner;
        private GeschaeftspartnersucheDescriptionRadDropDownList geschaeftspartnerSucheDescriptionRadDropDownListGeschaeftspartner;
        private RadPageView radPageViewZordnungen;
        private RadPageViewPage abnahmeStelleTabPage;
        private LannenoRadGridView radGridViewGeschaeftspartnerZuAbnahmestelle;
        private RadPageViewPage firmaTabPage;
        private LannenoRadGridView radGridViewGeschaeftspartnerZuFirma;
        private LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker dateTimePickerGueltigAb;
        private RadLabel radLabelGueltigAb;

        /// <summary>
        /// Builds the controls only; the public constructor chains to it so every control exists
        /// before it is initialised or relabelled.
        /// </summary>
        private ZuordnungUmhaengenForm() => InitializeComponent();
        public ZuordnungUmhaengenForm(Dictionary<int, GeschaeftspartnerZuordnungen> alleGeschaeftspartnerUrsprung,GeschaeftspartnerControlBezeichnung zuordnungBezeichnung,int kundenTypID):this()
        {
            _zuordnungBezeichnung = zuordnungBezeichnung;
            _alleGeschaeftspartnerUrsprung = alleGeschaeftspartnerUrsprung;
            // The search list is initialised before Load, using the partner type given by the
            // caller.
            geschaeftspartnerSucheDescriptionRadDropDownListGeschaeftspartner.Init(Program.MelnorioClient,kundenTypID);

            // Only Geschaeftspartner mode overrides the designer captions; the other modes keep
            // them.
            if (zuordnungBezeichnung == GeschaeftspartnerControlBezeichnung.Geschaeftspartner)
            {
                Text = "Zuordnungen von Geschaeftspartner umhaengen";
                radButtonOk.Text = "an Geschäftspartner umhängen";
            }
        }

        /// <summary>
        /// Exposes the search list's selection so a caller can preset or read the target partner
        /// around showing the dialog.
        /// </summary>
        public LannenoGeschaeftspartner AusgewaehlterGeschaeftspartner
        {
            get => geschaeftspartnerSucheDescriptionRadDropDownListGeschaeftspartner.SelectedEntity;
            set => geschaeftspartnerSucheDescriptionRadDropDownListGeschaeftspartner.SelectedEntity = value;
        }

        private void ZuordnungUmhaengenForm_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Tabs are collapsed first; the grids are then filled and the matching tab is
            // selected.
            EntferneUebergeordnetenTabDerAnzuzeigenStart();
            SetzeAktuelleZuordnungen();
        }

        /// <summary>
        /// Closing is cancelled when the user picks Cancel at the save question, or when the chosen
        /// move fails validation.
        /// </summary>
        private void ZuordnungUmhaengenForm_FormClosing(object sender, FormClosingEventArgs e) => e.Cancel = !IstOkDatenAlleSpeichern();

        private void radButtonOk_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // On failed validation the dialog stays open. On success, setting DialogResult closes
            // it, and because the change flag was just cleared, FormClosing does not ask again.
            if (ZuordnungenUmhaengen())
            {
                DialogResult = DialogResult.OK;
            }                                                                           
        }

        private void radButtonAbbrechen_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // When shown modally, closing still passes through FormClosing, so a changed selection
            // brings up the save question here too.
            DialogResult = DialogResult.Cancel;
        }

        private void geschaeftspartnerSucheDescriptionRadDropDownListGeschaeftspartner_SelectedValueChanged(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Any new target selection counts as a change unless SetzeAktuelleZuordnungen is
            // running.
            WurdeEtwasGeaendert(true);
        }

        /// <summary>
        /// Checks run in order and stop at the first failure, which shows a message and focuses the
        /// control at fault.
        /// </summary>
        private bool IstGueltigeEingabe()
        {
            if ( geschaeftspartnerSucheDescriptionRadDropDownListGeschaeftspartner.SelectedEntity == null)
            {
                MessageBoxLanneno.ShowExclamationMessage("Sie muessen einen Geschaeftspartner auswaehlen");
                geschaeftspartnerSucheDescriptionRadDropDownListGeschaeftspartner.Focus();
                return false;
            }

            // A target that is one of the partners being replaced is rejected, in
            // Geschaeftspartner mode only. For example, with sources 5 and 7, choosing target 7
            // fails here.
            if (_zuordnungBezeichnung == GeschaeftspartnerControlBezeichnung.Geschaeftspartner && _alleGeschaeftspartnerUrsprung.ContainsKey(geschaeftspartnerSucheDescriptionRadDropDownListGeschaeftspartner.SelectedEntity.GeschaeftspartnerID))
            {
                MessageBoxLanneno.ShowExclamationMessage("der ausgewählte Geschäftspartner ist noch dem Geschäftspartner zugeordnet der ersetzt werden soll.");
                geschaeftspartnerSucheDescriptionRadDropDownListGeschaeftspartner.Focus();
                return false;
            }

            if (!dateTimePickerGueltigAb.NullableValue.HasValue)
            {
                MessageBoxLanneno.ShowExclamationMessage("'gültig ab' kann nicht leer sein");
                dateTimePickerGueltigAb.Focus();
                return false;
            }

            // Both bounds come from the source links held in memory, not from the rows fetched for
            // the grids.
            var (maximaleZuordnungenABnahmeStelle, maximalZuordnungFirma) = NichtZukuenftigeZuordnungenabrufen();
            
            // The new date may not lie before the latest GueltigVon of any source link. For
            // example, links starting 2020-03-01 and 2021-05-01 give 2021-05-01, so 2020-04-01 is
            // rejected and 2021-06-01 is accepted. With no links of a kind, the bound is
            // DateTime.MinValue and any date passes.
            if (dateTimePickerGueltigAb.Value < maximalZuordnungFirma || dateTimePickerGueltigAb.Value < maximaleZuordnungenABnahmeStelle)
            {
                MessageBoxLanneno.ShowExclamationMessage("Das Datum darf nicht Kleiner als das letzte Gültig ab Datum sein.");
                dateTimePickerGueltigAb.Focus();
                return false;
            }

            return true;
        }

        private bool IstOkDatenAlleSpeichern()
        {
            if (!ZuordnungenGeaendert)
            {
                return true;
            }

            // Yes runs the move and lets the form close only if the move succeeds; No closes
            // without moving; Cancel keeps the form open.
            var ergebnis = MessageBoxLanneno.ShowQuestionMessage(_zuordnungBezeichnung == GeschaeftspartnerControlBezeichnung.Geschaeftspartner ? "Sollen die Geschaeftspartner mit Geschäftspartner umhängen? " : "Sollen die DAteien an Firma umhängen? ", MessageBoxButtons.YesNoCancel);

            switch (ergebnis)
            {
                
                case DialogResult.Yes:
                    return  ZuordnungenUmhaengen();
                case DialogResult.No:
                    return  true;
                case DialogResult.Cancel:
                    return false;
                default:
                    // Any other answer is unexpected for YesNoCancel and raises an exception.
                    throw new UnhandledEnumValueException(ergebnis);
            }
            
        }

        private void SetzeAktuelleZuordnungen()
        {

            // The previous value is restored in finally, so a nested or failing call leaves the
            // guard as it found it.
            var vorherigeAenderung = SetzeAktuelleZuordnungenLaeuft;

            SetzeAktuelleZuordnungenLaeuft = true;
            
            try
            {
                // The start date defaults to the current date and time each time the links are
                // loaded.
                dateTimePickerGueltigAb.Value = DateTime.Now;

                var geschaeftspartnerZuAbnahmen = new List<GeschaeftspartnerZuAbnahmestelleView>();
                var geschaeftspartnerZufirma = new List<GeschaeftspartnerZuFirmaView>();

                var zuordnungAbnahmestelleClient = new GeschaeftspartnerZuAbnahmestelleClient();
                var zuordnungFirmaManager = new GeschaeftspartnerZuFirmaClient();

                // Links of all source partners are merged into one list per kind; a partner with
                // no links of a kind causes no client call for that kind.
                foreach (var geschaeftspartner in _alleGeschaeftspartnerUrsprung.Select(x => x.Value))
                {
                    if (geschaeftspartner.GeschaeftspartnerZuAbnahmestelle.Any())
                    {
                        geschaeftspartnerZuAbnahmen.AddRange(
                            zuordnungAbnahmestelleClient.GetZuordnungen(geschaeftspartner
                                .GeschaeftspartnerZuAbnahmestelle));
                    }

                    if (geschaeftspartner.GeschaeftspartnerZuFirma.Any())
                    {
                        geschaeftspartnerZufirma.AddRange(
                            zuordnungFirmaManager.GetZuordnungen(geschaeftspartner.GeschaeftspartnerZuFirma));
                    }
                }
                
                radGridViewGeschaeftspartnerZuFirma.DataSource = geschaeftspartnerZufirma;

                radGridViewGeschaeftspartnerZuAbnahmestelle.DataSource = geschaeftspartnerZuAbnahmen;

                // Geschaeftspartner mode keeps the designer's default page, the delivery-point
                // tab.
                switch (_zuordnungBezeichnung)
                {
                    case GeschaeftspartnerControlBezeichnung.Firma:
                        radPageViewZordnungen.SelectedPage = firmaTabPage;
                        break;
                    case GeschaeftspartnerControlBezeichnung.Abnahmestelle:
                        radPageViewZordnungen.SelectedPage = abnahmeStelleTabPage;
                        break;
                }
            }
            finally
            {
                SetzeAktuelleZuordnungenLaeuft = vorherigeAenderung;
            }
            

            // Runs after the guard is restored, so the change flag is actually reset to false
            // after loading.
            WurdeEtwasGeaendert(false);
        }

        private void EntferneUebergeordnetenTabDerAnzuzeigenStart()
        {
            // Geschaeftspartner mode hides neither tab, so both link kinds stay visible.
            switch (_zuordnungBezeichnung)
            {
                case GeschaeftspartnerControlBezeichnung.Abnahmestelle:
                    firmaTabPage.Item.Visibility = ElementVisibility.Collapsed;
                    break;
                case GeschaeftspartnerControlBezeichnung.Firma:
                    abnahmeStelleTabPage.Item.Visibility = ElementVisibility.Collapsed;
                    break;
            }
        }

        private void WurdeEtwasGeaendert(bool warEinManuellerAufruf)
        {
            if (SetzeAktuelleZuordnungenLaeuft)
            {
                return;
            }

            // Assigns rather than combines. A call with false, as after loading or after a
            // successful move, clears any earlier change.
            ZuordnungenGeaendert = warEinManuellerAufruf;
        }

        /// <summary>
        /// Shared by the OK button and the Yes answer on closing; returns false without touching
        /// data when validation fails.
        /// </summary>
        private bool ZuordnungenUmhaengen()
        {
            if (!IstGueltigeEingabe())
            {
                return false;
            }

            // A new manager per move; it receives the source links, the target partner ID and the
            // picked start date.
            var zuordnungUmhaengenManger = new ZuordnungenUmhaengenManager<TEntity,TEntityView, TGeschaeftspartnerClient>();
            var targetId = geschaeftspartnerSucheDescriptionRadDropDownListGeschaeftspartner.SelectedEntity.GeschaeftspartnerID;

            zuordnungUmhaengenManger.AlleZuordnungenUmhaengen(_alleGeschaeftspartnerUrsprung, targetId, dateTimePickerGueltigAb.Value);
            
            // Clearing the flag keeps the closing handler from offering the same move a second
            // time.
            WurdeEtwasGeaendert(false);

            return true;
        }

        /// <summary>
        /// Returns the latest GueltigVon per link kind, delivery points first and companies
        /// second. An empty kind yields DateTime.MinValue.
        /// </summary>
        private (DateTime maximaleZuordnungenABnahmeStelle, DateTime maximalZuordnungFirma) NichtZukuenftigeZuordnungenabrufen()
        {
            var maximalZuordnungFirma = DateTime.MinValue;
            var maximaleZuordnungenABnahmeStelle = DateTime.MinValue;

            // Company links of every source partner, flattened; the next line does the same for
            // delivery-point links.
            var punktZuordnungenZukuenftig = _alleGeschaeftspartnerUrsprung.Values.SelectMany(x => x.GeschaeftspartnerZuFirma).ToList();
            var linienZuordnungenZukuenftig = _alleGeschaeftspartnerUrsprung.Values.SelectMany(x => x.GeschaeftspartnerZuAbnahmestelle).ToList();

            // Max throws on an empty sequence, so these Any checks leave MinValue in place for a
            // kind without links.
            if (punktZuordnungenZukuenftig.Any())
            {
                maximalZuordnungFirma = punktZuordnungenZukuenftig.Max(e => e.GueltigVon);
            }

            if (linienZuordnungenZukuenftig.Any())
            {
                maximaleZuordnungenABnahmeStelle = linienZuordnungenZukuenftig.Max(e => e.GueltigVon);
            }

            return (maximaleZuordnungenABnahmeStelle,maximalZuordnungFirma);
        }

        /// <summary>
        /// Disposes the designer container that was passed to both grids, then lets Form dispose
        /// the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Controls are created, put into BeginInit or SuspendLayout, configured,
        /// then ended with EndInit and ResumeLayout so settings apply in one pass. Both grids are
        /// read-only with filtering and multi-select. The date picker starts at DateTime(0) until
        /// Load sets it. Enter triggers OK and Escape triggers the cancel button, whose own
        /// DialogResult closes the form.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var tableViewDefinitionAbnahmestelle = new TableViewDefinition();
            var tableViewDefinitionFirma = new TableViewDefinition();
            radButtonOk = new RadButton();
            radButtonAbbrechen = new RadButton();
            radGroupBoxZuordnungen = new RadGroupBox();
            radPageViewZordnungen = new RadPageView();
            abnahmeStelleTabPage = new RadPageViewPage();
            radGridViewGeschaeftspartnerZuAbnahmestelle = new LannenoRadGridView(components);
            firmaTabPage = new RadPageViewPage();
            radGridViewGeschaeftspartnerZuFirma = new LannenoRadGridView(components);
            radGroupBoxUmhaengen = new RadGroupBox();
            dateTimePickerGueltigAb = new LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker();
            radLabelGueltigAb = new RadLabel();
            geschaeftspartnerSucheDescriptionRadDropDownListGeschaeftspartner = new GeschaeftspartnersucheDescriptionRadDropDownList();
            radLabelGeschaeftspartner = new RadLabel();
            ((ISupportInitialize)radButtonOk).BeginInit();
            ((ISupportInitialize)radButtonAbbrechen).BeginInit();
            ((ISupportInitialize)radGroupBoxZuordnungen).BeginInit();
            radGroupBoxZuordnungen.SuspendLayout();
            ((ISupportInitialize)radPageViewZordnungen).BeginInit();
            radPageViewZordnungen.SuspendLayout();
            abnahmeStelleTabPage.SuspendLayout();
            ((ISupportInitialize)radGridViewGeschaeftspartnerZuAbnahmestelle).BeginInit();
            ((ISupportInitialize)radGridViewGeschaeftspartnerZuAbnahmestelle.MasterTemplate).BeginInit();
            firmaTabPage.SuspendLayout();
            ((ISupportInitialize)radGridViewGeschaeftspartnerZuFirma).BeginInit();
            ((ISupportInitialize)radGridViewGeschaeftspartnerZuFirma.MasterTemplate).BeginInit();
            ((ISupportInitialize)radGroupBoxUmhaengen).BeginInit();
            radGroupBoxUmhaengen.SuspendLayout();
            ((ISupportInitialize)dateTimePickerGueltigAb).BeginInit();
            ((ISupportInitialize)radLabelGueltigAb).BeginInit();
            ((ISupportInitialize)geschaeftspartnerSucheDescriptionRadDropDownListGeschaeftspartner).BeginInit();
            ((ISupportInitialize)radLabelGeschaeftspartner).BeginInit();
            SuspendLayout();

            radButtonOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            radButtonOk.Location = new Point(978, 642);
            radButtonOk.Name = "radButtonOk";
            radButtonOk.Size = new Size(116, 32);
            radButtonOk.TabIndex = 2;
            radButtonOk.Text = "Umhängen";
            radButtonOk.Click += radButtonOk_Click;

            radButtonAbbrechen.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            radButtonAbbrechen.DialogResult = DialogResult.Cancel;
            radButtonAbbrechen.Location = new Point(1102, 642);
            radButtonAbbrechen.Name = "radButtonAbbrechen";
            radButtonAbbrechen.Size = new Size(90, 32);
            radButtonAbbrechen.TabIndex = 1;
            radButtonAbbrechen.Text = "Abbrechen";
            radButtonAbbrechen.Click += radButtonAbbrechen_Click;

            radGroupBoxZuordnungen.AccessibleRole = AccessibleRole.Grouping;
            radGroupBoxZuordnungen.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            radGroupBoxZuordnungen.Controls.Add(radPageViewZordnungen);
            radGroupBoxZuordnungen.GroupBoxStyle = RadGroupBoxStyle.Office;
            radGroupBoxZuordnungen.HeaderText = "Zuordnungen";
            radGroupBoxZuordnungen.Location = new Point(14, 12);
            radGroupBoxZuordnungen.Name = "radGroupBoxZuordnungen";
            radGroupBoxZuordnungen.Size = new Size(1178, 517);
            radGroupBoxZuordnungen.TabIndex = 3;
            radGroupBoxZuordnungen.Text = "Zuordnungen";

            radPageViewZordnungen.Controls.Add(abnahmeStelleTabPage);
            radPageViewZordnungen.Controls.Add(firmaTabPage);
            radPageViewZordnungen.Dock = DockStyle.Fill;
            radPageViewZordnungen.Location = new Point(2, 18);
            radPageViewZordnungen.Name = "radPageViewZordnungen";
            radPageViewZordnungen.SelectedPage = abnahmeStelleTabPage;
            radPageViewZordnungen.Size = new Size(1174, 497);
            radPageViewZordnungen.TabIndex = 0;
            ((RadPageViewStripElement)radPageViewZordnungen.GetChildAt(0)).StripButtons = ~StripViewButtons.None;

            abnahmeStelleTabPage.Controls.Add(radGridViewGeschaeftspartnerZuAbnahmestelle);
            abnahmeStelleTabPage.ItemSize = new SizeF(97f, 28f);
            abnahmeStelleTabPage.Location = new Point(10, 37);
            abnahmeStelleTabPage.Name = "abnahmeStelleTabPage";
            abnahmeStelleTabPage.Size = new Size(1153, 449);
            abnahmeStelleTabPage.Text = "Abnahmestellen";

            radGridViewGeschaeftspartnerZuAbnahmestelle.AutoLayout = false;
            radGridViewGeschaeftspartnerZuAbnahmestelle.Dock = DockStyle.Fill;
            radGridViewGeschaeftspartnerZuAbnahmestelle.HierachyLevel = 0;
            radGridViewGeschaeftspartnerZuAbnahmestelle.IDColumnName = null;
            radGridViewGeschaeftspartnerZuAbnahmestelle.Location = new Point(0, 0);
            radGridViewGeschaeftspartnerZuAbnahmestelle.MasterTemplate.AddNewRowPosition = SystemRowPosition.Bottom;
            radGridViewGeschaeftspartnerZuAbnahmestelle.MasterTemplate.AllowAddNewRow = false;
            radGridViewGeschaeftspartnerZuAbnahmestelle.MasterTemplate.AllowDeleteRow = false;
            radGridViewGeschaeftspartnerZuAbnahmestelle.MasterTemplate.AllowEditRow = false;
            radGridViewGeschaeftspartnerZuAbnahmestelle.MasterTemplate.AllowRowResize = false;
            radGridViewGeschaeftspartnerZuAbnahmestelle.MasterTemplate.ClipboardCopyMode = GridViewClipboardCopyMode.Disable;
            radGridViewGeschaeftspartnerZuAbnahmestelle.MasterTemplate.EnableFiltering = true;
            radGridViewGeschaeftspartnerZuAbnahmestelle.MasterTemplate.EnableGrouping = false;
            radGridViewGeschaeftspartnerZuAbnahmestelle.MasterTemplate.MultiSelect = true;
            radGridViewGeschaeftspartnerZuAbnahmestelle.MasterTemplate.ViewDefinition = tableViewDefinitionAbnahmestelle;
            radGridViewGeschaeftspartnerZuAbnahmestelle.Name = "radGridViewGeschaeftspartnerZuAbnahmestelle";
            radGridViewGeschaeftspartnerZuAbnahmestelle.ReadOnly = true;
            radGridViewGeschaeftspartnerZuAbnahmestelle.SelectedTemplate = null;
            radGridViewGeschaeftspartnerZuAbnahmestelle.ShowAssignedColumnsOnly = false;
            radGridViewGeschaeftspartnerZuAbnahmestelle.Size = new Size(1153, 449);
            radGridViewGeschaeftspartnerZuAbnahmestelle.TabIndex = 0;
            radGridViewGeschaeftspartnerZuAbnahmestelle.TitleText = "Abnahmestellen";

            firmaTabPage.Controls.Add(radGridViewGeschaeftspartnerZuFirma);
            firmaTabPage.ItemSize = new SizeF(50f, 28f);
            firmaTabPage.Location = new Point(10, 37);
            firmaTabPage.Name = "firmaTabPage";
            firmaTabPage.Size = new Size(578, 404);
            firmaTabPage.Text = "Firmen";

            radGridViewGeschaeftspartnerZuFirma.AutoLayout = false;
            radGridViewGeschaeftspartnerZuFirma.Dock = DockStyle.Fill;
            radGridViewGeschaeftspartnerZuFirma.HierachyLevel = 0;
            radGridViewGeschaeftspartnerZuFirma.IDColumnName = null;
            radGridViewGeschaeftspartnerZuFirma.Location = new Point(0, 0);
            radGridViewGeschaeftspartnerZuFirma.MasterTemplate.AddNewRowPosition = SystemRowPosition.Bottom;
            radGridViewGeschaeftspartnerZuFirma.MasterTemplate.AllowAddNewRow = false;
            radGridViewGeschaeftspartnerZuFirma.MasterTemplate.AllowDeleteRow = false;
            radGridViewGeschaeftspartnerZuFirma.MasterTemplate.AllowEditRow = false;
            radGridViewGeschaeftspartnerZuFirma.MasterTemplate.AllowRowResize = false;
            radGridViewGeschaeftspartnerZuFirma.MasterTemplate.ClipboardCopyMode = GridViewClipboardCopyMode.Disable;
            radGridViewGeschaeftspartnerZuFirma.MasterTemplate.EnableFiltering = true;
            radGridViewGeschaeftspartnerZuFirma.MasterTemplate.EnableGrouping = false;
            radGridViewGeschaeftspartnerZuFirma.MasterTemplate.MultiSelect = true;
            radGridViewGeschaeftspartnerZuFirma.MasterTemplate.ViewDefinition = tableViewDefinitionFirma;
            radGridViewGeschaeftspartnerZuFirma.Name = "radGridViewGeschaeftspartnerZuFirma";
            radGridViewGeschaeftspartnerZuFirma.ReadOnly = true;
            radGridViewGeschaeftspartnerZuFirma.SelectedTemplate = null;
            radGridViewGeschaeftspartnerZuFirma.ShowAssignedColumnsOnly = false;
            radGridViewGeschaeftspartnerZuFirma.Size = new Size(578, 404);
            radGridViewGeschaeftspartnerZuFirma.TabIndex = 1;
            radGridViewGeschaeftspartnerZuFirma.TitleText = "Firmen";

            radGroupBoxUmhaengen.AccessibleRole = AccessibleRole.Grouping;
            radGroupBoxUmhaengen.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            radGroupBoxUmhaengen.Controls.Add(dateTimePickerGueltigAb);
            radGroupBoxUmhaengen.Controls.Add(radLabelGueltigAb);
            radGroupBoxUmhaengen.Controls.Add(geschaeftspartnerSucheDescriptionRadDropDownListGeschaeftspartner);
            radGroupBoxUmhaengen.Controls.Add(radLabelGeschaeftspartner);
            radGroupBoxUmhaengen.GroupBoxStyle = RadGroupBoxStyle.Office;
            radGroupBoxUmhaengen.HeaderText = "Umhängen an";
            radGroupBoxUmhaengen.Location = new Point(14, 535);
            radGroupBoxUmhaengen.Name = "radGroupBoxUmhaengen";
            radGroupBoxUmhaengen.Size = new Size(1178, 101);
            radGroupBoxUmhaengen.TabIndex = 0;
            radGroupBoxUmhaengen.Text = "Umhängen an";

            dateTimePickerGueltigAb.Format = DateTimePickerFormat.Short;
            dateTimePickerGueltigAb.Location = new Point(140, 64);
            dateTimePickerGueltigAb.Name = "dateTimePickerGueltigAb";
            dateTimePickerGueltigAb.NullText = "";
            dateTimePickerGueltigAb.Size = new Size(141, 20);
            dateTimePickerGueltigAb.TabIndex = 3;
            dateTimePickerGueltigAb.TabStop = false;
            dateTimePickerGueltigAb.Value = new DateTime(0);

            radLabelGueltigAb.Location = new Point(5, 65);
            radLabelGueltigAb.Name = "radLabelGueltigAb";
            radLabelGueltigAb.Size = new Size(52, 18);
            radLabelGueltigAb.TabIndex = 2;
            radLabelGueltigAb.Text = "gültig ab";

            geschaeftspartnerSucheDescriptionRadDropDownListGeschaeftspartner.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            geschaeftspartnerSucheDescriptionRadDropDownListGeschaeftspartner.DefaultItemsCountInDropDown = 4;
            geschaeftspartnerSucheDescriptionRadDropDownListGeschaeftspartner.DescriptionFont = new Font("Segoe UI", 8.25f);
            geschaeftspartnerSucheDescriptionRadDropDownListGeschaeftspartner.DisplayMember = "Name";
            geschaeftspartnerSucheDescriptionRadDropDownListGeschaeftspartner.ItemHeight = 50;
            geschaeftspartnerSucheDescriptionRadDropDownListGeschaeftspartner.Location = new Point(140, 34);
            geschaeftspartnerSucheDescriptionRadDropDownListGeschaeftspartner.Name = "geschaeftspartnerSucheDescriptionRadDropDownListGeschaeftspartner";
            geschaeftspartnerSucheDescriptionRadDropDownListGeschaeftspartner.Size = new Size(1019, 20);
            geschaeftspartnerSucheDescriptionRadDropDownListGeschaeftspartner.TabIndex = 1;
            geschaeftspartnerSucheDescriptionRadDropDownListGeschaeftspartner.TextFont = new Font("Segoe UI", 8.25f);
            geschaeftspartnerSucheDescriptionRadDropDownListGeschaeftspartner.ValueMember = "GeschaeftspartnerID";
            geschaeftspartnerSucheDescriptionRadDropDownListGeschaeftspartner.SelectedValueChanged += geschaeftspartnerSucheDescriptionRadDropDownListGeschaeftspartner_SelectedValueChanged;

            radLabelGeschaeftspartner.Location = new Point(5, 36);
            radLabelGeschaeftspartner.Name = "radLabelGeschaeftspartner";
            radLabelGeschaeftspartner.Size = new Size(129, 18);
            radLabelGeschaeftspartner.TabIndex = 0;
            radLabelGeschaeftspartner.Text = "Geschäftspartner";

            AcceptButton = radButtonOk;
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            CancelButton = radButtonAbbrechen;
            ClientSize = new Size(1204, 686);
            Controls.Add(radGroupBoxUmhaengen);
            Controls.Add(radGroupBoxZuordnungen);
            Controls.Add(radButtonOk);
            Controls.Add(radButtonAbbrechen);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Name = "ZuordnungUmhaengenForm";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Zuordnungen umhängen";
            FormClosing += ZuordnungUmhaengenForm_FormClosing;
            Load += ZuordnungUmhaengenForm_Load;

            ((ISupportInitialize)radButtonOk).EndInit();
            ((ISupportInitialize)radButtonAbbrechen).EndInit();
            ((ISupportInitialize)radGroupBoxZuordnungen).EndInit();
            radGroupBoxZuordnungen.ResumeLayout(false);
            ((ISupportInitialize)radPageViewZordnungen).EndInit();
            radPageViewZordnungen.ResumeLayout(false);
            abnahmeStelleTabPage.ResumeLayout(false);
            ((ISupportInitialize)radGridViewGeschaeftspartnerZuAbnahmestelle.MasterTemplate).EndInit();
            ((ISupportInitialize)radGridViewGeschaeftspartnerZuAbnahmestelle).EndInit();
            firmaTabPage.ResumeLayout(false);
            ((ISupportInitialize)radGridViewGeschaeftspartnerZuFirma.MasterTemplate).EndInit();
            ((ISupportInitialize)radGridViewGeschaeftspartnerZuFirma).EndInit();
            ((ISupportInitialize)radGroupBoxUmhaengen).EndInit();
            radGroupBoxUmhaengen.ResumeLayout(false);
            radGroupBoxUmhaengen.PerformLayout();
            ((ISupportInitialize)dateTimePickerGueltigAb).EndInit();
            ((ISupportInitialize)radLabelGueltigAb).EndInit();
            ((ISupportInitialize)geschaeftspartnerSucheDescriptionRadDropDownListGeschaeftspartner).EndInit();
            ((ISupportInitialize)radLabelGeschaeftspartner).EndInit();
            ResumeLayout(false);
        }
    }
}
