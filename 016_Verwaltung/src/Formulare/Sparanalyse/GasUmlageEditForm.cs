/*
 * Shows a modal dialog to create or edit one gas levy record, with fields for profile, market
 * area, amount, validity months and an inactive flag. On load the dropdowns are filled first, then
 * the amount limit is set, and then the controls take the record's values with change tracking
 * muted, so the form starts clean. Any later change to a control marks the form dirty. OK copies
 * the controls into the record, validates it, rejects duplicates and saves it through the client.
 * Closing with unsaved changes asks whether to save, discard or stay.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using FluentValidation.Results;
using lanneno.Data.Entities.Marktgebiet;
using lanneno.Data.Entities.SpaAnalyse;
using lanneno.Data.Validation.Sparanalyse;
using lanneno.Extensions;
using lanneno.Manager;
using Verwaltung.Clients.Abnahmestellen;
using Verwaltung.Clients.Sparanalyse;

namespace Verwaltung.Formulare.Sparanalyse
{
	/// <summary>
	/// Erstellt und verarbeitet ein Formular zur Bearbeitung von GasUmlagen
	/// </summary>
	public class GasUmlageEditForm : Form
	{
		/// <summary>
		/// gibt an, dass ein neuer Datensatz eingegebern wird.
		/// </summary>
		public bool IsNewRow => gasUmlage.GasUmlageID == 0;

		/// <summary>
		/// Erstellt und verarbeitet ein Formular zur Bearbeitung von GasUmlagen
		/// </summary>
		/// <param name="gasUmlage"></param>
		/// <param name="gasUmlageTyp"></param>
		public GasUmlageEditForm(GasUmlage gasUmlage, lanneno.enums.Spa.GasUmlageTyp gasUmlageTyp)
		{
			InitializeComponent();
			// The title only checks whether an entity was passed, while IsNewRow checks
			// GasUmlageID, so a passed entity with ID 0 is also handled as new.
			Text = gasUmlage == null ? $@"Gasumlage neu eingeben" : $@"Gasumlage '{gasUmlageTyp}' bearbeiten";
			// Without an entity, a fresh one is created that carries only the given levy type.
			this.gasUmlage = gasUmlage ?? new GasUmlage() { GasUmlageTypID = (int)gasUmlageTyp };
			gasUmlageClient = new GasUmlageClient();
		}


		
		private void GasUmlageMenge_Load(object sender, EventArgs e)
		{
			Cursor.Current= Cursors.WaitCursor;
			// The dropdowns need their data sources before FillEditForm selects values in them.
			FillDropdownList();
			SetzeBetragMaximum();
			FillEditForm();
		}

		private void GasUmlageEditForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			// A false result from the check cancels the close and keeps the dialog open.
			e.Cancel = !CancelFormIfNotSaved();
		}


		private void cmdOK_Click(object sender, EventArgs e)
		{
			Cursor.Current= Cursors.WaitCursor;

			// On success WriteData clears the dirty flag, so the close that follows closes without
			// a prompt; on failure the dialog stays open.
			if (WriteData())
			{
				DialogResult = DialogResult.OK;
			}
		}


		private void cmdCancle_Click(object sender, EventArgs e)
		{
			Cursor.Current= Cursors.WaitCursor;
			// If changes are pending, the FormClosing handler still asks before the dialog closes.
			DialogResult= DialogResult.Cancel;
		}

		private void IsDatachanged_Event(object sender, EventArgs e)
		{
			SetDataChanged(true);
		}

		private void toggleIsInactive_Event(object sender, Telerik.WinControls.UI.StateChangedEventArgs e)
		{
			SetDataChanged(true);
		}

		#region private

		private bool prepareFormForDB()
		{
			// The record has already been filled from the controls by WriteData.
			ValidationResult result =  new GasUmlageValidator(false).Validate(gasUmlage);
			if (!result.IsValid)
			{
				MessageBoxLanneno.ShowExclamationMessage(result.ToString());
				return false;
			}

			if(gasUmlageClient.GasUmlageVorhanden(gasUmlage))
			{
				MessageBoxLanneno.ShowExclamationMessage("Gasumlage ist schon vorhanden, wird nicht gespeichert!");
				return false;
			}

			// Reached only when validation passed and no duplicate exists, so this returns true.
			return result.IsValid;
		}

		/// <summary>
		/// Prüfen ob die FORM verlassen werden soll
		/// </summary>
		/// <returns>True = OK FORM darf geschlossen werden
		/// False = STOPP FORM bleibt geöffnet</returns>
		private bool CancelFormIfNotSaved()
		{
			bool cancelFormIfNotSaved = true;

			if (gFormIsDirty)
			{
				DialogResult result = MessageBoxLanneno.ShowQuestionMessage(
					$@"Eingaben speichern (Ja) oder Änderungen Verwerfen (Nein) oder beim dieser Eingabe bleiben (Abbrechen) ?",
					MessageBoxButtons.YesNoCancel);

				switch (result)
				{
					case DialogResult.Yes:
						// Leaving is allowed only if the save succeeds; a failed validation or a
						// duplicate keeps the form open.
						return WriteData();

					case DialogResult.No:
						return true;

					case DialogResult.Cancel:
						return false;

					default:
						throw new lanneno.Exceptions.UnhandledEnumValueException(result);
				}
			}

			return cancelFormIfNotSaved;
		}

		/// <summary>
		/// Setzt die Eingabefelder in den Anfangszustand
		/// </summary>
		private void FillEditForm()
		{
			// The previous flag is saved and restored in finally, so an exception or a nested call
			// does not leave change tracking switched off.
			var previousValue = isInitializing;
			isInitializing = true;

			try
			{
				// Profile and market area are fixed once a record exists; only new records may
				// choose them.
				Profile.Enabled = IsNewRow;
				Marktgebiet.Enabled = IsNewRow;

				// New records start from the constant defaults instead of the entity's IDs.
				Profile.SelectedValue = IsNewRow ? profNormal : gasUmlage.IDProfile;
				Marktgebiet.SelectedValue = IsNewRow ? marktgebietDefault : gasUmlage.IDMarktgebiet;

				numericTextBox_Betrag.NullableValue = gasUmlage.Betrag;

				monthPickerGueltigVon.SetTodaysDate(gasUmlage.GueltigVon);
				monthPickerGueltigBis.SetMaxDate(gasUmlage.GueltigBis);
				
				isInaktiv.Checked = gasUmlage.Inaktiv;
			}
			finally
			{
				isInitializing = previousValue;
			}

			// This runs after the flag is restored, so the form opens in a clean state.
			SetDataChanged(false);
		}

		private void SetDataChanged(bool isChanged)
		{
			// Events raised while the controls are being filled must not mark the form dirty.
			if (isInitializing)
			{
				return;
			}
			gFormIsDirty = isChanged;
		}

		private void FillDropdownList()
		{
			// Lists every enumRechnungsturnus value except Invalid, shown by Description and
			// stored by ID.
			DataTable dt = enumRechnungsturnus.Invalid.ToDataTableExcept(new List<string> {enumRechnungsturnus.Invalid.ToString() });
			Profile.SetDataSourceAndResetSelectedValue(dt, "Description", "ID");

			GasMarktgebietClient client = new GasMarktgebietClient();
			List<GasMarktgebiete> marktgebiete = client.GasMarktgebieteErmitteln();
			Marktgebiet.SetDataSourceAndResetSelectedValue(marktgebiete, nameof(GasMarktgebiete.Beschreibung), nameof(GasMarktgebiete.ID));
		}

		private void SetzeBetragMaximum()
		{
			// Scale 6 sets the decimal point six places in, so 9999999 / 10^6 gives a maximum of
			// 9.999999, which matches the field's six decimal places.
			numericTextBox_Betrag.Maximum = new decimal(9999999, 0, 0, false, 6);
		}



		private bool WriteData()
		{
			// The controls are written into the entity before validation, so the entity holds the
			// entered values even when the save is refused.
			gasUmlage.IDProfile = Profile.SelectedValue.ToInt();
			gasUmlage.IDMarktgebiet = Marktgebiet.SelectedValue.ToInt();
			gasUmlage.Betrag = numericTextBox_Betrag.NullableValue;
			gasUmlage.GueltigVon = monthPickerGueltigVon.Value;
			gasUmlage.GueltigBis = monthPickerGueltigBis.Value;
			gasUmlage.Inaktiv = isInaktiv.Checked;

			if (!prepareFormForDB())
			{
				return false;
			}

			// Clearing the dirty flag after saving lets the dialog close without another prompt.
			gasUmlageClient.GasUmlageAktualisieren(gasUmlage);
			SetDataChanged(false);
			return true;
		}

		#endregion

		#region media

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}


		/// <summary>
		/// Besides the layout, this wires the change event of each of the six inputs to the dirty
		/// tracking and hooks up Load and FormClosing.
		/// </summary>
		private void InitializeComponent()
		{
			this.cmdOK = new Telerik.WinControls.UI.RadButton();
			this.cmdCancle = new Telerik.WinControls.UI.RadButton();
			this.isInaktiv = new Telerik.WinControls.UI.RadCheckBox();
			this.lbrProfil = new Telerik.WinControls.UI.RadLabel();
			this.lblRegionalschl = new Telerik.WinControls.UI.RadLabel();
			this.lblBetrag = new Telerik.WinControls.UI.RadLabel();
			this.numericTextBox_Betrag = new Telerik.WinControls.UI.RadSpinEditor();
			this.labelCtAKwh = new Telerik.WinControls.UI.RadLabel();
			this.revisionLabel2 = new Telerik.WinControls.UI.RadLabel();
			this.lblZeitpunkt = new Telerik.WinControls.UI.RadLabel();
			this.Profile = new lanneno.UI.Forms.Controls.LannenoRadDropDownList();
			this.monthPickerGueltigBis = new LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker();
			this.Marktgebiet = new lanneno.UI.Forms.Controls.LannenoRadDropDownList();
			this.monthPickerGueltigVon = new LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker();
			((System.ComponentModel.ISupportInitialize)(this.cmdOK)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmdCancle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.isInaktiv)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lbrProfil)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblRegionalschl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblBetrag)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericTextBox_Betrag)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.labelCtAKwh)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.revisionLabel2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblZeitpunkt)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Profile)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.monthPickerGueltigBis)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Marktgebiet)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.monthPickerGueltigVon)).BeginInit();
			this.SuspendLayout();
			// 
			// cmdOK
			// 
			this.cmdOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.cmdOK.Location = new System.Drawing.Point(129, 357);
			this.cmdOK.Name = "cmdOK";
			this.cmdOK.Size = new System.Drawing.Size(90, 32);
			this.cmdOK.TabIndex = 13;
			this.cmdOK.Text = "OK";
			this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
			// 
			// cmdCancle
			// 
			this.cmdCancle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.cmdCancle.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmdCancle.Location = new System.Drawing.Point(227, 357);
			this.cmdCancle.Name = "cmdCancle";
			this.cmdCancle.Size = new System.Drawing.Size(90, 32);
			this.cmdCancle.TabIndex = 12;
			this.cmdCancle.Text = "Abbrechen";
			this.cmdCancle.Click += new System.EventHandler(this.cmdCancle_Click);
			// 
			// isInaktiv
			// 
			this.isInaktiv.Location = new System.Drawing.Point(12, 304);
			this.isInaktiv.Name = "isInaktiv";
			this.isInaktiv.Size = new System.Drawing.Size(53, 18);
			this.isInaktiv.TabIndex = 11;
			this.isInaktiv.Text = "nein";
			this.isInaktiv.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.isInaktiv.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.toggleIsInactive_Event);
			// 
			// lbrProfil
			// 
			this.lbrProfil.Location = new System.Drawing.Point(12, 15);
			this.lbrProfil.Name = "lbrProfil";
			this.lbrProfil.Size = new System.Drawing.Size(32, 18);
			this.lbrProfil.TabIndex = 0;
			this.lbrProfil.Text = "Profil";
			// 
			// lblRegionalschl
			// 
			this.lblRegionalschl.Location = new System.Drawing.Point(12, 71);
			this.lblRegionalschl.Name = "lblRegionalschl";
			this.lblRegionalschl.Size = new System.Drawing.Size(67, 18);
			this.lblRegionalschl.TabIndex = 2;
			this.lblRegionalschl.Text = "Marktgebiet";
			// 
			// lblBetrag
			// 
			this.lblBetrag.Location = new System.Drawing.Point(12, 127);
			this.lblBetrag.Name = "lblBetrag";
			this.lblBetrag.Size = new System.Drawing.Size(39, 18);
			this.lblBetrag.TabIndex = 4;
			this.lblBetrag.Text = "Betrag";
			// 
			// numericTextBox_Betrag
			// 
			this.numericTextBox_Betrag.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.numericTextBox_Betrag.DecimalPlaces = 6;
			this.numericTextBox_Betrag.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			this.numericTextBox_Betrag.Location = new System.Drawing.Point(12, 151);
			this.numericTextBox_Betrag.Name = "numericTextBox_Betrag";
			this.numericTextBox_Betrag.Size = new System.Drawing.Size(262, 20);
			this.numericTextBox_Betrag.TabIndex = 5;
			this.numericTextBox_Betrag.TextAlignment = System.Windows.Forms.HorizontalAlignment.Right;
			this.numericTextBox_Betrag.ValueChanged += new System.EventHandler(this.IsDatachanged_Event);
			// 
			// labelCtAKwh
			// 
			this.labelCtAKwh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.labelCtAKwh.Location = new System.Drawing.Point(280, 153);
			this.labelCtAKwh.Name = "labelCtAKwh";
			this.labelCtAKwh.Size = new System.Drawing.Size(29, 18);
			this.labelCtAKwh.TabIndex = 6;
			this.labelCtAKwh.Text = "EUR";
			// 
			// revisionLabel2
			// 
			this.revisionLabel2.Location = new System.Drawing.Point(12, 183);
			this.revisionLabel2.Name = "revisionLabel2";
			this.revisionLabel2.Size = new System.Drawing.Size(58, 18);
			this.revisionLabel2.TabIndex = 7;
			this.revisionLabel2.Text = "Gültig von";
			// 
			// lblZeitpunkt
			// 
			this.lblZeitpunkt.Location = new System.Drawing.Point(12, 239);
			this.lblZeitpunkt.Name = "lblZeitpunkt";
			this.lblZeitpunkt.Size = new System.Drawing.Size(54, 18);
			this.lblZeitpunkt.TabIndex = 9;
			this.lblZeitpunkt.Text = "Gültig bis";
			// 
			// Profile
			// 
			this.Profile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.Profile.DefaultItemsCountInDropDown = 12;
			this.Profile.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
			this.Profile.Location = new System.Drawing.Point(12, 39);
			this.Profile.Name = "Profile";
			this.Profile.Required = false;
			this.Profile.Size = new System.Drawing.Size(262, 18);
			this.Profile.TabIndex = 1;
			this.Profile.SelectedValueChanged += new System.EventHandler(this.IsDatachanged_Event);
			// 
			// monthPickerGueltigBis
			// 
			this.monthPickerGueltigBis.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.monthPickerGueltigBis.CalendarSize = new System.Drawing.Size(290, 320);
			this.monthPickerGueltigBis.CustomFormat = "MM/yyyy";
			this.monthPickerGueltigBis.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.monthPickerGueltigBis.Location = new System.Drawing.Point(12, 263);
			this.monthPickerGueltigBis.Name = "monthPickerGueltigBis";
			this.monthPickerGueltigBis.NullText = "(nicht ausgewählt)";
			this.monthPickerGueltigBis.Size = new System.Drawing.Size(258, 18);
			this.monthPickerGueltigBis.TabIndex = 10;
			this.monthPickerGueltigBis.TabStop = false;
			this.monthPickerGueltigBis.Value = new System.DateTime(0L);
			this.monthPickerGueltigBis.ValueChanged += new System.EventHandler(this.IsDatachanged_Event);
			// 
			// Marktgebiet
			// 
			this.Marktgebiet.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.Marktgebiet.DefaultItemsCountInDropDown = 12;
			this.Marktgebiet.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
			this.Marktgebiet.Location = new System.Drawing.Point(12, 95);
			this.Marktgebiet.Name = "Marktgebiet";
			this.Marktgebiet.Required = false;
			this.Marktgebiet.Size = new System.Drawing.Size(262, 18);
			this.Marktgebiet.TabIndex = 3;
			this.Marktgebiet.SelectedValueChanged += new System.EventHandler(this.IsDatachanged_Event);
			// 
			// monthPickerGueltigVon
			// 
			this.monthPickerGueltigVon.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.monthPickerGueltigVon.CalendarSize = new System.Drawing.Size(290, 320);
			this.monthPickerGueltigVon.CustomFormat = "MM/yyyy";
			this.monthPickerGueltigVon.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.monthPickerGueltigVon.Location = new System.Drawing.Point(12, 207);
			this.monthPickerGueltigVon.Name = "monthPickerGueltigVon";
			this.monthPickerGueltigVon.NullText = "(nicht ausgewählt)";
			this.monthPickerGueltigVon.Size = new System.Drawing.Size(258, 18);
			this.monthPickerGueltigVon.TabIndex = 8;
			this.monthPickerGueltigVon.TabStop = false;
			this.monthPickerGueltigVon.Value = new System.DateTime(0L);
			this.monthPickerGueltigVon.ValueChanged += new System.EventHandler(this.IsDatachanged_Event);
			// 
			// GasUmlageEditForm
			// 
			this.AcceptButton = this.cmdOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.CancelButton = this.cmdCancle;
			this.ClientSize = new System.Drawing.Size(329, 401);
			this.Controls.Add(this.lbrProfil);
			this.Controls.Add(this.isInaktiv);
			this.Controls.Add(this.lblZeitpunkt);
			this.Controls.Add(this.Profile);
			this.Controls.Add(this.cmdOK);
			this.Controls.Add(this.monthPickerGueltigBis);
			this.Controls.Add(this.cmdCancle);
			this.Controls.Add(this.lblRegionalschl);
			this.Controls.Add(this.numericTextBox_Betrag);
			this.Controls.Add(this.revisionLabel2);
			this.Controls.Add(this.labelCtAKwh);
			this.Controls.Add(this.Marktgebiet);
			this.Controls.Add(this.lblBetrag);
			this.Controls.Add(this.monthPickerGueltigVon);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "GasUmlageEditForm";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "GasUmlageEditForm";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.GasUmlageEditForm_FormClosing);
			this.Load += new System.EventHandler(this.GasUmlageMenge_Load);
			((System.ComponentModel.ISupportInitialize)(this.cmdOK)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmdCancle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.isInaktiv)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lbrProfil)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblRegionalschl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblBetrag)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericTextBox_Betrag)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.labelCtAKwh)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.revisionLabel2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblZeitpunkt)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Profile)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.monthPickerGueltigBis)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Marktgebiet)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.monthPickerGueltigVon)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}


		#endregion

		#region  Variable declaration

		private const int profNormal = 1;
		private const int marktgebietDefault = 3;

		private bool gFormIsDirty;		// "dirty" seit letzten Öffnen der FORM?
		private bool isInitializing;	// verhindert erneute Datenänderung

		/// <summary>
		/// The record being edited: FillEditForm reads it, and WriteData overwrites its fields
		/// before saving.
		/// </summary>
		private readonly GasUmlage gasUmlage;
		private readonly GasUmlageClient gasUmlageClient;

		private System.ComponentModel.IContainer components;
		private Telerik.WinControls.UI.RadButton cmdOK;
		private Telerik.WinControls.UI.RadButton cmdCancle;

		private Telerik.WinControls.UI.RadCheckBox isInaktiv;
		private Telerik.WinControls.UI.RadLabel lbrProfil;
		private lanneno.UI.Forms.Controls.LannenoRadDropDownList Profile;

		private Telerik.WinControls.UI.RadLabel lblRegionalschl;
		private lanneno.UI.Forms.Controls.LannenoRadDropDownList Marktgebiet;

		private Telerik.WinControls.UI.RadLabel lblBetrag;
		private Telerik.WinControls.UI.RadSpinEditor numericTextBox_Betrag;

		private Telerik.WinControls.UI.RadLabel labelCtAKwh;
		private Telerik.WinControls.UI.RadLabel revisionLabel2;
		private LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker monthPickerGueltigVon;
		private Telerik.WinControls.UI.RadLabel lblZeitpunkt;
		private LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker monthPickerGueltigBis;
		#endregion
	}
}
