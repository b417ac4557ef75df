namespace LANNENO.UI.Winforms.UI.Forms.Controls.Paging;

public partial class PagingControl {
    #region Component Designer generated code

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
        this.ErsteSeiteButton = new Telerik.WinControls.UI.RadButton();
        this.LetzteSeiteButton = new Telerik.WinControls.UI.RadButton();
        this.SeiteLabel = new Telerik.WinControls.UI.RadLabel();
        this.NaechsteSeiteButton = new Telerik.WinControls.UI.RadButton();
        this.VorherigeSeiteButton = new Telerik.WinControls.UI.RadButton();
        this.VonRadLabel = new Telerik.WinControls.UI.RadLabel();
        this.AktuelleSeiteRadSpinEditor = new Telerik.WinControls.UI.RadSpinEditor();
        ((System.ComponentModel.ISupportInitialize)(this.ErsteSeiteButton)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.LetzteSeiteButton)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.SeiteLabel)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.NaechsteSeiteButton)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.VorherigeSeiteButton)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.VonRadLabel)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.AktuelleSeiteRadSpinEditor)).BeginInit();
        this.SuspendLayout();
        // 
        // ErsteSeiteButton
        // 
        this.ErsteSeiteButton.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.ErsteSeiteButton.Location = new System.Drawing.Point(0, 0);
        this.ErsteSeiteButton.Name = "ErsteSeiteButton";
        this.ErsteSeiteButton.Size = new System.Drawing.Size(32, 32);
        this.ErsteSeiteButton.TabIndex = 0;
        this.ErsteSeiteButton.Text = "❰❰";
        this.ErsteSeiteButton.Click += new System.EventHandler(this.ErsteSeiteButton_Click);
        // 
        // LetzteSeiteButton
        // 
        this.LetzteSeiteButton.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.LetzteSeiteButton.Location = new System.Drawing.Point(256, 0);
        this.LetzteSeiteButton.Name = "LetzteSeiteButton";
        this.LetzteSeiteButton.Size = new System.Drawing.Size(32, 32);
        this.LetzteSeiteButton.TabIndex = 6;
        this.LetzteSeiteButton.Text = "❱❱";
        this.LetzteSeiteButton.Click += new System.EventHandler(this.LetzteSeiteButton_Click);
        // 
        // SeiteLabel
        // 
        this.SeiteLabel.Location = new System.Drawing.Point(74, 7);
        this.SeiteLabel.Name = "SeiteLabel";
        this.SeiteLabel.Size = new System.Drawing.Size(31, 18);
        this.SeiteLabel.TabIndex = 2;
        this.SeiteLabel.Text = "Seite";
        this.SeiteLabel.TextAlignment = System.Drawing.ContentAlignment.TopLeft;
        // 
        // NaechsteSeiteButton
        // 
        this.NaechsteSeiteButton.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.NaechsteSeiteButton.Location = new System.Drawing.Point(220, 0);
        this.NaechsteSeiteButton.Name = "NaechsteSeiteButton";
        this.NaechsteSeiteButton.Size = new System.Drawing.Size(32, 32);
        this.NaechsteSeiteButton.TabIndex = 5;
        this.NaechsteSeiteButton.Text = "❱";
        this.NaechsteSeiteButton.Click += new System.EventHandler(this.NaechsteSeiteButton_Click);
        // 
        // VorherigeSeiteButton
        // 
        this.VorherigeSeiteButton.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.VorherigeSeiteButton.Location = new System.Drawing.Point(36, 0);
        this.VorherigeSeiteButton.Name = "VorherigeSeiteButton";
        this.VorherigeSeiteButton.Size = new System.Drawing.Size(32, 32);
        this.VorherigeSeiteButton.TabIndex = 1;
        this.VorherigeSeiteButton.Text = "❰";
        this.VorherigeSeiteButton.Click += new System.EventHandler(this.VorherigeSeiteButton_Click);
        // 
        // VonRadLabel
        // 
        this.VonRadLabel.Location = new System.Drawing.Point(163, 7);
        this.VonRadLabel.Name = "VonRadLabel";
        this.VonRadLabel.Size = new System.Drawing.Size(34, 18);
        this.VonRadLabel.TabIndex = 4;
        this.VonRadLabel.Text = "von 0";
        // 
        // AktuelleSeiteRadSpinEditor
        // 
        this.AktuelleSeiteRadSpinEditor.Location = new System.Drawing.Point(111, 4);
        this.AktuelleSeiteRadSpinEditor.Name = "AktuelleSeiteRadSpinEditor";
        this.AktuelleSeiteRadSpinEditor.ShowUpDownButtons = false;
        this.AktuelleSeiteRadSpinEditor.Size = new System.Drawing.Size(49, 20);
        this.AktuelleSeiteRadSpinEditor.TabIndex = 3;
        this.AktuelleSeiteRadSpinEditor.TextAlignment = System.Windows.Forms.HorizontalAlignment.Right;
        this.AktuelleSeiteRadSpinEditor.ThousandsSeparator = true;
        this.AktuelleSeiteRadSpinEditor.ValueChanged += new System.EventHandler(this.AktuelleSeiteRadSpinEditor_ValueChanged);
        // 
        // PagingControl
        // 
        this.BackColor = System.Drawing.SystemColors.Window;
        this.Controls.Add(this.AktuelleSeiteRadSpinEditor);
        this.Controls.Add(this.VonRadLabel);
        this.Controls.Add(this.ErsteSeiteButton);
        this.Controls.Add(this.LetzteSeiteButton);
        this.Controls.Add(this.SeiteLabel);
        this.Controls.Add(this.NaechsteSeiteButton);
        this.Controls.Add(this.VorherigeSeiteButton);
        this.Name = "PagingControl";
        this.Size = new System.Drawing.Size(290, 34);
        ((System.ComponentModel.ISupportInitialize)(this.ErsteSeiteButton)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.LetzteSeiteButton)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.SeiteLabel)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.NaechsteSeiteButton)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.VorherigeSeiteButton)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.VonRadLabel)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.AktuelleSeiteRadSpinEditor)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    #endregion

    private Telerik.WinControls.UI.RadButton ErsteSeiteButton;
    private Telerik.WinControls.UI.RadButton LetzteSeiteButton;
    private Telerik.WinControls.UI.RadLabel SeiteLabel;
    private Telerik.WinControls.UI.RadButton NaechsteSeiteButton;
    private Telerik.WinControls.UI.RadLabel VonRadLabel;
    private Telerik.WinControls.UI.RadSpinEditor AktuelleSeiteRadSpinEditor;
    private Telerik.WinControls.UI.RadButton VorherigeSeiteButton;
}
