using lanneno.UI.Forms.Controls;
using lanneno.UI.Forms.Controls.Grid;
using Telerik.WinControls.UI;

namespace Verwaltung.Formulare.Vertriebscenter.Scoring
{
    partial class ScoringUebersichtForm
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
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new global::System.ComponentModel.Container();
            global::Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new global::Telerik.WinControls.UI.TableViewDefinition();
            global::Telerik.WinControls.UI.TableViewDefinition tableViewDefinition2 = new global::Telerik.WinControls.UI.TableViewDefinition();
            global::Telerik.WinControls.UI.TableViewDefinition tableViewDefinition3 = new global::Telerik.WinControls.UI.TableViewDefinition();
            this.menueRohertrag = new global::System.Windows.Forms.MenuStrip();
            this.menueRohertragNeu = new global::System.Windows.Forms.ToolStripMenuItem();
            this.menueRohertragAendern = new global::System.Windows.Forms.ToolStripMenuItem();
            this.menueRohertragLoeschen = new global::System.Windows.Forms.ToolStripMenuItem();
            this.gridScoringRohertrag = new LannenoRadGridView(this.components);
            this.gridScoringWahrscheinlichkeiten = new LannenoRadGridView(this.components);
            this.gridScoringGewichtungen = new LannenoRadGridView(this.components);
            this.schliessen = new global::Telerik.WinControls.UI.RadButton();
            this.ScoringRohertrag = new global::Telerik.WinControls.UI.RadGroupBox();
            this.ScoringWahrscheinlichkeit = new global::Telerik.WinControls.UI.RadGroupBox();
            this.menueGewichtung = new global::System.Windows.Forms.MenuStrip();
            this.menueWahrscheinlichkeitNeu = new global::System.Windows.Forms.ToolStripMenuItem();
            this.menueWahrscheinlichkeitAendern = new global::System.Windows.Forms.ToolStripMenuItem();
            this.menueWahrscheinlichkeitLoeschen = new global::System.Windows.Forms.ToolStripMenuItem();
            this.ScoringGewichtung = new global::Telerik.WinControls.UI.RadGroupBox();
            this.menueGewichtungWoche = new global::System.Windows.Forms.MenuStrip();
            this.menueGewichtungNeu = new global::System.Windows.Forms.ToolStripMenuItem();
            this.menueGewichtungAendern = new global::System.Windows.Forms.ToolStripMenuItem();
            this.menueGewichtungLoeschen = new global::System.Windows.Forms.ToolStripMenuItem();
            this.menueRohertrag.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.gridScoringRohertrag)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.gridScoringRohertrag.MasterTemplate)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.gridScoringWahrscheinlichkeiten)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.gridScoringWahrscheinlichkeiten.MasterTemplate)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.gridScoringGewichtungen)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.gridScoringGewichtungen.MasterTemplate)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.schliessen)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ScoringRohertrag)).BeginInit();
            this.ScoringRohertrag.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.ScoringWahrscheinlichkeit)).BeginInit();
            this.ScoringWahrscheinlichkeit.SuspendLayout();
            this.menueGewichtung.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.ScoringGewichtung)).BeginInit();
            this.ScoringGewichtung.SuspendLayout();
            this.menueGewichtungWoche.SuspendLayout();
            this.SuspendLayout();
            // 
            // menueRohertrag
            // 
            this.menueRohertrag.BackColor = global::System.Drawing.Color.White;
            this.menueRohertrag.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.menueRohertragNeu,
            this.menueRohertragAendern,
            this.menueRohertragLoeschen});
            this.menueRohertrag.Location = new global::System.Drawing.Point(2, 18);
            this.menueRohertrag.Name = "menueRohertrag";
            this.menueRohertrag.Size = new global::System.Drawing.Size(443, 24);
            this.menueRohertrag.TabIndex = 2;
            this.menueRohertrag.Text = "menueRohertrag";
            // 
            // menueRohertragNeu
            // 
            this.menueRohertragNeu.Image = global::Verwaltung.Properties.Resources.icon_add;
            this.menueRohertragNeu.MergeAction = global::System.Windows.Forms.MergeAction.Remove;
            this.menueRohertragNeu.Name = "menueRohertragNeu";
            this.menueRohertragNeu.Size = new global::System.Drawing.Size(57, 20);
            this.menueRohertragNeu.Text = "Neu";
            this.menueRohertragNeu.Click += new global::System.EventHandler(this.NeueScoringWahrscheinlichkeit_Click);
            // 
            // menueRohertragAendern
            // 
            this.menueRohertragAendern.Enabled = false;
            this.menueRohertragAendern.Image = global::Verwaltung.Properties.Resources.icon_edit;
            this.menueRohertragAendern.MergeAction = global::System.Windows.Forms.MergeAction.Remove;
            this.menueRohertragAendern.Name = "menueRohertragAendern";
            this.menueRohertragAendern.Size = new global::System.Drawing.Size(91, 20);
            this.menueRohertragAendern.Text = "Ändern...";
            this.menueRohertragAendern.Click += new global::System.EventHandler(this.AendereScoringWahrscheinlichkeit_Click);
            // 
            // menueRohertragLoeschen
            // 
            this.menueRohertragLoeschen.Enabled = false;
            this.menueRohertragLoeschen.Image = global::Verwaltung.Properties.Resources.icon_delete;
            this.menueRohertragLoeschen.MergeAction = global::System.Windows.Forms.MergeAction.Remove;
            this.menueRohertragLoeschen.Name = "menueRohertragLoeschen";
            this.menueRohertragLoeschen.Size = new global::System.Drawing.Size(79, 20);
            this.menueRohertragLoeschen.Text = "Löschen";
            this.menueRohertragLoeschen.Click += new global::System.EventHandler(this.LoescheScoringWahrscheinlichkeit_Click);
            // 
            // gridScoringRohertrag
            // 
            this.gridScoringRohertrag.Anchor = ((global::System.Windows.Forms.AnchorStyles)((((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom) 
            | global::System.Windows.Forms.AnchorStyles.Left) 
            | global::System.Windows.Forms.AnchorStyles.Right)));
            this.gridScoringRohertrag.AutoLayout = false;
            this.gridScoringRohertrag.IDColumnName = null;
            this.gridScoringRohertrag.Location = new global::System.Drawing.Point(5, 45);
            this.gridScoringRohertrag.MasterTemplate.AddNewRowPosition = global::Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.gridScoringRohertrag.MasterTemplate.AllowAddNewRow = false;
            this.gridScoringRohertrag.MasterTemplate.AllowDeleteRow = false;
            this.gridScoringRohertrag.MasterTemplate.AllowEditRow = false;
            this.gridScoringRohertrag.MasterTemplate.AllowRowResize = false;
            this.gridScoringRohertrag.MasterTemplate.ClipboardCopyMode = global::Telerik.WinControls.UI.GridViewClipboardCopyMode.Disable;
            this.gridScoringRohertrag.MasterTemplate.EnableFiltering = true;
            this.gridScoringRohertrag.MasterTemplate.EnableGrouping = false;
            this.gridScoringRohertrag.MasterTemplate.MultiSelect = true;
            this.gridScoringRohertrag.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.gridScoringRohertrag.Name = "gridScoringRohertrag";
            this.gridScoringRohertrag.ReadOnly = true;
            this.gridScoringRohertrag.ShowAssignedColumnsOnly = false;
            this.gridScoringRohertrag.Size = new global::System.Drawing.Size(591, 736);
            this.gridScoringRohertrag.TabIndex = 3;
            this.gridScoringRohertrag.TitleText = "Scoring Rohertrag";
            this.gridScoringRohertrag.SelectionChanged += new global::System.EventHandler(this.Daten_SelectionChanged);
            this.gridScoringRohertrag.CellDoubleClick += new global::Telerik.WinControls.UI.GridViewCellEventHandler(this.ScoringRohertragEintrag_DoubleClick);
            // 
            // gridScoringWahrscheinlichkeiten
            // 
            this.gridScoringWahrscheinlichkeiten.Anchor = ((global::System.Windows.Forms.AnchorStyles)((((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom) 
            | global::System.Windows.Forms.AnchorStyles.Left) 
            | global::System.Windows.Forms.AnchorStyles.Right)));
            this.gridScoringWahrscheinlichkeiten.AutoLayout = false;
            this.gridScoringWahrscheinlichkeiten.IDColumnName = null;
            this.gridScoringWahrscheinlichkeiten.Location = new global::System.Drawing.Point(5, 45);
            this.gridScoringWahrscheinlichkeiten.MasterTemplate.AddNewRowPosition = global::Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.gridScoringWahrscheinlichkeiten.MasterTemplate.AllowAddNewRow = false;
            this.gridScoringWahrscheinlichkeiten.MasterTemplate.AllowDeleteRow = false;
            this.gridScoringWahrscheinlichkeiten.MasterTemplate.AllowEditRow = false;
            this.gridScoringWahrscheinlichkeiten.MasterTemplate.AllowRowResize = false;
            this.gridScoringWahrscheinlichkeiten.MasterTemplate.ClipboardCopyMode = global::Telerik.WinControls.UI.GridViewClipboardCopyMode.Disable;
            this.gridScoringWahrscheinlichkeiten.MasterTemplate.EnableFiltering = true;
            this.gridScoringWahrscheinlichkeiten.MasterTemplate.EnableGrouping = false;
            this.gridScoringWahrscheinlichkeiten.MasterTemplate.MultiSelect = true;
            this.gridScoringWahrscheinlichkeiten.MasterTemplate.ViewDefinition = tableViewDefinition2;
            this.gridScoringWahrscheinlichkeiten.Name = "gridScoringWahrscheinlichkeiten";
            this.gridScoringWahrscheinlichkeiten.ReadOnly = true;
            this.gridScoringWahrscheinlichkeiten.ShowAssignedColumnsOnly = false;
            this.gridScoringWahrscheinlichkeiten.Size = new global::System.Drawing.Size(437, 423);
            this.gridScoringWahrscheinlichkeiten.TabIndex = 4;
            this.gridScoringWahrscheinlichkeiten.TitleText = "Scoring Wahrscheinlichkeit";
            this.gridScoringWahrscheinlichkeiten.SelectionChanged += new global::System.EventHandler(this.Daten_SelectionChanged);
            this.gridScoringWahrscheinlichkeiten.CellDoubleClick += new global::Telerik.WinControls.UI.GridViewCellEventHandler(this.ScoringWahrscheinlichkeitEintrag_DoubleClick);
            // 
            // gridScoringGewichtungen
            // 
            this.gridScoringGewichtungen.Anchor = ((global::System.Windows.Forms.AnchorStyles)((((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom) 
            | global::System.Windows.Forms.AnchorStyles.Left) 
            | global::System.Windows.Forms.AnchorStyles.Right)));
            this.gridScoringGewichtungen.AutoLayout = false;
            this.gridScoringGewichtungen.IDColumnName = null;
            this.gridScoringGewichtungen.Location = new global::System.Drawing.Point(5, 45);
            this.gridScoringGewichtungen.MasterTemplate.AddNewRowPosition = global::Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.gridScoringGewichtungen.MasterTemplate.AllowAddNewRow = false;
            this.gridScoringGewichtungen.MasterTemplate.AllowDeleteRow = false;
            this.gridScoringGewichtungen.MasterTemplate.AllowEditRow = false;
            this.gridScoringGewichtungen.MasterTemplate.AllowRowResize = false;
            this.gridScoringGewichtungen.MasterTemplate.ClipboardCopyMode = global::Telerik.WinControls.UI.GridViewClipboardCopyMode.Disable;
            this.gridScoringGewichtungen.MasterTemplate.EnableFiltering = true;
            this.gridScoringGewichtungen.MasterTemplate.EnableGrouping = false;
            this.gridScoringGewichtungen.MasterTemplate.MultiSelect = true;
            this.gridScoringGewichtungen.MasterTemplate.ViewDefinition = tableViewDefinition3;
            this.gridScoringGewichtungen.Name = "gridScoringGewichtungen";
            this.gridScoringGewichtungen.ReadOnly = true;
            this.gridScoringGewichtungen.ShowAssignedColumnsOnly = false;
            this.gridScoringGewichtungen.Size = new global::System.Drawing.Size(437, 248);
            this.gridScoringGewichtungen.TabIndex = 4;
            this.gridScoringGewichtungen.TitleText = "Erfahrungs-Gewichtung";
            this.gridScoringGewichtungen.SelectionChanged += new global::System.EventHandler(this.Daten_SelectionChanged);
            this.gridScoringGewichtungen.CellDoubleClick += new global::Telerik.WinControls.UI.GridViewCellEventHandler(this.ScoringGewichtungEintrag_DoubleClick);
            // 
            // schliessen
            // 
            this.schliessen.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Right)));
            this.schliessen.DialogResult = global::System.Windows.Forms.DialogResult.Cancel;
            this.schliessen.Location = new global::System.Drawing.Point(975, 817);
            this.schliessen.Name = "schliessen";
            this.schliessen.Size = new global::System.Drawing.Size(110, 32);
            this.schliessen.TabIndex = 5;
            this.schliessen.Text = "Schließen";
            this.schliessen.Click += new global::System.EventHandler(this.Schliessen_Click);
            // 
            // ScoringRohertrag
            // 
            this.ScoringRohertrag.AccessibleRole = global::System.Windows.Forms.AccessibleRole.Grouping;
            this.ScoringRohertrag.Anchor = ((global::System.Windows.Forms.AnchorStyles)(((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom) 
            | global::System.Windows.Forms.AnchorStyles.Left)));
            this.ScoringRohertrag.Controls.Add(this.gridScoringWahrscheinlichkeiten);
            this.ScoringRohertrag.Controls.Add(this.menueRohertrag);
            this.ScoringRohertrag.HeaderText = "Scoring Wahrscheinlichkeit";
            this.ScoringRohertrag.Location = new global::System.Drawing.Point(12, 325);
            this.ScoringRohertrag.Name = "ScoringRohertrag";
            this.ScoringRohertrag.Size = new global::System.Drawing.Size(447, 473);
            this.ScoringRohertrag.TabIndex = 6;
            this.ScoringRohertrag.Text = "Scoring Wahrscheinlichkeit";
            // 
            // ScoringWahrscheinlichkeit
            // 
            this.ScoringWahrscheinlichkeit.AccessibleRole = global::System.Windows.Forms.AccessibleRole.Grouping;
            this.ScoringWahrscheinlichkeit.Controls.Add(this.menueGewichtung);
            this.ScoringWahrscheinlichkeit.Controls.Add(this.gridScoringGewichtungen);
            this.ScoringWahrscheinlichkeit.HeaderText = "Erfahrungs-Gewichtung";
            this.ScoringWahrscheinlichkeit.Location = new global::System.Drawing.Point(12, 12);
            this.ScoringWahrscheinlichkeit.Name = "ScoringWahrscheinlichkeit";
            this.ScoringWahrscheinlichkeit.Size = new global::System.Drawing.Size(447, 298);
            this.ScoringWahrscheinlichkeit.TabIndex = 7;
            this.ScoringWahrscheinlichkeit.Text = "Erfahrungs-Gewichtung";
            // 
            // menueGewichtung
            // 
            this.menueGewichtung.BackColor = global::System.Drawing.Color.White;
            this.menueGewichtung.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.menueWahrscheinlichkeitNeu,
            this.menueWahrscheinlichkeitAendern,
            this.menueWahrscheinlichkeitLoeschen});
            this.menueGewichtung.Location = new global::System.Drawing.Point(2, 18);
            this.menueGewichtung.Name = "menueGewichtung";
            this.menueGewichtung.Size = new global::System.Drawing.Size(443, 24);
            this.menueGewichtung.TabIndex = 5;
            this.menueGewichtung.Text = "menueGewichtung";
            // 
            // menueWahrscheinlichkeitNeu
            // 
            this.menueWahrscheinlichkeitNeu.Image = global::Verwaltung.Properties.Resources.icon_add;
            this.menueWahrscheinlichkeitNeu.MergeAction = global::System.Windows.Forms.MergeAction.Remove;
            this.menueWahrscheinlichkeitNeu.Name = "menueWahrscheinlichkeitNeu";
            this.menueWahrscheinlichkeitNeu.Size = new global::System.Drawing.Size(57, 20);
            this.menueWahrscheinlichkeitNeu.Text = "Neu";
            this.menueWahrscheinlichkeitNeu.Click += new global::System.EventHandler(this.NeueScoringGewichtung_Click);
            // 
            // menueWahrscheinlichkeitAendern
            // 
            this.menueWahrscheinlichkeitAendern.Enabled = false;
            this.menueWahrscheinlichkeitAendern.Image = global::Verwaltung.Properties.Resources.icon_edit;
            this.menueWahrscheinlichkeitAendern.MergeAction = global::System.Windows.Forms.MergeAction.Remove;
            this.menueWahrscheinlichkeitAendern.Name = "menueWahrscheinlichkeitAendern";
            this.menueWahrscheinlichkeitAendern.Size = new global::System.Drawing.Size(91, 20);
            this.menueWahrscheinlichkeitAendern.Text = "Ändern...";
            this.menueWahrscheinlichkeitAendern.Click += new global::System.EventHandler(this.AendereScoringGewichtung_Click);
            // 
            // menueWahrscheinlichkeitLoeschen
            // 
            this.menueWahrscheinlichkeitLoeschen.Enabled = false;
            this.menueWahrscheinlichkeitLoeschen.Image = global::Verwaltung.Properties.Resources.icon_delete;
            this.menueWahrscheinlichkeitLoeschen.MergeAction = global::System.Windows.Forms.MergeAction.Remove;
            this.menueWahrscheinlichkeitLoeschen.Name = "menueWahrscheinlichkeitLoeschen";
            this.menueWahrscheinlichkeitLoeschen.Size = new global::System.Drawing.Size(79, 20);
            this.menueWahrscheinlichkeitLoeschen.Text = "Löschen";
            this.menueWahrscheinlichkeitLoeschen.Click += new global::System.EventHandler(this.LoescheScoringGewichtung_Click);
            // 
            // ScoringGewichtung
            // 
            this.ScoringGewichtung.AccessibleRole = global::System.Windows.Forms.AccessibleRole.Grouping;
            this.ScoringGewichtung.Anchor = ((global::System.Windows.Forms.AnchorStyles)((((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom) 
            | global::System.Windows.Forms.AnchorStyles.Left) 
            | global::System.Windows.Forms.AnchorStyles.Right)));
            this.ScoringGewichtung.Controls.Add(this.menueGewichtungWoche);
            this.ScoringGewichtung.Controls.Add(this.gridScoringRohertrag);
            this.ScoringGewichtung.HeaderText = "Scoring Rohertrag";
            this.ScoringGewichtung.Location = new global::System.Drawing.Point(484, 12);
            this.ScoringGewichtung.Name = "ScoringGewichtung";
            this.ScoringGewichtung.Size = new global::System.Drawing.Size(601, 786);
            this.ScoringGewichtung.TabIndex = 8;
            this.ScoringGewichtung.Text = "Scoring Rohertrag";
            // 
            // menueGewichtungWoche
            // 
            this.menueGewichtungWoche.BackColor = global::System.Drawing.Color.White;
            this.menueGewichtungWoche.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.menueGewichtungNeu,
            this.menueGewichtungAendern,
            this.menueGewichtungLoeschen});
            this.menueGewichtungWoche.Location = new global::System.Drawing.Point(2, 18);
            this.menueGewichtungWoche.Name = "menueGewichtungWoche";
            this.menueGewichtungWoche.Size = new global::System.Drawing.Size(597, 24);
            this.menueGewichtungWoche.TabIndex = 4;
            this.menueGewichtungWoche.Text = "menueGewichtungWoche";
            // 
            // menueGewichtungNeu
            // 
            this.menueGewichtungNeu.Image = global::Verwaltung.Properties.Resources.icon_add;
            this.menueGewichtungNeu.MergeAction = global::System.Windows.Forms.MergeAction.Remove;
            this.menueGewichtungNeu.Name = "menueGewichtungNeu";
            this.menueGewichtungNeu.Size = new global::System.Drawing.Size(57, 20);
            this.menueGewichtungNeu.Text = "Neu";
            this.menueGewichtungNeu.Click += new global::System.EventHandler(this.NeueScoringRohertrag_Click);
            // 
            // menueGewichtungAendern
            // 
            this.menueGewichtungAendern.Enabled = false;
            this.menueGewichtungAendern.Image = global::Verwaltung.Properties.Resources.icon_edit;
            this.menueGewichtungAendern.MergeAction = global::System.Windows.Forms.MergeAction.Remove;
            this.menueGewichtungAendern.Name = "menueGewichtungAendern";
            this.menueGewichtungAendern.Size = new global::System.Drawing.Size(91, 20);
            this.menueGewichtungAendern.Text = "Ändern...";
            this.menueGewichtungAendern.Click += new global::System.EventHandler(this.AendereScoringRohertrag_Click);
            // 
            // menueGewichtungLoeschen
            // 
            this.menueGewichtungLoeschen.Enabled = false;
            this.menueGewichtungLoeschen.Image = global::Verwaltung.Properties.Resources.icon_delete;
            this.menueGewichtungLoeschen.MergeAction = global::System.Windows.Forms.MergeAction.Remove;
            this.menueGewichtungLoeschen.Name = "menueGewichtungLoeschen";
            this.menueGewichtungLoeschen.Size = new global::System.Drawing.Size(79, 20);
            this.menueGewichtungLoeschen.Text = "Löschen";
            this.menueGewichtungLoeschen.Click += new global::System.EventHandler(this.LoescheScoringRohertrag_Click);
            // 
            // ScoringUebersichtForm
            // 
            this.AcceptButton = this.schliessen;
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = global::System.Drawing.SystemColors.Window;
            this.CancelButton = this.schliessen;
            this.ClientSize = new global::System.Drawing.Size(1097, 861);
            this.Controls.Add(this.ScoringGewichtung);
            this.Controls.Add(this.ScoringWahrscheinlichkeit);
            this.Controls.Add(this.ScoringRohertrag);
            this.Controls.Add(this.schliessen);
            this.KeyPreview = true;
            this.Name = "ScoringUebersichtForm";
            this.ShowIcon = false;
            this.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Scoring von Erfahrung, Wahrscheinlichkeit und Rohertrag betrachten";
            this.Load += new global::System.EventHandler(this.Form_Load);
            this.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
            this.menueRohertrag.ResumeLayout(false);
            this.menueRohertrag.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.gridScoringRohertrag.MasterTemplate)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.gridScoringRohertrag)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.gridScoringWahrscheinlichkeiten.MasterTemplate)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.gridScoringWahrscheinlichkeiten)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.gridScoringGewichtungen.MasterTemplate)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.gridScoringGewichtungen)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.schliessen)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ScoringRohertrag)).EndInit();
            this.ScoringRohertrag.ResumeLayout(false);
            this.ScoringRohertrag.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.ScoringWahrscheinlichkeit)).EndInit();
            this.ScoringWahrscheinlichkeit.ResumeLayout(false);
            this.ScoringWahrscheinlichkeit.PerformLayout();
            this.menueGewichtung.ResumeLayout(false);
            this.menueGewichtung.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.ScoringGewichtung)).EndInit();
            this.ScoringGewichtung.ResumeLayout(false);
            this.ScoringGewichtung.PerformLayout();
            this.menueGewichtungWoche.ResumeLayout(false);
            this.menueGewichtungWoche.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
        private global::System.Windows.Forms.MenuStrip menueRohertrag;
        private global::System.Windows.Forms.ToolStripMenuItem menueRohertragNeu;
        private global::System.Windows.Forms.ToolStripMenuItem menueRohertragAendern;
        private global::System.Windows.Forms.ToolStripMenuItem menueRohertragLoeschen;
        private LannenoRadGridView gridScoringRohertrag;
        private LannenoRadGridView gridScoringWahrscheinlichkeiten;
        private LannenoRadGridView gridScoringGewichtungen;
        private global::Telerik.WinControls.UI.RadButton schliessen;
        private global::Telerik.WinControls.UI.RadGroupBox ScoringRohertrag;
        private global::Telerik.WinControls.UI.RadGroupBox ScoringWahrscheinlichkeit;
        private global::Telerik.WinControls.UI.RadGroupBox ScoringGewichtung;
        private global::System.Windows.Forms.MenuStrip menueGewichtung;
        private global::System.Windows.Forms.ToolStripMenuItem menueWahrscheinlichkeitNeu;
        private global::System.Windows.Forms.ToolStripMenuItem menueWahrscheinlichkeitAendern;
        private global::System.Windows.Forms.ToolStripMenuItem menueWahrscheinlichkeitLoeschen;
        private global::System.Windows.Forms.MenuStrip menueGewichtungWoche;
        private global::System.Windows.Forms.ToolStripMenuItem menueGewichtungNeu;
        private global::System.Windows.Forms.ToolStripMenuItem menueGewichtungAendern;
        private global::System.Windows.Forms.ToolStripMenuItem menueGewichtungLoeschen;
    }
}
