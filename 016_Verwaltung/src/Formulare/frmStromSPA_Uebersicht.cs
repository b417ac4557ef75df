/*
 * Shows, for one company, a savings analysis for every SPA mode in a sortable grid, with two
 * summary boxes. One box shows the entry in the grid's first row after sorting, the other the
 * entry matching the customer's stored mode. InitForm must be called before the form is shown,
 * because the Load handler uses the company, analysis views, helper and parent form it stores. On
 * Load, BerechneAlleModi fills the list eintraege and the DataTable tabelle side by side, then
 * BindeGrid sorts and binds the table, and the two lookups read from the list and the grid. The
 * buttons and a grid double-click check an entry's analysis and open it in a single
 * frmStromAVR2014 window.
 */
using lanneno.Data.Entities.SpaAnalyse.Views;
using lanneno.SQL.SQLHelpers;
using lanneno.UI.Forms.Controls.Grid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Verwaltung.Classes.Abnahmestellen;
using Verwaltung.Classes.LannenoControls;
using Verwaltung.Properties;

#nullable disable
namespace Verwaltung.Formulare;

public class frmStromSPA_Uebersicht : Form
{
  /// <summary>
  /// Holds one entry per computed mode, in the same order as the rows added to tabelle; the grid
  /// shows a sorted view, so entries are found again by matching mode and setting text, not by
  /// position.
  /// </summary>
  private readonly List<Formulare.StromSPA_Uebersicht.UebersichtEintrag> eintraege;
  private frmFirma frmFirmaPapa;
  private string firma;
  private List<StromSparanalyseView> stromSparanalyseViews;
  private Formulare.StromSPA_Uebersicht uebersicht;
  /// <summary>
  /// Set by ErmittleBestenEintrag, then read by ZeigeErgebnis and btnBeste_Click.
  /// </summary>
  private Formulare.StromSPA_Uebersicht.UebersichtEintrag besterEintrag;
  /// <summary>
  /// Set by ErmittleKundenEintrag, then read by ZeigeErgebnis and btnKunde_Click.
  /// </summary>
  private Formulare.StromSPA_Uebersicht.UebersichtEintrag kundenEintrag;
  private DataTable tabelle;
  private readonly SparanalyseManager<StromSparanalyseView> sparanalyseManager;
  private IContainer components;

  public GroupBox Frame4;
  private GroupBox grpBeste;
  private GroupBox grpKunde;
  private Button btnKunde;
  private Button btnBeste;
  public LannenoTextBox txtBeste_Vorteil;
  public LannenoTextBox txtBeste_Ersparnis;
  public LannenoTextBox txtBeste_SPA_Modus;
  public Label lblBeste_Ersparnis;
  public Label lblBeste_Ersparnis_2;
  public Label lblBeste_SPA_Modus;
  public Label lblBeste_Vorteil;
  public LannenoTextBox txtKunde_Vorteil;
  public LannenoTextBox txtKunde_Ersparnis;
  public LannenoTextBox txtKunde_SPA_Modus;
  public Label lblKunde_Ersparnis;
  public Label lblKunde_Ersparnis_2;
  public Label lblKunde_SPA_Modus;
  public Label lblKunde_Vorteil;
  private Button btnSchliessen;
  private LannenoRadGridView grdUebersicht;

  /// <summary>
  /// eintraege and tabelle exist before InitializeComponent; the remaining state arrives through
  /// InitForm.
  /// </summary>
  public frmStromSPA_Uebersicht()
  {
    this.eintraege = new List<Formulare.StromSPA_Uebersicht.UebersichtEintrag>();
    this.tabelle = new DataTable();
    this.InitializeComponent();
    this.sparanalyseManager = new SparanalyseManager<StromSparanalyseView>();
  }

  /// <summary>
  /// Keeps the parent form so its SPA type selection can be read on Load and so it can be handed on
  /// to opened analysis forms.
  /// </summary>
  public void InitForm(
    string pstrFirma,
    List<StromSparanalyseView> stromSparanalyseView,
    ref frmFirma objFormPapa)
  {
    this.firma = pstrFirma;
    this.stromSparanalyseViews = stromSparanalyseView;
    this.uebersicht = new Formulare.StromSPA_Uebersicht();
    this.frmFirmaPapa = objFormPapa;
  }

