using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using lanneno.Data.Repositories.Fachbereich;
using lanneno.Data.Textbausteine;
using lanneno.Extensions;
using lanneno.Manager;

namespace Verwaltung.Formulare.Textbausteine
{
  /// <summary>
  /// Edits one snippet of frmTextbausteine (name, category, department, subject, text). A null row creates a new one.
  /// Saving writes the data set; the caller reloads its list when the dialog ends with OK.
  /// </summary>
  public class frmTextbausteinEdit : Form
  {
    private readonly TextbausteineDataSet _dataSet;
    private readonly TextbausteineDataSet.tblTextbausteinRow _row;
    private readonly bool _isNewRow;

    public frmTextbausteinEdit(TextbausteineDataSet.tblTextbausteinRow row, TextbausteineDataSet dataSet)
    {
      InitializeComponent();

      _dataSet = dataSet;
      _isNewRow = row == null;
      _row = row ?? (TextbausteineDataSet.tblTextbausteinRow)dataSet.tblTextbaustein.NewRow();
    }

    //-------------------------------------------
    private void Dlg_Load(object sender, EventArgs e)
    {
      Cursor.Current = Cursors.WaitCursor;

      var kategorien = new TextbausteinKategorienDataHandler().LoadDataSet().tblTextbausteinKategorien
            .OrderBy(item => item.Bezeichnung)
            .AsDataView()
            .ToTable();
      drpKategorie.SetDataSourceAndResetSelectedValue(kategorien, nameof(TextbausteinKategorienDataSet.tblTextbausteinKategorienRow.Bezeichnung), nameof(TextbausteinKategorienDataSet.tblTextbausteinKategorienRow.ID));
      drpQuelle.SetDataSourceAndResetSelectedValue(FachbereichRepository.Current.Get(), nameof(lanneno.Data.Entities.Fachbereich.Fachbereich.Abteilung), nameof(lanneno.Data.Entities.Fachbereich.Fachbereich.ID));

      if (!_isNewRow)
      {
        txtName.Text = _row.Name;
        txtBetreff.Text = _row.IsBetreffNull() ? null : _row.Betreff;
        txtText.Text = _row.IsBeschreibungNull() ? null : _row.Beschreibung;

        if (!_row.IsTextbausteinKategorieFKNull())
          drpKategorie.SelectedValue = _row.TextbausteinKategorieFK;

        if (!_row.IsQuelleNull())
          drpQuelle.SelectedValue = _row.Quelle;
      }
    }

    //-------------------------------------------
    private void btnSpeichern_Click(object sender, EventArgs e)
    {
      Cursor.Current = Cursors.WaitCursor;

      if (string.IsNullOrWhiteSpace(txtName.Text))
      {
        MessageBoxLanneno.ShowExclamationMessage("Es muss ein Name für den Textbaustein angegeben werden");
        txtName.Focus();
        return;
      }

      _row.Name = txtName.Text;
      _row.Betreff = txtBetreff.Text;
      _row.Beschreibung = txtText.Text;

      var kategorieID = drpKategorie.GetSelectedValue<int?>();
      if (kategorieID != null)
        _row.TextbausteinKategorieFK = kategorieID.Value;
      else
        _row.SetTextbausteinKategorieFKNull();

      var quelleID = drpQuelle.GetSelectedValue<int?>();
      if (quelleID != null)
        _row.Quelle = quelleID.Value;
      else
        _row.SetQuelleNull();

      if (_isNewRow)
        _dataSet.tblTextbaustein.Rows.Add(_row);

      new TextbausteineDataHandler().SaveDataSet(_dataSet);

      DialogResult = DialogResult.OK;
      Close();
    }

    //-------------------------------------------
    private void btnAbbrechen_Click(object sender, EventArgs e)
    {
      DialogResult = DialogResult.Cancel;
      Close();
    }

    //-------------------------------------------
    // START => Designer
    //-------------------------------------------

