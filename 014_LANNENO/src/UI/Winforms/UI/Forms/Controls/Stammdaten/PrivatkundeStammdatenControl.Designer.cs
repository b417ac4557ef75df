using System.ComponentModel;
using lanneno.UI.Forms.Controls;
using Telerik.WinControls.UI;

namespace LANNENO.UI.Winforms.UI.Forms.Controls.Stammdaten
{
    partial class PrivatkundeStammdatenControl
    {
        IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Komponentenentwurf

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        void InitializeComponent()
        {
            this.VornameRadLabel = new Telerik.WinControls.UI.RadLabel();
            this.VornameRadTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.NachnameLabel = new Telerik.WinControls.UI.RadLabel();
            this.NachnameRadTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.AnredeLannenoRadDropDownList = new lanneno.UI.Forms.Controls.LannenoRadDropDownList();
            this.AnredeRadLabel = new Telerik.WinControls.UI.RadLabel();
            ((System.ComponentModel.ISupportInitialize)(this.VornameRadLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VornameRadTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NachnameLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NachnameRadTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AnredeLannenoRadDropDownList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AnredeRadLabel)).BeginInit();
            this.SuspendLayout();
            // 
            // VornameRadLabel
            // 
            this.VornameRadLabel.Location = new System.Drawing.Point(0, 34);
            this.VornameRadLabel.Name = "VornameRadLabel";
            this.VornameRadLabel.Size = new System.Drawing.Size(52, 18);
            this.VornameRadLabel.TabIndex = 2;
            this.VornameRadLabel.Text = "Vorname";
            this.VornameRadLabel.ThemeName = "Fluent";
            // 
            // VornameRadTextBox
            // 
            this.VornameRadTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.VornameRadTextBox.Location = new System.Drawing.Point(130, 30);
            this.VornameRadTextBox.Name = "VornameRadTextBox";
            this.VornameRadTextBox.Size = new System.Drawing.Size(273, 24);
            this.VornameRadTextBox.TabIndex = 3;
            this.VornameRadTextBox.ThemeName = "Fluent";
            this.VornameRadTextBox.TextChanged += new System.EventHandler(this.Controls_ValueChanged);
            // 
            // NachnameLabel
            // 
            this.NachnameLabel.Location = new System.Drawing.Point(0, 64);
            this.NachnameLabel.Name = "NachnameLabel";
            this.NachnameLabel.Size = new System.Drawing.Size(60, 18);
            this.NachnameLabel.TabIndex = 4;
            this.NachnameLabel.Text = "Nachname";
            this.NachnameLabel.ThemeName = "Fluent";
            // 
            // NachnameRadTextBox
            // 
            this.NachnameRadTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.NachnameRadTextBox.Location = new System.Drawing.Point(130, 60);
            this.NachnameRadTextBox.Name = "NachnameRadTextBox";
            this.NachnameRadTextBox.Size = new System.Drawing.Size(273, 24);
            this.NachnameRadTextBox.TabIndex = 5;
            this.NachnameRadTextBox.ThemeName = "Fluent";
            this.NachnameRadTextBox.TextChanged += new System.EventHandler(this.Controls_ValueChanged);
            // 
            // AnredeLannenoRadDropDownList
            // 
            this.AnredeLannenoRadDropDownList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.AnredeLannenoRadDropDownList.DefaultItemsCountInDropDown = 12;
            this.AnredeLannenoRadDropDownList.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.AnredeLannenoRadDropDownList.Location = new System.Drawing.Point(130, 0);
            this.AnredeLannenoRadDropDownList.Name = "AnredeLannenoRadDropDownList";
            this.AnredeLannenoRadDropDownList.Required = false;
            this.AnredeLannenoRadDropDownList.Size = new System.Drawing.Size(273, 24);
            this.AnredeLannenoRadDropDownList.TabIndex = 1;
            this.AnredeLannenoRadDropDownList.ThemeName = "Fluent";
            this.AnredeLannenoRadDropDownList.SelectedValueChanged += new System.EventHandler(this.Controls_ValueChanged);
            // 
            // AnredeRadLabel
            // 
            this.AnredeRadLabel.Location = new System.Drawing.Point(0, 3);
            this.AnredeRadLabel.Name = "AnredeRadLabel";
            this.AnredeRadLabel.Size = new System.Drawing.Size(42, 18);
            this.AnredeRadLabel.TabIndex = 0;
            this.AnredeRadLabel.Text = "Anrede";
            this.AnredeRadLabel.ThemeName = "Fluent";
            // 
            // PrivatkundeStammdatenControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.AnredeRadLabel);
            this.Controls.Add(this.AnredeLannenoRadDropDownList);
            this.Controls.Add(this.NachnameLabel);
            this.Controls.Add(this.NachnameRadTextBox);
            this.Controls.Add(this.VornameRadLabel);
            this.Controls.Add(this.VornameRadTextBox);
            this.Name = "PrivatkundeStammdatenControl";
            this.Size = new System.Drawing.Size(403, 87);
            ((System.ComponentModel.ISupportInitialize)(this.VornameRadLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VornameRadTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NachnameLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NachnameRadTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AnredeLannenoRadDropDownList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AnredeRadLabel)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        RadLabel VornameRadLabel;
        RadTextBox VornameRadTextBox;
        RadLabel NachnameLabel;
        RadTextBox NachnameRadTextBox;
        public LannenoRadDropDownList AnredeLannenoRadDropDownList;
        RadLabel AnredeRadLabel;
    }
}
