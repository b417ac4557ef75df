/*
 * Extends the shared contact editor for contacts that belong to a company. ReadData first loads
 * the company through a client and builds the qualification service and the colour manager, and
 * only then runs the base load. Changing the Kontaktart or the status sets a refresh flag. After a
 * successful save, WriteData reads that flag and, if it was set, recomputes the company's last
 * qualification, writes the company back and raises a change event. For users with the VP role,
 * blocked statuses are coloured and explained. The e-mail button is locked while the company
 * counts as qualified through its action and the selection is a qualification contact.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using lanneno;
using lanneno.Data.Services.Kunde;
using lanneno.Events;
using lanneno.Extensions;
using lanneno.Manager;
using lanneno.Qualifizierung;
using lanneno.Rollen;
using LANNENO.UI.Winforms.Manager;
using ErrorOr;
using Lanneno.Api.Model.Models.Firma;
using Lanneno.Company.Api.Client;
using Lanneno.Common.Api.Models;
using Mapster;
using Microsoft.Extensions.DependencyInjection;
using Telerik.WinControls.UI;
using Verwaltung.Classes.Kontakt;
using Verwaltung.Clients;
using Verwaltung.Clients.Kunde;
using Verwaltung.Helpers;

namespace Verwaltung.Formulare.Kontakte
{
    /// <summary>
    /// Members such as KontaktFilter, rollenManager, kontakt and the dropdowns are not declared
    /// here, so they come from the base class, which also drives loading, saving and the handlers
    /// overridden below.
    /// </summary>
    public class FirmaKontaktControl : KontaktControl
    {
        /// <summary>
        /// Wenn true, dann wird nach dem Speichern die Kundenliste aktualisiert - die Kundenliste wird dabei auch nach dem Kunden positioniert.
        /// </summary>
        private bool kundenListeAktualisieren;

        /// <summary>
        /// Der für den Kunden letzte qualifizierte Kontakt (unabhängig von der Kontaktart)
        /// </summary>
        private LetzteQualifizierungService letzteQualifizierungService;

        /// <summary>
        /// ColoredRadDropDownListItemManager für Kontaktart
        /// </summary>
        private ColoredRadDropDownListItemManager colorDropDownListManager;

        /// <summary>
        /// Gibt an ob der permission-Check durchgeführt werden soll und ob das Speichern bzw. Kontakt hinzufügen vorgesehen ist
        /// </summary>
        private bool check;
        
        /// <summary>
        /// Gibt an ob der permission-Check durchgeführt werden soll
        /// </summary>
        private bool checkBerechtigung;

        /// <summary>
        /// ReadData creates a new client each time, and WriteData reuses it, so saving depends on
        /// ReadData having run first.
        /// </summary>
        private KundeClient kundeClient;

        /// <summary>
        /// ReadData sets this field, and WriteData replaces it only after a successful update, so
        /// AktionenDurchfuehren sees the recomputed last qualification.
        /// </summary>
        private Firma kunde;

        /// <summary>
        /// Dispose releases it only when it is not null.
        /// </summary>
        private IContainer components = null;

        // Texts of the status tooltip, the locked e-mail button and the missing edit right. Their texts were not
        // shipped, so each is "#" and its own name.
        private readonly string vorhandenText = "#" + nameof(vorhandenText);
        /// <summary>
        /// AktionenDurchfuehren uses this as the e-mail button's tooltip while the button is
        /// locked.
        /// </summary>
        private readonly string keinePosteingangsbestaetigungMessage = "#" + nameof(keinePosteingangsbestaetigungMessage);
        /// <summary>
        /// SetSpeichernButtonActivation uses this as the save button's tooltip when the user is not
        /// a permitted editor.
        /// </summary>
        private readonly string keineBerechtigungText = "#" + nameof(keineBerechtigungText);

        /// <summary>
        /// GetRequiredService throws if no IRollenManager is registered, so a missing registration
        /// fails here, before any layout is built.
        /// </summary>
        public FirmaKontaktControl()
        {
            IoC.Container.GetRequiredService<IRollenManager>();
            InitializeComponent();
        }

        protected override void StatusDropDown_SelectedValueChanged(object sender, EventArgs e)
        {
            // The base handler runs first, then the private overload checks the new status against
            // the VP rule; setting the flag makes the next save recompute the company's last
            // qualification.
            base.StatusDropDown_SelectedValueChanged(sender, e);
            Cursor.Current = Cursors.WaitCursor;

            StatusDropDown_SelectedValueChanged(StatusDropDown.SelectedValue.ToIntNullableAware());
            kundenListeAktualisieren = true;
        }

        protected override void KontaktartDropDown_SelectedValueChanged(object sender, EventArgs e)
        {
            base.KontaktartDropDown_SelectedValueChanged(sender, e);
            Cursor.Current = Cursors.WaitCursor;
            kundenListeAktualisieren = true;
            // With no Kontaktart selected, check and checkBerechtigung keep their earlier values;
            // SetSpeichernButtonActivation also ignores them in that case.
            if (Kontaktart != null)
            {
                // This is the same contact-allowed test that ApplyUserRights uses;
                // SetSpeichernButtonActivation needs the result to decide about existing rows.
                check = QualifizierungManager.KontaktErlaubt(this.KontaktFilter.PrimaryKeyFilter, (enumUserGroups
                    )this.KontaktFilter.UserGroupIDFilter);
                checkBerechtigung = KontaktManager.Berechtigung(Kontaktart.Value);
            }
        }

        /// <summary>
        /// Die Einfärbung der Zeilen der Stammdaten des Status
        /// </summary>
        private void StatusDropDown_VisualListItemFormatting(object sender, VisualItemFormattingEventArgs args)
        {
            // Only VP users get coloured status items; for everyone else the list keeps its
            // default look.
            if (!rollenManager.HatRolle(Rolle.VP, false))
            {
                return;
            }
            var status = (lanneno.Data.Entities.Status.Status)args.VisualItem.Data.DataBoundItem;
            var isNotSelectable = IsStatusIdVerbotenFuerVP(status.ID.ToInt());
            // One flag drives both the colour and the tooltip, so a blocked status is always
            // coloured and explained together.
            colorDropDownListManager.SetVisualItemColorAndToolTip(args, isNotSelectable, isNotSelectable);
        }

        /// <summary>
        /// Berechtigung (Features, Formularelementen) im Formular steuern.
        /// </summary>
        protected override void ApplyUserRights()
        {
            base.ApplyUserRights();

            // When contacts are not allowed for this record and user group, every editing control
            // is disabled or made read-only, on top of the base rights.
            if (!QualifizierungManager.KontaktErlaubt(this.KontaktFilter.PrimaryKeyFilter, (enumUserGroups
                    )this.KontaktFilter.UserGroupIDFilter))
            {
                KontaktHinzufuegenToolStripButton.Enabled = false;
                LoeschenToolStripButton.Enabled = false;
                EMailSendenToolStripButton.Enabled = false;
                InsolvenzZuordnenToolStripButton.Enabled = false;

                ExternerTeilnehmerTextBox.ReadOnly = true;
                ExternerTeilnehmerAuswaehlenButton.Enabled = false;
                MitarbeiterTextBox.ReadOnly = true;
                MitarbeiterAuswaehlenButton.Enabled = false;
                WiedervorlageGroupBox.Enabled = false;

                OnlineGroupBox.Enabled = false;
                StichwortTextBox.ReadOnly = true;
                KontaktartDropDown.ReadOnly = true;
                StatusDropDown.ReadOnly = true;
                BearbeitungsstatusDropDown.ReadOnly = true;
                PrioritaetDropDown.ReadOnly = true;
                KorrespondenztypDropDown.ReadOnly = true;

                this.HtmlTextEditor.IsReadOnly = true;
            }            
        }

        protected override void ReadData()
        {
            this.kundeClient = new KundeClient();

            var firmaResult = kundeClient.GetFirma(KontaktFilter.PrimaryKeyFilter);
            
            // On error the method returns after the message, so the base load, the qualification
            // service and the colour manager are not set up for this load.
            if (firmaResult.IsError)
            {
                MessageBoxLanneno.ShowErrorMessage(firmaResult.FirstError.Description);
                return;
            }

            this.kunde = firmaResult.Value;
            this.letzteQualifizierungService = new LetzteQualifizierungService(this.KontaktFilter.PrimaryKeyFilter);
            // Flagged items get the vorhanden colour and the vorhanden tooltip; unflagged items
            // stay transparent with an empty tooltip.
            this.colorDropDownListManager = new ColoredRadDropDownListItemManager(this.vorhandenBackColor, Color.Transparent, vorhandenText, ""); // Standardtooltip des Status

            // Runs only after the service and the colour manager exist, because the overridden
            // handlers in this class use both.
            base.ReadData();
            // Passing false clears the pending refresh, except when an internal change is in
            // progress and the flag is already set.
            this.AktualisiereKundenListe(false);

            this.AktionenDurchfuehren(this.KontaktartDropDown.SelectedValue.ToInt(), this.StatusDropDown.SelectedValue.ToInt());
        }

        /// <summary>
        /// Sind spezielle Aktionen für den selektierten Status durchzuführen?
        /// </summary>
        private void StatusDropDown_SelectedValueChanged(int? selectedKontaktStatusID)
        {
            if (selectedKontaktStatusID != null)
            {
                var isNotSelectable = this.IsStatusIdVerbotenFuerVP(selectedKontaktStatusID.Value);
                this.colorDropDownListManager.SetBackColorAndLabelToolTip(this.StatusDropDown, this.VpStatusInformationRadLabel, isNotSelectable, isNotSelectable);

                // A blocked status replaces the keyword text with the status description.
                if (isNotSelectable)
                {
                    var status = (lanneno.Data.Entities.Status.Status)this.StatusDropDown.SelectedItem.DataBoundItem;
                    StichwortTextBox.Text = status.Beschreibung;
                }
            }
        }

        /// <summary>
        /// AdHoc Kontakt, Wiedervorlage und externe Benachrichtigung erstellen
        /// </summary>
        protected override async Task<bool> WriteData()
        {
            // The flag is copied before the base save, so the decision below uses its value from
            // before saving even if the save changes it.
            var kundenListeVorSpeichernAktualisieren = this.kundenListeAktualisieren;
            if (await base.WriteData())
            {
                if (kundenListeVorSpeichernAktualisieren)
                {
                    // Möglicherweise hat sich der letzte qualifizierte Kontakt geändert - dieser bestimmt u.a. die Sperre zur Vertriebspartner-Zuweisung

                    var kundeResult = this.kundeClient.GetFirma(this.KontaktFilter.PrimaryKeyFilter);
                    // If the reload or the update fails, the method still returns true; only the
                    // recompute, the event and the button refresh are skipped.
                    if (!kundeResult.IsError)
                    {
                        kundeResult.Value.LetzteQualifizierung = this.letzteQualifizierungService.GetLetzteQualifizierung(
                            kundeResult.Value.IDStatus.Value,
                            kundeResult.Value.DatBeitrittsErk,
                            kundeResult.Value.Erstelldatum,
                            kundeResult.Value.IDAktion,
                            kundeResult.Value.LetzteQualifizierung);

                        var updatedResult = this.kundeClient.UpdateFirma(kundeResult.Value);
                        if (!updatedResult.IsError)
                        {
                            this.kunde = kundeResult.Value;
                            // Other views learn about the change only after the update has
                            // succeeded.
                            GlobalEvents.RaiseFirmaGeaendert(this.KontaktFilter.PrimaryKeyFilter, this);
                            this.AktionenDurchfuehren(this.KontaktartDropDown.SelectedValue.ToInt(), this.StatusDropDown.SelectedValue.ToInt());
                        }
                    }
                }

                // Resets the flag after each successful save, under the same internal-change rule
                // as in ReadData.
                this.AktualisiereKundenListe(false);

                return true;
            }

            return false;
        }

        /// <summary>
        /// Examples: changeIntern false and flag true, argument false, gives false. changeIntern
        /// true and flag true keeps the flag true whatever is passed. changeIntern true and flag
        /// false sets the flag to the argument.
        /// </summary>
        private void AktualisiereKundenListe(bool aktualisieren)
        {
            if (!this.changeIntern || !kundenListeAktualisieren)
            {
                this.kundenListeAktualisieren = aktualisieren;
            }
        }

        protected override void SetStatusDropDownDataSource()
        {
            base.SetStatusDropDownDataSource();
            // The VP hint is refreshed only once a Kontaktart is chosen, because the blocking rule
            // depends on it.
            if (Kontaktart != null)
            {
                this.VpStatusInformationAnzeigen();
            }
        }

        private void AktionenDurchfuehren(int selectedKontaktartID, int selectedKontaktStatusID)
        {
            // Both conditions must hold for the e-mail button to be locked. The company must be
            // qualified through its action, and the chosen Kontaktart and status must be a
            // qualification contact for a VP. It reads the kunde field that ReadData loads, so it must
            // not run before ReadData has succeeded.
            var ergebnis = this.letzteQualifizierungService.FirmaDurchAktionQualifiziert(
                    kunde.IDAktion,
                    kunde.Erstelldatum,
                    kunde.LetzteQualifizierung) &&
                    this.letzteQualifizierungService.QualifizierungsKontaktartFuerVP(selectedKontaktartID, selectedKontaktStatusID);
            if (ergebnis)
            {
                this.EMailSendenToolStripButton.Enabled = false;
                this.EMailSendenToolStripButton.ToolTipText = keinePosteingangsbestaetigungMessage;
            }
            else
            {
                // When not locked, the button still follows the read-only state, and its tooltip
                // is cleared.
                this.EMailSendenToolStripButton.Enabled = !this.IsReadOnly;
                this.EMailSendenToolStripButton.ToolTipText = "";
            }
        }
        
        protected override void SetSpeichernButtonActivation()
        {
            base.SetSpeichernButtonActivation();
            if (this.Kontaktart != null)
            {
                // A user counts as editor when the Kontaktart right allows it, or when they are
                // the contact's external participant or employee; without a loaded contact, both
                // id comparisons are false.
                var bearbeiter = checkBerechtigung || kontakt?.ExternerTeilnehmerID == currentUser.ID || kontakt?.MitarbeiterID == currentUser.ID;
                // Example: an existing row with changes and the right granted, but with check
                // false, stays disabled; a new row does not depend on check.
                SpeichernToolStripButton.Enabled = (this.Changed && this.Kontaktart.HasValue) && bearbeiter && (this.IsNewRow || (!this.IsNewRow && this.check)) && !IsReadOnly;
                SpeichernToolStripButton.ToolTipText = bearbeiter ? "" : keineBerechtigungText;
            }
        }

        private void VpStatusInformationAnzeigen()
        {
            if (!rollenManager.HatRolle(Rolle.VP, false))
            {
                return;
            }

            // With no selected status the hint label is hidden instead of coloured.
            if (this.StatusDropDown.SelectedItem == null)
            {
                this.VpStatusInformationRadLabel.Visible = false;
                return;
            }
            var status = (lanneno.Data.Entities.Status.Status)this.StatusDropDown.SelectedItem.DataBoundItem;
            var isNotSelectable = this.IsStatusIdVerbotenFuerVP(status.ID.ToInt());
            this.colorDropDownListManager.SetBackColorAndLabelToolTip(this.StatusDropDown, this.VpStatusInformationRadLabel, isNotSelectable, isNotSelectable);
        }

        /// <summary>
        /// Prüft, ob der Status für einen Vertriebspartner bei der aktuellen Kontaktart gesperrt ist.
        /// </summary>
        private bool IsStatusIdVerbotenFuerVP(int statusId)
        {
            if (Kontaktart.HasValue)
            {
                // Blocking applies only to this one Kontaktart id and only for VP users; every
                // other case returns false, so non-VP users are never restricted.
                if (Kontaktart.Value == 37L && rollenManager.HatRolle(Rolle.VP, false))
                {
                    return this.letzteQualifizierungService.KontaktStatusIdsVp.Contains(statusId);
                }
            }
            return false;
        }

        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit dispose; the base class then releases its
            // own controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Hooks the status formatting handler to the inherited controls; the suspend and begin
        /// calls, paired with resume and end, defer layout and initialisation until the hookup is
        /// done.
        /// </summary>
        private void InitializeComponent()
        {
            this.WiedervorlageGroupBox.SuspendLayout();
            this.MitarbeiterGroupBox.SuspendLayout();
            ((ISupportInitialize)(this.HinweisMitarbeiterCheckBox)).BeginInit();
            ((ISupportInitialize)(this.MitarbeiterAuswaehlenButton)).BeginInit();
            this.ExternerTeilnehmerGroupBox.SuspendLayout();
            ((ISupportInitialize)(this.HinweisExternerTeilnehmerCheckBox)).BeginInit();
            ((ISupportInitialize)(this.ExternerTeilnehmerAuswaehlenButton)).BeginInit();
            this.InfoGroupBox.SuspendLayout();
            ((ISupportInitialize)(this.StichwortUebernehmenButton)).BeginInit();
            ((ISupportInitialize)(this.BZStempelEinfuegenButton)).BeginInit();
            ((ISupportInitialize)(this.KorrespondenztypDropDown)).BeginInit();
            ((ISupportInitialize)(this.MitarbeiterTextBox)).BeginInit();
            ((ISupportInitialize)(this.ExternerTeilnehmerTextBox)).BeginInit();
            ((ISupportInitialize)(this.WVArtDropDown)).BeginInit();
            ((ISupportInitialize)(this.PrioritaetDropDown)).BeginInit();
            ((ISupportInitialize)(this.WVZeitpunktDateTimePicker)).BeginInit();
            this.OnlineGroupBox.SuspendLayout();
            ((ISupportInitialize)(this.KontaktartDropDown)).BeginInit();
            ((ISupportInitialize)(this.StatusDropDown)).BeginInit();
            ((ISupportInitialize)(this.BearbeitungsstatusDropDown)).BeginInit();
            ((ISupportInitialize)(this.OnlineNeinRadioButton)).BeginInit();
            ((ISupportInitialize)(this.OnlineJaRadioButton)).BeginInit();
            ((ISupportInitialize)(this.ErstelldatumDateTimePicker)).BeginInit();
            ((ISupportInitialize)(this.StichwortTextBox)).BeginInit();
            ((ISupportInitialize)(this.VpStatusInformationRadLabel)).BeginInit();
            this.SuspendLayout();
            // 
            // StatusDropDown
            // 
            this.StatusDropDown.VisualListItemFormatting += new VisualListItemFormattingEventHandler(this.StatusDropDown_VisualListItemFormatting);
            // 
            // FirmaKontaktControl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Name = "FirmaKontaktControl";
            this.WiedervorlageGroupBox.ResumeLayout(false);
            this.WiedervorlageGroupBox.PerformLayout();
            this.MitarbeiterGroupBox.ResumeLayout(false);
            this.MitarbeiterGroupBox.PerformLayout();
            ((ISupportInitialize)(this.HinweisMitarbeiterCheckBox)).EndInit();
            ((ISupportInitialize)(this.MitarbeiterAuswaehlenButton)).EndInit();
            this.ExternerTeilnehmerGroupBox.ResumeLayout(false);
            this.ExternerTeilnehmerGroupBox.PerformLayout();
            ((ISupportInitialize)(this.HinweisExternerTeilnehmerCheckBox)).EndInit();
            ((ISupportInitialize)(this.ExternerTeilnehmerAuswaehlenButton)).EndInit();
            this.InfoGroupBox.ResumeLayout(false);
            this.InfoGroupBox.PerformLayout();
            ((ISupportInitialize)(this.StichwortUebernehmenButton)).EndInit();
            ((ISupportInitialize)(this.BZStempelEinfuegenButton)).EndInit();
            ((ISupportInitialize)(this.KorrespondenztypDropDown)).EndInit();
            ((ISupportInitialize)(this.MitarbeiterTextBox)).EndInit();
            ((ISupportInitialize)(this.ExternerTeilnehmerTextBox)).EndInit();
            ((ISupportInitialize)(this.WVArtDropDown)).EndInit();
            ((ISupportInitialize)(this.PrioritaetDropDown)).EndInit();
            ((ISupportInitialize)(this.WVZeitpunktDateTimePicker)).EndInit();
            this.OnlineGroupBox.ResumeLayout(false);
            this.OnlineGroupBox.PerformLayout();
            ((ISupportInitialize)(this.KontaktartDropDown)).EndInit();
            ((ISupportInitialize)(this.StatusDropDown)).EndInit();
            ((ISupportInitialize)(this.BearbeitungsstatusDropDown)).EndInit();
            ((ISupportInitialize)(this.OnlineNeinRadioButton)).EndInit();
            ((ISupportInitialize)(this.OnlineJaRadioButton)).EndInit();
            ((ISupportInitialize)(this.ErstelldatumDateTimePicker)).EndInit();
            ((ISupportInitialize)(this.StichwortTextBox)).EndInit();
            ((ISupportInitialize)(this.VpStatusInformationRadLabel)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
