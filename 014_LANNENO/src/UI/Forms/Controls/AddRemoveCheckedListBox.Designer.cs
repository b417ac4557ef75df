namespace lanneno.UI.Forms.Controls
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Drawing;
    using System.Windows.Forms;

    [ExcludeFromCodeCoverage()]
    partial class AddRemoveCheckedListBox
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Panel BottomPanel;
        private System.Windows.Forms.Button LöschenButton;
        private System.Windows.Forms.Button HinzufügenButton;
        public System.Windows.Forms.CheckedListBox ListBox;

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
            BottomPanel = new System.Windows.Forms.Panel();
            this.LöschenButton = new System.Windows.Forms.Button();
            this.HinzufügenButton = new System.Windows.Forms.Button();
            this.ListBox = new System.Windows.Forms.CheckedListBox();
            this.BottomPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // BottomPanel
            // 
            this.BottomPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.BottomPanel.BackColor = System.Drawing.Color.White;
            this.BottomPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BottomPanel.Controls.Add(this.LöschenButton);
            this.BottomPanel.Controls.Add(this.HinzufügenButton);
            this.BottomPanel.Location = new System.Drawing.Point(0, 217);
            this.BottomPanel.Name = "BottomPanel";
            this.BottomPanel.Size = new System.Drawing.Size(197, 24);
            this.BottomPanel.TabIndex = 13;
            // 
            // LöschenButton
            // 
            this.LöschenButton.BackColor = System.Drawing.Color.White;
            this.LöschenButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.LöschenButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.LöschenButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LöschenButton.Location = new System.Drawing.Point(23, -2);
            this.LöschenButton.Name = "LöschenButton";
            this.LöschenButton.Size = new System.Drawing.Size(26, 26);
            this.LöschenButton.TabIndex = 1;
            this.LöschenButton.Text = "-";
            this.LöschenButton.UseVisualStyleBackColor = false;
            this.LöschenButton.Click += new System.EventHandler(this.LöschenButton_Click);
            // 
            // HinzufügenButton
            // 
            this.HinzufügenButton.BackColor = System.Drawing.Color.White;
            this.HinzufügenButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.HinzufügenButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.HinzufügenButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HinzufügenButton.Location = new System.Drawing.Point(-2, -2);
            this.HinzufügenButton.Name = "HinzufügenButton";
            this.HinzufügenButton.Size = new System.Drawing.Size(26, 26);
            this.HinzufügenButton.TabIndex = 0;
            this.HinzufügenButton.Text = "+";
            this.HinzufügenButton.UseVisualStyleBackColor = false;
            this.HinzufügenButton.Click += new System.EventHandler(this.HinzufügenButton_Click);
            // 
            // ListBox
            // 
            this.ListBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ListBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ListBox.CheckOnClick = true;
            this.ListBox.FormattingEnabled = true;
            this.ListBox.IntegralHeight = false;
            this.ListBox.Location = new System.Drawing.Point(0, 0);
            this.ListBox.Name = "ListBox";
            this.ListBox.ScrollAlwaysVisible = true;
            this.ListBox.Size = new System.Drawing.Size(197, 218);
            this.ListBox.TabIndex = 12;
            this.ListBox.DoubleClick += new System.EventHandler( this.ListBox_DoubleClick );
            // 
            // AddRemoveCheckedListBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add( this.BottomPanel );
            this.Controls.Add( this.ListBox );
            this.Name = "AddRemoveCheckedListBox";
            this.Size = new System.Drawing.Size( 197, 242 );
            this.BottomPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