  /// <summary>
  /// Builds one overview entry from a mode's calculation result and appends it to both eintraege
  /// and tabelle.
  /// </summary>
  private void EintragHinzufuegen(
    Formulare.StromSPA_Uebersicht.BerechnungsErgebnis ergebnis,
    int spaModusId,
    string spaModus,
    int einstellungId,
    string einstellung)
  {
    Formulare.StromSPA_Uebersicht.UebersichtEintrag stromSpaUebersicht = new Formulare.StromSPA_Uebersicht.UebersichtEintrag()
    {
      SpaModus = spaModus,
      Einstellung = einstellung,
      SpaModusId = spaModusId,
      EinstellungId = einstellungId
    };
    // A non-empty error text marks a failed calculation: the entry keeps its ids and names, shows
    // the error as its note and carries no analysis, so opening it later passes null to
    // CheckSpaTable.
    if (ergebnis.Fehler != "")
    {
      stromSpaUebersicht.Ersparnis = "";
      stromSpaUebersicht.Vorteil = "";
      stromSpaUebersicht.Hinweis = ergebnis.Fehler;
      stromSpaUebersicht.Sparanalyse = null;
    }
    else
    {
      // Savings and advantage are written straight into the entry's fields through ref.
      this.uebersicht.BerechneErsparnisUndVorteil(ergebnis.Sparanalyse, ref stromSpaUebersicht.Ersparnis, ref stromSpaUebersicht.Vorteil);
      this.uebersicht.ErmittleHinweis(ergebnis.Sparanalyse, ref stromSpaUebersicht.Hinweis);
      stromSpaUebersicht.Sparanalyse = ergebnis.Sparanalyse;
    }
    this.eintraege.Add(stromSpaUebersicht);
    // Rows.Add assigns values by position, so this order has to match the column order of tabelle;
    // savings and advantage go in converted with ADODbl rather than as the entry's strings.
    this.tabelle.Rows.Add(stromSpaUebersicht.SpaModus, stromSpaUebersicht.Einstellung, clsConvertor.ADODbl(stromSpaUebersicht.Ersparnis), clsConvertor.ADODbl(stromSpaUebersicht.Vorteil), stromSpaUebersicht.Hinweis);
  }

  /// <summary>
  /// Computes one result per row of the mode table, all with the SPA type selected on the parent
  /// form.
  /// </summary>
  private void BerechneAlleModi()
  {
    DataTable masterdataRows1 = Formulare.StromSPA_Uebersicht.LadeSpaModi();
    DataTable combinationsSetting = Formulare.StromSPA_Uebersicht.LadeEinstellungen();
    this.uebersicht.InitialisiereTabelle(ref this.tabelle);
    // spaTyp is used as a 1-based row number into the settings table, so every mode gets the same
    // setting; for example, 2 selects row index 1. It must be at least 1 and no larger than the
    // row count.
    int spaTyp = clsConvertor.ADOInt(this.frmFirmaPapa.cboSpaTyp.SelectedValue);
    for (int index = 0; index < masterdataRows1.Rows.Count; ++index)
    {
      Formulare.StromSPA_Uebersicht.BerechnungsErgebnis calculationResult = this.uebersicht.BerechneSpaModus(this.firma, this.stromSparanalyseViews, masterdataRows1, index, spaTyp);
      this.EintragHinzufuegen(calculationResult, clsConvertor.ADOInt(masterdataRows1.Rows[index][HiddenStrings.HiddenText.Get(-1684691351 ^ -1684721889)]), clsConvertor.ADOString(masterdataRows1.Rows[index][HiddenStrings.HiddenText.Get(1952683120 ^ 1952652644)]), clsConvertor.ADOInt(combinationsSetting.Rows[spaTyp - 1][HiddenStrings.HiddenText.Get(-100767714 ^ -100736664)]), clsConvertor.ADOString(combinationsSetting.Rows[spaTyp - 1][HiddenStrings.HiddenText.Get(2135622901 ^ 2135657953)]));
    }
  }

  private void btnSchliessen_Click(object sender, EventArgs e) => this.Close();

  /// <summary>
  /// Opens the summary entry only when CheckSpaTable accepts its analysis; otherwise the click does
  /// nothing.
  /// </summary>
  private void btnBeste_Click(object sender, EventArgs e)
  {
    if (!this.sparanalyseManager.CheckSpaTable(this.besterEintrag.Sparanalyse))
      return;
    this.OeffneSparanalyse(this.besterEintrag.Sparanalyse, this.besterEintrag.SpaModusId, this.besterEintrag.EinstellungId);
  }