    private IContainer components;
    private Label lblName;
    private TextBox txtName;
    private Label lblKategorie;
    private ComboBox drpKategorie;
    private Label lblQuelle;
    private ComboBox drpQuelle;
    private Label lblBetreff;
    private TextBox txtBetreff;
    private Label lblText;
    private TextBox txtText;
    private Button btnSpeichern;
    private Button btnAbbrechen;

    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
        components.Dispose();

      base.Dispose(disposing);
    }

    //-------------------------------------------
    private void InitializeComponent()
    {
      components = new Container();
      lblName = new Label();
      txtName = new TextBox();
      lblKategorie = new Label();
      drpKategorie = new ComboBox();
      lblQuelle = new Label();
      drpQuelle = new ComboBox();
      lblBetreff = new Label();
      txtBetreff = new TextBox();
      lblText = new Label();
      txtText = new TextBox();
      btnSpeichern = new Button();
      btnAbbrechen = new Button();
      SuspendLayout();

      lblName.AutoSize = true;
      lblName.Location = new Point(12, 12);
      lblName.Text = "Name:";
      txtName.Location = new Point(110, 9);
      txtName.Size = new Size(350, 20);

      lblKategorie.AutoSize = true;
      lblKategorie.Location = new Point(12, 38);
      lblKategorie.Text = "Kategorie:";
      drpKategorie.DropDownStyle = ComboBoxStyle.DropDownList;
      drpKategorie.Location = new Point(110, 35);
      drpKategorie.Size = new Size(350, 21);

      lblQuelle.AutoSize = true;
      lblQuelle.Location = new Point(12, 65);
      lblQuelle.Text = "Fachbereich:";
      drpQuelle.DropDownStyle = ComboBoxStyle.DropDownList;
      drpQuelle.Location = new Point(110, 62);
      drpQuelle.Size = new Size(350, 21);

      lblBetreff.AutoSize = true;
      lblBetreff.Location = new Point(12, 92);
      lblBetreff.Text = "Betreff:";
      txtBetreff.Location = new Point(110, 89);
      txtBetreff.Size = new Size(350, 20);

      lblText.AutoSize = true;
      lblText.Location = new Point(12, 118);
      lblText.Text = "Text:";
      txtText.Location = new Point(110, 115);
      txtText.Multiline = true;
      txtText.ScrollBars = ScrollBars.Vertical;
      txtText.Size = new Size(350, 200);

      btnSpeichern.Location = new Point(304, 326);
      btnSpeichern.Size = new Size(75, 23);
      btnSpeichern.Text = "Speichern";
      btnSpeichern.Click += btnSpeichern_Click;

      btnAbbrechen.Location = new Point(385, 326);
      btnAbbrechen.Size = new Size(75, 23);
      btnAbbrechen.Text = "Abbrechen";
      btnAbbrechen.Click += btnAbbrechen_Click;

      AcceptButton = btnSpeichern;
      CancelButton = btnAbbrechen;
      ClientSize = new Size(474, 361);
      Controls.Add(lblName);
      Controls.Add(txtName);
      Controls.Add(lblKategorie);
      Controls.Add(drpKategorie);
      Controls.Add(lblQuelle);
      Controls.Add(drpQuelle);
      Controls.Add(lblBetreff);
      Controls.Add(txtBetreff);
      Controls.Add(lblText);
      Controls.Add(txtText);
      Controls.Add(btnSpeichern);
      Controls.Add(btnAbbrechen);
      FormBorderStyle = FormBorderStyle.FixedDialog;
      MaximizeBox = false;
      MinimizeBox = false;
      Name = "frmTextbausteinEdit";
      ShowIcon = false;
      StartPosition = FormStartPosition.CenterParent;
      Text = "Textbaustein";
      Load += Dlg_Load;
      ResumeLayout(false);
      PerformLayout();
    }

    //-------------------------------------------
    // END <= Designer
    //-------------------------------------------
  }
}
