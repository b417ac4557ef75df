/*
 * A dialog for choosing which of the passed-in named DataTables to export, a target folder, and
 * whether to open the result. It then hands each chosen table to ExportManager.Export. On load the
 * checklist is filled with the dictionary's keys, all checked. OK runs Export, which first
 * validates through Pruefe, and the dialog closes with OK only when that validation passed. The
 * Sonderkondition supplies only its Vertragsname for each export's title text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using lanneno.Data.Entities.Kooperationen;
using lanneno.Export;
using lanneno.Manager;

namespace Verwaltung.Formulare.Kooperationsvertraege.Reporting
{
    public class ExportAuswahlForm : Form
    {
        /// <summary>
        /// Keys are the names shown in lbTabellen; Export finds each table again by matching the
        /// checked item's text against these keys.
        /// </summary>
        private readonly Dictionary<string, DataTable> _dictionary;
        private readonly Sonderkondition _sonderkondition;
        private IContainer components;
        private Telerik.WinControls.UI.RadButton btnOK;
        private Telerik.WinControls.UI.RadButton btnCancel;
        private Telerik.WinControls.UI.RadCheckedListBox lbTabellen;
        private Telerik.WinControls.UI.RadButton btnCheckAll;
        private Telerik.WinControls.UI.RadLabel rlblAutomatischOeffnen;
        private Telerik.WinControls.UI.RadToggleSwitch rtvAutomatischOeffnen;
        private Telerik.WinControls.UI.RadLabel rlblDateiname;
        private Telerik.WinControls.UI.RadBrowseEditor rtxtDateiname;
        private Telerik.WinControls.UI.RadLabel rlblAbnahmestellenVon;
        private Telerik.WinControls.UI.RadLabel rlblAbnahmestellenBis;

        public ExportAuswahlForm(Dictionary<string, DataTable> dictionary, Sonderkondition sonderkondition)
        {
            InitializeComponent();
            _dictionary = dictionary;
            _sonderkondition = sonderkondition;
        }

        private void ExportAuswahlForm_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            LadeTabellen();
        }

        private void BtnOk_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            
            // When Export returns false the dialog result stays unset, so the form stays open for
            // correction.
            if (Export())
            {
                DialogResult = DialogResult.OK;
            }
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            
            DialogResult = DialogResult.Cancel;
        }

        private void BtnCheckAll_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            
            // Toggles by majority: with 5 items and 3 checked, 3 >= 2 so all are unchecked; with 1
            // checked, 1 < 4 so all are checked. An empty list gives 0 >= 0 and takes the uncheck
            // branch.
            var checkedCount = lbTabellen.CheckedItems.Count;
            var unCheckedCount = lbTabellen.Items.Count - lbTabellen.CheckedItems.Count();

            if (checkedCount >= unCheckedCount)
            {
                lbTabellen.UncheckAllItems();
            }
            else
            {
                lbTabellen.CheckAllItems();
            }
        }

        /// <summary>
        /// Checks the selection before the folder and stops at the first problem, moving focus to
        /// that control.
        /// </summary>
        private bool Pruefe()
        {
            if (!lbTabellen.CheckedItems.Any())
            {
                MessageBoxLanneno.ShowExclamationMessage("Es muss mindestens eine Tabelle ausgewählt werden!");
                
                lbTabellen.Focus();
                
                return false;
            }
            
            // rtxtDateiname is set up as a folder browser, so its Value is a folder path.
            if (string.IsNullOrEmpty(rtxtDateiname.Value))
            {
                MessageBoxLanneno.ShowExclamationMessage("Der " + rlblDateiname.Text);

                rtxtDateiname.Focus();
                
                return false;
            }
            
            return true;
        }

        private void LadeTabellen()
        {
            foreach (var pair in _dictionary)
            {
                lbTabellen.Items.Add(pair.Key);
            }
            
            lbTabellen.CheckAllItems();
        }

        private bool Export()
        {
            if (!Pruefe())
            {
                return false;
            }
            
            // Each checked name is exported on its own; the breaks leave only the inner loop, so a
            // failed table does not stop the rest.
            foreach (var item in lbTabellen.CheckedItems)
            {
                foreach (var dataTablePair in _dictionary.Where(d => d.Key == item.Text))
                {
                    // Entries whose table is null are skipped without a message.
                    if (dataTablePair.Value != null)
                    {
                        var exportMessage = ExportManager.Export(dataTablePair.Value, 
                            Name, 
                            dataTablePair.Key, 
                            Verwaltung.UserContext.GetIDUser(),
                            false, 
                            "Exportierung erfolgreich", 
                            $"{dataTablePair.Key} {_sonderkondition.Vertragsname}",
                            rtvAutomatischOeffnen.Value, 
                            rtxtDateiname.Value);
                        
                        // An empty or null result from ExportManager.Export counts as success; any
                        // other text is shown as the reason.
                        if (string.IsNullOrEmpty(exportMessage)) break;
                        
                        MessageBoxLanneno.ShowExclamationMessage("Die Tabelle " + dataTablePair.Key + " konnte nicht erstellt werden: " + exportMessage);
                        break;
                    }
                }
            }
           
            // Reached whenever Pruefe passed, whatever the individual exports reported.
            return true;
        }
        
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Also wires the click and load handlers and sets btnOK as accept and btnCancel as cancel
        /// button, so Enter triggers OK and Escape closes with Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnOK = new Telerik.WinControls.UI.RadButton();
            this.btnCancel = new Telerik.WinControls.UI.RadButton();
            this.lbTabellen = new Telerik.WinControls.UI.RadCheckedListBox();
            this.btnCheckAll = new Telerik.WinControls.UI.RadButton();
            this.rlblAutomatischOeffnen = new Telerik.WinControls.UI.RadLabel();
            this.rtvAutomatischOeffnen = new Telerik.WinControls.UI.RadToggleSwitch();
            this.rlblDateiname = new Telerik.WinControls.UI.RadLabel();
            this.rtxtDateiname = new Telerik.WinControls.UI.RadBrowseEditor();
            this.rlblAbnahmestellenVon = new Telerik.WinControls.UI.RadLabel();
            this.rlblAbnahmestellenBis = new Telerik.WinControls.UI.RadLabel();
            ((System.ComponentModel.ISupportInitialize)(this.btnOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbTabellen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCheckAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rlblAutomatischOeffnen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rtvAutomatischOeffnen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rlblDateiname)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rtxtDateiname)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rlblAbnahmestellenVon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rlblAbnahmestellenBis)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(115, 438);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(90, 32);
            this.btnOK.TabIndex = 9;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.BtnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(213, 438);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 32);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "Abbrechen";
            this.btnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
            // 
            // lbTabellen
            // 
            this.lbTabellen.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbTabellen.CheckOnClickMode = Telerik.WinControls.UI.CheckOnClickMode.FirstClick;
            this.lbTabellen.Location = new System.Drawing.Point(12, 48);
            this.lbTabellen.Name = "lbTabellen";
            this.lbTabellen.Size = new System.Drawing.Size(291, 295);
            this.lbTabellen.TabIndex = 1;
            // 
            // btnCheckAll
            // 
            this.btnCheckAll.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCheckAll.Image = global::Verwaltung.Properties.Resources.exchange_duotone_16;
            this.btnCheckAll.Location = new System.Drawing.Point(12, 12);
            this.btnCheckAll.Name = "btnCheckAll";
            this.btnCheckAll.Padding = new System.Windows.Forms.Padding(22, 0, 24, 0);
            this.btnCheckAll.Size = new System.Drawing.Size(291, 30);
            this.btnCheckAll.TabIndex = 0;
            this.btnCheckAll.Text = "Alle aktivieren/deaktivieren";
            this.btnCheckAll.Click += new System.EventHandler(this.BtnCheckAll_Click);
            // 
            // rlblAutomatischOeffnen
            // 
            this.rlblAutomatischOeffnen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.rlblAutomatischOeffnen.Location = new System.Drawing.Point(12, 359);
            this.rlblAutomatischOeffnen.Name = "rlblAutomatischOeffnen";
            this.rlblAutomatischOeffnen.Size = new System.Drawing.Size(66, 18);
            this.rlblAutomatischOeffnen.TabIndex = 2;
            this.rlblAutomatischOeffnen.Text = "Öffnen nach";
            // 
            // rtvAutomatischOeffnen
            // 
            this.rtvAutomatischOeffnen.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rtvAutomatischOeffnen.Location = new System.Drawing.Point(129, 357);
            this.rtvAutomatischOeffnen.Name = "rtvAutomatischOeffnen";
            this.rtvAutomatischOeffnen.OffText = "Nein";
            this.rtvAutomatischOeffnen.OnText = "Ja";
            this.rtvAutomatischOeffnen.Size = new System.Drawing.Size(134, 20);
            this.rtvAutomatischOeffnen.TabIndex = 4;
            this.rtvAutomatischOeffnen.UseCompatibleTextRendering = false;
            this.rtvAutomatischOeffnen.Value = false;
            // 
            // rlblDateiname
            // 
            this.rlblDateiname.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.rlblDateiname.Location = new System.Drawing.Point(12, 392);
            this.rlblDateiname.Name = "rlblDateiname";
            this.rlblDateiname.Size = new System.Drawing.Size(63, 18);
            this.rlblDateiname.TabIndex = 6;
            this.rlblDateiname.Text = "Dateiname:";
            // 
            // rtxtDateiname
            // 
            this.rtxtDateiname.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rtxtDateiname.DialogType = Telerik.WinControls.UI.BrowseEditorDialogType.FolderBrowseDialog;
            this.rtxtDateiname.Location = new System.Drawing.Point(87, 392);
            this.rtxtDateiname.Name = "rtxtDateiname";
            this.rtxtDateiname.Size = new System.Drawing.Size(216, 20);
            this.rtxtDateiname.TabIndex = 7;
            // 
            // rlblAbnahmestellenVon
            // 
            this.rlblAbnahmestellenVon.Location = new System.Drawing.Point(269, 359);
            this.rlblAbnahmestellenVon.Name = "rlblAbnahmestellenVon";
            this.rlblAbnahmestellenVon.Size = new System.Drawing.Size(24, 18);
            this.rlblAbnahmestellenVon.TabIndex = 5;
            this.rlblAbnahmestellenVon.Text = "und";
            // 
            // rlblAbnahmestellenBis
            // 
            this.rlblAbnahmestellenBis.Location = new System.Drawing.Point(96, 359);
            this.rlblAbnahmestellenBis.Name = "rlblAbnahmestellenBis";
            this.rlblAbnahmestellenBis.Size = new System.Drawing.Size(27, 18);
            this.rlblAbnahmestellenBis.TabIndex = 3;
            this.rlblAbnahmestellenBis.Text = "von";
            // 
            // ExportAuswahlForm
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(315, 482);
            this.Controls.Add(this.rlblAbnahmestellenBis);
            this.Controls.Add(this.rlblAbnahmestellenVon);
            this.Controls.Add(this.rtxtDateiname);
            this.Controls.Add(this.rlblDateiname);
            this.Controls.Add(this.rtvAutomatischOeffnen);
            this.Controls.Add(this.rlblAutomatischOeffnen);
            this.Controls.Add(this.btnCheckAll);
            this.Controls.Add(this.lbTabellen);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ExportAuswahlForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Auswahl des Excel-Dokumentes";
            this.Load += new System.EventHandler(this.ExportAuswahlForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.btnOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbTabellen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCheckAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rlblAutomatischOeffnen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rtvAutomatischOeffnen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rlblDateiname)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rtxtDateiname)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rlblAbnahmestellenVon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rlblAbnahmestellenBis)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