  /// <summary>
  /// Same check-then-open path as btnBeste_Click, using the customer's entry.
  /// </summary>
  private void btnKunde_Click(object sender, EventArgs e)
  {
    if (!this.sparanalyseManager.CheckSpaTable(this.kundenEintrag.Sparanalyse))
      return;
    this.OeffneSparanalyse(this.kundenEintrag.Sparanalyse, this.kundenEintrag.SpaModusId, this.kundenEintrag.EinstellungId);
  }

  /// <summary>
  /// If a frmStromAVR2014 is already open, it is only brought to the front and keeps its current
  /// data. The passed analysis and ids are used only when a new window is created as a child of
  /// this form's MDI parent.
  /// </summary>
  private void OeffneSparanalyse(List<StromSparanalyseView> sparanalyse, int spaModusId, int einstellungId)
  {
    if (LANNENO.UI.Winforms.Manager.MdiManager.IsFormAlreadyOpen(typeof (frmStromAVR2014)) is frmStromAVR2014 stromAvr2014)
    {
      stromAvr2014.Select();
    }
    else
    {
      frmStromAVR2014 neuesFormular = new frmStromAVR2014()
      {
        MdiParent = this.MdiParent
      };
      neuesFormular.InitForm(sparanalyse, this.firma, spaModusId, einstellungId, ref this.frmFirmaPapa);
      neuesFormular.Show();
    }
  }

  /// <summary>
  /// The sort on the default view decides which row comes first, and ErmittleBestenEintrag reads
  /// row 0, so this must run before it.
  /// </summary>
  private void BindeGrid()
  {
    this.tabelle.DefaultView.Sort = HiddenStrings.HiddenText.Get(unchecked(-(-105211983)) ^ 105664545);
    this.grdUebersicht.DataSource = this.tabelle;
  }

  /// <summary>
  /// Looks for the entry whose mode and setting equal the current grid row's cells; a rejected
  /// analysis ends the handler at once.
  /// </summary>
  private void grdUebersicht_CellDoubleClick(object sender, GridViewCellEventArgs e)
  {
    for (int index = 0; index < this.eintraege.Count; ++index)
    {
      if (this.eintraege[index].SpaModus == clsConvertor.ADOString(this.grdUebersicht.CurrentRow.Cells[HiddenStrings.HiddenText.Get(-891596611 ^ -892180353)].Value) && this.eintraege[index].Einstellung == clsConvertor.ADOString(this.grdUebersicht.CurrentRow.Cells[HiddenStrings.HiddenText.Get(1617237723 ^ 1617702403)].Value))
      {
        if (!this.sparanalyseManager.CheckSpaTable(this.eintraege[index].Sparanalyse))
          return;
        this.OeffneSparanalyse(this.eintraege[index].Sparanalyse, this.eintraege[index].SpaModusId, this.eintraege[index].EinstellungId);
      }
    }
  }

  /// <summary>
  /// Order matters: entries must exist before binding, and the grid must be bound and sorted before
  /// its first row is read.
  /// </summary>
  private void frmStromSPA_Uebersicht_Load(object sender, EventArgs e)
  {
    this.BerechneAlleModi();
    this.BindeGrid();
    this.ErmittleKundenEintrag();
    this.ErmittleBestenEintrag();
    this.ZeigeErgebnis();
  }

  /// <summary>
  /// Copies the entry shown in grid row 0 into besterEintrag field by field; if several entries
  /// share that mode and setting, the last one wins. At least one grid row is required.
  /// </summary>
  private void ErmittleBestenEintrag()
  {
    for (int index = 0; index < this.eintraege.Count; ++index)
    {
      if (this.eintraege[index].SpaModus == clsConvertor.ADOString(this.grdUebersicht.Rows[0].Cells[HiddenStrings.HiddenText.Get(14722079 ^ 283824933 ^ 268652536)].Value) && this.eintraege[index].Einstellung == clsConvertor.ADOString(this.grdUebersicht.Rows[0].Cells[HiddenStrings.HiddenText.Get(unchecked(243779243 - -1557094154) ^ 1801330029)].Value))
      {
        this.besterEintrag.SpaModusId = this.eintraege[index].SpaModusId;
        this.besterEintrag.EinstellungId = this.eintraege[index].EinstellungId;
        this.besterEintrag.Einstellung = this.eintraege[index].Einstellung;
        this.besterEintrag.SpaModus = this.eintraege[index].SpaModus;
        this.besterEintrag.Ersparnis = this.eintraege[index].Ersparnis;
        this.besterEintrag.Vorteil = this.eintraege[index].Vorteil;
        this.besterEintrag.Sparanalyse = this.eintraege[index].Sparanalyse;
      }
    }
  }

