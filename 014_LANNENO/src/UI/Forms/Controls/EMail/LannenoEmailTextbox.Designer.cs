namespace lanneno.UI.Forms.Controls.EMail
{
    partial class LannenoEmailTextbox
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            EmailRadValidationProvider = new Telerik.WinControls.UI.RadValidationProvider(components);
            this.RadContextMenu = new Telerik.WinControls.UI.RadContextMenu(components);
            this.RueckgaengigRadMenuItem = new Telerik.WinControls.UI.RadMenuItem();
            this.RadMenuSeparatorItem = new Telerik.WinControls.UI.RadMenuSeparatorItem();
            this.AusschneidenRadMenuItem = new Telerik.WinControls.UI.RadMenuItem();
            this.KopierenRadMenuItem = new Telerik.WinControls.UI.RadMenuItem();
            this.EinfuegenRadMenuItem = new Telerik.WinControls.UI.RadMenuItem();
            this.LoeschenRadMenuItem = new Telerik.WinControls.UI.RadMenuItem();
            this.VorAlleRadMenuSeparatorItem = new Telerik.WinControls.UI.RadMenuSeparatorItem();
            this.AlleAuswaehlenRadMenuItem = new Telerik.WinControls.UI.RadMenuItem();
            ((System.ComponentModel.ISupportInitialize)(EmailRadValidationProvider)).BeginInit();
            ((Telerik.WinControls.RadElement)(MaskedEditBoxElement.TextBoxItem)).MouseDown += TextBoxItem_MouseDown;
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            SuspendLayout();
            // 
            // RadContextMenu
            // 
            this.RadContextMenu.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.RueckgaengigRadMenuItem,
            this.RadMenuSeparatorItem,
            this.AusschneidenRadMenuItem,
            this.KopierenRadMenuItem,
            this.EinfuegenRadMenuItem,
            this.LoeschenRadMenuItem,
            this.VorAlleRadMenuSeparatorItem,
            this.AlleAuswaehlenRadMenuItem});
            // 
            // RueckgaengigRadMenuItem
            // 
            this.RueckgaengigRadMenuItem.Name = "RueckgaengigRadMenuItem";
            this.RueckgaengigRadMenuItem.Text = "Rückgängig";
            this.RueckgaengigRadMenuItem.Click += new System.EventHandler(RueckgaengigRadMenuItem_Click);
            // 
            // RadMenuSeparatorItem
            // 
            this.RadMenuSeparatorItem.Name = "RadMenuSeparatorItem";
            this.RadMenuSeparatorItem.Text = "RadMenuSeparatorItem";
            this.RadMenuSeparatorItem.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // AusschneidenRadMenuItem
            // 
            this.AusschneidenRadMenuItem.Name = "AusschneidenRadMenuItem";
            this.AusschneidenRadMenuItem.Text = "Ausschneiden";
            this.AusschneidenRadMenuItem.Click += new System.EventHandler(AusschneidenRadMenuItem_Click);
            // 
            // KopierenRadMenuItem
            // 
            this.KopierenRadMenuItem.Name = "KopierenRadMenuItem";
            this.KopierenRadMenuItem.Text = "Kopieren";
            this.KopierenRadMenuItem.Click += new System.EventHandler(KopierenRadMenuItem_Click);
            // 
            // EinfuegenRadMenuItem
            // 
            this.EinfuegenRadMenuItem.Name = "EinfuegenRadMenuItem";
            this.EinfuegenRadMenuItem.Text = "Einfügen";
            this.EinfuegenRadMenuItem.Click += new System.EventHandler(EinfuegenRadMenuItem_Click);
            // 
            // LoeschenRadMenuItem
            // 
            this.LoeschenRadMenuItem.Name = "LoeschenRadMenuItem";
            this.LoeschenRadMenuItem.Text = "Löschen";
            this.LoeschenRadMenuItem.Click += new System.EventHandler(LoeschenRadMenuItem_Click);
            // 
            // VorAlleRadMenuSeparatorItem
            // 
            this.VorAlleRadMenuSeparatorItem.AccessibleDescription = "radMenuSeparatorItem";
            this.VorAlleRadMenuSeparatorItem.Name = "VorAlleRadMenuSeparatorItem";
            this.VorAlleRadMenuSeparatorItem.Text = "RadMenuSeparatorItem";
            this.VorAlleRadMenuSeparatorItem.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // AlleAuswaehlenRadMenuItem
            // 
            this.AlleAuswaehlenRadMenuItem.Name = "AlleAuswaehlenRadMenuItem";
            this.AlleAuswaehlenRadMenuItem.Text = "Alle auswählen";
            this.AlleAuswaehlenRadMenuItem.Click += new System.EventHandler(AlleAuswaehlenRadMenuItem_Click);
            // 
            // LannenoEmailTextbox
            // 
            this.KeyPress += LannenoEmailTextbox_KeyPress;
            this.TextChanged += LannenoEmailTextbox_TextChanged;
            ((System.ComponentModel.ISupportInitialize)(EmailRadValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private Telerik.WinControls.UI.RadValidationProvider EmailRadValidationProvider;
        private Telerik.WinControls.UI.RadContextMenu RadContextMenu;
        private Telerik.WinControls.UI.RadMenuItem RueckgaengigRadMenuItem;
        private Telerik.WinControls.UI.RadMenuSeparatorItem RadMenuSeparatorItem;
        private Telerik.WinControls.UI.RadMenuItem AusschneidenRadMenuItem;
        private Telerik.WinControls.UI.RadMenuItem KopierenRadMenuItem;
        private Telerik.WinControls.UI.RadMenuItem EinfuegenRadMenuItem;
        private Telerik.WinControls.UI.RadMenuItem LoeschenRadMenuItem;
        private Telerik.WinControls.UI.RadMenuSeparatorItem VorAlleRadMenuSeparatorItem;
        private Telerik.WinControls.UI.RadMenuItem AlleAuswaehlenRadMenuItem;
    }
}
