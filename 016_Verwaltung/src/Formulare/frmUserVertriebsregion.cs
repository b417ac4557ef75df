/*
 * Lets the user view and edit the sales-region assignments of one user, whose ID comes in through
 * the constructor. The grid shows the records that UserVertriebsregionRepository.Read returns for
 * that ID. The group box below it is a mask for one record and stays disabled until the New or
 * Edit button enables it. Saving runs validation, writes the single reused entity through the
 * repository and reloads the grid. Two flags control edit tracking: _loadingMaster suppresses
 * change tracking while the code fills the mask, and _changed records user edits so the save step
 * and the closing prompt know whether anything changed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using lanneno.Data.Entities.Vertriebsregion;
using lanneno.Data.Repositories.Vertriebsregion;
using lanneno.Exceptions;
using lanneno.Extensions;
using lanneno.Manager;
using Lanneno.Api.Model;
using lanneno.UI.Forms.Controls;
using lanneno.UI.Forms.Controls.Grid;
using Telerik.WinControls.UI;
using LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker;

namespace Verwaltung.Formulare;

public class frmUserVertriebsregion : Form
{
    /// <summary>
    /// Set true by field_TextChanged when a wired input changes and reset after display, reload or
    /// save; WriteData saves only when it is true, and closing asks the user only when it is true.
    /// </summary>
    private bool _changed;
    /// <summary>
    /// While true, SetChangedFlag ignores every call, so values the code itself writes into the
    /// inputs are not counted as user edits.
    /// </summary>
    private bool _loadingMaster;
    /// <summary>
    /// One instance is reused for every save; WriteData overwrites its fields each time, and an ID
    /// of 0 marks a new record.
    /// </summary>
    private readonly UserVertriebsregion _userVertriebsregion;
    private readonly long _userID;
    /// <summary>
    /// True makes WriteData insert with ID 0 and creation stamps; false makes it update the record
    /// whose ID is shown in txtLfdNr.
    /// </summary>
    private bool _neuerDatensatz;

    private IContainer components;
    private LannenoLabel lblVon;
    private LannenoLabel lblBis;
    private LannenoButton btnSpeichern;
    private LannenoLabel lblLfdNr;
    private LannenoLabel lblVertriebsregion;
    private LannenoTextBox txtUserID;
    private LannenoButton btnLoeschen;
    private LannenoButton btnAbbruch;
    private LannenoGroupBox gbxDatensatz;
    private LannenoLabel lblUserID;
    private LannenoTextBox txtLfdNr;
    private LannenoButton btnVerwerfen;
    private LannenoRadGridView grdAnzeige;
    private System.Windows.Forms.ToolTip tooltip1;
    private RadButton btnBearbeiten;
    private RadButton btnNeu;
    private LannenoRadDropDownList cbx_Vertriebsregion;
    private LannenoRadDateTimePicker dtp_Von;
    private LannenoRadDateTimePicker dtp_Bis;

    public frmUserVertriebsregion(long userID)
    {
        _userVertriebsregion = new UserVertriebsregion();
        InitializeComponent();
        _userID = userID;
    }

    // Events
    private void FormLoad(object a, EventArgs b)
    {
        Cursor.Current = Cursors.WaitCursor;
        // Fills the region list before the grid is loaded, so the list already has its items when
        // grid events copy a record's region into the mask.
        ReadCombobox();
        RefreshOutputRowChanged();
    }

    private void UserControl_FormClosing(object a, FormClosingEventArgs b)
    {
        // The form stays open when ReadDataOnClosing returns false, either because the user chose
        // Cancel or because saving failed validation.
        b.Cancel = !(ReadDataOnClosing());
    }

    private void btnVerwerfen_Click(object a, EventArgs b)
    {
        Cursor.Current = Cursors.WaitCursor;

        UserVertriebsregion selectedRow = grdAnzeige.GetSelectedEntityOfType<UserVertriebsregion>();

        // With no selected row, the mask falls back to a blank new record; otherwise the selected
        // record is redisplayed and any edits are discarded.
        _neuerDatensatz = selectedRow == null;
        gbxDatensatz.Enabled = false;
        DisplayDataInMask();
        SetChangedFlag(false);
    }

    private void btnLoeschen_Click(object sender, EventArgs e)
    {
        Cursor.Current = Cursors.WaitCursor;
        DeleteRowFromDataSource<UserVertriebsregion>(grdAnzeige);
    }

    private void btnAbbruch_Click(object a, EventArgs b)
    {
        Cursor.Current = Cursors.WaitCursor;
        // Setting DialogResult on a form shown modally closes it, and FormClosing then still
        // prompts about unsaved changes.
        DialogResult = DialogResult.Cancel;
    }

    private void btnSpeichern_Click(object sender, EventArgs e)
    {
        Cursor.Current = Cursors.WaitCursor;

        // Only a successful save locks the mask and reloads the grid; after a failed validation
        // the mask stays editable with the user's input.
        if (WriteData())
        {
            gbxDatensatz.Enabled = false;
            RefreshOutputRowChanged();
            DataCountChanged();
        }
    }

    private void grdAnzeige_CurrentRowChanged(object a, CurrentRowChangedEventArgs b)
    {
        Cursor.Current = Cursors.WaitCursor;
        // Selecting a row always shows an existing record, although DisplayDataInMask still falls
        // back to a blank record when no row is selected.
        _neuerDatensatz = false;
        DisplayDataInMask();
        SetChangedFlag(false);
    }

    private void grdAnzeige_SelectionChanged(object a, EventArgs b)
    {
        Cursor.Current = Cursors.WaitCursor;
        _neuerDatensatz = false;
        DisplayDataInMask();
        SetChangedFlag(false);
    }

    private void btnBearbeiten_Click(object a, EventArgs b)
    {
        Cursor.Current = Cursors.WaitCursor;
        // Same as New except that the mask shows the selected record instead of a blank one.
        _neuerDatensatz = false;
        gbxDatensatz.Enabled = true;
        DisplayDataInMask();
    }

    private void btnNeu_Click(object a, EventArgs b)
    {
        Cursor.Current = Cursors.WaitCursor;
        _neuerDatensatz = true;
        gbxDatensatz.Enabled = true;
        DisplayDataInMask();
    }

    // Methoden
    /// <summary>
    /// Speichert die Daten in die DB
    /// </summary>
    private bool WriteData()
    {
        if (!CheckData())
        {
            return false;
        }

        // When nothing changed, nothing is written, but the method still returns true and resets
        // the flags, so closing or saving proceeds.
        if (_changed)
        {
            if (_neuerDatensatz)
            {
                // ID 0 together with the creation stamps marks the record as new for the
                // repository.
                _userVertriebsregion.ID = 0;
                _userVertriebsregion.DateCreated = DateTime.Now;
                _userVertriebsregion.UserCreated = Globals.GetIDUser().ToInt();
            }
            else
            {
                // For an existing record, the ID is read back from the read-only number box that
                // DisplayDataInMask filled.
                _userVertriebsregion.ID = txtLfdNr.Text.ToInt();
            }
            _userVertriebsregion.UserID = _userID;
            _userVertriebsregion.VertriebsregionID = cbx_Vertriebsregion.SelectedValue.ToInt();
            _userVertriebsregion.GueltigVom = dtp_Von.Value;
            _userVertriebsregion.GueltigBis = dtp_Bis.Value;
            // The change stamps are set on every save, whether the record is new or existing.
            _userVertriebsregion.UserChanged = Globals.GetIDUser().ToInt();
            _userVertriebsregion.DateChanged = DateTime.Now;
            UserVertriebsregionRepository.Current.Save(_userVertriebsregion);
        }

        SetChangedFlag(false);
        _neuerDatensatz = false;

        return true;
    }

    /// <summary>
    /// Prüft, ob es ungespeicherte Änderungen gibt
    /// </summary>
    private bool ReadDataOnClosing()
    {
        if (_changed)
        {
            // Yes closes only if the save succeeds, No closes without saving, and Cancel keeps the
            // form open.
            DialogResult dialogresult = MessageBoxLanneno.ShowQuestionMessage(strings.DatenAenderungWirdUebernommen, MessageBoxButtons.YesNoCancel);

            switch (dialogresult)
            {
                case DialogResult.Yes:
                    return WriteData();
                case DialogResult.No:
                    return true;
                case DialogResult.Cancel:
                    return false;
                default:
                    // Any other answer is unexpected for a Yes/No/Cancel box and raises an
                    // exception.
                    throw new UnhandledEnumValueException(dialogresult);
            }
        }

        return true;
    }

    /// <summary>
    /// Prüft ob Angaben fehlen
    /// </summary>
    private bool CheckData()
    {
        // The inputs are checked in the order region, from date, to date; the first missing one
        // produces a warning built from its label text and stops the check.
        if (cbx_Vertriebsregion.SelectedValue == null)
        {
            MessageBoxLanneno.ShowWarningMessage(strings.FehlendeEingabe + lblVertriebsregion.Text + strings.StrichPunkt);
            return false;
        }

        if (!dtp_Von.NullableValue.HasValue)
        {
            MessageBoxLanneno.ShowWarningMessage(strings.FehlendeEingabe + lblVon.Text + strings.StrichPunkt);
            return false;
        }

        if (!dtp_Bis.NullableValue.HasValue)
        {
            MessageBoxLanneno.ShowWarningMessage(strings.FehlendeEingabe + lblBis.Text + strings.StrichPunkt);
            return false;
        }

        return true;
    }

    /// <summary>
    /// Aktualisiert die Daten im Grid
    /// </summary>
    private void RefreshOutputRowChanged()
    {
        // The previous value is kept and restored in finally, so a caller that already set the
        // flag keeps it set after this method returns.
        bool ignoreEvents = _loadingMaster;
        _loadingMaster = true;
        try
        {
            int? selectedID = null;
            // The selected record's ID is captured before rebinding, so the same record can be
            // selected again in the new data.
            if (grdAnzeige.SelectedRows.Count > 0)
            {
                selectedID = grdAnzeige.GetSelectedEntityOfType<UserVertriebsregion>().ID;
            }
            grdAnzeige.DataSource = UserVertriebsregionRepository.Current.Read(_userID);

            if (selectedID is null)
            {
                return;
            }

            // Matching is by ID, and SingleOrDefault throws if two rows share the same ID.
            GridViewRowInfo rowToSelect = grdAnzeige.Rows.OfType<GridViewRowInfo>().SingleOrDefault(row => ((UserVertriebsregion)row.DataBoundItem).ID == selectedID.Value);
            if (rowToSelect is not null)
            {
                grdAnzeige.CurrentRow = rowToSelect;
            }
        }
        finally
        {
            _loadingMaster = ignoreEvents;
        }

        // This runs after the flag is restored, so it clears _changed unless an outer caller is
        // still loading.
        SetChangedFlag(false);
    }

    /// <summary>
    /// Lädt die aktuellen Vertriebsregionen in die Auswahlliste
    /// </summary>
    private void ReadCombobox()
    {
        // The list takes its items from the current sales regions, with "value" as the stored
        // value and "display" as the shown text.
        cbx_Vertriebsregion.SetDataSourceAndDisplayValueMember(VertriebsregionRepository.Current.GetAktuell(), "value", "display");
    }

    /// <summary>
    /// Kopiert die Daten in die zugehörigen Eingabefelder
    /// </summary>
    private void DisplayDataInMask()
    {
        _loadingMaster = true;
        try
        {
            UserVertriebsregion vertriebsregion = grdAnzeige.GetSelectedEntityOfType<UserVertriebsregion>();

            // When an existing record is expected but none is selected while the grid has rows,
            // the code shows a warning and leaves the mask unchanged.
            if (!_neuerDatensatz && vertriebsregion == null && grdAnzeige.Rows.Count > 0)
            {
                MessageBoxLanneno.ShowWarningMessage(strings.FehlerDatenUebernahmeDB);
                return;
            }

            // A blank entity is used when New was chosen, the grid is empty or nothing is
            // selected; the flag is forced to true so the save inserts.
            if (_neuerDatensatz || grdAnzeige.Rows.Count == 0 || vertriebsregion == null)
            {
                _neuerDatensatz = true;
                vertriebsregion = new UserVertriebsregion();
            }

            txtLfdNr.Text = vertriebsregion.ID.ToString();
            txtUserID.Text = _userID.ToString();

            dtp_Von.SetTodaysDate(vertriebsregion.GueltigVom);
            dtp_Bis.SetMaxDate(vertriebsregion.GueltigBis);
            cbx_Vertriebsregion.SelectedValue = vertriebsregion.VertriebsregionID;
        }
        finally
        {
            // The flag is reset to false even on the early return after the warning.
            _loadingMaster = false;
        }

        SetChangedFlag(false);
    }

    /// <summary>
    /// Gibt uns Auskunft wann Daten geändert wurden
    /// </summary>
    private void field_TextChanged(object a, EventArgs b)
    {
        SetChangedFlag(true);
    }

    /// <summary>
    /// Setzt den Flag, wenn Daten geändert wurden
    /// </summary>
    private void SetChangedFlag(bool value)
    {
        // While the mask is being filled, calls are ignored.
        if (_loadingMaster)
        {
            return;
        }
        _changed = value;
    }

    /// <summary>
    /// Datensätze im Grid haben sich geändert
    /// </summary>
    private void DataCountChanged()
    {
        // Edit is enabled only when a row is selected; otherwise a tooltip explains why, and the
        // tooltip is cleared when the button is enabled.
        bool isRowSelected = grdAnzeige.SelectedRows.Count > 0;
        btnBearbeiten.ButtonElement.Enabled = isRowSelected;
        string toolText = isRowSelected ? string.Empty : strings.KeinDatensatzVorhanden;
        tooltip1.SetToolTip(btnBearbeiten, toolText);
    }

    /// <summary>
    /// Löscht den aktuell ausgewählten Datensatz aus dem Grid.
    /// </summary>
    /// <typeparam name="T">Entity-Typ im Grid.</typeparam>
    /// <param name="grid">Grid, aus dem der Datensatz gelöscht werden soll.</param>
    private void DeleteRowFromDataSource<T>(LannenoRadGridView grid) where T : class
    {
        if (string.IsNullOrEmpty(txtLfdNr.Text))
        {
            MessageBoxLanneno.ShowWarningMessage(strings.UserKeineDatenVorhanden);
        }

        // The grid is reloaded and the button state refreshed only when the grid's delete helper
        // reports OK.
        if (grid.DeleteEntityOfType<T>() != DialogResult.OK)
        {
            return;
        }

        RefreshOutputRowChanged();
        DataCountChanged();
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
    /// Creates the controls; the group box starts disabled, both date pickers and the region list
    /// report changes to field_TextChanged, and btnAbbruch serves as both the accept and the cancel
    /// button.
    /// </summary>
    private void InitializeComponent()
    {
        components = new Container();
        TableViewDefinition tableViewDefinition1 = new TableViewDefinition();
        lblVon = new LannenoLabel();
        lblBis = new LannenoLabel();
        btnSpeichern = new LannenoButton();
        lblLfdNr = new LannenoLabel();
        lblVertriebsregion = new LannenoLabel();
        txtUserID = new LannenoTextBox();
        btnLoeschen = new LannenoButton();
        btnAbbruch = new LannenoButton();
        gbxDatensatz = new LannenoGroupBox();
        dtp_Von = new LannenoRadDateTimePicker();
        dtp_Bis = new LannenoRadDateTimePicker();
        cbx_Vertriebsregion = new LannenoRadDropDownList();
        btnVerwerfen = new LannenoButton();
        lblUserID = new LannenoLabel();
        txtLfdNr = new LannenoTextBox();
        grdAnzeige = new LannenoRadGridView(components);
        tooltip1 = new System.Windows.Forms.ToolTip(components);
        btnBearbeiten = new RadButton();
        btnNeu = new RadButton();
        gbxDatensatz.SuspendLayout();
        ((ISupportInitialize)dtp_Von).BeginInit();
        ((ISupportInitialize)dtp_Bis).BeginInit();
        ((ISupportInitialize)cbx_Vertriebsregion).BeginInit();
        ((ISupportInitialize)grdAnzeige).BeginInit();
        ((ISupportInitialize)grdAnzeige.MasterTemplate).BeginInit();
        ((ISupportInitialize)btnBearbeiten).BeginInit();
        ((ISupportInitialize)btnNeu).BeginInit();
        SuspendLayout();
        // 
        // lblVon
        // 
        lblVon.AutoSize = true;
        lblVon.Location = new Point(315, 26);
        lblVon.Name = "lblVon";
        lblVon.Size = new Size(62, 14);
        lblVon.TabIndex = 2;
        lblVon.Text = "lblVon";
        lblVon.TextAlign = ContentAlignment.TopRight;
        // 
        // lblBis
        // 
        lblBis.AutoSize = true;
        lblBis.Location = new Point(315, 60);
        lblBis.Name = "lblBis";
        lblBis.Size = new Size(59, 14);
        lblBis.TabIndex = 3;
        lblBis.Text = "lblBis";
        lblBis.TextAlign = ContentAlignment.TopRight;
        // 
        // btnSpeichern
        // 
        btnSpeichern.Location = new Point(606, 78);
        btnSpeichern.Name = "btnSpeichern";
        btnSpeichern.Size = new Size(80, 23);
        btnSpeichern.TabIndex = 22;
        btnSpeichern.Text = "btnSpeichern";
        btnSpeichern.ToolTipText = null;
        btnSpeichern.UseVisualStyleBackColor = true;
        btnSpeichern.Click += new EventHandler(btnSpeichern_Click);
        // 
        // lblLfdNr
        // 
        lblLfdNr.AutoSize = true;
        lblLfdNr.Location = new Point(12, 18);
        lblLfdNr.Name = "lblLfdNr";
        lblLfdNr.Size = new Size(31, 14);
        lblLfdNr.TabIndex = 0;
        lblLfdNr.Text = "lblLfdNr";
        // 
        // lblVertriebsregion
        // 
        lblVertriebsregion.AutoSize = true;
        lblVertriebsregion.Location = new Point(12, 71);
        lblVertriebsregion.Name = "lblVertriebsregion";
        lblVertriebsregion.Size = new Size(95, 14);
        lblVertriebsregion.TabIndex = 1;
        lblVertriebsregion.Text = "lblVertriebsregion";
        // 
        // txtUserID
        // 
        txtUserID.BackColor = Color.LightGray;
        txtUserID.EvaluationType = TypeCode.Empty;
        txtUserID.ExtendedTextBoxFormSize = new Size(400, 250);
        txtUserID.ForeColor = Color.Black;
        txtUserID.Location = new Point(134, 41);
        txtUserID.Name = "txtUserID";
        txtUserID.ReadOnly = true;
        txtUserID.ScrollBars = ScrollBars.None;
        txtUserID.Size = new Size(141, 20);
        txtUserID.TabIndex = 4;
        txtUserID.ToolTipText = "";
        // 
        // btnLoeschen
        // 
        btnLoeschen.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        btnLoeschen.Location = new Point(789, 369);
        btnLoeschen.Name = "btnLoeschen";
        btnLoeschen.Size = new Size(80, 23);
        btnLoeschen.TabIndex = 29;
        btnLoeschen.Text = "btnLoeschen";
        btnLoeschen.ToolTipText = null;
        btnLoeschen.UseVisualStyleBackColor = true;
        btnLoeschen.Click += new EventHandler(btnLoeschen_Click);
        // 
        // btnAbbruch
        // 
        btnAbbruch.AccessibleDescription = "";
        btnAbbruch.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        btnAbbruch.DialogResult = DialogResult.Cancel;
        btnAbbruch.Location = new Point(789, 469);
        btnAbbruch.Name = "btnAbbruch";
        btnAbbruch.Size = new Size(80, 23);
        btnAbbruch.TabIndex = 30;
        btnAbbruch.Text = "btnAbbruch";
        btnAbbruch.ToolTipText = null;
        btnAbbruch.UseVisualStyleBackColor = true;
        btnAbbruch.Click += new EventHandler(btnAbbruch_Click);
        // 
        // gbxDatensatz
        // 
        gbxDatensatz.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        gbxDatensatz.Controls.Add(dtp_Von);
        gbxDatensatz.Controls.Add(dtp_Bis);
        gbxDatensatz.Controls.Add(cbx_Vertriebsregion);
        gbxDatensatz.Controls.Add(btnVerwerfen);
        gbxDatensatz.Controls.Add(lblUserID);
        gbxDatensatz.Controls.Add(txtLfdNr);
        gbxDatensatz.Controls.Add(lblLfdNr);
        gbxDatensatz.Controls.Add(lblVertriebsregion);
        gbxDatensatz.Controls.Add(lblVon);
        gbxDatensatz.Controls.Add(lblBis);
        gbxDatensatz.Controls.Add(txtUserID);
        gbxDatensatz.Controls.Add(btnSpeichern);
        gbxDatensatz.Enabled = false;
        gbxDatensatz.Location = new Point(14, 391);
        gbxDatensatz.Name = "gbxDatensatz";
        gbxDatensatz.Size = new Size(692, 107);
        gbxDatensatz.TabIndex = 31;
        gbxDatensatz.TabStop = false;
        gbxDatensatz.ToolTipText = "";
        // 
        // dtp_Von
        // 
        dtp_Von.CalendarSize = new Size(290, 320);
        dtp_Von.CustomFormat = "";
        dtp_Von.Format = DateTimePickerFormat.Custom;
        dtp_Von.Location = new Point(411, 22);
        dtp_Von.Name = "dtp_Von";
        dtp_Von.SetWithTime = true;
        dtp_Von.Size = new Size(133, 22);
        dtp_Von.TabIndex = 31;
        dtp_Von.TabStop = false;
        dtp_Von.Value = new DateTime(0L);
        dtp_Von.ValueChanged += new EventHandler(field_TextChanged);
        // 
        // dtp_Bis
        // 
        dtp_Bis.CalendarSize = new Size(290, 320);
        dtp_Bis.CustomFormat = "";
        dtp_Bis.Format = DateTimePickerFormat.Custom;
        dtp_Bis.Location = new Point(411, 54);
        dtp_Bis.Name = "dtp_Bis";
        dtp_Bis.SetWithTime = true;
        dtp_Bis.Size = new Size(133, 22);
        dtp_Bis.TabIndex = 32;
        dtp_Bis.TabStop = false;
        dtp_Bis.Value = new DateTime(0L);
        dtp_Bis.ValueChanged += new EventHandler(field_TextChanged);
        // 
        // cbx_Vertriebsregion
        // 
        cbx_Vertriebsregion.DefaultItemsCountInDropDown = 12;
        cbx_Vertriebsregion.DropDownAnimationEnabled = true;
        cbx_Vertriebsregion.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
        cbx_Vertriebsregion.Location = new Point(134, 67);
        cbx_Vertriebsregion.Name = "cbx_Vertriebsregion";
        cbx_Vertriebsregion.Required = false;
        cbx_Vertriebsregion.Size = new Size(141, 24);
        cbx_Vertriebsregion.TabIndex = 30;
        cbx_Vertriebsregion.SelectedValueChanged += new EventHandler(field_TextChanged);
        // 
        // btnVerwerfen
        // 
        btnVerwerfen.Location = new Point(606, 49);
        btnVerwerfen.Name = "btnVerwerfen";
        btnVerwerfen.Size = new Size(80, 23);
        btnVerwerfen.TabIndex = 29;
        btnVerwerfen.Text = "btnVerwerfen";
        btnVerwerfen.ToolTipText = null;
        btnVerwerfen.UseVisualStyleBackColor = true;
        btnVerwerfen.Click += new EventHandler(btnVerwerfen_Click);
        // 
        // lblUserID
        // 
        lblUserID.AutoSize = true;
        lblUserID.Location = new Point(12, 44);
        lblUserID.Name = "lblUserID";
        lblUserID.Size = new Size(43, 14);
        lblUserID.TabIndex = 26;
        lblUserID.Text = "lblUserID";
        // 
        // txtLfdNr
        // 
        txtLfdNr.BackColor = Color.LightGray;
        txtLfdNr.EvaluationType = TypeCode.Empty;
        txtLfdNr.ExtendedTextBoxFormSize = new Size(400, 250);
        txtLfdNr.ForeColor = Color.Black;
        txtLfdNr.Location = new Point(134, 15);
        txtLfdNr.Name = "txtLfdNr";
        txtLfdNr.ReadOnly = true;
        txtLfdNr.ScrollBars = ScrollBars.None;
        txtLfdNr.Size = new Size(141, 20);
        txtLfdNr.TabIndex = 27;
        txtLfdNr.ToolTipText = "";
        // 
        // grdAnzeige
        // 
        grdAnzeige.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        grdAnzeige.AutoLayout = false;
        grdAnzeige.HierachyLevel = 0;
        grdAnzeige.IDColumnName = null;
        grdAnzeige.Location = new Point(12, 12);
        grdAnzeige.MasterTemplate.AddNewRowPosition = SystemRowPosition.Bottom;
        grdAnzeige.MasterTemplate.AllowAddNewRow = false;
        grdAnzeige.MasterTemplate.AllowDeleteRow = false;
        grdAnzeige.MasterTemplate.AllowEditRow = false;
        grdAnzeige.MasterTemplate.AllowRowResize = false;
        grdAnzeige.MasterTemplate.ClipboardCopyMode = GridViewClipboardCopyMode.Disable;
        grdAnzeige.MasterTemplate.EnableFiltering = true;
        grdAnzeige.MasterTemplate.EnableGrouping = false;
        grdAnzeige.MasterTemplate.MultiSelect = true;
        grdAnzeige.MasterTemplate.ViewDefinition = tableViewDefinition1;
        grdAnzeige.Name = "grdAnzeige";
        grdAnzeige.SelectedTemplate = null;
        grdAnzeige.ShowAssignedColumnsOnly = false;
        grdAnzeige.Size = new Size(857, 351);
        grdAnzeige.TabIndex = 32;
        grdAnzeige.CurrentRowChanged += new CurrentRowChangedEventHandler(grdAnzeige_CurrentRowChanged);
        grdAnzeige.SelectionChanged += new EventHandler(grdAnzeige_SelectionChanged);
        // 
        // btnBearbeiten
        // 
        btnBearbeiten.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        btnBearbeiten.Location = new Point(111, 368);
        btnBearbeiten.Name = "btnBearbeiten";
        btnBearbeiten.Size = new Size(93, 24);
        btnBearbeiten.TabIndex = 33;
        btnBearbeiten.Text = "btnBearbeiten";
        btnBearbeiten.Click += new EventHandler(btnBearbeiten_Click);
        // 
        // btnNeu
        // 
        btnNeu.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        btnNeu.Location = new Point(12, 368);
        btnNeu.Name = "btnNeu";
        btnNeu.Size = new Size(93, 24);
        btnNeu.TabIndex = 34;
        btnNeu.Text = "btnNeu";
        btnNeu.Click += new EventHandler(btnNeu_Click);
        // 
        // frmUserVertriebsregion
        // 
        AcceptButton = btnAbbruch;
        AutoScaleDimensions = new SizeF(7F, 14F);
        AutoScaleMode = AutoScaleMode.Font;
        BackColor = Color.White;
        CancelButton = btnAbbruch;
        ClientSize = new Size(887, 505);
        Controls.Add(btnNeu);
        Controls.Add(btnBearbeiten);
        Controls.Add(grdAnzeige);
        Controls.Add(gbxDatensatz);
        Controls.Add(btnAbbruch);
        Controls.Add(btnLoeschen);
        Font = new Font(SystemFonts.DefaultFont.FontFamily, 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
        FormBorderStyle = FormBorderStyle.FixedSingle;
        MaximizeBox = false;
        MinimizeBox = false;
        MinimumSize = new Size(830, 380);
        Name = "frmUserVertriebsregion";
        ShowIcon = false;
        StartPosition = FormStartPosition.CenterScreen;
        Text = "frmUserVertriebsregion";
        FormClosing += new FormClosingEventHandler(UserControl_FormClosing);
        Load += new EventHandler(FormLoad);
        gbxDatensatz.ResumeLayout(false);
        gbxDatensatz.PerformLayout();
        ((ISupportInitialize)dtp_Von).EndInit();
        ((ISupportInitialize)dtp_Bis).EndInit();
        ((ISupportInitialize)cbx_Vertriebsregion).EndInit();
        ((ISupportInitialize)grdAnzeige.MasterTemplate).EndInit();
        ((ISupportInitialize)grdAnzeige).EndInit();
        ((ISupportInitialize)btnBearbeiten).EndInit();
        ((ISupportInitialize)btnNeu).EndInit();
        ResumeLayout(false);
    }
}
