/*
 * Edits one salary grade in a dialog: an existing record, or a new empty one when null is passed.
 * On Load it raises the input limits, enables groups according to the user's roles, and copies the
 * entity into the controls while LoadData is set, so those change events do not mark the form
 * dirty. Saving copies the controls back into the entity, validates it, checks its validity period
 * against other grades with the same description through the client, and then stores it. Closing
 * with unsaved changes asks whether to save first.
 */
using lanneno.Data.Entities.Gehaelter;
using lanneno.Data.Validation.Gehaelter;
using lanneno.Exceptions;
using lanneno.Extensions;
using lanneno.Manager;
using lanneno.Mathematics;
using lanneno.Rollen;
using lanneno.Text;
using LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Verwaltung.Clients.Gehaelter;

namespace Verwaltung.Formulare.Gehaelter
{
	public class GehaltsstufeEditForm : Form
	{
		/// <summary>
		/// Set by InputChanged, and cleared after loading and after a successful save; FormClosing
		/// reads it to decide whether to prompt.
		/// </summary>
		private bool HasChanges = false;
		/// <summary>
		/// True while LoadEntity fills the controls, so ChangeHasData ignores the change events
		/// this causes.
		/// </summary>
		private bool LoadData = false;

		/// <summary>
		/// An ID of 0 counts as a record not yet stored.
		/// </summary>
		public bool IsNewRow => Gehaltsstufe.ID == 0;

		private readonly Gehaltsstufe Gehaltsstufe;
		private readonly RollenManager RollenManager;
		private readonly GehaltsstufeClient Client;

		private IContainer components = null;
		private RadButton btnSpeichern;
		private RadButton btnAbbrechen;
		private RadGroupBox gbGueltigkeit;
		private RadLabel lblGueltigBis;
		private RadLabel lblGueltigVon;
		private RadLabel lblBeschreibung;
		private RadLabel lblGHKosten;
		private RadLabel lblProvisionssatz;
		private RadTextBox txtBeschreibung;
		private RadGroupBox gbStammdaten;
		private RadLabel lblAGAnteil;
		private RadLabel lblSKZuschlag;
		private RadLabel lblKostenJeTermin;
		private RadLabel lblKostenJeOnlineLead;
		private RadGroupBox gbProvision;
		private RadSpinEditor nmrGHKosten;
		private RadSpinEditor nmrProvisionssatz;
		private RadSpinEditor nmrAGAnteil;
		private RadSpinEditor nmrSKZuschlag;
		private RadSpinEditor nmrKostenJeTermin;
		private RadSpinEditor nmrKostenJeOnlineLead;
		private LannenoRadDateTimePicker dtpGueltigVon;
		private LannenoRadDateTimePicker dtpGueltigBis;
		private RadLabel lblProvisionssatzEinheit;
		private RadLabel lblGHKostenEinheit;
		private RadLabel lblKostenJeOnlineLeadEinheit;
		private RadLabel lblKostenJeTerminEinheit;
		private RadLabel lblSKZuschlagEinheit;
		private RadLabel lblAGAnteilEinheit;

		public GehaltsstufeEditForm(Gehaltsstufe gehaltsstufe)
		{
			InitializeComponent();

			// The title is chosen before the null argument is replaced below.
			Text = gehaltsstufe == null ? "Gehaltsstufe neu anlegen" : "Gehaltsstuffe bearbeiten";

			Gehaltsstufe = gehaltsstufe ?? new Gehaltsstufe();
			RollenManager = new RollenManager();
			Client = new GehaltsstufeClient();
		}

		//Events
		private void GehaltsstufeEditForm_Load(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;

			// SetSchema runs before LoadEntity so stored values are assigned against the raised
			// maxima, not the designer ones.
			SetSchema();
			CheckRoles();
			LoadEntity();
		}

		private void GehaltsstufeEditForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			// The close is cancelled when the user picks Cancel or a requested save fails its
			// checks.
			e.Cancel = !CheckDataHaveChanged();
		}

		private void btnSpeichern_Click(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			// DialogResult is set only on success, so a failed check leaves the dialog open.
			if (WriteData())
			{
				DialogResult = DialogResult.OK;
			}
		}

		private void btnAbbrechen_Click(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			DialogResult = DialogResult.Cancel;
		}

		private void InputChanged(object sender, EventArgs e)
		{
			ChangeHasData(true);
		}

