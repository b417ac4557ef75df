using Telerik.WinControls.UI;

namespace Verwaltung.Formulare.Mailversand
{
  partial class MailversandsDatum
  {
    /// <summary>
    /// Erforderliche Designervariable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Verwendete Ressourcen bereinigen.
    /// </summary>
    /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Vom Windows Form-Designer generierter Code

    /// <summary>
    /// Erforderliche Methode für die Designerunterstützung.
    /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
    /// </summary>
    private void InitializeComponent()
    {
      this.Button_Abbrechen = new Telerik.WinControls.UI.RadButton();
      this.Button_Weiter = new Telerik.WinControls.UI.RadButton();
      this.LannenoRadDateTimePickerDatum = new LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker();
      this.Label_Information = new Telerik.WinControls.UI.RadLabel();
      this.Label_Sachbearbeiter = new Telerik.WinControls.UI.RadLabel();
      ((System.ComponentModel.ISupportInitialize)(this.Button_Abbrechen)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.Button_Weiter)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.LannenoRadDateTimePickerDatum)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.Label_Information)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.Label_Sachbearbeiter)).BeginInit();
      this.SuspendLayout();
      // 
      // Button_Abbrechen
      // 
      this.Button_Abbrechen.Location = new System.Drawing.Point(401, 139);
      this.Button_Abbrechen.Name = "Button_Abbrechen";
      this.Button_Abbrechen.Size = new System.Drawing.Size(114, 32);
      this.Button_Abbrechen.TabIndex = 16;
      this.Button_Abbrechen.Text = "Abbrechen";
      this.Button_Abbrechen.Click += new System.EventHandler(this.Button_Abrechen_Click);
      // 
      // Button_Weiter
      // 
      this.Button_Weiter.Location = new System.Drawing.Point(280, 139);
      this.Button_Weiter.Name = "Button_Weiter";
      this.Button_Weiter.Size = new System.Drawing.Size(114, 32);
      this.Button_Weiter.TabIndex = 15;
      this.Button_Weiter.Text = "Weiter";
      this.Button_Weiter.Click += new System.EventHandler(this.Button_Weiter_Click);
      // 
      // LannenoRadDateTimePickerDatum
      // 
      this.LannenoRadDateTimePickerDatum.CustomFormat = "dd.MM.yyyy";
      this.LannenoRadDateTimePickerDatum.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
      this.LannenoRadDateTimePickerDatum.Location = new System.Drawing.Point(19, 94);
      this.LannenoRadDateTimePickerDatum.MinDate = new System.DateTime(2021, 7, 12, 0, 0, 0, 0);
      this.LannenoRadDateTimePickerDatum.Name = "LannenoRadDateTimePickerDatum";
      this.LannenoRadDateTimePickerDatum.Size = new System.Drawing.Size(164, 20);
      this.LannenoRadDateTimePickerDatum.TabIndex = 14;
      this.LannenoRadDateTimePickerDatum.TabStop = false;
      this.LannenoRadDateTimePickerDatum.Text = "12.07.2021";
      this.LannenoRadDateTimePickerDatum.Value = new System.DateTime(2021, 7, 12, 12, 58, 10, 0);
      this.LannenoRadDateTimePickerDatum.Leave += new System.EventHandler(this.LannenoRadDateTimePickerDatum_Leave);
      // 
      // Label_Information
      // 
      this.Label_Information.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Label_Information.Location = new System.Drawing.Point(12, 59);
      this.Label_Information.Name = "Label_Information";
      this.Label_Information.Size = new System.Drawing.Size(278, 19);
      this.Label_Information.TabIndex = 13;
      this.Label_Information.Text = "Empfängergruppe: ";
      // 
      // Label_Sachbearbeiter
      // 
      this.Label_Sachbearbeiter.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Label_Sachbearbeiter.Location = new System.Drawing.Point(12, 27);
      this.Label_Sachbearbeiter.Name = "Label_Sachbearbeiter";
      this.Label_Sachbearbeiter.Size = new System.Drawing.Size(151, 19);
      this.Label_Sachbearbeiter.TabIndex = 12;
      this.Label_Sachbearbeiter.Text = "Sachbearbeiter: ";
      // 
      // MailversandsDatum
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.SystemColors.ButtonHighlight;
      this.ClientSize = new System.Drawing.Size(532, 183);
      this.Controls.Add(this.Button_Abbrechen);
      this.Controls.Add(this.Button_Weiter);
      this.Controls.Add(this.LannenoRadDateTimePickerDatum);
      this.Controls.Add(this.Label_Information);
      this.Controls.Add(this.Label_Sachbearbeiter);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
      this.Name = "MailversandsDatum";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "Datum des Mailversands";
      ((System.ComponentModel.ISupportInitialize)(this.Button_Abbrechen)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.Button_Weiter)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.LannenoRadDateTimePickerDatum)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.Label_Information)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.Label_Sachbearbeiter)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion
    private RadButton Button_Abbrechen;
    private RadButton Button_Weiter;
    private LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker LannenoRadDateTimePickerDatum;
    private RadLabel Label_Information;
    private RadLabel Label_Sachbearbeiter;
  }
}
