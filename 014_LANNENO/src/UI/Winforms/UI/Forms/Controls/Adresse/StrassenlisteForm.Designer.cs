using lanneno.Data.Entities.DHL;
using lanneno.UI.Forms.Controls;
using FluentValidation;
using System;
using System.Linq;
using System.Windows.Forms;

namespace LANNENO.UI.Winforms.UI.Forms.Controls.Adresse;

public class StrassenlisteForm : AdressSelectionForm
{
    private System.Collections.Generic.List<lanneno.Data.Entities.DHL.DHLOrt> orte;

    private System.Collections.Generic.List<lanneno.Data.Entities.DHL.DHLStrasse> strassen;

    private readonly lanneno.Data.Services.Adresse.DHLOrteService dhlOrteService;

    private readonly lanneno.Data.Services.Adresse.DHLStrasseService dhlStrasseService;

    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    private Telerik.WinControls.UI.RadButton UebertragenRadButton;

    private Telerik.WinControls.UI.RadButton AbbrechenRadButton;

    private Telerik.WinControls.UI.RadCheckBox AllePlzSuchenRadCheckBox;

    private lanneno.UI.Forms.Controls.Grid.LannenoRadGridView StrassenLannenoRadGridView;

    private Telerik.WinControls.UI.RadTextBox StrasseRadTextBox;

    private Telerik.WinControls.UI.RadGroupBox FilterRadGroupBox;

    private Telerik.WinControls.UI.RadGroupBox StrassenlisteRadGroupBox;

    private Telerik.WinControls.UI.RadLabel StrasseSuchenRadLabel;

    public StrassenlisteForm(lanneno.Data.Services.Adresse.DHLOrteService dhlOrteService, lanneno.Data.Services.Adresse.DHLStrasseService dhlStrasseService)
    {
        InitializeComponent();

        this.dhlOrteService = dhlOrteService;
        this.dhlStrasseService = dhlStrasseService;
    }

    private void Form_Load(object sender, System.EventArgs e)
    {
        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

        GetPlz();
        LoadListe();
    }

    private void AbbrechenRadButton_Click(object sender, System.EventArgs e)
    {
        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

        DialogResult = System.Windows.Forms.DialogResult.Cancel;
        Close();
    }

    private void UebertragenRadButton_Click(object sender, System.EventArgs e)
    {
        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

        bool success = Uebertragen();

        if (success)
        {
            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }
    }

    private void AllePlzSuchenRadCheckBox_ToggleStateChanged(object sender, Telerik.WinControls.UI.StateChangedEventArgs args)
    {
        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

        LoadListe();
        Filter();
    }

    private void StrassenLannenoRadGridView_CellDoubleClick(object sender, Telerik.WinControls.UI.GridViewCellEventArgs e)
    {
        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

        bool successfulTransmitted = Uebertragen();

        if (successfulTransmitted)
        {
            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }
    }

    private void StrasseRadTextBox_TextChanged(object sender, System.EventArgs e)
    {
        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

        if (strassen is null || string.IsNullOrEmpty(StrasseRadTextBox.Text))
        {
            StrassenLannenoRadGridView.DataSource = strassen;
            return;
        }

        Filter();
    }

    private void GetPlz()
    {
        orte = dhlOrteService.GetAlleOrte(this.PLZ);

        if (!orte.Any())
        {
            return;
        }

        AllePlzSuchenRadCheckBox.Visible = true;
        AllePlzSuchenRadCheckBox.Checked = false;
        AllePlzSuchenRadCheckBox.Text = "Alle Postleitzahlen in " + this.Ort + " suchen";
    }

    private void LoadListe()
    {
        System.Collections.Generic.List<string> plzCollection = new System.Collections.Generic.List<string>
        {
            this.PLZ
        };

        if (orte.Any() && AllePlzSuchenRadCheckBox.Checked)
        {
            plzCollection = dhlOrteService.GetPLZ(this.Ort);
            strassen = dhlStrasseService.Get(plzCollection, this.Ort);
        }
        else
        {
            strassen = dhlStrasseService.Get(plzCollection);
        }

        StrassenLannenoRadGridView.DataSource = strassen;
    }

    private bool Uebertragen()
    {
        bool valid = CheckData();

        if (!valid)
        {
            return false;
        }

        DHLStrasse strasse = (DHLStrasse)StrassenLannenoRadGridView.CurrentRow?.DataBoundItem;

        if (strasse is null)
        {
            return false;
        }

        string street = strasse.Strasse;
        string postCode = strasse.PLZ;
        string city = strasse.Ort;

        OnAdressSelected(new lanneno.UI.Forms.Controls.AdressSelectionEventArgs("DE", postCode, city, street));

        return true;
    }