		//Methoden
		private bool CheckData()
		{
			var validator = new GehaltsstufeValidator(false);
			var validationResult = validator.Validate(Gehaltsstufe);

			if (!validationResult.IsValid)
			{
				MessageBoxLanneno.ShowExclamationMessage(validationResult.ToString());
				return false;
			}

			// A current grade with the same description and the same start date blocks the save.
			var aktuelle = Client.GetAktuelleGehaltsstufe(Gehaltsstufe.ID, Gehaltsstufe.Beschreibung);
			if (aktuelle != null && aktuelle.GueltigVon == Gehaltsstufe.GueltigVon)
			{
				MessageBoxLanneno.ShowExclamationMessage("Es gibt bereits eine Gehaltsstufe '" + Gehaltsstufe.Beschreibung + "' mit demselben Gültigkeitsbeginn.");
				return false;
			}

			var gehaltsstufen = Client.GetGehaltsstufenByBeschreibung(Gehaltsstufe.Beschreibung);
			// Swaps the stored copy of this record for the edited entity so the overlap check sees
			// the unsaved values. For a new record FirstOrDefault yields null.
			gehaltsstufen.Remove(gehaltsstufen.FirstOrDefault(a => a.ID == Gehaltsstufe.ID));
			gehaltsstufen.Add(Gehaltsstufe);

			var result = Client.CheckGehaltsstufe(gehaltsstufen);

			// OverlapError blocks the save. OverlapWarning asks the user, with Cancel as the
			// default button, and only Yes continues. Any other result allows the save.
			switch (result.ZeitraumResult)
			{
				case ZeitraumResult.OverlapError:
					MessageBoxLanneno.ShowFlexibleErrorMessage(this, result.GetFailureMessages());
					return false;

				case ZeitraumResult.OverlapWarning:

					var sb = new StringBuilder(string.Join(Environment.NewLine, result.GetWarningMessages()));
					sb.AppendLineBreak();
					sb.AppendLineBreak();
					sb.AppendLine("Möchten Sie trotzdem speichern?");

					var dr = MessageBoxLanneno.ShowQuestionMessage(sb.ToString(), MessageBoxButtons.YesNoCancel, MessageBoxDefaultButton.Button3);

					return dr == DialogResult.Yes;

				default:
					return true; //All is good for us to save
			}
		}

		private bool CheckDataHaveChanged()
		{
			if (HasChanges)
			{
				// Yes returns whether the save succeeded, No discards the changes, Cancel keeps
				// the form open, and any other answer throws.
				var cnf = MessageBoxLanneno.ShowQuestionMessage("Wollen Sie Ihre Änderungen speichern?", MessageBoxButtons.YesNoCancel);
				switch (cnf)
				{
					case DialogResult.Yes:
						return WriteData();
					case DialogResult.No:
						return true;
					case DialogResult.Cancel:
						return false;
					default:
						throw new UnhandledEnumValueException(cnf);
				}
			}
			return true;
		}

		private void LoadEntity()
		{
			// The previous flag is restored in finally, so an exception or a nested call never
			// leaves the guard stuck on.
			var oldState = LoadData;
			LoadData = true;
			try
			{
				txtBeschreibung.Text = Gehaltsstufe.Beschreibung;
				nmrGHKosten.Value = Gehaltsstufe.GHEuro;
				nmrProvisionssatz.Value = Gehaltsstufe.Provisionssatz;
				nmrAGAnteil.Value = Gehaltsstufe.AGAnteil;
				nmrSKZuschlag.Value = Gehaltsstufe.SKZuschlag;
				nmrKostenJeTermin.Value = Gehaltsstufe.KostenJeTermin;
				nmrKostenJeOnlineLead.Value = Gehaltsstufe.KostenJeOnlineLead;
				dtpGueltigVon.SetTodaysDate(Gehaltsstufe.GueltigVon);
				// A year of 1 (the DateTime default) is shown as DateTime.MaxValue.Date. WriteData
				// later stores that shown value back into GueltigBis.
				dtpGueltigBis.Value = Gehaltsstufe.GueltigBis.Year == 1 ? DateTime.MaxValue.Date : Gehaltsstufe.GueltigBis;
			}
			finally
			{
				LoadData = oldState;
			}
			// Runs after the guard is restored, so loading alone never counts as a change.
			ChangeHasData(false);
		}

		private void ChangeHasData(bool value)
		{
			if (LoadData)
			{
				return;
			}

			HasChanges = value;
		}

		private void SetSchema()
		{
			var schema = Client.GetSchema();
			txtBeschreibung.MaxLength = schema.ColumnSchema(nameof(Gehaltsstufe.Beschreibung)).CharacterMaxLength.Value;

			// These override the designer maxima of 100000 and 50000 with larger limits.
			nmrGHKosten.Maximum = 9999999999999999.99M;
			nmrProvisionssatz.Maximum = 9999.999999M;
			nmrAGAnteil.Maximum = 9999.999999M;
			nmrSKZuschlag.Maximum = 9999.999999M;
			nmrKostenJeTermin.Maximum = 9999999999999999.99M;
			nmrKostenJeOnlineLead.Maximum = 9999.999999M;
		}

