/*
 * A modal dialog that creates or edits one SpaText record: its ID, a numeric Kurzbeschreibung and
 * a free-text Beschreibung. A null constructor argument means a new record. Load first sizes the
 * inputs from the table schema, then fills them while change tracking is paused. Any value change
 * marks unsaved changes. Both OK and closing with unsaved changes go through WriteData, which
 * copies the controls into the record, validates it and saves it through the client; the dialog
 * stays open when validation fails or the user cancels.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using lanneno.Data.Entities.SpaAnalyse;
using lanneno.Data.Validation.Sparanalyse;
using lanneno.Exceptions;
using lanneno.Extensions;
using lanneno.Manager;
using lanneno.SQL.Entities;
using Telerik.WinControls.UI;
using Verwaltung.Clients.Sparanalyse;

#endregion

namespace Verwaltung.Formulare.Sparanalyse.SpaTexte;

public class SpaTexteEditForm : Form
{
	private bool _isNewRow;
	private bool _unsavedChanges;
	/// <summary>
	/// While true, SetUnsavedChanges ignores calls, so filling the controls from code does not
	/// count as a user edit.
	/// </summary>
	private bool _isInitializing;
	private readonly SpaText _datenzeile;
	private readonly SpaTextClient _spaTextClient;

	/// <summary>
	/// True when the constructor received null; it enables the ID field and turns on the
	/// duplicate-ID check.
	/// </summary>
	public bool IsNewRow
	{
		get => _isNewRow;
		private set => _isNewRow = value;
	}

	public SpaTexteEditForm(SpaText spaText)
	{
		InitializeComponent();

		IsNewRow = spaText == null;
		Text = IsNewRow ? "Neues Textbaustein anlegen" : "Textbaustein bearbeiten";
		// A fresh record replaces null, so WriteData always has an object to fill.
		_datenzeile = spaText ?? new SpaText();
		_spaTextClient = new SpaTextClient();
	}

	private void Form1_Load(object sender, EventArgs e)
	{
		Cursor.Current = Cursors.WaitCursor;

		Datenbankanpassung();

		Inhalt_Aufbauen();
	}

	private void Form1_FormClosing(object sender, FormClosingEventArgs e)
	{
		e.Cancel = !RequestFormClosing();
	}

	private void rbOk_Click(object sender, EventArgs e)
	{
		Cursor.Current = Cursors.WaitCursor;

		// If saving fails, DialogResult stays unset and the dialog stays open with the entered
		// values.
		if (WriteData())
		{
			DialogResult = DialogResult.OK;
		}
	}

	private void rbCancel_Click(object sender, EventArgs e)
	{
		Cursor.Current = Cursors.WaitCursor;

		DialogResult = DialogResult.Cancel;
	}

	private void textBox_ValueChanged(object sender, EventArgs e)
	{
		SetUnsavedChanges(true);
	}

	private bool PlausiPruefung()
	{
		var validationResult = new SpaTextValidator(false).Validate(_datenzeile);
		if (!validationResult.IsValid)
		{
			MessageBoxLanneno.ShowExclamationMessage(validationResult.ToString());
			return false;
		}

		// Only new rows need this check, because the ID field is disabled when editing.
		if (IsNewRow && _spaTextClient.SpaTextIdVorhanden(_datenzeile.ID))
		{
			MessageBoxLanneno.ShowExclamationMessage("Die ID ist bereits vorhanden!");
			return false;
		}

		return validationResult.IsValid;
	}

	private bool RequestFormClosing()
	{
		if (_unsavedChanges)
		{
			var result =
				MessageBoxLanneno.ShowQuestionMessage("Möchten Sie Ihre Änderungen speichern?",
												  MessageBoxButtons.YesNoCancel);
			switch (result)
			{
				case DialogResult.Yes:
					// Closing continues only when the save succeeded; a failed validation keeps
					// the form open.
					return WriteData();
				case DialogResult.No:
					return true;
				case DialogResult.Cancel:
					return false;
				default:
					throw new UnhandledEnumValueException(result);
			}
		}

		return true;
	}

	private void Inhalt_Aufbauen()
	{
		// The previous flag is restored in finally, so a nested call does not clear it early and
		// an exception does not leave tracking switched off.
		var isInitializing = _isInitializing;
		_isInitializing = true;
		try
		{
			rnIDNummer.Enabled = IsNewRow;

			rnIDNummer.Value = IsNewRow ? _spaTextClient.NaechsteSpaTextIdErmitteln() : _datenzeile.ID;

			rnKurzbeschreibung.Value = _datenzeile.Kurzbeschreibung;
			rtbBeschreibung.Text = _datenzeile.Beschreibung;
		}
		finally
		{
			_isInitializing = isInitializing;
		}

		// This runs after the flag is restored, so the loaded state counts as saved unless a
		// caller is still initializing.
		SetUnsavedChanges(false);
	}

	private void SetUnsavedChanges(bool unsavedChanges)
	{
		if (_isInitializing)
			return;

		_unsavedChanges = unsavedChanges;
	}

	private void Datenbankanpassung()
	{
		var tableSchema = _spaTextClient.TableSchema();

		// The upper bounds match the int range, so ToInt in WriteData can convert the spin values.
		rnIDNummer.Maximum = int.MaxValue;
		rnKurzbeschreibung.Maximum = int.MaxValue;

		rtbBeschreibung.MaxLength = tableSchema.ColumnSchema("Beschreibung").CharacterMaxLength.Value;
	}

	private bool WriteData()
	{
		// The record is overwritten before validation, so the validator checks the on-screen
		// values; this also happens when validation then fails.
		_datenzeile.ID = rnIDNummer.Value.ToInt();
		_datenzeile.Kurzbeschreibung = rnKurzbeschreibung.Value.ToInt();
		_datenzeile.Beschreibung = rtbBeschreibung.Text;

		if (!PlausiPruefung())
		{
			return false;
		}

		_spaTextClient.Aktualisieren(_datenzeile);

		// Clearing the flag after saving stops the FormClosing that follows OK from asking again.
		SetUnsavedChanges(false);
		return true;
	}

	#region Generated code

	private IContainer components;
	private RadButton rbOk;
	private RadButton rbCancel;
	private RadLabel rlIDNummer;
	private RadSpinEditor rnIDNummer;
	private RadLabel rlKurzbeschreibung;
	private RadSpinEditor rnKurzbeschreibung;
	private RadLabel rlBeschreibung;
	private RadTextBox rtbBeschreibung;

	/// <summary>
	/// Clean up any resources being used.
	/// </summary>
	/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
	protected override void Dispose(bool disposing)
	{
		if (disposing && (components != null))
		{
			components.Dispose();
		}

		base.Dispose(disposing);
	}

	/// <summary>
	/// Required method for Designer support - do not modify
	/// the contents of this method with the code editor.
	/// </summary>
	private void InitializeComponent()
	{
		rbOk = new RadButton();
		rbCancel = new RadButton();
		rlIDNummer = new RadLabel();
		rnIDNummer = new RadSpinEditor();
		rlKurzbeschreibung = new RadLabel();
		rnKurzbeschreibung = new RadSpinEditor();
		rlBeschreibung = new RadLabel();
		rtbBeschreibung = new RadTextBox();
		((ISupportInitialize)rbOk).BeginInit();
		((ISupportInitialize)rbCancel).BeginInit();
		((ISupportInitialize)rlIDNummer).BeginInit();
		((ISupportInitialize)rnIDNummer).BeginInit();
		((ISupportInitialize)rlKurzbeschreibung).BeginInit();
		((ISupportInitialize)rnKurzbeschreibung).BeginInit();
		((ISupportInitialize)rlBeschreibung).BeginInit();
		((ISupportInitialize)rtbBeschreibung).BeginInit();
		SuspendLayout();
		// 
		// rbOk
		// 
		rbOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
		rbOk.Location = new Point(183, 357);
		rbOk.Name = "rbOk";
		rbOk.Size = new Size(90, 32);
		rbOk.TabIndex = 7;
		rbOk.Text = "OK";
		rbOk.Click += rbOk_Click;
		// 
		// rbCancel
		// 
		rbCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
		rbCancel.DialogResult = DialogResult.Cancel;
		rbCancel.Location = new Point(281, 357);
		rbCancel.Name = "rbCancel";
		rbCancel.Size = new Size(90, 32);
		rbCancel.TabIndex = 6;
		rbCancel.Text = "Abbrechen";
		rbCancel.Click += rbCancel_Click;
		// 
		// rlIDNummer
		// 
		rlIDNummer.Location = new Point(12, 15);
		rlIDNummer.Name = "rlIDNummer";
		rlIDNummer.Size = new Size(17, 18);
		rlIDNummer.TabIndex = 0;
		rlIDNummer.Text = "ID";
		// 
		// rnIDNummer
		// 
		rnIDNummer.Location = new Point(12, 39);
		rnIDNummer.Name = "rnIDNummer";
		rnIDNummer.Size = new Size(119, 20);
		rnIDNummer.TabIndex = 1;
		rnIDNummer.TextAlignment = HorizontalAlignment.Right;
		rnIDNummer.ValueChanged += textBox_ValueChanged;
		// 
		// rlKurzbeschreibung
		// 
		rlKurzbeschreibung.Location = new Point(12, 73);
		rlKurzbeschreibung.Name = "rlKurzbeschreibung";
		rlKurzbeschreibung.Size = new Size(102, 18);
		rlKurzbeschreibung.TabIndex = 2;
		rlKurzbeschreibung.Text = "Kurzbeschreibung";
		// 
		// rnKurzbeschreibung
		// 
		rnKurzbeschreibung.Location = new Point(12, 97);
		rnKurzbeschreibung.Name = "rnKurzbeschreibung";
		rnKurzbeschreibung.Size = new Size(119, 20);
		rnKurzbeschreibung.TabIndex = 3;
		rnKurzbeschreibung.TextAlignment = HorizontalAlignment.Right;
		rnKurzbeschreibung.ValueChanged += textBox_ValueChanged;
		// 
		// rlBeschreibung
		// 
		rlBeschreibung.Location = new Point(12, 131);
		rlBeschreibung.Name = "rlBeschreibung";
		rlBeschreibung.Size = new Size(97, 18);
		rlBeschreibung.TabIndex = 4;
		rlBeschreibung.Text = "Beschreibung";
		// 
		// rtbBeschreibung
		// 
		rtbBeschreibung.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
		rtbBeschreibung.AutoScroll = true;
		rtbBeschreibung.AutoSize = false;
		rtbBeschreibung.Location = new Point(12, 155);
		rtbBeschreibung.Multiline = true;
		rtbBeschreibung.Name = "rtbBeschreibung";
		rtbBeschreibung.Size = new Size(359, 190);
		rtbBeschreibung.TabIndex = 5;
		rtbBeschreibung.TextChanged += textBox_ValueChanged;
		// 
		// SpaTexteEditForm
		// 
		AcceptButton = rbOk;
		AutoScaleDimensions = new SizeF(6F, 13F);
		AutoScaleMode = AutoScaleMode.Font;
		BackColor = Color.White;
		CancelButton = rbCancel;
		ClientSize = new Size(383, 401);
		Controls.Add(rtbBeschreibung);
		Controls.Add(rlBeschreibung);
		Controls.Add(rnKurzbeschreibung);
		Controls.Add(rlKurzbeschreibung);
		Controls.Add(rnIDNummer);
		Controls.Add(rlIDNummer);
		Controls.Add(rbOk);
		Controls.Add(rbCancel);
		FormBorderStyle = FormBorderStyle.FixedSingle;
		MaximizeBox = false;
		MinimizeBox = false;
		Name = "SpaTexteEditForm";
		ShowIcon = false;
		ShowInTaskbar = false;
		StartPosition = FormStartPosition.CenterParent;
		Text = "Textbaustein";
		FormClosing += Form1_FormClosing;
		Load += Form1_Load;
		((ISupportInitialize)rbOk).EndInit();
		((ISupportInitialize)rbCancel).EndInit();
		((ISupportInitialize)rlIDNummer).EndInit();
		((ISupportInitialize)rnIDNummer).EndInit();
		((ISupportInitialize)rlKurzbeschreibung).EndInit();
		((ISupportInitialize)rnKurzbeschreibung).EndInit();
		((ISupportInitialize)rlBeschreibung).EndInit();
		((ISupportInitialize)rtbBeschreibung).EndInit();
		ResumeLayout(false);
		PerformLayout();
	}

	#endregion
}
