using System.ComponentModel;
using System.Windows.Forms;
using lanneno.UI.Forms.Controls;
using Telerik.WinControls.UI;

namespace LANNENO.UI.Winforms.UI.Forms.Controls.Stammdaten
{
    partial class StammdatenControl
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

        #region Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode muss nicht mit dem Code-Editor geändert werden.
        /// </summary>
        void InitializeComponent()
        {
            this.KundenTypRadLabel = new Telerik.WinControls.UI.RadLabel();
            this.KundenTypLannenoRadDropDownList = new lanneno.UI.Forms.Controls.LannenoRadDropDownList();
            this.GewerbekundeStammdatenControl = new LANNENO.UI.Winforms.UI.Forms.Controls.Stammdaten.GewerbekundeStammdatenControl();
            this.PrivatkundeStammdatenControl = new LANNENO.UI.Winforms.UI.Forms.Controls.Stammdaten.PrivatkundeStammdatenControl();
            this.KundentypPanel = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.KundenTypRadLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KundenTypLannenoRadDropDownList)).BeginInit();
            this.KundentypPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // KundenTypRadLabel
            // 
            this.KundenTypRadLabel.Location = new System.Drawing.Point(0, 3);
            this.KundenTypRadLabel.Name = "KundenTypRadLabel";
            this.KundenTypRadLabel.Size = new System.Drawing.Size(61, 18);
            this.KundenTypRadLabel.TabIndex = 0;
            this.KundenTypRadLabel.Text = "Kundentyp";
            // 
            // KundenTypLannenoRadDropDownList
            // 
            this.KundenTypLannenoRadDropDownList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.KundenTypLannenoRadDropDownList.DefaultItemsCountInDropDown = 12;
            this.KundenTypLannenoRadDropDownList.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.KundenTypLannenoRadDropDownList.Location = new System.Drawing.Point(130, 0);
            this.KundenTypLannenoRadDropDownList.Name = "KundenTypLannenoRadDropDownList";
            this.KundenTypLannenoRadDropDownList.Required = false;
            this.KundenTypLannenoRadDropDownList.Size = new System.Drawing.Size(374, 24);
            this.KundenTypLannenoRadDropDownList.TabIndex = 1;
            this.KundenTypLannenoRadDropDownList.ThemeName = "Fluent";
            this.KundenTypLannenoRadDropDownList.SelectedValueChanged += new System.EventHandler(this.KundenTypLannenoRadDropDownList_SelectedValueChanged);
            // 
            // GewerbekundeStammdatenControl
            // 
            this.GewerbekundeStammdatenControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.GewerbekundeStammdatenControl.BackColor = System.Drawing.Color.White;
            this.GewerbekundeStammdatenControl.Changed = false;
            this.GewerbekundeStammdatenControl.Gewerbekunde = null;
            this.GewerbekundeStammdatenControl.Location = new System.Drawing.Point(0, 30);
            this.GewerbekundeStammdatenControl.Name = "GewerbekundeStammdatenControl";
            this.GewerbekundeStammdatenControl.Size = new System.Drawing.Size(504, 27);
            this.GewerbekundeStammdatenControl.TabIndex = 1;
            // 
            // PrivatkundeStammdatenControl
            // 
            this.PrivatkundeStammdatenControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.PrivatkundeStammdatenControl.BackColor = System.Drawing.Color.White;
            this.PrivatkundeStammdatenControl.Changed = false;
            this.PrivatkundeStammdatenControl.Location = new System.Drawing.Point(0, 30);
            this.PrivatkundeStammdatenControl.Name = "PrivatkundeStammdatenControl";
            this.PrivatkundeStammdatenControl.Privatkunde = null;
            this.PrivatkundeStammdatenControl.Size = new System.Drawing.Size(504, 87);
            this.PrivatkundeStammdatenControl.TabIndex = 2;
            // 
            // KundentypPanel
            // 
            this.KundentypPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.KundentypPanel.Controls.Add(this.KundenTypLannenoRadDropDownList);
            this.KundentypPanel.Controls.Add(this.KundenTypRadLabel);
            this.KundentypPanel.Location = new System.Drawing.Point(0, 0);
            this.KundentypPanel.Name = "KundentypPanel";
            this.KundentypPanel.Size = new System.Drawing.Size(507, 27);
            this.KundentypPanel.TabIndex = 0;
            // 
            // StammdatenControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.GewerbekundeStammdatenControl);
            this.Controls.Add(this.PrivatkundeStammdatenControl);
            this.Controls.Add(this.KundentypPanel);
            this.Name = "StammdatenControl";
            this.Size = new System.Drawing.Size(507, 115);
            ((System.ComponentModel.ISupportInitialize)(this.KundenTypRadLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KundenTypLannenoRadDropDownList)).EndInit();
            this.KundentypPanel.ResumeLayout(false);
            this.KundentypPanel.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
        RadLabel KundenTypRadLabel;
        public LannenoRadDropDownList KundenTypLannenoRadDropDownList;
        GewerbekundeStammdatenControl GewerbekundeStammdatenControl;
        PrivatkundeStammdatenControl PrivatkundeStammdatenControl;
        Panel KundentypPanel;
    }
}
