/*
 * Shows a dialog that creates or edits one GasUmlageTyp, with an ID spin editor and a description
 * text box. On load it caps the description length from the table schema, then fills the controls.
 * A new record gets a proposed next ID that stays editable, while an existing record's ID is
 * locked. Edits set a dirty flag. OK, or "Yes" when closing, copies the controls into the entity,
 * validates it, checks that a new ID is unused, and saves through the client.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using lanneno.Data.Entities.SpaAnalyse;
using lanneno.Data.Validation.Sparanalyse;
using lanneno.Exceptions;
using lanneno.Extensions;
using lanneno.Manager;
using Telerik.WinControls.UI;
using Verwaltung.Clients.Sparanalyse;

// ReSharper disable LocalizableElement

namespace Verwaltung.Formulare.Sparanalyse
{
  public class GasUmlageTypEditForm : Form
  {
    #region Felder ...

    private bool _datenWurdenGeaendert;
    /// <summary>
    /// While set, control change events do not touch the dirty flag, so filling the controls from
    /// code does not count as a user edit.
    /// </summary>
    private bool _inApplyChange;
    private readonly GasUmlageTyp _gasUmlagenTyp;
    private readonly GasUmlageTypClient _gasUmlagenTypClient;
    private readonly bool _neuanlage;

    private IContainer components;
    private RadButton ok;
    private RadButton abbrechen;
    private RadSpinEditor bezDienstleisterID;
    private RadLabel idLabel;
    private RadLabel bezeichnungLabel;
    private RadTextBox Bezeichnung;

    #endregion

    #region Konstruktoren ...

    public GasUmlageTypEditForm(GasUmlageTyp gasUmlageTyp)
    {
      InitializeComponent();
      // A null argument means a new record, which starts as a blank entity.
      _neuanlage = gasUmlageTyp == null;
      Text = gasUmlageTyp == null ? @"Neuer Umlagentyp" : @"Meine Umlagentyp";
      _gasUmlagenTyp = gasUmlageTyp ?? new GasUmlageTyp();
      _gasUmlagenTypClient = new GasUmlageTypClient();
    }

    #endregion

    #region EventHandler ...

    private void GasUmlageTypEditForm_Load(object a, EventArgs b)
    {
      Cursor.Current = Cursors.WaitCursor;
      GasUmlagenTypTableSchemaHinweisAusgeben();
      FormularDatenAnzeigen();
    }

    private void GasUmlageTypEditForm_FormClosing(object a, FormClosingEventArgs b)
    {
      // Closing is blocked when the user picks Cancel or when saving fails.
      b.Cancel = !NichtGespeicherteAenderungenPruefen();
    }

    private void ok_Click(object a, EventArgs b)
    {
      Cursor.Current = Cursors.WaitCursor;
      // Setting DialogResult closes the modal dialog. FormClosing then finds the dirty flag
      // cleared by WriteData, so it does not prompt again. On failure the dialog stays open.
      if (WriteData())
      {
        DialogResult = DialogResult.OK;
      }
    }

    private void abbrechen_Click(object a, EventArgs b)
    {
      Cursor.Current = Cursors.WaitCursor;
      DialogResult = DialogResult.Cancel;
      Close();
    }

    private void GebaeudenummernSuffix_ValueChanged(object a, EventArgs b)
    {
      DatenwurdenGeaendert();
    }

    #endregion

    #region Validierung ...

    private bool ValidateForm()
    {
      var r = new GasUmlageTypValidator().Validate(_gasUmlagenTyp);
      if (!r.IsValid)
      {
        MessageBoxLanneno.ShowExclamationMessage(r.ToString());
        return false;
      }

      // Only new records are checked for a taken ID, since an existing record's ID cannot be
      // edited.
      if (_neuanlage && _gasUmlagenTypClient.UmlagenTypIDSchonVorhanden(_gasUmlagenTyp.GasUmlageTypID))
      {
        MessageBoxLanneno.ShowExclamationMessage(@"Diese Umlagen type kann nicht genutzt werden, ... bitte anderen wählen");
        return false;
      }

      return r.IsValid;
    }

    private bool NichtGespeicherteAenderungenPruefen()
    {
      if (!_datenWurdenGeaendert)
      {
        return true;
      }

      var meldung =
        MessageBoxLanneno.ShowQuestionMessage("Aenderungen wurden vorgenommen, Soll gespeichert werden?", MessageBoxButtons.YesNoCancel);
      switch (meldung)
      {
        // A failed validation returns false here, so the form stays open for correction.
        case DialogResult.Yes: return WriteData();
        case DialogResult.No: return true;
        case DialogResult.Cancel:
        {
          return false;
        }
        default:
          throw new UnhandledEnumValueException(meldung);
      }
    }

    #endregion

    #region ... Anzeige

    private void FormularDatenAnzeigen()
    {
      // The previous flag is restored in finally, so an enclosing suppression survives and an
      // exception cannot leave tracking switched off.
      var von = _inApplyChange;
      _inApplyChange = true;
      try
      {
        bezDienstleisterID.Enabled = _neuanlage;
        var umlagenTypIDFilter = _neuanlage ? _gasUmlagenTypClient.NaechsteUmlagenTypIDErmitteln() : _gasUmlagenTyp.GasUmlageTypID;
        bezDienstleisterID.Value = umlagenTypIDFilter;
        Bezeichnung.Text = _gasUmlagenTyp.Bezeichnung;
      }
      finally
      {
        _inApplyChange = von;
      }

      // Filling the controls leaves the form clean.
      DatenwurdenGeaendert(false);
    }

    #endregion

    #region ... Datenbank

    private void GasUmlagenTypTableSchemaHinweisAusgeben()
    {
      var tableSchema = _gasUmlagenTypClient.UmlageTypTableSchemaErmitteln();
      // The schema must report a maximum length for this column, or reading Value throws.
      Bezeichnung.MaxLength = tableSchema.ColumnSchema("Bezeichnung").CharacterMaxLength.Value;
    }

    #endregion

    #region ... Speichern

    private void DatenwurdenGeaendert(bool w = true)
    {
      if (_inApplyChange)
      {
        return;
      }

      // Passing false marks the form clean, as after loading or saving.
      _datenWurdenGeaendert = w;
    }

    private bool WriteData()
    {
      // The entity is updated before validation, so it keeps the typed values even when validation
      // fails.
      _gasUmlagenTyp.GasUmlageTypID = bezDienstleisterID.Value.ToInt();
      _gasUmlagenTyp.Bezeichnung = Bezeichnung.Text;
      if (!ValidateForm())
      {
        return false;
      }

      _gasUmlagenTypClient.GasUmlageTypAktualisieren(_gasUmlagenTyp);
      // After a successful save there is nothing left to prompt for on closing.
      DatenwurdenGeaendert(false);
      return true;
    }

    #endregion

    #region Designer ...

    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }

      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      ok = new RadButton();
      abbrechen = new RadButton();
      bezDienstleisterID = new RadSpinEditor();
      idLabel = new RadLabel();
      bezeichnungLabel = new RadLabel();
      Bezeichnung = new RadTextBox();
      ((ISupportInitialize)ok).BeginInit();
      ((ISupportInitialize)abbrechen).BeginInit();
      ((ISupportInitialize)bezDienstleisterID).BeginInit();
      ((ISupportInitialize)idLabel).BeginInit();
      ((ISupportInitialize)bezeichnungLabel).BeginInit();
      ((ISupportInitialize)Bezeichnung).BeginInit();
      SuspendLayout();
      // 
      // ok
      // 
      ok.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
      ok.Location = new Point(104, 157);
      ok.Name = "ok";
      ok.Size = new Size(90, 32);
      ok.TabIndex = 5;
      ok.Text = "OK";
      ok.Click += ok_Click;
      // 
      // abbrechen
      // 
      abbrechen.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
      abbrechen.DialogResult = DialogResult.Cancel;
      abbrechen.Location = new Point(202, 157);
      abbrechen.Name = "abbrechen";
      abbrechen.Size = new Size(90, 32);
      abbrechen.TabIndex = 4;
      abbrechen.Text = "Abbrechen";
      abbrechen.Click += abbrechen_Click;
      // 
      // bezDienstleisterID
      // 
      bezDienstleisterID.Location = new Point(12, 36);
      bezDienstleisterID.Name = "bezDienstleisterID";
      bezDienstleisterID.Size = new Size(119, 20);
      bezDienstleisterID.TabIndex = 1;
      bezDienstleisterID.TextAlignment = HorizontalAlignment.Right;
      bezDienstleisterID.ValueChanged += GebaeudenummernSuffix_ValueChanged;
      // 
      // idLabel
      // 
      idLabel.Location = new Point(12, 12);
      idLabel.Name = "idLabel";
      idLabel.Size = new Size(17, 18);
      idLabel.TabIndex = 0;
      idLabel.Text = "ID";
      // 
      // bezeichnungLabel
      // 
      bezeichnungLabel.Location = new Point(12, 68);
      bezeichnungLabel.Name = "bezeichnungLabel";
      bezeichnungLabel.Size = new Size(70, 18);
      bezeichnungLabel.TabIndex = 2;
      bezeichnungLabel.Text = "Bezeichnung";
      // 
      // Bezeichnung
      // 
      Bezeichnung.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
      Bezeichnung.Location = new Point(12, 92);
      Bezeichnung.Name = "Bezeichnung";
      Bezeichnung.Size = new Size(280, 20);
      Bezeichnung.TabIndex = 3;
      Bezeichnung.TextChanged += GebaeudenummernSuffix_ValueChanged;
      // 
      // GasUmlageTypEditForm
      // 
      AcceptButton = ok;
      AutoScaleDimensions = new SizeF(6F, 13F);
      AutoScaleMode = AutoScaleMode.Font;
      BackColor = Color.White;
      CancelButton = abbrechen;
      ClientSize = new Size(304, 201);
      Controls.Add(Bezeichnung);
      Controls.Add(bezeichnungLabel);
      Controls.Add(bezDienstleisterID);
      Controls.Add(idLabel);
      Controls.Add(ok);
      Controls.Add(abbrechen);
      FormBorderStyle = FormBorderStyle.FixedSingle;
      MaximizeBox = false;
      MinimizeBox = false;
      Name = "GasUmlageTypEditForm";
      ShowIcon = false;
      ShowInTaskbar = false;
      StartPosition = FormStartPosition.CenterParent;
      Text = "Umlagentyp";
      FormClosing += GasUmlageTypEditForm_FormClosing;
      Load += GasUmlageTypEditForm_Load;
      ((ISupportInitialize)ok).EndInit();
      ((ISupportInitialize)abbrechen).EndInit();
      ((ISupportInitialize)bezDienstleisterID).EndInit();
      ((ISupportInitialize)idLabel).EndInit();
      ((ISupportInitialize)bezeichnungLabel).EndInit();
      ((ISupportInitialize)Bezeichnung).EndInit();
      ResumeLayout(false);
      PerformLayout();
    }

    #endregion
  }
}
