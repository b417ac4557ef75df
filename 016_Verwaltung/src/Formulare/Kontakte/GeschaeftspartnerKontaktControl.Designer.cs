using lanneno.Rollen;

using Verwaltung.Classes.Kontakt;

namespace Verwaltung.Formulare.Kontakte;

partial class GeschaeftspartnerKontaktControl
{
    private System.ComponentModel.IContainer components;

    protected override void SetSpeichernButtonActivation()
    {
        base.SetSpeichernButtonActivation();

        if (Kontaktart.HasValue)
        {
            bool allowed = KontaktManager.Berechtigung(Kontaktart.Value)
                            || kontakt?.ExternerTeilnehmerID == currentUser.ID
                            || kontakt?.MitarbeiterID == currentUser.ID;

            SpeichernToolStripButton.Enabled = Changed && Kontaktart.HasValue && allowed && (IsNewRow || !IsNewRow);
            SpeichernToolStripButton.ToolTipText = allowed ? "Kontakt speichern" : "Keine Speicherberechtigung für diese Kontaktart!";
        }
    }

    protected override void ApplyUserRights()
    {
        base.ApplyUserRights();

        KontaktHinzufuegenToolStripButton.Enabled = rollenManager.HatRolle(Rolle.GeschaeftspartnerKontaktAnlegenErlaubt, false);
    }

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

    #region Vom Komponenten-Designer generierter Code

    /// <summary> 
    /// Erforderliche Methode für die Designerunterstützung. 
    /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
    /// </summary>
    private void InitializeComponent()
    {
		this.components = new System.ComponentModel.Container();
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
    }

    #endregion
}