  /// <summary>
  /// Loads the customer's stored mode, then takes savings, advantage and analysis from the entry
  /// with the same mode name; the setting is not compared, and without a match those values stay as
  /// loaded.
  /// </summary>
  private void ErmittleKundenEintrag()
  {
    this.kundenEintrag = Formulare.StromSPA_Uebersicht.LadeKundenSpaModus(this.firma);
    for (int index = 0; index < this.eintraege.Count; ++index)
    {
      if (this.eintraege[index].SpaModus == this.kundenEintrag.SpaModus)
      {
        this.kundenEintrag.Sparanalyse = this.eintraege[index].Sparanalyse;
        this.kundenEintrag.Ersparnis = this.eintraege[index].Ersparnis;
        this.kundenEintrag.Vorteil = this.eintraege[index].Vorteil;
      }
    }
  }

  /// <summary>
  /// Savings are converted to a number and formatted with a fixed pattern, while advantage is shown
  /// as stored text.
  /// </summary>
  private void ZeigeErgebnis()
  {
    this.txtKunde_SPA_Modus.Text = this.kundenEintrag.SpaModus;
    this.txtKunde_Ersparnis.Text = string.Format(HiddenStrings.HiddenText.Get(unchecked(1455473089 + 1010079440) ^ -1828953989), clsConvertor.ADODbl(this.kundenEintrag.Ersparnis));
    this.txtKunde_Vorteil.Text = this.kundenEintrag.Vorteil;
    this.txtBeste_SPA_Modus.Text = this.besterEintrag.SpaModus;
    this.txtBeste_Ersparnis.Text = string.Format(HiddenStrings.HiddenText.Get(-1606869829 ^ -1607457711), clsConvertor.ADODbl(this.besterEintrag.Ersparnis));
    this.txtBeste_Vorteil.Text = this.besterEintrag.Vorteil;
  }

  protected override void Dispose(bool disposing)
  {
    if (disposing && this.components != null)
      this.components.Dispose();
    base.Dispose(disposing);
  }

