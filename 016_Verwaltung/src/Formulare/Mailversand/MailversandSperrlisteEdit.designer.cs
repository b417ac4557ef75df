using Telerik.WinControls.UI;
using lanneno.UI.Forms.Controls.EMail;

namespace Verwaltung.Formulare.Mailversand
{
  partial class MailversandSperrlisteEdit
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
      this._btnOk = new Telerik.WinControls.UI.RadButton();
      this._btnAbbrechen = new Telerik.WinControls.UI.RadButton();
      this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
      this.LannenoEmailTextbox_Email = new lanneno.UI.Forms.Controls.EMail.LannenoEmailTextbox();
      ((System.ComponentModel.ISupportInitialize)(this._btnOk)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._btnAbbrechen)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
      this.SuspendLayout();
      // 
      // btnOk
      // 
      this._btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this._btnOk.Location = new System.Drawing.Point(132, 102);
      this._btnOk.Name = "btnOk";
      this._btnOk.Size = new System.Drawing.Size(90, 32);
      this._btnOk.TabIndex = 11;
      this._btnOk.Text = "OK";
      this._btnOk.Click += new System.EventHandler(this.btnOk_Click);
      // 
      // btnAbbrechen
      // 
      this._btnAbbrechen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this._btnAbbrechen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this._btnAbbrechen.Location = new System.Drawing.Point(230, 102);
      this._btnAbbrechen.Name = "btnAbbrechen";
      this._btnAbbrechen.Size = new System.Drawing.Size(90, 32);
      this._btnAbbrechen.TabIndex = 10;
      this._btnAbbrechen.Text = "Abbrechen";
      this._btnAbbrechen.Click += new System.EventHandler(this.btnAbbrechen_Click);
      // 
      // radLabel1
      // 
      this.radLabel1.Location = new System.Drawing.Point(12, 12);
      this.radLabel1.Name = "radLabel1";
      this.radLabel1.Size = new System.Drawing.Size(80, 18);
      this.radLabel1.TabIndex = 17;
      this.radLabel1.Text = "E-Mail-Adresse";
      // 
      // LannenoEmailTextbox_Email
      // 
      this.LannenoEmailTextbox_Email.Culture = new System.Globalization.CultureInfo("");
      this.LannenoEmailTextbox_Email.Location = new System.Drawing.Point(12, 49);
      this.LannenoEmailTextbox_Email.Name = "LannenoEmailTextbox_Email";
      this.LannenoEmailTextbox_Email.Size = new System.Drawing.Size(275, 20);
      this.LannenoEmailTextbox_Email.TabIndex = 18;
      this.LannenoEmailTextbox_Email.TextChanged += new System.EventHandler(this.LannenoEmailTextbox_Email_TextChanged);
      // 
      // MailversandSperrlisteEdit
      // 
      this.AcceptButton = this._btnOk;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.White;
      this.CancelButton = this._btnAbbrechen;
      this.ClientSize = new System.Drawing.Size(332, 146);
      this.Controls.Add(this.LannenoEmailTextbox_Email);
      this.Controls.Add(this.radLabel1);
      this.Controls.Add(this._btnOk);
      this.Controls.Add(this._btnAbbrechen);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "MailversandSperrlisteEdit";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "E-Mail-Adresse eintragen";
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MailversandSperrlisteEdit_FormClosing);
      this.Load += new System.EventHandler(this.MailversandSperrlisteEdit_Load);
      ((System.ComponentModel.ISupportInitialize)(this._btnOk)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._btnAbbrechen)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion
    private RadButton _btnOk;
    private RadButton _btnAbbrechen;
    private RadLabel radLabel1;
    private LannenoEmailTextbox LannenoEmailTextbox_Email;
  }
}
