namespace Verwaltung.Formulare.Signaturen
{
    using System;
    using System.Linq;
    using System.Windows.Forms;
    using lanneno.Data.Entities.Signaturen;
    using lanneno.Data.Repositories.Signaturen;
    using lanneno.Exceptions;
    using lanneno.Manager;
    using lanneno.SQL;
    using lanneno.SQL.Entities;
    using lanneno.UI.Forms.Controls.Grid;
    using LANNENO.UI.Winforms.UI.Forms;
    using Telerik.WinControls.UI;

    public class SignaturEditForm : Form
    {   

        #region Konstanten

        private const string SignaturTabelle = "<SignaturTabelle>";

        private const string NameSpalte = "<NameSpalte>";

        private const string BeschreibungSpalte = "<BeschreibungSpalte>";

        private const string PlatzhalterSpalte = "<PlatzhalterSpalte>";

        private const string PlatzhalterSchluessel = "<PlatzhalterSchluessel>";

        private const string PlatzhalterBeginn = "<PlatzhalterBeginn>";

        private const string PlatzhalterEnde = "<PlatzhalterEnde>";

        private const string PflichtfeldMeldung = "<PflichtfeldMeldung>";

        private const string SpeichernFrage = "<SpeichernFrage>";

        private const string LoeschenFrageBeginn = "<LoeschenFrageBeginn>";

        private const string LoeschenFrageEnde = "<LoeschenFrageEnde>";

        #endregion

        #region Felder

        private bool saveNecessary;

        private bool isLoading;

        private readonly lanneno.Data.Entities.Signaturen.Signatur signatur;

        private string selectedText;

        private int selectionStart;

        private int selectionLength;

        /// <summary>Required designer variable.</summary>
        private System.ComponentModel.IContainer components = null;

        private RadButton radBtn_OK;

        private RadButton radBtn_Cancel;

        private RadGroupBox radGB_Signatur;

        private RadCheckBox radCB_Aenderbar;

        private RadLabel radLbl_Beschreibung;

        private RadTextBoxControl radText_Beschreibung;

        private RadLabel radLbl_Name;

        private RadTextBox radText_Name;

        private RadGroupBox radGrpBox_Platzhalter;

        private LannenoRadGridView radGridView_Platzhalter;

        private MenuStrip Context_Platzhalter;

        private ToolStripMenuItem mnItem_InsertPlatzhalter;

        private ToolStripMenuItem mnItem_EditPlatzhalter;

        private ToolStripMenuItem mnItem_DeletePlatzhalter;

        private ToolStripMenuItem mnItem_RefreshPlatzhalter;

        private RadCheckBox radCB_CorrectedLabels;

        #endregion

        #region Konstruktor

        /// <summary>
        /// Initializes a new instance of the SignaturEditForm class.
        /// </summary>
        public SignaturEditForm(lanneno.Data.Entities.Signaturen.Signatur signatur)
        {
            InitializeComponent();

            Text = signatur == null ? "Signatur anlegen" : "Signatur editieren";

            this.signatur = signatur ?? new lanneno.Data.Entities.Signaturen.Signatur();
        }

        #endregion

        #region Eigenschaften

        /// <summary>
        /// Gibt an, ob die Signatur neu angelegt wird.
        /// </summary>
        public bool IsNewRow
        {
            get { return signatur.SignaturID == 0L; }
        }

        #endregion

        #region Ereignisse

        private void OnEquipmentTypeEditFormLoad(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            SetMaxLengths();
            LoadData();
            UpdateMenuState();
        }

        private void CheckSaveNecessary(object sender, FormClosingEventArgs e)
        {
            e.Cancel = !ConfirmClose();
        }

        private void HandleOKClick(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (WriteData())
            {
                DialogResult = DialogResult.OK;
            }
        }

        private void HandleCancelClick(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            DialogResult = DialogResult.Cancel;
        }

        private void OnSetSaveNecessary(object sender, EventArgs e)
        {
            SetSaveNecessary(true);
        }