  /// <summary>
  /// The grid is made read-only (no add, edit, delete or clipboard copy) but keeps filtering and
  /// multi-select; each button and the grid double-click are wired to their handlers here.
  /// </summary>
  private void InitializeComponent()
  {
    this.components = new System.ComponentModel.Container();
    TableViewDefinition tableViewDefinition = new TableViewDefinition();
    this.btnBeste = new Button();
    this.btnKunde = new Button();
    this.grpBeste = new GroupBox();
    this.txtBeste_Vorteil = new LannenoTextBox();
    this.txtBeste_Ersparnis = new LannenoTextBox();
    this.txtBeste_SPA_Modus = new LannenoTextBox();
    this.lblBeste_Ersparnis = new Label();
    this.lblBeste_Ersparnis_2 = new Label();
    this.lblBeste_SPA_Modus = new Label();
    this.lblBeste_Vorteil = new Label();
    this.grpKunde = new GroupBox();
    this.txtKunde_Vorteil = new LannenoTextBox();
    this.txtKunde_Ersparnis = new LannenoTextBox();
    this.txtKunde_SPA_Modus = new LannenoTextBox();
    this.lblKunde_Ersparnis = new Label();
    this.lblKunde_Ersparnis_2 = new Label();
    this.lblKunde_SPA_Modus = new Label();
    this.lblKunde_Vorteil = new Label();
    this.Frame4 = new GroupBox();
    this.grdUebersicht = new LannenoRadGridView(this.components);
    this.btnSchliessen = new Button();
    this.grpBeste.SuspendLayout();
    this.grpKunde.SuspendLayout();
    this.Frame4.SuspendLayout();
    ((ISupportInitialize) this.grdUebersicht).BeginInit();
    ((ISupportInitialize) this.grdUebersicht.MasterTemplate).BeginInit();
    this.SuspendLayout();
    this.btnBeste.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
    this.btnBeste.Font = new Font(HiddenStrings.HiddenText.Get(844746022 << 4 ^ 631002946), 9f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
    this.btnBeste.Image = Resources.propertiesORoptions;
    this.btnBeste.ImageAlign = ContentAlignment.MiddleRight;
    this.btnBeste.Location = new Point(477, 269);
    this.btnBeste.Name = HiddenStrings.HiddenText.Get(-1865452101 ^ -1866051695);
    this.btnBeste.Size = new Size(195, 110);
    this.btnBeste.TabIndex = 116;
    this.btnBeste.Text = HiddenStrings.HiddenText.Get(unchecked(689478744 - -1370604663) ^ 2059623051);
    this.btnBeste.TextAlign = ContentAlignment.MiddleLeft;
    this.btnBeste.UseVisualStyleBackColor = true;
    this.btnBeste.Click += new EventHandler(this.btnBeste_Click);
    this.btnKunde.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
    this.btnKunde.Font = new Font(HiddenStrings.HiddenText.Get(-1909248522 ^ -1909217068), 9f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
    this.btnKunde.Image = Resources.propertiesORoptions;
    this.btnKunde.ImageAlign = ContentAlignment.MiddleRight;
    this.btnKunde.Location = new Point(477, 396);
    this.btnKunde.Name = HiddenStrings.HiddenText.Get(-1228253398 ^ -1228706690);
    this.btnKunde.Size = new Size(195, 107);
    this.btnKunde.TabIndex = 115;
    this.btnKunde.Text = HiddenStrings.HiddenText.Get(unchecked(-(-105211983)) ^ 105665343);
    this.btnKunde.TextAlign = ContentAlignment.MiddleLeft;
    this.btnKunde.UseVisualStyleBackColor = true;
    this.btnKunde.Click += new EventHandler(this.btnKunde_Click);
    this.grpBeste.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
    this.grpBeste.Controls.Add(this.txtBeste_Vorteil);
    this.grpBeste.Controls.Add(this.txtBeste_Ersparnis);
    this.grpBeste.Controls.Add(this.txtBeste_SPA_Modus);
    this.grpBeste.Controls.Add(this.lblBeste_Ersparnis);
    this.grpBeste.Controls.Add(this.lblBeste_Ersparnis_2);
    this.grpBeste.Controls.Add(this.lblBeste_SPA_Modus);
    this.grpBeste.Controls.Add(this.lblBeste_Vorteil);
    this.grpBeste.Font = new Font(HiddenStrings.HiddenText.Get(-1342469201 << 1 ^ 1610060412), 9f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
    this.grpBeste.ForeColor = Color.DarkGreen;
    this.grpBeste.Location = new Point(13, 262);
    this.grpBeste.Name = HiddenStrings.HiddenText.Get(~905709725 ^ -905812640);
    this.grpBeste.Size = new Size(456, 117);
    this.grpBeste.TabIndex = 114;
    this.grpBeste.TabStop = false;
    this.grpBeste.Text = HiddenStrings.HiddenText.Get(14722079 ^ 283824933 ^ 268651688);
    this.txtBeste_Vorteil.EvaluationType = null;
    this.txtBeste_Vorteil.Font = new Font(HiddenStrings.HiddenText.Get(unchecked(-649743040 + -1393376220) ^ -2043085754), 9f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
    this.txtBeste_Vorteil.Location = new Point(145, 82);
    this.txtBeste_Vorteil.Name = HiddenStrings.HiddenText.Get(unchecked(1085605076 - 262013648) ^ 824064096);
    this.txtBeste_Vorteil.Required = false;
    this.txtBeste_Vorteil.SetToolTip = "";
    this.txtBeste_Vorteil.Size = new Size(90, 21);
    this.txtBeste_Vorteil.TabIndex = 87;
    this.txtBeste_Vorteil.TextAlign = HorizontalAlignment.Right;
    this.txtBeste_Ersparnis.EvaluationType = null;
    this.txtBeste_Ersparnis.Font = new Font(HiddenStrings.HiddenText.Get(-1420151141 ^ -1420119111), 9f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
    this.txtBeste_Ersparnis.Location = new Point(145, 54);
    this.txtBeste_Ersparnis.Name = HiddenStrings.HiddenText.Get(-749648984 >> 3 ^ -94170371);
    this.txtBeste_Ersparnis.Required = false;
    this.txtBeste_Ersparnis.SetToolTip = "";
    this.txtBeste_Ersparnis.Size = new Size(90, 21);
    this.txtBeste_Ersparnis.TabIndex = 84;
    this.txtBeste_Ersparnis.TextAlign = HorizontalAlignment.Right;
    this.txtBeste_SPA_Modus.EvaluationType = null;
    this.txtBeste_SPA_Modus.Font = new Font(HiddenStrings.HiddenText.Get(-138002917 >> 6 ^ -2122278), 9f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
    this.txtBeste_SPA_Modus.Location = new Point(145, 27);
    this.txtBeste_SPA_Modus.Name = HiddenStrings.HiddenText.Get(-1228253398 ^ -1228706406);
    this.txtBeste_SPA_Modus.Required = false;
    this.txtBeste_SPA_Modus.SetToolTip = "";
    this.txtBeste_SPA_Modus.Size = new Size(297, 21);
    this.txtBeste_SPA_Modus.TabIndex = 80;
    this.lblBeste_Ersparnis.Font = new Font(HiddenStrings.HiddenText.Get(-896037957 ^ -454412407 ^ 779958544), 9f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
    this.lblBeste_Ersparnis.Location = new Point(10, 56);
    this.lblBeste_Ersparnis.Name = HiddenStrings.HiddenText.Get(-1342469201 << 1 ^ 1610493318);
    this.lblBeste_Ersparnis.Size = new Size(122, 18);
    this.lblBeste_Ersparnis.TabIndex = 86;
    this.lblBeste_Ersparnis.Text = HiddenStrings.HiddenText.Get(-138002917 >> 6 ^ -2526340);
    this.lblBeste_Ersparnis_2.Font = new Font(HiddenStrings.HiddenText.Get(unchecked(-(-568817187)) ^ 568849153), 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
    this.lblBeste_Ersparnis_2.Location = new Point(241, 59);
    this.lblBeste_Ersparnis_2.Name = HiddenStrings.HiddenText.Get(~905709725 ^ -905261982);
    this.lblBeste_Ersparnis_2.Size = new Size(13, 17);
    this.lblBeste_Ersparnis_2.TabIndex = 85;
    this.lblBeste_Ersparnis_2.Text = HiddenStrings.HiddenText.Get(unchecked(1379871909 - 407621626) ^ 972538455);
    this.lblBeste_SPA_Modus.Font = new Font(HiddenStrings.HiddenText.Get(unchecked(-27016850 - 1381121662) ^ -1408170030), 9f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
    this.lblBeste_SPA_Modus.Location = new Point(10, 30);
    this.lblBeste_SPA_Modus.Name = HiddenStrings.HiddenText.Get(-441814047 ^ -442283827);
    this.lblBeste_SPA_Modus.Size = new Size(122, 18);
    this.lblBeste_SPA_Modus.TabIndex = 81;
    this.lblBeste_SPA_Modus.Text = HiddenStrings.HiddenText.Get(~1975732551 ^ -1976201400);
    this.lblBeste_Vorteil.Font = new Font(HiddenStrings.HiddenText.Get(unchecked(1379871909 - 407621626) ^ 972282249), 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
    this.lblBeste_Vorteil.Location = new Point(10, 83);
    this.lblBeste_Vorteil.Name = HiddenStrings.HiddenText.Get(unchecked(689478744 - -1370604663) ^ 2059623227);
    this.lblBeste_Vorteil.Size = new Size(134, 25);
    this.lblBeste_Vorteil.TabIndex = 78;
    this.lblBeste_Vorteil.Text = HiddenStrings.HiddenText.Get(2042886799 ^ 2042959335);
    this.grpKunde.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
    this.grpKunde.Controls.Add(this.txtKunde_Vorteil);
    this.grpKunde.Controls.Add(this.txtKunde_Ersparnis);
    this.grpKunde.Controls.Add(this.txtKunde_SPA_Modus);
    this.grpKunde.Controls.Add(this.lblKunde_Ersparnis);
    this.grpKunde.Controls.Add(this.lblKunde_Ersparnis_2);
    this.grpKunde.Controls.Add(this.lblKunde_SPA_Modus);
    this.grpKunde.Controls.Add(this.lblKunde_Vorteil);
    this.grpKunde.Font = new Font(HiddenStrings.HiddenText.Get(1109765375 << 6 ^ -1989428510), 9f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
    this.grpKunde.ForeColor = Color.DarkBlue;
    this.grpKunde.Location = new Point(13, 389);
    this.grpKunde.Name = HiddenStrings.HiddenText.Get(967810959 << 4 ^ -1694560822);
    this.grpKunde.Size = new Size(456, 114);
    this.grpKunde.TabIndex = 113;
    this.grpKunde.TabStop = false;
    this.grpKunde.Text = HiddenStrings.HiddenText.Get(~1759945822 ^ -1760532503);
    this.txtKunde_Vorteil.EvaluationType = null;
    this.txtKunde_Vorteil.Font = new Font(HiddenStrings.HiddenText.Get(~-605820740 ^ 605852257), 9f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
    this.txtKunde_Vorteil.Location = new Point(147, 79);
    this.txtKunde_Vorteil.Name = HiddenStrings.HiddenText.Get(unchecked(1763631792 - -536826639) ^ -1994978113);
    this.txtKunde_Vorteil.Required = false;
    this.txtKunde_Vorteil.SetToolTip = "";
    this.txtKunde_Vorteil.Size = new Size(90, 21);
    this.txtKunde_Vorteil.TabIndex = 96;
    this.txtKunde_Vorteil.TextAlign = HorizontalAlignment.Right;
    this.txtKunde_Ersparnis.EvaluationType = null;
    this.txtKunde_Ersparnis.Font = new Font(HiddenStrings.HiddenText.Get(-1849448828 ^ -1849482330), 9f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
    this.txtKunde_Ersparnis.Location = new Point(147, 51);
    this.txtKunde_Ersparnis.Name = HiddenStrings.HiddenText.Get(-646614715 ^ -646166431);
    this.txtKunde_Ersparnis.Required = false;
    this.txtKunde_Ersparnis.SetToolTip = "";
    this.txtKunde_Ersparnis.Size = new Size(90, 21);
    this.txtKunde_Ersparnis.TabIndex = 93;
    this.txtKunde_Ersparnis.TextAlign = HorizontalAlignment.Right;
    this.txtKunde_SPA_Modus.EvaluationType = null;
    this.txtKunde_SPA_Modus.Font = new Font(HiddenStrings.HiddenText.Get(unchecked(1909846069 - -1751619875) ^ -633533318), 9f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
    this.txtKunde_SPA_Modus.Location = new Point(147, 22);
    this.txtKunde_SPA_Modus.Name = HiddenStrings.HiddenText.Get(1968994023 << 4 ^ 1439586108);
    this.txtKunde_SPA_Modus.Required = false;
    this.txtKunde_SPA_Modus.SetToolTip = "";
    this.txtKunde_SPA_Modus.Size = new Size(297, 21);
    this.txtKunde_SPA_Modus.TabIndex = 89;
    this.lblKunde_Ersparnis.Font = new Font(HiddenStrings.HiddenText.Get(147669182 ^ -1829253067 ^ -1707469399), 9f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
    this.lblKunde_Ersparnis.Location = new Point(12, 53);
    this.lblKunde_Ersparnis.Name = HiddenStrings.HiddenText.Get(~-122598561 ^ 122129876);
    this.lblKunde_Ersparnis.Size = new Size(122, 18);
    this.lblKunde_Ersparnis.TabIndex = 95;
    this.lblKunde_Ersparnis.Text = HiddenStrings.HiddenText.Get(-1901846550 ^ 901357267 ^ -1155798339);
    this.lblKunde_Ersparnis_2.Font = new Font(HiddenStrings.HiddenText.Get(-109315852 ^ -109347370), 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
    this.lblKunde_Ersparnis_2.Location = new Point(243, 56);
    this.lblKunde_Ersparnis_2.Name = HiddenStrings.HiddenText.Get(unchecked(-(558261242)) ^ -558848614);
    this.lblKunde_Ersparnis_2.Size = new Size(13, 17);
    this.lblKunde_Ersparnis_2.TabIndex = 94;
    this.lblKunde_Ersparnis_2.Text = HiddenStrings.HiddenText.Get(2042886799 ^ 2043110515);
    this.lblKunde_SPA_Modus.Font = new Font(HiddenStrings.HiddenText.Get(-1606869829 ^ -1606837863), 9f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
    this.lblKunde_SPA_Modus.Location = new Point(12, 25);
    this.lblKunde_SPA_Modus.Name = HiddenStrings.HiddenText.Get(147669182 ^ -1829253067 ^ -1707890365);
    this.lblKunde_SPA_Modus.Size = new Size(122, 18);
    this.lblKunde_SPA_Modus.TabIndex = 90;
    this.lblKunde_SPA_Modus.Text = HiddenStrings.HiddenText.Get(2098550782 ^ 2099015182);
    this.lblKunde_Vorteil.Font = new Font(HiddenStrings.HiddenText.Get(unchecked(-(-105211983)) ^ 105246061), 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
    this.lblKunde_Vorteil.Location = new Point(12, 80);
    this.lblKunde_Vorteil.Name = HiddenStrings.HiddenText.Get(~-122598561 ^ 122130086);
    this.lblKunde_Vorteil.Size = new Size(134, 25);
    this.lblKunde_Vorteil.TabIndex = 88;
    this.lblKunde_Vorteil.Text = HiddenStrings.HiddenText.Get(unchecked(-(558261242)) ^ -557878418);
    this.Frame4.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
    this.Frame4.Controls.Add(this.grdUebersicht);
    this.Frame4.Font = new Font(HiddenStrings.HiddenText.Get(unchecked(867844371 - 941115020) ^ -73302107), 9f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
    this.Frame4.Location = new Point(12, 12);
    this.Frame4.Name = HiddenStrings.HiddenText.Get(unchecked(-(1006452533)) ^ -1006358323);
    this.Frame4.Size = new Size(663, 244);
    this.Frame4.TabIndex = 112;
    this.Frame4.TabStop = false;
    this.Frame4.Text = HiddenStrings.HiddenText.Get(-405444154 ^ 327199559 ^ -195232103);
    this.grdUebersicht.AutoLayout = false;
    this.grdUebersicht.Dock = DockStyle.Fill;
    this.grdUebersicht.HierachyLevel = 0;
    this.grdUebersicht.IDColumnName = null;
    this.grdUebersicht.Location = new Point(3, 17);
    this.grdUebersicht.MasterTemplate.AddNewRowPosition = SystemRowPosition.Bottom;
    this.grdUebersicht.MasterTemplate.AllowAddNewRow = false;
    this.grdUebersicht.MasterTemplate.AllowDeleteRow = false;
    this.grdUebersicht.MasterTemplate.AllowEditRow = false;
    this.grdUebersicht.MasterTemplate.AllowRowResize = false;
    this.grdUebersicht.MasterTemplate.ClipboardCopyMode = GridViewClipboardCopyMode.Disable;
    this.grdUebersicht.MasterTemplate.EnableFiltering = true;
    this.grdUebersicht.MasterTemplate.EnableGrouping = false;
    this.grdUebersicht.MasterTemplate.MultiSelect = true;
    this.grdUebersicht.MasterTemplate.ViewDefinition = tableViewDefinition;
    this.grdUebersicht.Name = HiddenStrings.HiddenText.Get(-896037957 ^ -454412407 ^ 779386882);
    this.grdUebersicht.SelectedTemplate = null;
    this.grdUebersicht.ShowAssignedColumnsOnly = false;
    this.grdUebersicht.Size = new Size(657, 224);
    this.grdUebersicht.TabIndex = 0;
    this.grdUebersicht.TitleText = HiddenStrings.HiddenText.Get(unchecked(2094382130 + 1232118235) ^ -968469747);
    this.grdUebersicht.CellDoubleClick += new GridViewCellEventHandler(this.grdUebersicht_CellDoubleClick);
    this.btnSchliessen.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
    this.btnSchliessen.Font = new Font(HiddenStrings.HiddenText.Get(801937942 ^ 801906484), 9f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
    this.btnSchliessen.Image = Resources.Cancel2;
    this.btnSchliessen.ImageAlign = ContentAlignment.MiddleRight;
    this.btnSchliessen.Location = new Point(480, 513);
    this.btnSchliessen.Name = HiddenStrings.HiddenText.Get(908060288 ^ 907887588);
    this.btnSchliessen.Size = new Size(195, 61);
    this.btnSchliessen.TabIndex = 117;
    this.btnSchliessen.Text = HiddenStrings.HiddenText.Get(-1909248522 ^ -1909216328);
    this.btnSchliessen.TextAlign = ContentAlignment.MiddleLeft;
    this.btnSchliessen.UseVisualStyleBackColor = true;
    this.btnSchliessen.Click += new EventHandler(this.btnSchliessen_Click);
    this.AutoScaleDimensions = new SizeF(6f, 13f);
    this.AutoScaleMode = AutoScaleMode.Font;
    this.BackColor = Color.White;
    this.ClientSize = new Size(689, 586);
    this.Controls.Add(this.btnSchliessen);
    this.Controls.Add(this.btnBeste);
    this.Controls.Add(this.btnKunde);
    this.Controls.Add(this.grpBeste);
    this.Controls.Add(this.grpKunde);
    this.Controls.Add(this.Frame4);
    this.MinimumSize = new Size(705, 625);
    this.Name = HiddenStrings.HiddenText.Get(-2139047181 ^ -2138489991);
    this.StartPosition = FormStartPosition.CenterScreen;
    this.Text = HiddenStrings.HiddenText.Get(-2097144854 ^ -2096522672);
    this.Load += new EventHandler(this.frmStromSPA_Uebersicht_Load);
    this.grpBeste.ResumeLayout(false);
    this.grpBeste.PerformLayout();
    this.grpKunde.ResumeLayout(false);
    this.grpKunde.PerformLayout();
    this.Frame4.ResumeLayout(false);
    ((ISupportInitialize) this.grdUebersicht.MasterTemplate).EndInit();
    ((ISupportInitialize) this.grdUebersicht).EndInit();
    this.ResumeLayout(false);
  }
}
