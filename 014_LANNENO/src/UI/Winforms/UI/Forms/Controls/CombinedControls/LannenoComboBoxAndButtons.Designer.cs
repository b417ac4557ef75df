namespace lanneno.UI.Winforms.UI.Forms.Controls.CombinedControls
{
    partial class LannenoComboBoxAndButtons
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
        
        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.Button1 = new lanneno.UI.Forms.Controls.LannenoButton();
            this.Button2 = new lanneno.UI.Forms.Controls.LannenoButton();
            this.ComboBoxSearchable1 = new lanneno.UI.Forms.Controls.LannenoComboBoxSearchable();
            this.SuspendLayout();
            // 
            // Button1
            // 
            this.Button1.AutoSize = true;
            this.Button1.Dock = System.Windows.Forms.DockStyle.Left;
            this.Button1.Location = new System.Drawing.Point(0, 0);
            this.Button1.Name = "Button1";
            this.Button1.Size = new System.Drawing.Size(75, 24);
            this.Button1.TabIndex = 0;
            this.Button1.Text = "button1";
            this.Button1.ToolTipText = null;
            this.Button1.UseVisualStyleBackColor = true;
            // 
            // Button2
            // 
            this.Button2.AutoSize = true;
            this.Button2.Dock = System.Windows.Forms.DockStyle.Right;
            this.Button2.Location = new System.Drawing.Point(285, 0);
            this.Button2.Name = "Button2";
            this.Button2.Size = new System.Drawing.Size(75, 24);
            this.Button2.TabIndex = 1;
            this.Button2.Text = "button2";
            this.Button2.ToolTipText = null;
            this.Button2.UseVisualStyleBackColor = true;
            // 
            // ComboBoxSearchable1
            // 
            this.ComboBoxSearchable1.CompareOtion = System.Globalization.CompareOptions.IgnoreCase;
            this.ComboBoxSearchable1.Culture = new System.Globalization.CultureInfo("de-DE");
            this.ComboBoxSearchable1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ComboBoxSearchable1.FormattingEnabled = true;
            this.ComboBoxSearchable1.KvpSource = null;
            this.ComboBoxSearchable1.Location = new System.Drawing.Point(75, 0);
            this.ComboBoxSearchable1.Name = "ComboBoxSearchable1";
            this.ComboBoxSearchable1.Required = false;
            this.ComboBoxSearchable1.Size = new System.Drawing.Size(210, 21);
            this.ComboBoxSearchable1.TabIndex = 2;
            // 
            // LannenoComboBoxAndButtons
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ComboBoxSearchable1);
            this.Controls.Add(this.Button2);
            this.Controls.Add(this.Button1);
            this.Name = "LannenoComboBoxAndButtons";
            this.Size = new System.Drawing.Size(360, 24);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public lanneno.UI.Forms.Controls.LannenoButton Button1 { get; private set; }
        public lanneno.UI.Forms.Controls.LannenoButton Button2 { get; private set; }
        public lanneno.UI.Forms.Controls.LannenoComboBoxSearchable ComboBoxSearchable1 { get; private set; }
    }
}
