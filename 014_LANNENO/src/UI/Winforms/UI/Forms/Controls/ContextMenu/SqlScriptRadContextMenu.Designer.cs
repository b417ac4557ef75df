using Telerik.WinControls.UI;

namespace LANNENO.UI.Winforms.UI.Forms.Controls.ContextMenu
{
    partial class SqlScriptRadContextMenu<TEntity, TScriptGenerator>
    {
        #region designer generated code

        /// <summary>
        /// Hinzufügen
        /// </summary>
        private RadMenuItem InsertRadMenuItem;

        /// <summary>
        /// In Zwischenablage kopieren
        /// </summary>
        private RadMenuItem InsertCopyRadMenuItem;

        /// <summary>
        /// Speichern unter...
        /// </summary>
        private RadMenuItem InsertDialogRadMenuItem;

        /// <summary>
        /// Entfernen
        /// </summary>
        private RadMenuItem DeleteRadMenuItem;

        /// <summary>
        /// Aktualisieren
        /// </summary>
        private RadMenuItem UpdateRadMenuItem;

        /// <summary>
        /// In Zwischenablage kopieren
        /// </summary>
        private RadMenuItem DeleteCopyRadMenuItem;

        /// <summary>
        /// Speichern unter...
        /// </summary>
        private RadMenuItem DeleteDialogRadMenuItem;

        /// <summary>
        /// In Zwischenablage kopieren
        /// </summary>
        private RadMenuItem UpdateCopyRadMenuItem;

        /// <summary>
        /// Speichern unter...
        /// </summary>
        private RadMenuItem UpdateDialogRadMenuItem;