		private bool WriteData()
		{
			// The controls are copied into the entity first because CheckData validates the
			// entity, not the controls. A failed check leaves the entity changed and HasChanges
			// still set.
			Gehaltsstufe.Beschreibung = txtBeschreibung.Text;
			Gehaltsstufe.GHEuro = nmrGHKosten.Value;
			Gehaltsstufe.Provisionssatz = nmrProvisionssatz.Value;
			Gehaltsstufe.AGAnteil = nmrAGAnteil.Value;
			Gehaltsstufe.SKZuschlag = nmrSKZuschlag.Value;
			Gehaltsstufe.KostenJeTermin = nmrKostenJeTermin.Value;
			Gehaltsstufe.KostenJeOnlineLead = nmrKostenJeOnlineLead.Value;
			Gehaltsstufe.GueltigVon = dtpGueltigVon.Value;
			Gehaltsstufe.GueltigBis = dtpGueltigBis.Value;

			if (!CheckData())
			{
				return false;
			}

			Client.GehaltsstuffeSpeichern(Gehaltsstufe);

			// Clearing the flag keeps the following close from prompting to save again.
			ChangeHasData(false);
			return true;
		}

		private void CheckRoles()
		{
			// The Stammdaten group needs ChangeGehaltsstufen and the Provision group needs
			// ChangeGehaltsProvision. The validity dates and the save button need either role.
			gbStammdaten.Enabled = RollenManager.HatRolle(Rolle.ChangeGehaltsstufen);
			gbProvision.Enabled = RollenManager.HatRolle(Rolle.ChangeGehaltsProvision);
			gbGueltigkeit.Enabled = RollenManager.HatRolle(Rolle.ChangeGehaltsProvision) || RollenManager.HatRolle(Rolle.ChangeGehaltsstufen);
			btnSpeichern.Enabled = RollenManager.HatRolle(Rolle.ChangeGehaltsProvision) || RollenManager.HatRolle(Rolle.ChangeGehaltsstufen);
		}

