/*
 * Collects one member number in a modal dialog and inserts it as a new exclusion entry through the
 * repository. Load raises the spin editor's limit and shows the fresh entity's number without
 * marking the form as changed. After that, every ValueChanged of the editor sets the changed flag.
 * OK saves through WriteData, which checks the number, writes it into the entity, inserts it and
 * clears the flag. FormClosing asks about unsaved changes only while the flag is set, so closing
 * after a successful OK closes without a question.
 */
using lanneno.Manager;
using System;
using System.Windows.Forms;

namespace Verwaltung.Formulare.FSAnschreibenAnhangAusnahme
{
  public class frmFSAnschreibenAnhangAusnahmeEdit : Form
  {
    /// <summary>
    /// True once the user has changed the number and nothing has been saved since; CheckDataChanges
    /// reads it on close.
    /// </summary>
    private bool istGeaendert;
    /// <summary>
    /// While true, SetChangedFlag ignores calls, so programmatic text updates do not count as user
    /// edits.
    /// </summary>
    private bool suspendChangedFlag;
    /// <summary>
    /// Created once per dialog, so each dialog inserts at most one new entry.
    /// </summary>
    private readonly lanneno.Data.Entities.FirstSale.Anschreiben.FirstSaleAnschreibenAnhangAusnahme _EntnFirstSaleAnschreibenAnhangAusnahme;
    private System.ComponentModel.IContainer components;
    private Telerik.WinControls.UI.RadButton radButtonOk;
    private Telerik.WinControls.UI.RadButton radButtonAbbrechen;
    private Telerik.WinControls.UI.RadLabel radLabelMitgliedsnr;
    private Telerik.WinControls.UI.RadSpinEditor radSpinEditorMitgliedsnr;

    public frmFSAnschreibenAnhangAusnahmeEdit()
    {
      this.InitializeComponent();
      this._EntnFirstSaleAnschreibenAnhangAusnahme = new lanneno.Data.Entities.FirstSale.Anschreiben.FirstSaleAnschreibenAnhangAusnahme();
    }

    private void frmFSAnschreibenAnhangAusnahmeEdit_Load(object sender, EventArgs e)
    {
      Cursor.Current = Cursors.WaitCursor;
      this.InitData();
      this.ShowData();
    }

    private void frmFSAnschreibenAnhangAusnahmeEdit_FormClosing(object sender, FormClosingEventArgs e)
    {
      // Cancelling the close keeps the dialog open, for example when saving fails validation.
      e.Cancel = !this.CheckDataChanges();
    }

    private void radButtonOk_Click(object sender, EventArgs e)
    {
      Cursor.Current = Cursors.WaitCursor;
      // On failed validation the dialog stays open and DialogResult is left unset.
      if (!this.WriteData())
        return;
      this.DialogResult = DialogResult.OK;
    }

    private void radButtonAbbrechen_Click(object sender, EventArgs e)
    {
      Cursor.Current = Cursors.WaitCursor;
      this.DialogResult = DialogResult.Cancel;
    }

    private void Edit_ChangedEvents(object sender, EventArgs e)
    {
      this.SetChangedFlag(true);
    }

    private bool CheckInputDataForErrors()
    {
      // Rejects an empty field and 0, so 0 can never be saved as a member number.
      if (string.IsNullOrWhiteSpace(this.radSpinEditorMitgliedsnr.Text) || Convert.ToInt64(this.radSpinEditorMitgliedsnr.Text) == 0L)
      {
        MessageBoxLanneno.ShowExclamationMessage("Bitte geben Sie eine gültige Mitgliedsnummer ein!");
        this.radSpinEditorMitgliedsnr.Focus();
        return false;
      }
      // A nonzero result means the number is already in the list; the field is cleared so the
      // duplicate cannot be resubmitted unchanged.
      if (lanneno.Data.Repositories.FirstSale.Anschreiben.FirstSaleAnschreibenAnhangAusnahmeRepository.GetMitgliedsnummer(Convert.ToInt64(this.radSpinEditorMitgliedsnr.Text)) != 0L)
      {
        MessageBoxLanneno.ShowExclamationMessage("In der Liste befindet sich bereits diese Mitgliedsnummer!");
        this.radSpinEditorMitgliedsnr.Text = "";
        this.radSpinEditorMitgliedsnr.Focus();
        return false;
      }
      return true;
    }

    private bool CheckDataChanges()
    {
      if (!this.istGeaendert)
        return true;
      // Yes closes only if the save succeeds; No discards the input; Cancel keeps the dialog open.
      switch (MessageBoxLanneno.ShowQuestionMessage("Eingaben wurden geändert! Diese Daten speichern?", MessageBoxButtons.YesNoCancel))
      {
        case DialogResult.Yes:
          return this.WriteData();
        case DialogResult.No:
          return true;
        case DialogResult.Cancel:
          return false;
        default:
          throw new InvalidOperationException();
      }
    }

    private void ShowData()
    {
      // Saves the previous suppression state and restores it in finally, so nested callers keep
      // their own setting even if the assignment throws.
      bool suspendChangedFlag = this.suspendChangedFlag;
      this.suspendChangedFlag = true;
      try
      {
        this.radSpinEditorMitgliedsnr.Text = this._EntnFirstSaleAnschreibenAnhangAusnahme.Mitgliedsnr.ToString();
      }
      finally
      {
        this.suspendChangedFlag = suspendChangedFlag;
      }
      // Runs after suppression is lifted, so the freshly shown value starts as unchanged.
      this.SetChangedFlag(false);
    }