        private void InitializeComponent()
        {
            this.SqlSkripGenerierenRadMenuItem = new Telerik.WinControls.UI.RadMenuItem();
            this.InsertRadMenuItem = new Telerik.WinControls.UI.RadMenuItem();
            this.InsertCopyRadMenuItem = new Telerik.WinControls.UI.RadMenuItem();
            this.InsertDialogRadMenuItem = new Telerik.WinControls.UI.RadMenuItem();
            this.DeleteRadMenuItem = new Telerik.WinControls.UI.RadMenuItem();
            this.DeleteCopyRadMenuItem = new Telerik.WinControls.UI.RadMenuItem();
            this.DeleteDialogRadMenuItem = new Telerik.WinControls.UI.RadMenuItem();
            this.UpdateRadMenuItem = new Telerik.WinControls.UI.RadMenuItem();
            this.UpdateCopyRadMenuItem = new Telerik.WinControls.UI.RadMenuItem();
            this.UpdateDialogRadMenuItem = new Telerik.WinControls.UI.RadMenuItem();
            this.UpdateNamingRadMenuItem = new Telerik.WinControls.UI.RadMenuItem();
            this.UpdateNamingCopyRadMenuItem = new Telerik.WinControls.UI.RadMenuItem();
            this.UpdateNamingDialogRadMenuItem = new Telerik.WinControls.UI.RadMenuItem();
            // 
            // SqlSkripGenerierenRadMenuItem
            // 
            this.SqlSkripGenerierenRadMenuItem.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.InsertRadMenuItem,
            this.DeleteRadMenuItem,
            this.UpdateRadMenuItem,
            this.UpdateNamingRadMenuItem});
            this.SqlSkripGenerierenRadMenuItem.Name = "SqlSkripGenerierenRadMenuItem";
            this.SqlSkripGenerierenRadMenuItem.Text = "SQL Skript generieren";
            // 
            // InsertRadMenuItem
            // 
            this.InsertRadMenuItem.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.InsertCopyRadMenuItem,
            this.InsertDialogRadMenuItem});
            this.InsertRadMenuItem.Name = "InsertRadMenuItem";
            this.InsertRadMenuItem.Text = "Hinzufügen";
            // 
            // InsertCopyRadMenuItem
            // 
            this.InsertCopyRadMenuItem.Name = "InsertCopyRadMenuItem";
            this.InsertCopyRadMenuItem.Text = "In Zwischenablage kopieren";
            this.InsertCopyRadMenuItem.Click += new System.EventHandler(this.InsertCopyRadMenuItem_Click);
            // 
            // InsertDialogRadMenuItem
            // 
            this.InsertDialogRadMenuItem.Name = "InsertDialogRadMenuItem";
            this.InsertDialogRadMenuItem.Text = "Speichern unter...";
            this.InsertDialogRadMenuItem.Click += new System.EventHandler(this.InsertDialogRadMenuItem_Click);
            // 
            // DeleteRadMenuItem
            // 
            this.DeleteRadMenuItem.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.DeleteCopyRadMenuItem,
            this.DeleteDialogRadMenuItem});
            this.DeleteRadMenuItem.Name = "DeleteRadMenuItem";
            this.DeleteRadMenuItem.Text = "Entfernen";
            // 
            // DeleteCopyRadMenuItem
            // 
            this.DeleteCopyRadMenuItem.Name = "DeleteCopyRadMenuItem";
            this.DeleteCopyRadMenuItem.Text = "In Zwischenablage kopieren";
            this.DeleteCopyRadMenuItem.Click += new System.EventHandler(this.DeleteCopyRadMenuItem_Click);
            // 
            // DeleteDialogRadMenuItem
            // 
            this.DeleteDialogRadMenuItem.Name = "DeleteDialogRadMenuItem";
            this.DeleteDialogRadMenuItem.Text = "Speichern unter...";
            this.DeleteDialogRadMenuItem.Click += new System.EventHandler(this.DeleteDialogRadMenuItem_Click);
            // 
            // UpdateRadMenuItem
            // 
            this.UpdateRadMenuItem.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.UpdateCopyRadMenuItem,
            this.UpdateDialogRadMenuItem});
            this.UpdateRadMenuItem.Name = "UpdateRadMenuItem";
            this.UpdateRadMenuItem.Text = "Aktualisieren";
            // 
            // UpdateCopyRadMenuItem
            // 
            this.UpdateCopyRadMenuItem.Name = "UpdateCopyRadMenuItem";
            this.UpdateCopyRadMenuItem.Text = "In Zwischenablage kopieren";
            this.UpdateCopyRadMenuItem.Click += new System.EventHandler(this.UpdateCopyRadMenuItem_Click);
            // 
            // UpdateDialogRadMenuItem
            // 
            this.UpdateDialogRadMenuItem.Name = "UpdateDialogRadMenuItem";
            this.UpdateDialogRadMenuItem.Text = "Speichern unter...";
            this.UpdateDialogRadMenuItem.Click += new System.EventHandler(this.UpdateDialogRadMenuItem_Click);
            // 
            // UpdateNamingRadMenuItem
            // 
            this.UpdateNamingRadMenuItem.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.UpdateNamingCopyRadMenuItem,
            this.UpdateNamingDialogRadMenuItem});
            this.UpdateNamingRadMenuItem.Name = "UpdateNamingRadMenuItem";
            this.UpdateNamingRadMenuItem.Text = "Aktualisieren - Name anpassen";
            // 
            // UpdateNamingCopyRadMenuItem
            // 
            this.UpdateNamingCopyRadMenuItem.Name = "UpdateNamingCopyRadMenuItem";
            this.UpdateNamingCopyRadMenuItem.Text = "In Zwischenablage kopieren";
            this.UpdateNamingCopyRadMenuItem.Click += new System.EventHandler(this.UpdateNamingCopyRadMenuItem_Click);
            // 
            // UpdateNamingDialogRadMenuItem
            // 
            this.UpdateNamingDialogRadMenuItem.Name = "UpdateNamingDialogRadMenuItem";
            this.UpdateNamingDialogRadMenuItem.Text = "Speichern unter...";
            this.UpdateNamingDialogRadMenuItem.Click += new System.EventHandler(this.UpdateNamingDialogRadMenuItem_Click);
            // 
            // SqlScriptRadContextMenu
            // 
            this.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.SqlSkripGenerierenRadMenuItem});
        }

        #endregion
    }
}