    private bool CheckData()
    {
        if (StrassenLannenoRadGridView.CurrentRow?.DataBoundItem is null)
        {
            lanneno.Manager.MessageBoxLanneno.ShowExclamationMessage("Bitte wählen Sie eine Straße aus.");
            return false;
        }

        return true;
    }

    private void Filter()
    {
        System.Collections.Generic.List<DHLStrasse> filteredStreets = strassen.FindAll(s => s.Strasse.IndexOf(StrasseRadTextBox.Text, System.StringComparison.OrdinalIgnoreCase) >= 0);
        StrassenLannenoRadGridView.DataSource = filteredStreets;
    }

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components is not null))
        {
            components.Dispose();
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
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition4 = new Telerik.WinControls.UI.TableViewDefinition();
            this.UebertragenRadButton = new Telerik.WinControls.UI.RadButton();
            this.AbbrechenRadButton = new Telerik.WinControls.UI.RadButton();
            this.AllePlzSuchenRadCheckBox = new Telerik.WinControls.UI.RadCheckBox();
            this.StrassenLannenoRadGridView = new lanneno.UI.Forms.Controls.Grid.LannenoRadGridView(this.components);
            this.StrasseRadTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.FilterRadGroupBox = new Telerik.WinControls.UI.RadGroupBox();
            this.StrasseSuchenRadLabel = new Telerik.WinControls.UI.RadLabel();
            this.StrassenlisteRadGroupBox = new Telerik.WinControls.UI.RadGroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.UebertragenRadButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AbbrechenRadButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AllePlzSuchenRadCheckBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StrassenLannenoRadGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StrassenLannenoRadGridView.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StrasseRadTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FilterRadGroupBox)).BeginInit();
            this.FilterRadGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.StrasseSuchenRadLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StrassenlisteRadGroupBox)).BeginInit();
            this.StrassenlisteRadGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // UebertragenRadButton
            // 
            this.UebertragenRadButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.UebertragenRadButton.Location = new System.Drawing.Point(12, 566);
            this.UebertragenRadButton.Name = "UebertragenRadButton";
            this.UebertragenRadButton.Size = new System.Drawing.Size(196, 32);
            this.UebertragenRadButton.TabIndex = 3;
            this.UebertragenRadButton.Text = ">>Übertragen";
            this.UebertragenRadButton.Click += new System.EventHandler(this.UebertragenRadButton_Click);
            // 
            // AbbrechenRadButton
            // 
            this.AbbrechenRadButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.AbbrechenRadButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.AbbrechenRadButton.Location = new System.Drawing.Point(549, 566);
            this.AbbrechenRadButton.Name = "AbbrechenRadButton";
            this.AbbrechenRadButton.Size = new System.Drawing.Size(100, 32);
            this.AbbrechenRadButton.TabIndex = 2;
            this.AbbrechenRadButton.Text = "Abbrechen";
            this.AbbrechenRadButton.Click += new System.EventHandler(this.AbbrechenRadButton_Click);
            // 
            // AllePlzSuchenRadCheckBox
            // 
            this.AllePlzSuchenRadCheckBox.Location = new System.Drawing.Point(87, 59);
            this.AllePlzSuchenRadCheckBox.Name = "AllePlzSuchenRadCheckBox";
            this.AllePlzSuchenRadCheckBox.Size = new System.Drawing.Size(170, 18);
            this.AllePlzSuchenRadCheckBox.TabIndex = 2;
            this.AllePlzSuchenRadCheckBox.Text = "Alle Postleitzahlen in x suchen";
            this.AllePlzSuchenRadCheckBox.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.AllePlzSuchenRadCheckBox_ToggleStateChanged);
            // 
            // StrassenLannenoRadGridView
            // 
            this.StrassenLannenoRadGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.StrassenLannenoRadGridView.AutoLayout = false;
            this.StrassenLannenoRadGridView.HierachyLevel = 0;
            this.StrassenLannenoRadGridView.IDColumnName = null;
            this.StrassenLannenoRadGridView.Location = new System.Drawing.Point(2, 18);
            // 
            // 
            // 
            this.StrassenLannenoRadGridView.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.StrassenLannenoRadGridView.MasterTemplate.AllowAddNewRow = false;
            this.StrassenLannenoRadGridView.MasterTemplate.AllowDeleteRow = false;
            this.StrassenLannenoRadGridView.MasterTemplate.AllowEditRow = false;
            this.StrassenLannenoRadGridView.MasterTemplate.AllowRowResize = false;
            this.StrassenLannenoRadGridView.MasterTemplate.ClipboardCopyMode = Telerik.WinControls.UI.GridViewClipboardCopyMode.Cells;
            this.StrassenLannenoRadGridView.MasterTemplate.EnableFiltering = true;
            this.StrassenLannenoRadGridView.MasterTemplate.EnableGrouping = false;
            this.StrassenLannenoRadGridView.MasterTemplate.MultiSelect = true;
            this.StrassenLannenoRadGridView.MasterTemplate.ViewDefinition = tableViewDefinition4;
            this.StrassenLannenoRadGridView.Name = "StrassenLannenoRadGridView";
            this.StrassenLannenoRadGridView.SelectedTemplate = null;
            this.StrassenLannenoRadGridView.ShowAssignedColumnsOnly = false;
            this.StrassenLannenoRadGridView.Size = new System.Drawing.Size(631, 405);
            this.StrassenLannenoRadGridView.TabIndex = 0;
            this.StrassenLannenoRadGridView.TitleText = "Angezeigt werden 0 von 0 Datensätzen";
            this.StrassenLannenoRadGridView.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.StrassenLannenoRadGridView_CellDoubleClick);
            // 
            // StrasseRadTextBox
            // 
            this.StrasseRadTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.StrasseRadTextBox.Location = new System.Drawing.Point(87, 29);
            this.StrasseRadTextBox.Name = "StrasseRadTextBox";
            this.StrasseRadTextBox.Size = new System.Drawing.Size(543, 24);
            this.StrasseRadTextBox.TabIndex = 1;
            this.StrasseRadTextBox.ThemeName = "Fluent";
            this.StrasseRadTextBox.TextChanged += new System.EventHandler(this.StrasseRadTextBox_TextChanged);
            // 
            // FilterRadGroupBox
            // 
            this.FilterRadGroupBox.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.FilterRadGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FilterRadGroupBox.Controls.Add(this.StrasseSuchenRadLabel);
            this.FilterRadGroupBox.Controls.Add(this.StrasseRadTextBox);
            this.FilterRadGroupBox.Controls.Add(this.AllePlzSuchenRadCheckBox);
            this.FilterRadGroupBox.GroupBoxStyle = Telerik.WinControls.UI.RadGroupBoxStyle.Office;
            this.FilterRadGroupBox.HeaderText = "Filter";
            this.FilterRadGroupBox.Location = new System.Drawing.Point(14, 12);
            this.FilterRadGroupBox.Name = "FilterRadGroupBox";
            this.FilterRadGroupBox.Size = new System.Drawing.Size(635, 90);
            this.FilterRadGroupBox.TabIndex = 0;
            this.FilterRadGroupBox.Text = "Filter";
            // 
            // StrasseSuchenRadLabel
            // 
            this.StrasseSuchenRadLabel.Location = new System.Drawing.Point(5, 30);
            this.StrasseSuchenRadLabel.Name = "StrasseSuchenRadLabel";
            this.StrasseSuchenRadLabel.Size = new System.Drawing.Size(76, 18);
            this.StrasseSuchenRadLabel.TabIndex = 0;
            this.StrasseSuchenRadLabel.Text = "Straße suchen";
            // 
            // StrassenlisteRadGroupBox
            // 
            this.StrassenlisteRadGroupBox.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.StrassenlisteRadGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.StrassenlisteRadGroupBox.Controls.Add(this.StrassenLannenoRadGridView);
            this.StrassenlisteRadGroupBox.GroupBoxStyle = Telerik.WinControls.UI.RadGroupBoxStyle.Office;
            this.StrassenlisteRadGroupBox.HeaderText = "Straßenliste";
            this.StrassenlisteRadGroupBox.Location = new System.Drawing.Point(14, 121);
            this.StrassenlisteRadGroupBox.Name = "StrassenlisteRadGroupBox";
            this.StrassenlisteRadGroupBox.Size = new System.Drawing.Size(635, 425);
            this.StrassenlisteRadGroupBox.TabIndex = 1;
            this.StrassenlisteRadGroupBox.Text = "Straßenliste";
            // 
            // StrassenlisteForm
            // 
            this.AcceptButton = this.UebertragenRadButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.AbbrechenRadButton;
            this.ClientSize = new System.Drawing.Size(661, 610);
            this.ControlBox = false;
            this.Controls.Add(this.StrassenlisteRadGroupBox);
            this.Controls.Add(this.FilterRadGroupBox);
            this.Controls.Add(this.UebertragenRadButton);
            this.Controls.Add(this.AbbrechenRadButton);
            this.Name = "StrassenlisteForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Straße suchen";
            this.Load += new System.EventHandler(this.Form_Load);
            ((System.ComponentModel.ISupportInitialize)(this.UebertragenRadButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AbbrechenRadButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AllePlzSuchenRadCheckBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StrassenLannenoRadGridView.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StrassenLannenoRadGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StrasseRadTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FilterRadGroupBox)).EndInit();
            this.FilterRadGroupBox.ResumeLayout(false);
            this.FilterRadGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.StrasseSuchenRadLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StrassenlisteRadGroupBox)).EndInit();
            this.StrassenlisteRadGroupBox.ResumeLayout(false);
            this.ResumeLayout(false);

    }
        #endregion
}
