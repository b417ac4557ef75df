/*
 * Edits the provision payment rules of one contract, keyed by a Vp id. Init loads the rules into a
 * typed dataset through the data handler and hands that same instance to the embedded panel, which
 * the change check and Save also read. Save checks the controls and the dataset's row errors
 * before the handler stores it. Closing with unsaved changes asks whether to save, and a failed
 * save or a cancel keeps the form open.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using lanneno.Data;
using lanneno.Data.ProvisionPaymentRules;
using lanneno.Exceptions;
using lanneno.Manager;
using lanneno.UI.Forms.Controls;
using lanneno.UI.Forms.Controls.ProvisionPaymentRules;

namespace Verwaltung.Formulare
{
  public class frmVpVertragsDaten : Form
  {
    private readonly ProvisionPaymentRulesDataHandler dataHandler;
    private long idVp;
    private ProvisionPaymentRulesDs dataset;

    private IContainer components;
    private LannenoGroupBox ProvisionPaymentRulesLannenoGroupBox;
    private ProvisionPaymentRulesMainPanel control_ProvisionPaymentRules;
    private LannenoPanel DownPanel;
    private LannenoButton buttonCancel;
    private LannenoButton buttonSave;
    private LannenoButton buttonSaveNew;

    public frmVpVertragsDaten()
    {
      InitializeComponent();

      dataHandler = new ProvisionPaymentRulesDataHandler();
    }

    public void Init(long IdVp)
    {
      if (IdVp <= 0)
      {
        MessageBoxLanneno.ShowExclamationMessage(Soprachen.Sprache.Gib_IdVp_mit);
        Close();
      }
      idVp = IdVp;

      // Init must run before the form can close, because HasChanges reads this dataset and would
      // fail on null.
      dataset = dataHandler.GetByVpId(IdVp);
      control_ProvisionPaymentRules.Init(IdVp, dataset);
    }

    private void ButtonCancelClick(object sender, EventArgs e)
    {
      Close();
    }

    private void ButtonSaveNewClick(object sender, EventArgs e)
    {
      // Saves but leaves the form open, so the user can keep editing.
      Save();
    }

    private void ButtonSaveClick(object sender, EventArgs e)
    {
      var success = Save();

      if (success == true)
      {
        Close();
      }
    }

    private bool HasChanges => ((DataSet)dataset).HasChanges();

    private void FrmClosing(object sender, FormClosingEventArgs e)
    {
      // Wenn geändert, Frage nachl Speichern
      if (HasChanges == false)
      {
        return;
      }

      var yesNoAnswer = MessageBoxLanneno.ShowQuestionMessage(Soprachen.Sprache.Moechten_Sie_die_Aenderung_jetzt_speichern, MessageBoxButtons.YesNoCancel);
      switch (yesNoAnswer)
      {
        // No lets the form close and drops the pending changes.
        case DialogResult.No:
          return;
        case DialogResult.Yes:
          var success = Save();
          if (success == false)
          {
            e.Cancel = true;
          }
          break;
        case DialogResult.Cancel:
          e.Cancel = true;
          return;
        default:
          throw new UnhandledEnumValueException(yesNoAnswer);
      }
    }

    /// <summary>
    /// bool true wenn speichern funktioniert hat
    /// </summary>
    private bool Save()
    {
      // AutoValidate is EnableAllowFocusChange, so focus can leave invalid fields; this explicit
      // validation is what stops bad input from being saved.
      if (ValidateChildren() == false)
      {
        MessageBoxLanneno.ShowExclamationMessage(Soprachen.Sprache.Eingabe_fehlerhaft);
        return false;
      }

      if (((DataSet)dataset).HasErrors == true)
      {
        MessageBoxLanneno.ShowExclamationMessage(Soprachen.Sprache.Eingabe_fehlerhaft);
        return false;
      }

      var save = dataHandler.SaveDataSet(dataset);

      // True only when the handler's result reports success.
      return save.Success == true;
    }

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
      this.ProvisionPaymentRulesLannenoGroupBox = new lanneno.UI.Forms.Controls.LannenoGroupBox();
      this.control_ProvisionPaymentRules = new lanneno.UI.Forms.Controls.ProvisionPaymentRules.ProvisionPaymentRulesMainPanel();
      this.DownPanel = new lanneno.UI.Forms.Controls.LannenoPanel();
      this.buttonSaveNew = new lanneno.UI.Forms.Controls.LannenoButton();
      this.buttonSave = new lanneno.UI.Forms.Controls.LannenoButton();
      this.buttonCancel = new lanneno.UI.Forms.Controls.LannenoButton();
      this.ProvisionPaymentRulesLannenoGroupBox.SuspendLayout();
      this.DownPanel.SuspendLayout();
      this.SuspendLayout();
      // 
      // ProvisionPaymentRulesLannenoGroupBox
      // 
      this.ProvisionPaymentRulesLannenoGroupBox.AutoSize = true;
      this.ProvisionPaymentRulesLannenoGroupBox.Controls.Add(this.control_ProvisionPaymentRules);
      this.ProvisionPaymentRulesLannenoGroupBox.Dock = System.Windows.Forms.DockStyle.Top;
      this.ProvisionPaymentRulesLannenoGroupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ProvisionPaymentRulesLannenoGroupBox.Location = new System.Drawing.Point(5, 5);
      this.ProvisionPaymentRulesLannenoGroupBox.MinimumSize = new System.Drawing.Size(400, 220);
      this.ProvisionPaymentRulesLannenoGroupBox.Name = "ProvisionPaymentRulesLannenoGroupBox";
      this.ProvisionPaymentRulesLannenoGroupBox.Size = new System.Drawing.Size(468, 239);
      this.ProvisionPaymentRulesLannenoGroupBox.TabIndex = 0;
      this.ProvisionPaymentRulesLannenoGroupBox.TabStop = false;
      this.ProvisionPaymentRulesLannenoGroupBox.Text = "Provision Auszahlungsreglungen zum Provisionsvertrag";
      this.ProvisionPaymentRulesLannenoGroupBox.ToolTipText = "";
      // 
      // control_ProvisionPaymentRules
      // 
      this.control_ProvisionPaymentRules.AutoSize = true;
      this.control_ProvisionPaymentRules.Dock = System.Windows.Forms.DockStyle.Fill;
      this.control_ProvisionPaymentRules.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.control_ProvisionPaymentRules.Location = new System.Drawing.Point(3, 16);
      this.control_ProvisionPaymentRules.MinimumSize = new System.Drawing.Size(400, 220);
      this.control_ProvisionPaymentRules.Name = "control_ProvisionPaymentRules";
      this.control_ProvisionPaymentRules.Size = new System.Drawing.Size(462, 220);
      this.control_ProvisionPaymentRules.TabIndex = 0;
      // 
      // DownPanel
      // 
      this.DownPanel.BackColor = System.Drawing.SystemColors.Control;
      this.DownPanel.Controls.Add(this.buttonSaveNew);
      this.DownPanel.Controls.Add(this.buttonSave);
      this.DownPanel.Controls.Add(this.buttonCancel);
      this.DownPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.DownPanel.Location = new System.Drawing.Point(5, 395);
      this.DownPanel.Name = "DownPanel";
      this.DownPanel.Size = new System.Drawing.Size(468, 39);
      this.DownPanel.TabIndex = 1;
      // 
      // buttonSaveNew
      // 
      this.buttonSaveNew.Dock = System.Windows.Forms.DockStyle.Right;
      this.buttonSaveNew.Location = new System.Drawing.Point(193, 0);
      this.buttonSaveNew.Name = "buttonSaveNew";
      this.buttonSaveNew.Size = new System.Drawing.Size(75, 39);
      this.buttonSaveNew.TabIndex = 2;
      this.buttonSaveNew.Text = "&Speichern";
      this.buttonSaveNew.ToolTipText = null;
      this.buttonSaveNew.UseVisualStyleBackColor = true;
      this.buttonSaveNew.Click += new System.EventHandler(this.ButtonSaveNewClick);
      // 
      // buttonSave
      // 
      this.buttonSave.Dock = System.Windows.Forms.DockStyle.Right;
      this.buttonSave.Location = new System.Drawing.Point(268, 0);
      this.buttonSave.Name = "buttonSave";
      this.buttonSave.Size = new System.Drawing.Size(125, 39);
      this.buttonSave.TabIndex = 0;
      this.buttonSave.Text = "Speichern && &Beenden";
      this.buttonSave.ToolTipText = null;
      this.buttonSave.UseVisualStyleBackColor = true;
      this.buttonSave.Click += new System.EventHandler(this.ButtonSaveClick);
      // 
      // buttonCancel
      // 
      this.buttonCancel.Dock = System.Windows.Forms.DockStyle.Right;
      this.buttonCancel.Location = new System.Drawing.Point(393, 0);
      this.buttonCancel.Name = "buttonCancel";
      this.buttonCancel.Size = new System.Drawing.Size(75, 39);
      this.buttonCancel.TabIndex = 1;
      this.buttonCancel.Text = "&Abbrechen";
      this.buttonCancel.ToolTipText = null;
      this.buttonCancel.UseVisualStyleBackColor = true;
      this.buttonCancel.Click += new System.EventHandler(this.ButtonCancelClick);
      // 
      // frmVpVertragsDaten
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
      this.ClientSize = new System.Drawing.Size(478, 439);
      this.Controls.Add(this.ProvisionPaymentRulesLannenoGroupBox);
      this.Controls.Add(this.DownPanel);
      this.MinimumSize = new System.Drawing.Size(441, 477);
      this.Name = "frmVpVertragsDaten";
      this.Padding = new System.Windows.Forms.Padding(5);
      this.Text = "Auszahlungsregelung des Vertrages";
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmClosing);
      this.ProvisionPaymentRulesLannenoGroupBox.ResumeLayout(false);
      this.ProvisionPaymentRulesLannenoGroupBox.PerformLayout();
      this.DownPanel.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
