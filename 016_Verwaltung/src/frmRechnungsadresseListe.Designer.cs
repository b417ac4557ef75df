using lanneno.UI.Forms.Controls.Grid;
using System;
using Telerik.WinControls.UI;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace Verwaltung
{
    partial class frmRechnungsadresseListe
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition5 = new Telerik.WinControls.UI.TableViewDefinition();
            this.grdView = new lanneno.UI.Forms.Controls.Grid.LannenoRadGridView(this.components);
            this.btnAuswaehlen = new Telerik.WinControls.UI.RadButton();
            this.btnAbbrechen = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.grdView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdView.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAuswaehlen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAbbrechen)).BeginInit();
            this.SuspendLayout();
            // 
            // grdView
            // 
            this.grdView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdView.AutoLayout = false;
            this.grdView.HierachyLevel = 0;
            this.grdView.IDColumnName = null;
            this.grdView.Location = new System.Drawing.Point(12, 12);
            this.grdView.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.grdView.MasterTemplate.AllowAddNewRow = false;
            this.grdView.MasterTemplate.AllowDeleteRow = false;
            this.grdView.MasterTemplate.AllowEditRow = false;
            this.grdView.MasterTemplate.AllowRowResize = false;
            this.grdView.MasterTemplate.ClipboardCopyMode = Telerik.WinControls.UI.GridViewClipboardCopyMode.Disable;
            this.grdView.MasterTemplate.EnableFiltering = true;
            this.grdView.MasterTemplate.EnableGrouping = false;
            this.grdView.MasterTemplate.MultiSelect = true;
            this.grdView.MasterTemplate.ViewDefinition = tableViewDefinition5;
            this.grdView.Name = "grdView";
            this.grdView.ReadOnly = true;
            this.grdView.SelectedTemplate = null;
            this.grdView.ShowAssignedColumnsOnly = false;
            this.grdView.Size = new System.Drawing.Size(1208, 415);
            this.grdView.TabIndex = 0;
            this.grdView.TitleText = "";
            this.grdView.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.grdView_CellDoubleClick);
            // 
            // btnAuswaehlen
            // 
            this.btnAuswaehlen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAuswaehlen.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnAuswaehlen.Location = new System.Drawing.Point(1012, 440);
            this.btnAuswaehlen.Name = "btnAuswaehlen";
            this.btnAuswaehlen.Size = new System.Drawing.Size(100, 32);
            this.btnAuswaehlen.TabIndex = 2;
            this.btnAuswaehlen.Text = "Auswählen";
            // 
            // btnAbbrechen
            // 
            this.btnAbbrechen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAbbrechen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnAbbrechen.Location = new System.Drawing.Point(1120, 440);
            this.btnAbbrechen.Name = "btnAbbrechen";
            this.btnAbbrechen.Size = new System.Drawing.Size(100, 32);
            this.btnAbbrechen.TabIndex = 1;
            this.btnAbbrechen.Text = "Abbrechen";
            // 
            // frmRechnungsadresseListe
            // 
            this.AcceptButton = this.btnAuswaehlen;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.CancelButton = this.btnAbbrechen;
            this.ClientSize = new System.Drawing.Size(1232, 484);
            this.ControlBox = false;
            this.Controls.Add(this.btnAbbrechen);
            this.Controls.Add(this.btnAuswaehlen);
            this.Controls.Add(this.grdView);
            this.MinimumSize = new System.Drawing.Size(450, 320);
            this.Name = "frmRechnungsadresseListe";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Rechnungsadresse auswählen";
            this.Load += new System.EventHandler(this.frmRechnungsadresseListe_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdView.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAuswaehlen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAbbrechen)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        internal LannenoRadGridView grdView;
        private RadButton btnAuswaehlen;
        private RadButton btnAbbrechen;
    }
}