    private void SetChangedFlag(bool changed)
    {
      if (this.suspendChangedFlag)
        return;
      this.istGeaendert = changed;
    }

    private void InitData()
    {
      // Lets the editor accept any positive long that Convert.ToInt64 can read back.
      this.radSpinEditorMitgliedsnr.Maximum = new Decimal(long.MaxValue);
    }

    private bool WriteData()
    {
      if (!this.CheckInputDataForErrors())
        return false;
      this._EntnFirstSaleAnschreibenAnhangAusnahme.Mitgliedsnr = Convert.ToInt64(this.radSpinEditorMitgliedsnr.Text);
      lanneno.Data.Repositories.FirstSale.Anschreiben.FirstSaleAnschreibenAnhangAusnahmeRepository.Insert(this._EntnFirstSaleAnschreibenAnhangAusnahme);
      // Clearing the flag lets the close triggered by DialogResult OK pass FormClosing without
      // another prompt.
      this.SetChangedFlag(false);
      return true;
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.radButtonOk = new Telerik.WinControls.UI.RadButton();
      this.radButtonAbbrechen = new Telerik.WinControls.UI.RadButton();
      this.radLabelMitgliedsnr = new Telerik.WinControls.UI.RadLabel();
      this.radSpinEditorMitgliedsnr = new Telerik.WinControls.UI.RadSpinEditor();
      ((System.ComponentModel.ISupportInitialize) this.radButtonOk).BeginInit();
      ((System.ComponentModel.ISupportInitialize) this.radButtonAbbrechen).BeginInit();
      ((System.ComponentModel.ISupportInitialize) this.radLabelMitgliedsnr).BeginInit();
      ((System.ComponentModel.ISupportInitialize) this.radSpinEditorMitgliedsnr).BeginInit();
      this.SuspendLayout();
      this.radButtonOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
      this.radButtonOk.Location = new System.Drawing.Point(98, 95);
      this.radButtonOk.Name = "radButtonOk";
      this.radButtonOk.Size = new System.Drawing.Size(90, 32);
      this.radButtonOk.TabIndex = 3;
      this.radButtonOk.Text = "Ok";
      this.radButtonOk.Click += new EventHandler(this.radButtonOk_Click);
      this.radButtonAbbrechen.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
      this.radButtonAbbrechen.DialogResult = DialogResult.Cancel;
      this.radButtonAbbrechen.Location = new System.Drawing.Point(196, 95);
      this.radButtonAbbrechen.Name = "radButtonAbbrechen";
      this.radButtonAbbrechen.Size = new System.Drawing.Size(90, 32);
      this.radButtonAbbrechen.TabIndex = 2;
      this.radButtonAbbrechen.Text = "Abbrechen";
      this.radButtonAbbrechen.Click += new EventHandler(this.radButtonAbbrechen_Click);
      this.radLabelMitgliedsnr.Location = new System.Drawing.Point(12, 12);
      this.radLabelMitgliedsnr.Name = "radLabelMitgliedsnr";
      this.radLabelMitgliedsnr.Size = new System.Drawing.Size(95, 18);
      this.radLabelMitgliedsnr.TabIndex = 0;
      this.radLabelMitgliedsnr.Text = "Mitgliedsnr";
      this.radSpinEditorMitgliedsnr.Location = new System.Drawing.Point(12, 36);
      this.radSpinEditorMitgliedsnr.Name = "radSpinEditorMitgliedsnr";
      this.radSpinEditorMitgliedsnr.Size = new System.Drawing.Size(165, 20);
      this.radSpinEditorMitgliedsnr.TabIndex = 5;
      this.radSpinEditorMitgliedsnr.ValueChanged += new EventHandler(this.Edit_ChangedEvents);
      this.AcceptButton = (IButtonControl) this.radButtonOk;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.White;
      this.CancelButton = (IButtonControl) this.radButtonAbbrechen;
      this.ClientSize = new System.Drawing.Size(298, 139);
      this.Controls.Add((Control) this.radSpinEditorMitgliedsnr);
      this.Controls.Add((Control) this.radLabelMitgliedsnr);
      this.Controls.Add((Control) this.radButtonOk);
      this.Controls.Add((Control) this.radButtonAbbrechen);
      this.FormBorderStyle = FormBorderStyle.FixedSingle;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = nameof (frmFSAnschreibenAnhangAusnahmeEdit);
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = FormStartPosition.CenterScreen;
      this.Text = "FirstSale Anschreiben Anhang Ausnahme bearbeiten";
      this.FormClosing += new FormClosingEventHandler(this.frmFSAnschreibenAnhangAusnahmeEdit_FormClosing);
      this.Load += new EventHandler(this.frmFSAnschreibenAnhangAusnahmeEdit_Load);
      ((System.ComponentModel.ISupportInitialize) this.radButtonOk).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.radButtonAbbrechen).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.radLabelMitgliedsnr).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.radSpinEditorMitgliedsnr).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
