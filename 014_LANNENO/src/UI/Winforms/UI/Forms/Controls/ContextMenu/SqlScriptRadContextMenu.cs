/*
 * Generic Telerik context menu that turns a set of entities into SQL insert, delete, update or
 * update-naming scripts. Each script is either copied to the clipboard or saved to a file through
 * ContextMenuManager. Init must run before any item is clicked, because every handler passes the
 * stored collection to the generator. The generator comes from TScriptGenerator in the
 * constructor, outside design mode, and subclasses may replace it in an Init override.
 * SaveSkriptBeforeDelete asks the user how to keep a delete script before a deletion goes ahead.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using lanneno.Data.Services.SqlScript.Interfaces;
using lanneno.Extensions;
using lanneno.Manager;
using Telerik.WinControls.UI;

namespace LANNENO.UI.Winforms.UI.Forms.Controls.ContextMenu
{
    /// <summary>
    /// Kontextmenü für SqlScript Generierung
    /// </summary>
    /// <typeparam name="TEntity"></typeparam>
    /// <typeparam name="TScriptGenerator"></typeparam>
    public partial class SqlScriptRadContextMenu<TEntity, TScriptGenerator> : RadContextMenu where TEntity : class
                                                                                     where TScriptGenerator : ISqlScriptGenerator<TEntity>, new()
    {
        /// <summary>
        /// SqlScriptGenerator
        /// </summary>
        protected ISqlScriptGenerator<TEntity> generator = null;

        /// <summary>
        /// Entitäten
        /// </summary>
        private ICollection<TEntity> entities = null;

        /// <summary>
        /// contextMenuManager
        /// </summary>
        private readonly ContextMenuManager contextMenuManager = null;

        /// <summary>
        /// SqlSkrip generieren
        /// </summary>
        public RadMenuItem SqlSkripGenerierenRadMenuItem { get; private set; }

        /// <summary>
        /// Aktualisieren - IDs anpassen
        /// </summary>
        public RadMenuItem UpdateNamingRadMenuItem { get; private set; }

        /// <summary>
        /// In Zwischenablage kopieren (Aktualisieren - IDs anpassen)
        /// </summary>
        public RadMenuItem UpdateNamingCopyRadMenuItem { get; private set; }

        /// <summary>
        /// Speichern unter... (Aktualisieren - IDs anpassen)
        /// </summary>
        public RadMenuItem UpdateNamingDialogRadMenuItem { get; private set; }

        /// <summary>
        /// Kontextmenü für SqlScript
        /// </summary>
        public SqlScriptRadContextMenu()
        {
            // This creates every menu item and wires its Click handler, so the UpdateNaming
            // properties that derived constructors change are already set.
            InitializeComponent();

            // In the designer no generator is built, so TScriptGenerator's constructor does not
            // run while forms are edited and generator stays null.
            if (!this.IsDesignMode())
            {
                this.generator = new TScriptGenerator();
            }

            // A single manager is shared by all "Speichern unter..." handlers.
            this.contextMenuManager = new ContextMenuManager();
        }

        /// <summary>
        /// DeleteCopyRadMenuItem_Click
        /// </summary>
        private void DeleteCopyRadMenuItem_Click(object sender, EventArgs e)
        {
            // The wait cursor is shown while the script is generated synchronously on the UI
            // thread.
            Cursor.Current = Cursors.WaitCursor;
            // Clipboard.SetText throws for a null or empty string, so an empty generated script
            // ends in an exception here.
            Clipboard.SetText(generator.GenerateDeleteScript(entities));
        }

        /// <summary>
        /// DeleteDialogRadMenuItem_Click
        /// </summary>
        private void DeleteDialogRadMenuItem_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            contextMenuManager.ShowDialogSaveFile(generator.GenerateDeleteScript(entities));
        }

        /// <summary>
        /// InsertCopyRadMenuItem_Click
        /// </summary>
        private void InsertCopyRadMenuItem_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            Clipboard.SetText(generator.GenerateInsertScript(entities));
        }

        /// <summary>
        /// InsertDialogRadMenuItem_Click
        /// </summary>
        private void InsertDialogRadMenuItem_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            contextMenuManager.ShowDialogSaveFile(generator.GenerateInsertScript(entities));
        }

        /// <summary>
        /// UpdateCopyRadMenuItem_Click
        /// </summary>
        private void UpdateCopyRadMenuItem_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // The plain update items pass false as the second argument, while the naming items
            // call GenerateUpdateNamingScript instead.
            Clipboard.SetText(generator.GenerateUpdateScript(entities, false));
        }

        /// <summary>
        /// UpdateDialogRadMenuItem_Click
        /// </summary>
        private void UpdateDialogRadMenuItem_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            contextMenuManager.ShowDialogSaveFile(generator.GenerateUpdateScript(entities, false));
        }

        /// <summary>
        /// UpdateNamingCopyRadMenuItem_Click
        /// </summary>
        private void UpdateNamingCopyRadMenuItem_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            Clipboard.SetText(generator.GenerateUpdateNamingScript(entities));
        }

        /// <summary>
        /// UpdateNamingDialogRadMenuItem_Click
        /// </summary>
        private void UpdateNamingDialogRadMenuItem_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            contextMenuManager.ShowDialogSaveFile(generator.GenerateUpdateNamingScript(entities));
        }

        /// <summary>
        /// Initialisierung der Entitäten
        /// </summary>
        /// <param name="entities"></param>
        public virtual void Init(ICollection<TEntity> entities)
        {
            // Only the reference is kept, so later changes to the caller's collection show up in
            // scripts generated afterwards.
            this.entities = entities;
        }

        /// <summary>
        /// Soll das SQL-Skript vor dem Löschen des Datensatz gespeichert werden? 
        /// </summary>
        /// <param name="entities"></param>
        /// <returns></returns>
        public bool SaveSkriptBeforeDelete(ICollection<TEntity> entities)
        {
            // Calling Init, rather than setting the field, lets a subclass override swap its
            // generator before the script is built.
            Init(entities);

            var message = new StringBuilder("Beim Löschen wird das SQL-Skript in die Zwischenablage kopiert.");
            message.AppendLine();
            message.AppendLine();
            message.AppendLine("Klicken Sie 'Ja', um fortfahren.");
            message.AppendLine();
            message.AppendLine("Klicken Sie 'Nein', um das SQL-Skript in einer Datei zu speichern. Der Löschvorgang wird danach fortgesetzt.");
            message.AppendLine();
            message.AppendLine("Klicken Sie 'Abbrechen', um den Vorgang abzubrechen.");

            // Yes copies the delete script and No saves it, and both return true so the caller
            // goes ahead with the deletion. Cancel, or closing the box, returns false.
            var result = MessageBoxLanneno.ShowQuestionMessage(message.ToString(), MessageBoxButtons.YesNoCancel);

            if (result == DialogResult.Yes)
            {
                Clipboard.SetText(generator.GenerateDeleteScript(entities));

                return true;
            }
            else if (result == DialogResult.No)
            {
                // True is returned even if the user then cancels the save dialog. In that case
                // only the exclamation message appears, and the deletion still proceeds.
                contextMenuManager.ShowDialogSaveFile(generator.GenerateDeleteScript(entities));

                return true;
            }

            // Any result other than Yes or No, for example Cancel, tells the caller not to delete.
            return false;
        }
    }
}