		protected override void Dispose(bool disposing)
		{
			// Only the designer's component container is disposed here; the controls are released
			// by base.Dispose.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			var resources = new ComponentResourceManager(typeof(GehaltsstufeEditForm));
			this.btnSpeichern = new RadButton();
			this.btnAbbrechen = new RadButton();
			this.gbGueltigkeit = new RadGroupBox();
			this.dtpGueltigBis = new LannenoRadDateTimePicker();
			this.dtpGueltigVon = new LannenoRadDateTimePicker();
			this.lblGueltigBis = new RadLabel();
			this.lblGueltigVon = new RadLabel();
			this.lblBeschreibung = new RadLabel();
			this.lblGHKosten = new RadLabel();
			this.lblProvisionssatz = new RadLabel();
			this.txtBeschreibung = new RadTextBox();
			this.gbStammdaten = new RadGroupBox();
			this.lblProvisionssatzEinheit = new RadLabel();
			this.lblGHKostenEinheit = new RadLabel();
			this.nmrProvisionssatz = new RadSpinEditor();
			this.nmrGHKosten = new RadSpinEditor();
			this.lblAGAnteil = new RadLabel();
			this.lblSKZuschlag = new RadLabel();
			this.lblKostenJeTermin = new RadLabel();
			this.lblKostenJeOnlineLead = new RadLabel();
			this.gbProvision = new RadGroupBox();
			this.lblKostenJeOnlineLeadEinheit = new RadLabel();
			this.lblKostenJeTerminEinheit = new RadLabel();
			this.lblSKZuschlagEinheit = new RadLabel();
			this.lblAGAnteilEinheit = new RadLabel();
			this.nmrKostenJeOnlineLead = new RadSpinEditor();
			this.nmrKostenJeTermin = new RadSpinEditor();
			this.nmrSKZuschlag = new RadSpinEditor();
			this.nmrAGAnteil = new RadSpinEditor();
			((ISupportInitialize)(this.btnSpeichern)).BeginInit();
			((ISupportInitialize)(this.btnAbbrechen)).BeginInit();
			((ISupportInitialize)(this.gbGueltigkeit)).BeginInit();
			this.gbGueltigkeit.SuspendLayout();
			((ISupportInitialize)(this.dtpGueltigBis)).BeginInit();
			((ISupportInitialize)(this.dtpGueltigVon)).BeginInit();
			((ISupportInitialize)(this.lblGueltigBis)).BeginInit();
			((ISupportInitialize)(this.lblGueltigVon)).BeginInit();
			((ISupportInitialize)(this.lblBeschreibung)).BeginInit();
			((ISupportInitialize)(this.lblGHKosten)).BeginInit();
			((ISupportInitialize)(this.lblProvisionssatz)).BeginInit();
			((ISupportInitialize)(this.txtBeschreibung)).BeginInit();
			((ISupportInitialize)(this.gbStammdaten)).BeginInit();
			this.gbStammdaten.SuspendLayout();
			((ISupportInitialize)(this.lblProvisionssatzEinheit)).BeginInit();
			((ISupportInitialize)(this.lblGHKostenEinheit)).BeginInit();
			((ISupportInitialize)(this.nmrProvisionssatz)).BeginInit();
			((ISupportInitialize)(this.nmrGHKosten)).BeginInit();
			((ISupportInitialize)(this.lblAGAnteil)).BeginInit();
			((ISupportInitialize)(this.lblSKZuschlag)).BeginInit();
			((ISupportInitialize)(this.lblKostenJeTermin)).BeginInit();
			((ISupportInitialize)(this.lblKostenJeOnlineLead)).BeginInit();
			((ISupportInitialize)(this.gbProvision)).BeginInit();
			this.gbProvision.SuspendLayout();
			((ISupportInitialize)(this.lblKostenJeOnlineLeadEinheit)).BeginInit();
			((ISupportInitialize)(this.lblKostenJeTerminEinheit)).BeginInit();
			((ISupportInitialize)(this.lblSKZuschlagEinheit)).BeginInit();
			((ISupportInitialize)(this.lblAGAnteilEinheit)).BeginInit();
			((ISupportInitialize)(this.nmrKostenJeOnlineLead)).BeginInit();
			((ISupportInitialize)(this.nmrKostenJeTermin)).BeginInit();
			((ISupportInitialize)(this.nmrSKZuschlag)).BeginInit();
			((ISupportInitialize)(this.nmrAGAnteil)).BeginInit();
			this.SuspendLayout();
			// 
			// btnSpeichern
			// 
			this.btnSpeichern.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
			this.btnSpeichern.Location = new Point(421, 458);
			this.btnSpeichern.Name = "btnSpeichern";
			this.btnSpeichern.Size = new Size(90, 32);
			this.btnSpeichern.TabIndex = 3;
			this.btnSpeichern.Text = "Speichern";
			this.btnSpeichern.Click += new EventHandler(this.btnSpeichern_Click);
			// 
			// btnAbbrechen
			// 
			this.btnAbbrechen.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
			this.btnAbbrechen.DialogResult = DialogResult.Cancel;
			this.btnAbbrechen.Location = new Point(519, 458);
			this.btnAbbrechen.Name = "btnAbbrechen";
			this.btnAbbrechen.Size = new Size(90, 32);
			this.btnAbbrechen.TabIndex = 4;
			this.btnAbbrechen.Text = "Abbrechen";
			this.btnAbbrechen.Click += new EventHandler(this.btnAbbrechen_Click);
			// 
			// gbGueltigkeit
			// 
			this.gbGueltigkeit.AccessibleRole = AccessibleRole.Grouping;
			this.gbGueltigkeit.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right)));
			this.gbGueltigkeit.Controls.Add(this.dtpGueltigBis);
			this.gbGueltigkeit.Controls.Add(this.dtpGueltigVon);
			this.gbGueltigkeit.Controls.Add(this.lblGueltigBis);
			this.gbGueltigkeit.Controls.Add(this.lblGueltigVon);
			this.gbGueltigkeit.HeaderText = "Gültigkeit";
			this.gbGueltigkeit.Location = new Point(17, 327);
			this.gbGueltigkeit.Name = "gbGueltigkeit";
			this.gbGueltigkeit.Size = new Size(592, 107);
			this.gbGueltigkeit.TabIndex = 2;
			this.gbGueltigkeit.Text = "Gültigkeit";
			// 
			// dtpGueltigBis
			// 
			this.dtpGueltigBis.CustomFormat = "dd.MM.yyyy";
			this.dtpGueltigBis.Format = DateTimePickerFormat.Custom;
			this.dtpGueltigBis.Location = new Point(322, 50);
			this.dtpGueltigBis.Name = "dtpGueltigBis";
			this.dtpGueltigBis.NullText = "unbegrenzt";
			this.dtpGueltigBis.Size = new Size(218, 20);
			this.dtpGueltigBis.TabIndex = 3;
			this.dtpGueltigBis.TabStop = false;
			this.dtpGueltigBis.Value = new DateTime(((long)(0)));
			// 
			// dtpGueltigVon
			// 
			this.dtpGueltigVon.CustomFormat = "dd.MM.yyyy";
			this.dtpGueltigVon.Format = DateTimePickerFormat.Custom;
			this.dtpGueltigVon.Location = new Point(23, 50);
			this.dtpGueltigVon.Name = "dtpGueltigVon";
			this.dtpGueltigVon.Size = new Size(215, 20);
			this.dtpGueltigVon.TabIndex = 1;
			this.dtpGueltigVon.TabStop = false;
			this.dtpGueltigVon.Text = "06.03.2023";
			this.dtpGueltigVon.Value = new DateTime(2023, 3, 6, 18, 5, 18, 0);
			// 
			// lblGueltigBis
			// 
			this.lblGueltigBis.Location = new Point(322, 26);
			this.lblGueltigBis.Name = "lblGueltigBis";
			this.lblGueltigBis.Size = new Size(54, 18);
			this.lblGueltigBis.TabIndex = 2;
			this.lblGueltigBis.Text = "Gültig bis";
			// 
			// lblGueltigVon
			// 
			this.lblGueltigVon.Location = new Point(23, 26);
			this.lblGueltigVon.Name = "lblGueltigVon";
			this.lblGueltigVon.Size = new Size(58, 18);
			this.lblGueltigVon.TabIndex = 0;
			this.lblGueltigVon.Text = "Gültig von";
			// 
			// lblBeschreibung
			// 
			this.lblBeschreibung.Location = new Point(23, 37);
			this.lblBeschreibung.Name = "lblBeschreibung";
			this.lblBeschreibung.Size = new Size(68, 18);
			this.lblBeschreibung.TabIndex = 0;
			this.lblBeschreibung.Text = "Beschreibung";
			// 
			// lblGHKosten
			// 
			this.lblGHKosten.Location = new Point(23, 104);
			this.lblGHKosten.Name = "lblGHKosten";
			this.lblGHKosten.Size = new Size(39, 18);
			this.lblGHKosten.TabIndex = 2;
			this.lblGHKosten.Text = "GH-Kosten";
			// 
			// lblProvisionssatz
			// 
			this.lblProvisionssatz.Location = new Point(23, 161);
			this.lblProvisionssatz.Name = "lblProvisionssatz";
			this.lblProvisionssatz.Size = new Size(76, 18);
			this.lblProvisionssatz.TabIndex = 4;
			this.lblProvisionssatz.Text = "Provisionssatz";
			// 
			// txtBeschreibung
			// 
			this.txtBeschreibung.Location = new Point(23, 60);
			this.txtBeschreibung.Name = "txtBeschreibung";
			this.txtBeschreibung.Size = new Size(215, 20);
			this.txtBeschreibung.TabIndex = 1;
			this.txtBeschreibung.TextChanged += new EventHandler(this.InputChanged);
			this.nmrGHKosten.ValueChanged += new EventHandler(this.InputChanged);
			this.nmrProvisionssatz.ValueChanged += new EventHandler(this.InputChanged);
			this.nmrAGAnteil.ValueChanged += new EventHandler(this.InputChanged);
			this.nmrSKZuschlag.ValueChanged += new EventHandler(this.InputChanged);
			this.nmrKostenJeTermin.ValueChanged += new EventHandler(this.InputChanged);
			this.nmrKostenJeOnlineLead.ValueChanged += new EventHandler(this.InputChanged);
			this.dtpGueltigVon.ValueChanged += new EventHandler(this.InputChanged);
			this.dtpGueltigBis.ValueChanged += new EventHandler(this.InputChanged);
			// 
			// gbStammdaten
			// 
			this.gbStammdaten.AccessibleRole = AccessibleRole.Grouping;
			this.gbStammdaten.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
			this.gbStammdaten.Controls.Add(this.lblProvisionssatzEinheit);
			this.gbStammdaten.Controls.Add(this.lblGHKostenEinheit);
			this.gbStammdaten.Controls.Add(this.nmrProvisionssatz);
			this.gbStammdaten.Controls.Add(this.nmrGHKosten);
			this.gbStammdaten.Controls.Add(this.txtBeschreibung);
			this.gbStammdaten.Controls.Add(this.lblProvisionssatz);
			this.gbStammdaten.Controls.Add(this.lblGHKosten);
			this.gbStammdaten.Controls.Add(this.lblBeschreibung);
			this.gbStammdaten.HeaderText = "Stammdaten";
			this.gbStammdaten.Location = new Point(17, 24);
			this.gbStammdaten.Name = "gbStammdaten";
			this.gbStammdaten.Size = new Size(282, 287);
			this.gbStammdaten.TabIndex = 0;
			this.gbStammdaten.Text = "Stammdaten";
			// 
			// lblProvisionssatzEinheit
			// 
			this.lblProvisionssatzEinheit.ForeColor = Color.Black;
			this.lblProvisionssatzEinheit.Location = new Point(241, 184);
			this.lblProvisionssatzEinheit.Name = "lblProvisionssatzEinheit";
			this.lblProvisionssatzEinheit.Size = new Size(15, 18);
			this.lblProvisionssatzEinheit.TabIndex = 9;
			this.lblProvisionssatzEinheit.Text = "%";
			// 
			// lblGHKostenEinheit
			// 
			this.lblGHKostenEinheit.ForeColor = Color.Black;
			this.lblGHKostenEinheit.Location = new Point(241, 128);
			this.lblGHKostenEinheit.Name = "lblGHKostenEinheit";
			this.lblGHKostenEinheit.Size = new Size(12, 18);
			this.lblGHKostenEinheit.TabIndex = 8;
			this.lblGHKostenEinheit.Text = "€";
			// 
			// nmrProvisionssatz
			// 
			this.nmrProvisionssatz.DecimalPlaces = 2;
			this.nmrProvisionssatz.Increment = new decimal(new int[] { 5, 0, 0, 65536 });
			this.nmrProvisionssatz.Location = new Point(23, 183);
			this.nmrProvisionssatz.Name = "nmrProvisionssatz";
			this.nmrProvisionssatz.Size = new Size(215, 20);
			this.nmrProvisionssatz.TabIndex = 5;
			this.nmrProvisionssatz.TextAlignment = HorizontalAlignment.Right;
			this.nmrProvisionssatz.ThousandsSeparator = true;
			// 
			// nmrGHKosten
			// 
			this.nmrGHKosten.DecimalPlaces = 2;
			this.nmrGHKosten.Increment = new decimal(new int[] { 250, 0, 0, 0 });
			this.nmrGHKosten.Location = new Point(23, 127);
			this.nmrGHKosten.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
			this.nmrGHKosten.Name = "nmrGHKosten";
			this.nmrGHKosten.Size = new Size(215, 20);
			this.nmrGHKosten.TabIndex = 3;
			this.nmrGHKosten.TextAlignment = HorizontalAlignment.Right;
			this.nmrGHKosten.ThousandsSeparator = true;
			// 
			// lblAGAnteil
			// 
			this.lblAGAnteil.Location = new Point(37, 37);
			this.lblAGAnteil.Name = "lblAGAnteil";
			this.lblAGAnteil.Size = new Size(55, 18);
			this.lblAGAnteil.TabIndex = 0;
			this.lblAGAnteil.Text = "AG-Anteil";
			this.lblAGAnteil.TextAlignment = ContentAlignment.TopLeft;
			// 
			// lblSKZuschlag
			// 
			this.lblSKZuschlag.Location = new Point(37, 104);
			this.lblSKZuschlag.Name = "lblSKZuschlag";
			this.lblSKZuschlag.Size = new Size(68, 18);
			this.lblSKZuschlag.TabIndex = 2;
			this.lblSKZuschlag.Text = "SK-Zuschlag";
			// 
			// lblKostenJeTermin
			// 
			this.lblKostenJeTermin.Location = new Point(37, 161);
			this.lblKostenJeTermin.Name = "lblKostenJeTermin";
			this.lblKostenJeTermin.Size = new Size(90, 18);
			this.lblKostenJeTermin.TabIndex = 4;
			this.lblKostenJeTermin.Text = "Kosten je Termin";
			this.lblKostenJeTermin.TextAlignment = ContentAlignment.TopLeft;
			// 
			// lblKostenJeOnlineLead
			// 
			this.lblKostenJeOnlineLead.Location = new Point(37, 221);
			this.lblKostenJeOnlineLead.Name = "lblKostenJeOnlineLead";
			this.lblKostenJeOnlineLead.Size = new Size(116, 18);
			this.lblKostenJeOnlineLead.TabIndex = 6;
			this.lblKostenJeOnlineLead.Text = "Kosten je Online-Lead";
			// 
			// gbProvision
			// 
			this.gbProvision.AccessibleRole = AccessibleRole.Grouping;
			this.gbProvision.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right)));
			this.gbProvision.Controls.Add(this.lblKostenJeOnlineLeadEinheit);
			this.gbProvision.Controls.Add(this.lblKostenJeTerminEinheit);
			this.gbProvision.Controls.Add(this.lblSKZuschlagEinheit);
			this.gbProvision.Controls.Add(this.lblAGAnteilEinheit);
			this.gbProvision.Controls.Add(this.nmrKostenJeOnlineLead);
			this.gbProvision.Controls.Add(this.nmrKostenJeTermin);
			this.gbProvision.Controls.Add(this.nmrSKZuschlag);
			this.gbProvision.Controls.Add(this.nmrAGAnteil);
			this.gbProvision.Controls.Add(this.lblKostenJeOnlineLead);
			this.gbProvision.Controls.Add(this.lblKostenJeTermin);
			this.gbProvision.Controls.Add(this.lblSKZuschlag);
			this.gbProvision.Controls.Add(this.lblAGAnteil);
			this.gbProvision.HeaderText = "Provision";
			this.gbProvision.Location = new Point(305, 24);
			this.gbProvision.Name = "gbProvision";
			this.gbProvision.Size = new Size(304, 287);
			this.gbProvision.TabIndex = 1;
			this.gbProvision.Text = "Provision";
			// 
			// lblKostenJeOnlineLeadEinheit
			// 
			this.lblKostenJeOnlineLeadEinheit.ForeColor = Color.Black;
			this.lblKostenJeOnlineLeadEinheit.Location = new Point(255, 244);
			this.lblKostenJeOnlineLeadEinheit.Name = "lblKostenJeOnlineLeadEinheit";
			this.lblKostenJeOnlineLeadEinheit.Size = new Size(12, 18);
			this.lblKostenJeOnlineLeadEinheit.TabIndex = 13;
			this.lblKostenJeOnlineLeadEinheit.Text = "€";
			// 
			// lblKostenJeTerminEinheit
			// 
			this.lblKostenJeTerminEinheit.ForeColor = Color.Black;
			this.lblKostenJeTerminEinheit.Location = new Point(255, 184);
			this.lblKostenJeTerminEinheit.Name = "lblKostenJeTerminEinheit";
			this.lblKostenJeTerminEinheit.Size = new Size(12, 18);
			this.lblKostenJeTerminEinheit.TabIndex = 12;
			this.lblKostenJeTerminEinheit.Text = "€";
			// 
			// lblSKZuschlagEinheit
			// 
			this.lblSKZuschlagEinheit.ForeColor = Color.Black;
			this.lblSKZuschlagEinheit.Location = new Point(252, 128);
			this.lblSKZuschlagEinheit.Name = "lblSKZuschlagEinheit";
			this.lblSKZuschlagEinheit.Size = new Size(15, 18);
			this.lblSKZuschlagEinheit.TabIndex = 11;
			this.lblSKZuschlagEinheit.Text = "%";
			// 
			// lblAGAnteilEinheit
			// 
			this.lblAGAnteilEinheit.ForeColor = Color.Black;
			this.lblAGAnteilEinheit.Location = new Point(252, 61);
			this.lblAGAnteilEinheit.Name = "lblAGAnteilEinheit";
			this.lblAGAnteilEinheit.Size = new Size(15, 18);
			this.lblAGAnteilEinheit.TabIndex = 10;
			this.lblAGAnteilEinheit.Text = "%";
			// 
			// nmrKostenJeOnlineLead
			// 
			this.nmrKostenJeOnlineLead.DecimalPlaces = 2;
			this.nmrKostenJeOnlineLead.Increment = new decimal(new int[] { 5, 0, 0, 65536 });
			this.nmrKostenJeOnlineLead.Location = new Point(37, 243);
			this.nmrKostenJeOnlineLead.Maximum = new decimal(new int[] { 50000, 0, 0, 0 });
			this.nmrKostenJeOnlineLead.Name = "nmrKostenJeOnlineLead";
			this.nmrKostenJeOnlineLead.Size = new Size(215, 20);
			this.nmrKostenJeOnlineLead.TabIndex = 7;
			this.nmrKostenJeOnlineLead.TextAlignment = HorizontalAlignment.Right;
			this.nmrKostenJeOnlineLead.ThousandsSeparator = true;
			// 
			// nmrKostenJeTermin
			// 
			this.nmrKostenJeTermin.DecimalPlaces = 2;
			this.nmrKostenJeTermin.Increment = new decimal(new int[] { 5, 0, 0, 65536 });
			this.nmrKostenJeTermin.Location = new Point(37, 183);
			this.nmrKostenJeTermin.Maximum = new decimal(new int[] { 50000, 0, 0, 0 });
			this.nmrKostenJeTermin.Name = "nmrKostenJeTermin";
			this.nmrKostenJeTermin.Size = new Size(215, 20);
			this.nmrKostenJeTermin.TabIndex = 5;
			this.nmrKostenJeTermin.TextAlignment = HorizontalAlignment.Right;
			this.nmrKostenJeTermin.ThousandsSeparator = true;
			// 
			// nmrSKZuschlag
			// 
			this.nmrSKZuschlag.DecimalPlaces = 2;
			this.nmrSKZuschlag.Increment = new decimal(new int[] { 5, 0, 0, 65536 });
			this.nmrSKZuschlag.Location = new Point(37, 127);
			this.nmrSKZuschlag.Name = "nmrSKZuschlag";
			this.nmrSKZuschlag.Size = new Size(215, 20);
			this.nmrSKZuschlag.TabIndex = 3;
			this.nmrSKZuschlag.TextAlignment = HorizontalAlignment.Right;
			this.nmrSKZuschlag.ThousandsSeparator = true;
			// 
			// nmrAGAnteil
			// 
			this.nmrAGAnteil.DecimalPlaces = 2;
			this.nmrAGAnteil.Increment = new decimal(new int[] { 5, 0, 0, 65536 });
			this.nmrAGAnteil.Location = new Point(37, 60);
			this.nmrAGAnteil.Name = "nmrAGAnteil";
			this.nmrAGAnteil.Size = new Size(215, 20);
			this.nmrAGAnteil.TabIndex = 1;
			this.nmrAGAnteil.TextAlignment = HorizontalAlignment.Right;
			this.nmrAGAnteil.ThousandsSeparator = true;
			// 
			// GehaltsstufeEditForm
			// 
			this.AcceptButton = this.btnSpeichern;
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.White;
			this.CancelButton = this.btnAbbrechen;
			this.ClientSize = new Size(630, 516);
			this.Controls.Add(this.gbGueltigkeit);
			this.Controls.Add(this.gbProvision);
			this.Controls.Add(this.gbStammdaten);
			this.Controls.Add(this.btnSpeichern);
			this.Controls.Add(this.btnAbbrechen);
			this.FormBorderStyle = FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new Size(550, 350);
			this.Name = "GehaltsstufeEditForm";
			this.ShowIcon = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = resources.GetString("$this.Text");
			this.FormClosing += new FormClosingEventHandler(this.GehaltsstufeEditForm_FormClosing);
			this.Load += new EventHandler(this.GehaltsstufeEditForm_Load);
			((ISupportInitialize)(this.btnSpeichern)).EndInit();
			((ISupportInitialize)(this.btnAbbrechen)).EndInit();
			((ISupportInitialize)(this.gbGueltigkeit)).EndInit();
			this.gbGueltigkeit.ResumeLayout(false);
			this.gbGueltigkeit.PerformLayout();
			((ISupportInitialize)(this.dtpGueltigBis)).EndInit();
			((ISupportInitialize)(this.dtpGueltigVon)).EndInit();
			((ISupportInitialize)(this.lblGueltigBis)).EndInit();
			((ISupportInitialize)(this.lblGueltigVon)).EndInit();
			((ISupportInitialize)(this.lblBeschreibung)).EndInit();
			((ISupportInitialize)(this.lblGHKosten)).EndInit();
			((ISupportInitialize)(this.lblProvisionssatz)).EndInit();
			((ISupportInitialize)(this.txtBeschreibung)).EndInit();
			((ISupportInitialize)(this.gbStammdaten)).EndInit();
			this.gbStammdaten.ResumeLayout(false);
			this.gbStammdaten.PerformLayout();
			((ISupportInitialize)(this.lblProvisionssatzEinheit)).EndInit();
			((ISupportInitialize)(this.lblGHKostenEinheit)).EndInit();
			((ISupportInitialize)(this.nmrProvisionssatz)).EndInit();
			((ISupportInitialize)(this.nmrGHKosten)).EndInit();
			((ISupportInitialize)(this.lblAGAnteil)).EndInit();
			((ISupportInitialize)(this.lblSKZuschlag)).EndInit();
			((ISupportInitialize)(this.lblKostenJeTermin)).EndInit();
			((ISupportInitialize)(this.lblKostenJeOnlineLead)).EndInit();
			((ISupportInitialize)(this.gbProvision)).EndInit();
			this.gbProvision.ResumeLayout(false);
			this.gbProvision.PerformLayout();
			((ISupportInitialize)(this.lblKostenJeOnlineLeadEinheit)).EndInit();
			((ISupportInitialize)(this.lblKostenJeTerminEinheit)).EndInit();
			((ISupportInitialize)(this.lblSKZuschlagEinheit)).EndInit();
			((ISupportInitialize)(this.lblAGAnteilEinheit)).EndInit();
			((ISupportInitialize)(this.nmrKostenJeOnlineLead)).EndInit();
			((ISupportInitialize)(this.nmrKostenJeTermin)).EndInit();
			((ISupportInitialize)(this.nmrSKZuschlag)).EndInit();
			((ISupportInitialize)(this.nmrAGAnteil)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