        private void FormKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
            }
        }

        private void OnMenuPlatzhalterHinzufuegenClick(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            EditPlatzhalter(null);
        }

        private void OnMenuPlatzhalterEditierenClick(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            EditPlatzhalter(GetSelectedPlatzhalter());
        }

        private void OnMenuPlatzhalterLoeschenClick(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            DialogResult result = DialogResult.None;
            int count = radGridView_Platzhalter.SelectedRows.Count;

            if (count > 1)
            {
                using (frmMehrfachLöschenAbfrage abfrage = new frmMehrfachLöschenAbfrage(count))
                {
                    result = abfrage.ShowDialog(this);
                }
            }
            else
            {
                SignaturPlatzhalter platzhalter = GetSelectedPlatzhalter();
                result = MessageBoxLanneno.ShowQuestionMessage(LoeschenFrageBeginn + platzhalter.Name + LoeschenFrageEnde);
            }

            if (result == DialogResult.Yes || result == DialogResult.OK)
            {
                Cursor.Current = Cursors.WaitCursor;

                var markierte = radGridView_Platzhalter.SelectedRows
                    .AsEnumerable()
                    .Select(row => (SignaturPlatzhalter)row.DataBoundItem)
                    .ToList();

                foreach (SignaturPlatzhalter platzhalter in markierte)
                {
                    SqlAccessor.Delete<SignaturPlatzhalter>(platzhalter, PlatzhalterSchluessel);
                }

                LoadPlatzhalter();
                UpdateMenuState();
            }
        }

        private void OnMenuPlatzhalterAktualisierenClick(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            LoadPlatzhalter();
        }

        private void OnBeschreibungSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            selectedText = radText_Beschreibung.SelectedText;
            selectionStart = radText_Beschreibung.SelectionStart;
            selectionLength = radText_Beschreibung.SelectionLength;
        }

        private void OnRadGridViewPlatzhalterCellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            if (string.IsNullOrEmpty(selectedText))
            {
                return;
            }

            object wert = radGridView_Platzhalter.CurrentRow?.Cells[PlatzhalterSpalte].Value;
            string platzhalter = PlatzhalterBeginn + wert?.ToString() + PlatzhalterEnde;

            if (!radCB_CorrectedLabels.Checked)
            {
                radText_Beschreibung.Text = radText_Beschreibung.Text
                    .Remove(selectionStart, selectionLength)
                    .Insert(selectionStart, platzhalter);
            }
            else
            {
                radText_Beschreibung.Text = radText_Beschreibung.Text.Replace(selectedText, platzhalter);
            }
        }

        #endregion

        #region Methoden

        private bool ValidateData()
        {
            if (string.IsNullOrWhiteSpace(radText_Name.Text))
            {
                MessageBoxLanneno.ShowExclamationMessage(PflichtfeldMeldung + radLbl_Name.Text);
                radText_Name.Focus();
                return false;
            }

            if (string.IsNullOrWhiteSpace(radText_Beschreibung.Text))
            {
                MessageBoxLanneno.ShowExclamationMessage(PflichtfeldMeldung + radLbl_Beschreibung.Text);
                radText_Beschreibung.Focus();
                return false;
            }

            return true;
        }

        private bool ConfirmClose()
        {
            if (!saveNecessary)
            {
                return true;
            }

            DialogResult result = MessageBoxLanneno.ShowQuestionMessage(SpeichernFrage, MessageBoxButtons.YesNoCancel);
            switch (result)
            {
                case DialogResult.Yes:
                    return WriteData();
                case DialogResult.No:
                    return true;
                case DialogResult.Cancel:
                    return false;
                default:
                    throw new UnhandledEnumValueException(result);
            }
        }

        private void LoadPlatzhalter()
        {
            radGridView_Platzhalter.DataSource = SignaturPlatzhalterRepository.Current.Get();
        }

        private void LoadData()
        {
            bool wasLoading = isLoading;
            isLoading = true;
            try
            {
                radText_Name.Text = signatur.Name;
                radText_Beschreibung.Text = signatur.Beschreibung;
                radCB_Aenderbar.Checked = signatur.Aenderbar;
                LoadPlatzhalter();
            }
            finally
            {
                isLoading = wasLoading;
            }

            SetSaveNecessary(false);
        }

        private void SetSaveNecessary(bool value)
        {
            if (isLoading)
            {
                return;
            }

            saveNecessary = value;
        }

        private void UpdateMenuState()
        {
            bool hasSelection = radGridView_Platzhalter.SelectedRows.Count > 0;
            mnItem_EditPlatzhalter.Enabled = hasSelection;
            mnItem_DeletePlatzhalter.Enabled = hasSelection;
        }

        private void SetMaxLengths()
        {
            TableSchema schema = SqlAccessor.GetSchema(SignaturTabelle);
            radText_Name.MaxLength = schema.ColumnSchema(NameSpalte).CharacterMaxLength.Value;
            radText_Beschreibung.MaxLength = schema.ColumnSchema(BeschreibungSpalte).CharacterMaxLength.Value;
        }

        private bool WriteData()
        {
            if (!ValidateData())
            {
                return false;
            }

            signatur.Name = radText_Name.Text;
            signatur.Beschreibung = radText_Beschreibung.Text;
            signatur.Aenderbar = radCB_Aenderbar.Checked;

            if (IsNewRow)
            {
                SqlAccessor.Insert<lanneno.Data.Entities.Signaturen.Signatur>(signatur);
            }
            else
            {
                SqlAccessor.Update<lanneno.Data.Entities.Signaturen.Signatur>(signatur);
            }

            SetSaveNecessary(false);
            return true;
        }

        private SignaturPlatzhalter GetSelectedPlatzhalter()
        {
            return (SignaturPlatzhalter)radGridView_Platzhalter.CurrentRow?.DataBoundItem;
        }

        private void EditPlatzhalter(SignaturPlatzhalter platzhalter)
        {
            Cursor.Current = Cursors.WaitCursor;
            using (SignaturPlatzhalterEditForm form = new SignaturPlatzhalterEditForm(platzhalter))
            {
                form.ShowDialog(this);
                LoadPlatzhalter();
                UpdateMenuState();
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.radBtn_OK = new Telerik.WinControls.UI.RadButton();
            this.radBtn_Cancel = new Telerik.WinControls.UI.RadButton();
            this.radGB_Signatur = new Telerik.WinControls.UI.RadGroupBox();
            this.radCB_Aenderbar = new Telerik.WinControls.UI.RadCheckBox();
            this.radLbl_Beschreibung = new Telerik.WinControls.UI.RadLabel();
            this.radText_Beschreibung = new Telerik.WinControls.UI.RadTextBoxControl();
            this.radLbl_Name = new Telerik.WinControls.UI.RadLabel();
            this.radText_Name = new Telerik.WinControls.UI.RadTextBox();
            this.radGrpBox_Platzhalter = new Telerik.WinControls.UI.RadGroupBox();
            this.radGridView_Platzhalter = new lanneno.UI.Forms.Controls.Grid.LannenoRadGridView(this.components);
            this.Context_Platzhalter = new System.Windows.Forms.MenuStrip();
            this.mnItem_InsertPlatzhalter = new System.Windows.Forms.ToolStripMenuItem();
            this.mnItem_EditPlatzhalter = new System.Windows.Forms.ToolStripMenuItem();
            this.mnItem_DeletePlatzhalter = new System.Windows.Forms.ToolStripMenuItem();
            this.mnItem_RefreshPlatzhalter = new System.Windows.Forms.ToolStripMenuItem();
            this.radCB_CorrectedLabels = new Telerik.WinControls.UI.RadCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.radBtn_OK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radBtn_Cancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGB_Signatur)).BeginInit();
            this.radGB_Signatur.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radCB_Aenderbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLbl_Beschreibung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radText_Beschreibung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLbl_Name)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radText_Name)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGrpBox_Platzhalter)).BeginInit();
            this.radGrpBox_Platzhalter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radGridView_Platzhalter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGridView_Platzhalter.MasterTemplate)).BeginInit();
            this.Context_Platzhalter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radCB_CorrectedLabels)).BeginInit();
            this.SuspendLayout();
            // 
            // radBtn_OK
            // 
            this.radBtn_OK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.radBtn_OK.Location = new System.Drawing.Point(598, 683);
            this.radBtn_OK.Name = "radBtn_OK";
            this.radBtn_OK.Size = new System.Drawing.Size(90, 32);
            this.radBtn_OK.TabIndex = 6;
            this.radBtn_OK.Text = "Übernehmen";
            this.radBtn_OK.Click += new System.EventHandler(this.HandleOKClick);
            // 
            // radBtn_Cancel
            // 
            this.radBtn_Cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.radBtn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.radBtn_Cancel.Location = new System.Drawing.Point(696, 683);
            this.radBtn_Cancel.Name = "radBtn_Cancel";
            this.radBtn_Cancel.Size = new System.Drawing.Size(90, 32);
            this.radBtn_Cancel.TabIndex = 5;
            this.radBtn_Cancel.Text = "Abbrechen";
            this.radBtn_Cancel.Click += new System.EventHandler(this.HandleCancelClick);
            // 
            // radGB_Signatur
            // 
            this.radGB_Signatur.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.radGB_Signatur.Controls.Add(this.radCB_CorrectedLabels);
            this.radGB_Signatur.Controls.Add(this.radCB_Aenderbar);
            this.radGB_Signatur.Controls.Add(this.radLbl_Beschreibung);
            this.radGB_Signatur.Controls.Add(this.radText_Beschreibung);
            this.radGB_Signatur.Controls.Add(this.radLbl_Name);
            this.radGB_Signatur.Controls.Add(this.radText_Name);
            this.radGB_Signatur.GroupBoxStyle = Telerik.WinControls.UI.RadGroupBoxStyle.Office;
            this.radGB_Signatur.HeaderText = "";
            this.radGB_Signatur.Location = new System.Drawing.Point(16, 12);
            this.radGB_Signatur.Name = "radGB_Signatur";
            this.radGB_Signatur.Size = new System.Drawing.Size(770, 320);
            this.radGB_Signatur.TabIndex = 0;
            // 
            // radCB_Aenderbar
            // 
            this.radCB_Aenderbar.Location = new System.Drawing.Point(12, 290);
            this.radCB_Aenderbar.Name = "radCB_Aenderbar";
            this.radCB_Aenderbar.Size = new System.Drawing.Size(67, 18);
            this.radCB_Aenderbar.TabIndex = 4;
            this.radCB_Aenderbar.Text = "Änderbar";
            this.radCB_Aenderbar.CheckStateChanged += new System.EventHandler(this.OnSetSaveNecessary);
            // 
            // radLbl_Beschreibung
            // 
            this.radLbl_Beschreibung.Location = new System.Drawing.Point(10, 70);
            this.radLbl_Beschreibung.Name = "radLbl_Beschreibung";
            this.radLbl_Beschreibung.Size = new System.Drawing.Size(74, 18);
            this.radLbl_Beschreibung.TabIndex = 2;
            this.radLbl_Beschreibung.Text = "Beschreibung";
            // 
            // radText_Beschreibung
            // 
            this.radText_Beschreibung.AcceptsReturn = true;
            this.radText_Beschreibung.AcceptsTab = true;
            this.radText_Beschreibung.Location = new System.Drawing.Point(10, 92);
            this.radText_Beschreibung.Multiline = true;
            this.radText_Beschreibung.Name = "radText_Beschreibung";
            this.radText_Beschreibung.Size = new System.Drawing.Size(749, 185);
            this.radText_Beschreibung.TabIndex = 3;
            this.radText_Beschreibung.SelectionChanged += new Telerik.WinControls.UI.SelectionChangedEventHandler(this.OnBeschreibungSelectionChanged);
            this.radText_Beschreibung.TextChanged += new System.EventHandler(this.OnSetSaveNecessary);
            // 
            // radLbl_Name
            // 
            this.radLbl_Name.Location = new System.Drawing.Point(10, 17);
            this.radLbl_Name.Name = "radLbl_Name";
            this.radLbl_Name.Size = new System.Drawing.Size(36, 18);
            this.radLbl_Name.TabIndex = 0;
            this.radLbl_Name.Text = "Name";
            // 
            // radText_Name
            // 
            this.radText_Name.Location = new System.Drawing.Point(10, 39);
            this.radText_Name.Name = "radText_Name";
            this.radText_Name.Size = new System.Drawing.Size(749, 20);
            this.radText_Name.TabIndex = 1;
            this.radText_Name.TextChanged += new System.EventHandler(this.OnSetSaveNecessary);
            // 
            // radGrpBox_Platzhalter
            // 
            this.radGrpBox_Platzhalter.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.radGrpBox_Platzhalter.Controls.Add(this.radGridView_Platzhalter);
            this.radGrpBox_Platzhalter.Controls.Add(this.Context_Platzhalter);
            this.radGrpBox_Platzhalter.GroupBoxStyle = Telerik.WinControls.UI.RadGroupBoxStyle.Office;
            this.radGrpBox_Platzhalter.HeaderText = "Platzhalter";
            this.radGrpBox_Platzhalter.Location = new System.Drawing.Point(16, 342);
            this.radGrpBox_Platzhalter.Name = "radGrpBox_Platzhalter";
            this.radGrpBox_Platzhalter.Size = new System.Drawing.Size(773, 329);
            this.radGrpBox_Platzhalter.TabIndex = 1;
            this.radGrpBox_Platzhalter.Text = "Platzhalter";
            // 
            // radGridView_Platzhalter
            // 
            this.radGridView_Platzhalter.AutoLayout = false;
            this.radGridView_Platzhalter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radGridView_Platzhalter.IDColumnName = null;
            this.radGridView_Platzhalter.Location = new System.Drawing.Point(2, 42);
            this.radGridView_Platzhalter.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.radGridView_Platzhalter.MasterTemplate.AllowAddNewRow = false;
            this.radGridView_Platzhalter.MasterTemplate.AllowDeleteRow = false;
            this.radGridView_Platzhalter.MasterTemplate.AllowEditRow = false;
            this.radGridView_Platzhalter.MasterTemplate.AllowRowResize = false;
            this.radGridView_Platzhalter.MasterTemplate.ClipboardCopyMode = Telerik.WinControls.UI.GridViewClipboardCopyMode.Disable;
            this.radGridView_Platzhalter.MasterTemplate.EnableFiltering = true;
            this.radGridView_Platzhalter.MasterTemplate.EnableGrouping = false;
            this.radGridView_Platzhalter.MasterTemplate.MultiSelect = true;
            this.radGridView_Platzhalter.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.radGridView_Platzhalter.Name = "radGridView_Platzhalter";
            this.radGridView_Platzhalter.ShowAssignedColumnsOnly = false;
            this.radGridView_Platzhalter.Size = new System.Drawing.Size(769, 285);
            this.radGridView_Platzhalter.TabIndex = 1;
            this.radGridView_Platzhalter.TitleText = "Platzhalter";
            this.radGridView_Platzhalter.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.OnRadGridViewPlatzhalterCellDoubleClick);
            // 
            // Context_Platzhalter
            // 
            this.Context_Platzhalter.BackColor = System.Drawing.Color.White;
            this.Context_Platzhalter.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnItem_InsertPlatzhalter,
            this.mnItem_EditPlatzhalter,
            this.mnItem_DeletePlatzhalter,
            this.mnItem_RefreshPlatzhalter});
            this.Context_Platzhalter.Location = new System.Drawing.Point(2, 18);
            this.Context_Platzhalter.Name = "Context_Platzhalter";
            this.Context_Platzhalter.Size = new System.Drawing.Size(769, 24);
            this.Context_Platzhalter.TabIndex = 0;
            this.Context_Platzhalter.Text = "menuStrip1";
            // 
            // mnItem_InsertPlatzhalter
            // 
            this.mnItem_InsertPlatzhalter.Image = Verwaltung.Properties.Resources.icon_add;
            this.mnItem_InsertPlatzhalter.MergeAction = System.Windows.Forms.MergeAction.Remove;
            this.mnItem_InsertPlatzhalter.Name = "mnItem_InsertPlatzhalter";
            this.mnItem_InsertPlatzhalter.Size = new System.Drawing.Size(57, 20);
            this.mnItem_InsertPlatzhalter.Text = "Hinzufügen";
            this.mnItem_InsertPlatzhalter.Click += new System.EventHandler(this.OnMenuPlatzhalterHinzufuegenClick);
            // 
            // mnItem_EditPlatzhalter
            // 
            this.mnItem_EditPlatzhalter.Enabled = false;
            this.mnItem_EditPlatzhalter.Image = Verwaltung.Properties.Resources.icon_edit;
            this.mnItem_EditPlatzhalter.MergeAction = System.Windows.Forms.MergeAction.Remove;
            this.mnItem_EditPlatzhalter.Name = "mnItem_EditPlatzhalter";
            this.mnItem_EditPlatzhalter.Size = new System.Drawing.Size(91, 20);
            this.mnItem_EditPlatzhalter.Text = "Bearbeiten";
            this.mnItem_EditPlatzhalter.Click += new System.EventHandler(this.OnMenuPlatzhalterEditierenClick);
            // 
            // mnItem_DeletePlatzhalter
            // 
            this.mnItem_DeletePlatzhalter.Enabled = false;
            this.mnItem_DeletePlatzhalter.Image = Verwaltung.Properties.Resources.icon_delete;
            this.mnItem_DeletePlatzhalter.MergeAction = System.Windows.Forms.MergeAction.Remove;
            this.mnItem_DeletePlatzhalter.Name = "mnItem_DeletePlatzhalter";
            this.mnItem_DeletePlatzhalter.Size = new System.Drawing.Size(79, 20);
            this.mnItem_DeletePlatzhalter.Text = "Löschen";
            this.mnItem_DeletePlatzhalter.Click += new System.EventHandler(this.OnMenuPlatzhalterLoeschenClick);
            // 
            // mnItem_RefreshPlatzhalter
            // 
            this.mnItem_RefreshPlatzhalter.Image = Verwaltung.Properties.Resources.icon_refresh;
            this.mnItem_RefreshPlatzhalter.MergeAction = System.Windows.Forms.MergeAction.Remove;
            this.mnItem_RefreshPlatzhalter.Name = "mnItem_RefreshPlatzhalter";
            this.mnItem_RefreshPlatzhalter.Size = new System.Drawing.Size(103, 20);
            this.mnItem_RefreshPlatzhalter.Text = "Aktualisieren";
            this.mnItem_RefreshPlatzhalter.Click += new System.EventHandler(this.OnMenuPlatzhalterAktualisierenClick);
            // 
            // radCB_CorrectedLabels
            // 
            this.radCB_CorrectedLabels.Location = new System.Drawing.Point(141, 290);
            this.radCB_CorrectedLabels.Name = "radCB_CorrectedLabels";
            this.radCB_CorrectedLabels.Size = new System.Drawing.Size(84, 18);
            this.radCB_CorrectedLabels.TabIndex = 5;
            this.radCB_CorrectedLabels.Text = "Korrigieren";
            // 
            // SignaturEditForm
            // 
            this.AcceptButton = this.radBtn_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.radBtn_Cancel;
            this.ClientSize = new System.Drawing.Size(798, 729);
            this.Controls.Add(this.radGrpBox_Platzhalter);
            this.Controls.Add(this.radGB_Signatur);
            this.Controls.Add(this.radBtn_OK);
            this.Controls.Add(this.radBtn_Cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SignaturEditForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Signatur editieren";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CheckSaveNecessary);
            this.Load += new System.EventHandler(this.OnEquipmentTypeEditFormLoad);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormKeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.radBtn_OK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radBtn_Cancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGB_Signatur)).EndInit();
            this.radGB_Signatur.ResumeLayout(false);
            this.radGB_Signatur.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radCB_Aenderbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLbl_Beschreibung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radText_Beschreibung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLbl_Name)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radText_Name)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGrpBox_Platzhalter)).EndInit();
            this.radGrpBox_Platzhalter.ResumeLayout(false);
            this.radGrpBox_Platzhalter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radGridView_Platzhalter.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGridView_Platzhalter)).EndInit();
            this.Context_Platzhalter.ResumeLayout(false);
            this.Context_Platzhalter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radCB_CorrectedLabels)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #endregion
    }
}
