/*
 * Bulk-edits one e-mail column across a company's electricity, gas and smart-meter supply points.
 * A toggle picks the column; loading fills three "available" lists with row ids and copies the
 * values into tables and the log. The user searches or moves ids into the "selected" lists and
 * picks an action. Preview and OK both build a change set from the selected lists and the search
 * and new-address boxes. OK re-reads the database, asks before touching rows that changed
 * meanwhile, writes electricity and gas through API clients and smart meters through one SQL
 * batch, then logs a history entry and reloads.
 */
using lanneno;
using Lanneno.Api.Model.Models.Abnahmestelle;
using ErrorOr;
using lanneno.Manager;
using lanneno.SQL.SQLHelpers;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Verwaltung.Clients.Abnahmestellen;
using Verwaltung.Classes;
using Microsoft.Extensions.Logging;

namespace Verwaltung
{
  public partial class frmEMailAdresseAendern : Form
  {
    public const string STR_ELECTRICITY_TABLE = "tblNiederlassung";
    public const string STR_GAS_TABLE = "tblGasAS";
    public const string STR_SMARTMETER_TABLE = "tblSMLieferstelle";

    /// <summary>
    /// Company whose rows are listed. The constructor sets a default and InitForm replaces it;
    /// LoadData and SelectDB filter on it.
    /// </summary>
    private string _idFirma;
    private readonly Verwaltung.SqlFunktionen _sqlLibrary;
    /// <summary>
    /// Name of the e-mail column being edited. It is set by whichever toggle is on and read by
    /// loading, searching, the context menu and change building.
    /// </summary>
    private string _valueColumn;
    /// <summary>
    /// Pending edits keyed by the list item text (the row id). BuildChanges rebuilds it and
    /// ResetForm sets it to null.
    /// </summary>
    private Dictionary<string, OldAndNewValueStruct> _changes;
    /// <summary>
    /// One menu shared by all six lists, created in InitForm and refilled on each right-click.
    /// </summary>
    private ContextMenuStrip _contextMenu;
    private frmFirma _frmFirma;
    /// <summary>
    /// Each product has two tables. The plain ones hold what was loaded and shown. The "current"
    /// ones are re-read just before saving, so both states can be compared.
    /// </summary>
    private DataTable _gasTable;
    private DataTable _currentGasTable;
    private DataTable _smartMeterTable;
    private DataTable _currentSmartMeterTable;
    private DataTable _stromTable;
    private DataTable _currentStromTable;
    private static readonly ILogger logger = ServiceFactory.LoggerFactory.CreateLogger<frmEMailAdresseAendern>();

    private readonly Verwaltung.Clients.Abnahmestellen.StromAbnahmestelleClient _StromAbnahmestelleClient = new Verwaltung.Clients.Abnahmestellen.StromAbnahmestelleClient();
    private readonly Verwaltung.Clients.Abnahmestellen.GasAbnahmestelleClient _GasAbnahmestelleClient = new Verwaltung.Clients.Abnahmestellen.GasAbnahmestelleClient();
    /// <summary>
    /// Only sets defaults. InitForm supplies the real company, and the Load event fills the lists.
    /// </summary>
    public frmEMailAdresseAendern()
    {
      InitializeComponent();
      _idFirma = HiddenStrings.HiddenText.Get(1438275633 >> 6 ^ 22439638);
      _sqlLibrary = new Verwaltung.SqlFunktionen();
      _valueColumn = HiddenStrings.HiddenText.Get(-1316657662 ^ -1316699450);
    }

    public static bool ContainsAllValues(string tempOldValue, string oldValue)
    {
      string[] arr = splitRemoveEmpty(oldValue);
      int containsAllValues = 0;
      foreach (string item in arr)
      {
        if (tempOldValue.Contains(item))
        {
          containsAllValues++;
          if (containsAllValues == arr.Length)
          {
            return true;
          }
        }
      }
      return false;
    }

    /// <summary>
    /// True as soon as any token of the search text is a substring of the stored value. An empty
    /// search gives false.
    /// </summary>
    public static bool ContainsValue(string tempOldValue, string oldValue)
    {
      foreach (string item in splitRemoveEmpty(oldValue))
      {
        if (tempOldValue.Contains(item))
        {
          return true;
        }
      }
      return false;
    }

    public static string createNewValue(string value)
    {
      string[] values = splitRemoveEmpty(value);
      return string.Join(HiddenStrings.HiddenText.Get(1204585264 ^ 1204627426), values.Union(values, StringComparer.CurrentCultureIgnoreCase).ToArray());
    }

    /// <summary>
    /// Null-safe comparison by tokens, where order and case matter. "a;b" equals "a b", but "a;b"
    /// does not equal "b;a" or "A;b".
    /// </summary>
    public static bool equals(string value1, string value2)
    {
      if (value1 == null && value2 == null) return true;
      if (value1 == null || value2 == null) return false;
      return splitRemoveEmpty(value1).SequenceEqual(splitRemoveEmpty(value2));
    }

    /// <summary>
    /// Keeps the old tokens in order and appends new ones not already present, ignoring case. Old
    /// "a;b" with new "B c" gives a, b, c.
    /// </summary>
    public static string mergeNewValue(string oldValue, string newValue)
    {
      string[] oldValues = splitRemoveEmpty(oldValue);
      string[] newValues = splitRemoveEmpty(newValue);
      return string.Join(HiddenStrings.HiddenText.Get(~1975732551 ^ -1975709078), oldValues.Union(newValues, StringComparer.CurrentCultureIgnoreCase).ToArray());
    }

    public static string removeValue(string oldValue, string removeValue)
    {
      foreach (string item in splitRemoveEmpty(removeValue))
      {
        oldValue = oldValue.Replace(item, "");
      }
      return string.Join(HiddenStrings.HiddenText.Get(1683024670 ^ 1683050444), splitRemoveEmpty(oldValue));
    }
    /// <summary>
    /// Treats semicolon, comma, space, tab, line breaks and double quote all as separators, so
    /// mixed lists split the same way. Throws on null.
    /// </summary>
    public static string[] splitRemoveEmpty(string value)
    {
      char[] delimiters = { ';', ',', ' ', '\n', '\t', '\r', '"' };
      return value.Split(delimiters, StringSplitOptions.RemoveEmptyEntries);
    }

    /// <summary>
    /// Adds one change per id in the selected list of an enabled group. Each id's current value is
    /// looked up in the loaded table, which must contain a row for it. Add, replace and overwrite
    /// share one radio group, while fill-empty sits in another. Fill-empty needs an empty value and
    /// the others a non-empty one, so each id yields at most one entry. The same key from two
    /// products would still make Dictionary.Add throw.
    /// </summary>
    private static void CollectChanges(Dictionary<string, OldAndNewValueStruct> changes, enumProduct product, string tableName, string columnName, DataTable table, Verwaltung.Classes.LannenoControls.LannenoGroupBox groupBox, ListBox listBox, lanneno.UI.Forms.Controls.EMail.LannenoEmailTextbox oldEmailTextbox, lanneno.UI.Forms.Controls.EMail.LannenoEmailTextbox newEmailTextbox, Verwaltung.Classes.LannenoControls.LannenoRadioButton rbAdd, Verwaltung.Classes.LannenoControls.LannenoRadioButton rbReplace, Verwaltung.Classes.LannenoControls.LannenoRadioButton rbOverwrite, Verwaltung.Classes.LannenoControls.LannenoRadioButton rbFillEmpty, Verwaltung.Classes.LannenoControls.LannenoCheckBox chkAllValues)
    {
      if (!groupBox.Enabled)
        return;

      var count = listBox.Items.Count;
      for (var item = 0; item < count; item++)
      {
        // Row lookup by a fixed filter prefix plus the item text. Index [0] throws if the row is
        // missing.
        string filter = HiddenStrings.HiddenText.Get(-1627857668 ^ -1627817948) + clsConvertor.ADOString(listBox.Items[item]);
        string oldValue = clsConvertor.ADOString(table.Select(filter)[0][columnName]);

        // Add and replace only run when there is a search text, the stored value is not empty, and
        // the search differs from the new text.
        if (!string.IsNullOrEmpty(oldEmailTextbox.Text) && !string.IsNullOrEmpty(oldValue) && !equals(oldEmailTextbox.Text, newEmailTextbox.Text))
        {
          // Add keeps the stored addresses and appends the new ones. It applies only when the
          // stored value contains the search tokens (all of them, or any, depending on the
          // all-values box) and would actually change.
          if (rbAdd.Checked && !string.IsNullOrEmpty(newEmailTextbox.Text) && !equals(oldValue, newEmailTextbox.Text))
          {
            if (chkAllValues.Checked && ContainsAllValues(oldValue, oldEmailTextbox.Text) || !chkAllValues.Checked && ContainsValue(oldValue, oldEmailTextbox.Text))
            {
              string newValue = mergeNewValue(oldValue, newEmailTextbox.Text);
              changes.Add(clsConvertor.ADOString(listBox.Items[item]), new OldAndNewValueStruct(clsConvertor.ADOLong(listBox.Items[item]), product, tableName, columnName, oldValue, newValue));
            }
          }
          if (rbReplace.Checked && !equals(oldValue, newEmailTextbox.Text) && ContainsValue(oldValue, oldEmailTextbox.Text))
          {
            if (chkAllValues.Checked && ContainsAllValues(oldValue, oldEmailTextbox.Text) || !chkAllValues.Checked && ContainsValue(oldValue, oldEmailTextbox.Text))
            {
              // Replace drops the searched tokens and then merges in the new ones. Stored "a;b",
              // search "a", new "c" gives "b" followed by "c".
              string newValue = mergeNewValue(removeValue(oldValue, oldEmailTextbox.Text), newEmailTextbox.Text);
              changes.Add(clsConvertor.ADOString(listBox.Items[item]), new OldAndNewValueStruct(clsConvertor.ADOLong(listBox.Items[item]), product, tableName, columnName, oldValue, newValue));
            }
          }
        }
        // Overwrite ignores the search box and applies to every selected id whose value is
        // non-empty and differs. An empty new text turns into "" through createNewValue, which
        // clears the column.
        if (rbOverwrite.Checked && !string.IsNullOrEmpty(oldValue) && !equals(oldValue, newEmailTextbox.Text))
        {
          string newValue = createNewValue(newEmailTextbox.Text);
          changes.Add(clsConvertor.ADOString(listBox.Items[item]), new OldAndNewValueStruct(clsConvertor.ADOLong(listBox.Items[item]), product, tableName, columnName, oldValue, newValue));
        }
        // Fill-empty only writes ids whose stored value is empty, and only when there is something
        // to write.
        if (rbFillEmpty.Checked && string.IsNullOrEmpty(oldValue) && !string.IsNullOrEmpty(newEmailTextbox.Text))
        {
          string newValue = createNewValue(newEmailTextbox.Text);
          changes.Add(clsConvertor.ADOString(listBox.Items[item]), new OldAndNewValueStruct(clsConvertor.ADOLong(listBox.Items[item]), product, tableName, columnName, oldValue, newValue));
        }
      }
    }

    /// <summary>
    /// Selects the matching ids in an available list and returns how many were marked. It never
    /// clears existing selections; the caller does that. The same exclusivity as in CollectChanges
    /// keeps each id counted at most once.
    /// </summary>
    private static int SelectMatchingItems(string columnName, DataTable table, Verwaltung.Classes.LannenoControls.LannenoGroupBox groupBox, ListBox listBox, lanneno.UI.Forms.Controls.EMail.LannenoEmailTextbox emailTextbox, Verwaltung.Classes.LannenoControls.LannenoRadioButton rbAdd, Verwaltung.Classes.LannenoControls.LannenoRadioButton rbReplace, Verwaltung.Classes.LannenoControls.LannenoRadioButton rbOverwrite, Verwaltung.Classes.LannenoControls.LannenoRadioButton rbFillEmpty, Verwaltung.Classes.LannenoControls.LannenoCheckBox chkAllValues)
    {
      if (!groupBox.Enabled)
        return 0;

      int anzahl = 0;
      int count = listBox.Items.Count;
      for (int item = 0; item < count; item++)
      {
        string filter = HiddenStrings.HiddenText.Get(-1056074804 ^ -1056164076) + clsConvertor.ADOString(listBox.Items[item]);
        string oldValue = clsConvertor.ADOString(table.Select(filter)[0][columnName]);

        // Add and replace mark ids whose non-empty value contains the search tokens, by the
        // all-values rule.
        if (!string.IsNullOrEmpty(emailTextbox.Text) && !string.IsNullOrEmpty(oldValue))
        {
          if (rbAdd.Checked)
          {
            if (chkAllValues.Checked && ContainsAllValues(oldValue, emailTextbox.Text) || !chkAllValues.Checked && ContainsValue(oldValue, emailTextbox.Text))
            {
              listBox.SetSelected(item, true);
              anzahl++;
            }
          }
          else if (rbReplace.Checked)
          {
            if (chkAllValues.Checked && ContainsAllValues(oldValue, emailTextbox.Text) || !chkAllValues.Checked && ContainsValue(oldValue, emailTextbox.Text))
            {
              listBox.SetSelected(item, true);
              anzahl++;
            }
          }
        }
        // Overwrite with an empty search marks every id that has a value. With a search text it
        // marks only the matching ids.
        if (rbOverwrite.Checked)
        {
          if (string.IsNullOrEmpty(emailTextbox.Text) || (chkAllValues.Checked && ContainsAllValues(oldValue, emailTextbox.Text) || !chkAllValues.Checked && ContainsValue(oldValue, emailTextbox.Text)))
          {
            if (!string.IsNullOrEmpty(oldValue))
            {
              listBox.SetSelected(item, true);
              anzahl++;
            }
          }
        }
        // Fill-empty marks empty values even without a search text. With "no action" chosen, this
        // is the only branch that can mark anything.
        if (rbFillEmpty.Checked && string.IsNullOrEmpty(oldValue))
        {
          listBox.SetSelected(item, true);
          anzahl++;
        }
      }
      return anzahl;
    }

    /// <summary>
    /// Both lists of a product map to that product's loaded table. Any other list gives null.
    /// </summary>
    public DataTable GetDataTableByListBox(ListBox lb)
    {
      if (lb == lbStromVerfuegbar || lb == lbStromAusgewaehlt)
      {
        return _stromTable;
      }
      if (lb == lbGasVerfuegbar || lb == lbGasAusgewaehlt)
      {
        return _gasTable;
      }
      if (lb == lbSmartMeterVerfuegbar || lb == lbSmartMeterAusgewaehlt)
      {
        return _smartMeterTable;
      }
      return null;
    }

    /// <summary>
    /// Must run before the form loads. LoadData filters on _idFirma, and the right-click handler
    /// needs the menu created here. The customer number is copied from the parent form's field.
    /// </summary>
    public void InitForm(ref frmFirma objForm, string pstrIDFirma)
    {
      _idFirma = pstrIDFirma;
      _frmFirma = objForm;
      lblKdnrWert.Text = _frmFirma.txtKdnr.Text; // KdNr
      lblIDFirmaWert.Text = _idFirma; // IDFirma

      // Created once even if InitForm is called again, so the click handler is not attached twice.
      if (_contextMenu == null)
      {
        _contextMenu = new ContextMenuStrip();
        _contextMenu.ItemClicked += new ToolStripItemClickedEventHandler(ContextMenu_ItemClicked);
        lbStromVerfuegbar.ContextMenuStrip = _contextMenu;
        lbGasVerfuegbar.ContextMenuStrip = _contextMenu;
        lbSmartMeterVerfuegbar.ContextMenuStrip = _contextMenu;
        lbStromAusgewaehlt.ContextMenuStrip = _contextMenu;
        lbGasAusgewaehlt.ContextMenuStrip = _contextMenu;
        lbSmartMeterAusgewaehlt.ContextMenuStrip = _contextMenu;
      }
    }

    /// <summary>
    /// Returns the column value for one id, or "" when no row matches.
    /// </summary>
    public string SelectValueFromColumn(DataTable dt, string id, string valueColumnName)
    {
      string select = HiddenStrings.HiddenText.Get(-225773698 ^ -148099336 ^ 94862686) + id;
      var dr = dt.Select(select);
      if (dr.Length == 0)
      {
        return "";
      }
      return clsConvertor.ADOString(dr[0][valueColumnName]);
    }

    /// <summary>
    /// Rebuilds the change set and writes it to the log without saving anything.
    /// </summary>
    private void btnVorschau_Click(object sender, EventArgs e)
    {
      BuildChanges(ref _changes);

      if (_changes.Count > 0)
      {
        rtbProtokoll.AppendText(HiddenStrings.HiddenText.Get(-138002917 >> 6 ^ -2180070));

        foreach (KeyValuePair<string, OldAndNewValueStruct> item in _changes)
        {
          rtbProtokoll.AppendText(item.Value.product.ToString() + HiddenStrings.HiddenText.Get(2064226405 ^ 2064137491) + item.Key + HiddenStrings.HiddenText.Get(unchecked(-970003067 + 1705893083) ^ 735932394) + item.Value.oldValue + HiddenStrings.HiddenText.Get(1735509972 ^ 1735418470) + item.Value.newValue + HiddenStrings.HiddenText.Get(1894340142 ^ 1894314994));
        }
        rtbProtokoll.AppendText(HiddenStrings.HiddenText.Get(unchecked(1909846069 - -1751619875) ^ -633590594));
      }
      else
      {
        rtbProtokoll.AppendText(HiddenStrings.HiddenText.Get(-971771041 ^ -971877081));
      }
    }

    private void btnAbbrechen_Click(object sender, EventArgs e)
    {
      Close();
    }

    /// <summary>
    /// Guards saving in this order: something is selected, the user confirms (No is the default
    /// button), at least one change results, and the current database values can be read. Any
    /// failing step stops the save.
    /// </summary>
    private bool ValidateBeforeSave()
    {
      if (lbStromAusgewaehlt.Items.Count == 0 && lbGasAusgewaehlt.Items.Count == 0 && lbSmartMeterAusgewaehlt.Items.Count == 0)
      {
        MessageBoxLanneno.ShowExclamationMessage(HiddenStrings.HiddenText.Get(-891596611 ^ -891619809));
        return false;
      }

      if (MessageBoxLanneno.ShowQuestionMessage(HiddenStrings.HiddenText.Get(1683024670 ^ 1683049952), System.Windows.Forms.MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.No)
      {
        return false;
      }

      BuildChanges(ref _changes);

      if (!_changes.Any())
      {
        rtbProtokoll.AppendText(HiddenStrings.HiddenText.Get(-896037957 ^ -454412407 ^ 779885130));
        return false;
      }

      // Fresh values are loaded after the change set is built so that btnOk_Click can spot rows
      // edited elsewhere since loading.
      if (!LoadCurrentValues())
      {
        MessageBoxLanneno.ShowErrorMessage(HiddenStrings.HiddenText.Get(~523308686 ^ -523282861));
        return false;
      }
      return true;
    }

    /// <summary>
    /// Disables OK and shows a wait cursor. Every return inside try, including a failed client
    /// update, still passes through finally and restores both.
    /// </summary>
    private void btnOk_Click(object sender, EventArgs e)
    {
      btnOk.Enabled = false;

      Cursor.Current = Cursors.WaitCursor;
      try
      {
        if (!ValidateBeforeSave())
        {
          return;
        }

        var sb = new System.Text.StringBuilder();
        var messages = new List<string>();

        rtbProtokoll.AppendText(HiddenStrings.HiddenText.Get(1617237723 ^ 1617211777));

        foreach (var item in _changes)
        {
          // Returns "" when the row still holds the value seen at load time. Otherwise it returns
          // the differing current value, and the user is asked whether to overwrite it; answering
          // No skips only this row.
          var oldValueFromPrivotTable = GetChangedCurrentValue(item.Value.asID, item.Value.product, item.Value.columnName, item.Value.oldValue);
          if (string.IsNullOrWhiteSpace(oldValueFromPrivotTable) || MessageBoxLanneno.ShowQuestionMessage(HiddenStrings.HiddenText.Get(14722079 ^ 283824933 ^ 269209818) + item.Key + HiddenStrings.HiddenText.Get(-2098821518 ^ -2098781824) + item.Value.oldValue + HiddenStrings.HiddenText.Get(~-256361088 ^ 256272999) + oldValueFromPrivotTable + HiddenStrings.HiddenText.Get(-405444154 ^ 327199559 ^ -195794191) + item.Value.newValue + HiddenStrings.HiddenText.Get(unchecked(689478744 - -1370604663) ^ 2060175477), System.Windows.Forms.MessageBoxDefaultButton.Button2) != System.Windows.Forms.DialogResult.No)
          {
            // With no conflict the logged old value falls back to the one captured when the
            // changes were built.
            if (string.IsNullOrWhiteSpace(oldValueFromPrivotTable))
            {
              oldValueFromPrivotTable = item.Value.oldValue;
            }

            // Electricity and gas are saved one at a time through the clients, and a failure
            // returns at once. Rows already sent stay saved, while the SQL batch and the history
            // entry below are not written.
            switch (item.Value.product)
            {
              case enumProduct.Strom:
                if (!UpdateStromAbnahmestelle(item))
                  return;
                break;
              case enumProduct.Gas:
                if (!UpdateGasAbnahmestelle(item))
                  return;
                break;
              default:
                // Other products, here smart meters, only add their UPDATE text to a batch that
                // runs once after the loop.
                sb.Append(item.Value.generateUpdateQuery());
                break;
            }

            rtbProtokoll.AppendText(item.Value.product + HiddenStrings.HiddenText.Get(-38457366 ^ -38499684) + item.Key + HiddenStrings.HiddenText.Get(837374775 ^ 837351101) + oldValueFromPrivotTable + HiddenStrings.HiddenText.Get(-110112592 ^ -382116640 ^ 274147810) + item.Value.newValue + HiddenStrings.HiddenText.Get(-38457366 ^ -38499786));

            messages.Add(HiddenStrings.HiddenText.Get(~1759457439 ^ -1759418496) + item.Key + HiddenStrings.HiddenText.Get(unchecked(-819934822 - 1201321893) ^ -2021148389) + item.Value.oldValue + HiddenStrings.HiddenText.Get(unchecked(797991590 + -1682315139) ^ -884219391) + item.Value.newValue + HiddenStrings.HiddenText.Get(~1759945822 ^ -1759972615));
          }
        }

        var query = sb.ToString();
        if (!string.IsNullOrWhiteSpace(query))
        {
          _sqlLibrary.ExecuteSQL(query);
        }

        // One history entry for the company combines every applied change.
        if (messages.Any())
        {
          _sqlLibrary.CreateHistoryEntry(5, _idFirma, string.Join("", messages), Name, HiddenStrings.HiddenText.Get(-247382583 ^ -247352705));

          rtbProtokoll.AppendText(HiddenStrings.HiddenText.Get(-749648984 >> 3 ^ -93614579));
        }

        rtbProtokoll.AppendText(HiddenStrings.HiddenText.Get(-2066497947 ^ -2066606331));

        if (messages.Any())
        {
          MessageBoxLanneno.ShowInfoMessage(messages.Count + HiddenStrings.HiddenText.Get(1894340142 ^ 1894318024));
        }

        // Reloading also calls ResetForm, so the log, lists and options return to their defaults
        // after each save.
        LoadData(null, null);
      }
      finally
      {
        Cursor.Current = Cursors.Default;
        btnOk.Enabled = true;
      }
    }

    /// <summary>
    /// Clears inputs and reloads the lists from the database for the active column.
    /// </summary>
    private void btnZuruecksetzen_Click(object sender, EventArgs e)
    {
      ResetForm();
      LoadData(null, null);
    }

    /// <summary>
    /// Clears the old selection first because SelectMatchingItems only adds selections. The total
    /// over all three lists is shown as the hit count.
    /// </summary>
    private void btnSuchen_Click(object sender, EventArgs e)
    {
      int anzahl = 0;
      lbStromVerfuegbar.ClearSelected();
      lbGasVerfuegbar.ClearSelected();
      lbSmartMeterVerfuegbar.ClearSelected();

      anzahl += SelectMatchingItems(_valueColumn, _stromTable, grpStrom, lbStromVerfuegbar, txtAlteEmail, rbHinzufuegen, rbErsetzen, rbUeberschreiben, rbLeereFuellen, chkAlleWerte);
      anzahl += SelectMatchingItems(_valueColumn, _gasTable, grpGas, lbGasVerfuegbar, txtAlteEmail, rbHinzufuegen, rbErsetzen, rbUeberschreiben, rbLeereFuellen, chkAlleWerte);
      anzahl += SelectMatchingItems(_valueColumn, _smartMeterTable, grpSmartMeter, lbSmartMeterVerfuegbar, txtAlteEmail, rbHinzufuegen, rbErsetzen, rbUeberschreiben, rbLeereFuellen, chkAlleWerte);

      lblAnzahlWert.Text = string.Format(HiddenStrings.HiddenText.Get(-1293483445 ^ -1293506557), anzahl);
    }

    /// <summary>
    /// Moves the search hits into the selected lists. Disabled groups only lose their selection, so
    /// hidden selections cannot be moved later.
    /// </summary>
    private void btnUebernehmen_Click(object sender, EventArgs e)
    {
      if (grpStrom.Enabled)
      {
        btnStromHinzufuegen_Click(sender, e);
      }
      else
      {
        lbStromVerfuegbar.ClearSelected();
        lbStromAusgewaehlt.ClearSelected();
      }

      if (grpGas.Enabled)
      {
        btnGasHinzufuegen_Click(sender, e);
      }
      else
      {
        lbGasVerfuegbar.ClearSelected();
        lbGasAusgewaehlt.ClearSelected();
      }

      if (grpSmartMeter.Enabled)
      {
        btnSmartMeterHinzufuegen_Click(sender, e);
      }
      else
      {
        lbSmartMeterVerfuegbar.ClearSelected();
        lbSmartMeterAusgewaehlt.ClearSelected();
      }
    }

    /// <summary>
    /// Each toggle works like a radio button. Turning one on sets its column, switches the others
    /// off and reloads. Switching the others off fires their handlers, which do nothing unless
    /// checked, except the smart-meter handler, which re-enables the electricity and gas groups.
    /// </summary>
    private void tglEmailMahnungsversand_ToggleStateChanged(object sender, Telerik.WinControls.UI.StateChangedEventArgs e)
    {
      if (tglEmailMahnungsversand.IsChecked)
      {
        _valueColumn = HiddenStrings.HiddenText.Get(~-256361088 ^ 256272421);
        tglEmail.IsChecked = !tglEmailMahnungsversand.IsChecked;
        tglEmailRechnungsversand.IsChecked = !tglEmailMahnungsversand.IsChecked;
        tglEmailSmartMeter.IsChecked = !tglEmailMahnungsversand.IsChecked;
        tglEmailAbschlagsschreiben.IsChecked = !tglEmailMahnungsversand.IsChecked;
        LoadData(null, null);
      }
    }

    /// <summary>
    /// Smart-meter mode disables the electricity and gas groups. This runs on every state change,
    /// so leaving the mode enables them again and overrides the per-product disable boxes.
    /// </summary>
    private void tglEmailSmartMeter_ToggleStateChanged(object sender, Telerik.WinControls.UI.StateChangedEventArgs e)
    {
      if (tglEmailSmartMeter.IsChecked)
      {
        _valueColumn = HiddenStrings.HiddenText.Get(2064226405 ^ 2064134883);
        tglEmail.IsChecked = !tglEmailSmartMeter.IsChecked;
        tglEmailRechnungsversand.IsChecked = !tglEmailSmartMeter.IsChecked;
        tglEmailMahnungsversand.IsChecked = !tglEmailSmartMeter.IsChecked;
        tglEmailAbschlagsschreiben.IsChecked = !tglEmailSmartMeter.IsChecked;
        LoadData(null, null);
      }

      grpGas.Enabled = !tglEmailSmartMeter.IsChecked;
      grpStrom.Enabled = !tglEmailSmartMeter.IsChecked;
    }

    private void tglEmail_ToggleStateChanged(object sender, Telerik.WinControls.UI.StateChangedEventArgs e)
    {
      if (tglEmail.IsChecked)
      {
        _valueColumn = HiddenStrings.HiddenText.Get(unchecked(-192580650 + 982695699) ^ 790205997);
        tglEmailRechnungsversand.IsChecked = !tglEmail.IsChecked;
        tglEmailMahnungsversand.IsChecked = !tglEmail.IsChecked;
        tglEmailSmartMeter.IsChecked = !tglEmail.IsChecked;
        tglEmailAbschlagsschreiben.IsChecked = !tglEmail.IsChecked;
        LoadData(null, null);
      }
    }

    private void tglEmailRechnungsversand_ToggleStateChanged(object sender, Telerik.WinControls.UI.StateChangedEventArgs e)
    {
      if (tglEmailRechnungsversand.IsChecked)
      {
        _valueColumn = HiddenStrings.HiddenText.Get(unchecked(-(-568817187)) ^ 568777861);
        tglEmail.IsChecked = !tglEmailRechnungsversand.IsChecked;
        tglEmailMahnungsversand.IsChecked = !tglEmailRechnungsversand.IsChecked;
        tglEmailSmartMeter.IsChecked = !tglEmailRechnungsversand.IsChecked;
        tglEmailAbschlagsschreiben.IsChecked = !tglEmailRechnungsversand.IsChecked;
        LoadData(null, null);
      }
    }

    private void tglEmailAbschlagsschreiben_ToggleStateChanged(object sender, Telerik.WinControls.UI.StateChangedEventArgs e)
    {
      if (tglEmailAbschlagsschreiben.IsChecked)
      {
        _valueColumn = HiddenStrings.HiddenText.Get(31808419 ^ 31781239);
        tglEmail.IsChecked = !tglEmailAbschlagsschreiben.IsChecked;
        tglEmailRechnungsversand.IsChecked = !tglEmailAbschlagsschreiben.IsChecked;
        tglEmailMahnungsversand.IsChecked = !tglEmailAbschlagsschreiben.IsChecked;
        tglEmailSmartMeter.IsChecked = !tglEmailAbschlagsschreiben.IsChecked;
        LoadData(null, null);
      }
    }

    /// <summary>
    /// Looks up the id in the freshly read table for the product. The row must exist. The cell
    /// object is compared with the stored text: equal gives "", different gives the current text.
    /// </summary>
    private string GetChangedCurrentValue(long asID, enumProduct product, string columnName, string value)
    {
      DataRow[] DR;
      switch (product)
      {
        case enumProduct.Strom:
          DR = _currentStromTable.Select(HiddenStrings.HiddenText.Get(2135622901 ^ 2135597101) + clsConvertor.ADOString(asID));
          break;
        case enumProduct.Gas:
          DR = _currentGasTable.Select(HiddenStrings.HiddenText.Get(-1056074804 ^ -1056164076) + clsConvertor.ADOString(asID));
          break;
        case enumProduct.SmartMeter:
          DR = _currentSmartMeterTable.Select(HiddenStrings.HiddenText.Get(~1759945822 ^ -1759969415) + clsConvertor.ADOString(asID));
          break;
        default:
          throw new lanneno.Exceptions.UnhandledEnumValueException(product);
      }

      return string.Equals(DR[0][columnName], value) ? "" : DR[0][columnName].ToString();
    }

    /// <summary>
    /// Wired to the form's Load event and called after saves, resets and toggles. OK stays disabled
    /// while the lists are refilled.
    /// </summary>
    private void LoadData(object sender, EventArgs e)
    {
      btnOk.Enabled = false;

      ResetForm();

      // In smart-meter mode electricity and gas are not loaded, so their lists stay empty.
      if (!tglEmailSmartMeter.IsChecked)
      {
        FillListBox(HiddenStrings.HiddenText.Get(~103432711 ^ -103540994), lbStromVerfuegbar, ref _stromTable, _valueColumn, HiddenStrings.HiddenText.Get(~-256361088 ^ 256333103), _idFirma);
        FillListBox(HiddenStrings.HiddenText.Get(-896037957 ^ -454412407 ^ 779884324), lbGasVerfuegbar, ref _gasTable, _valueColumn, HiddenStrings.HiddenText.Get(2135622901 ^ 2135660535), _idFirma);
      }
      // With the instalment-letter column active, smart meters are not loaded.
      if (!tglEmailAbschlagsschreiben.IsChecked)
      {
        FillListBox(HiddenStrings.HiddenText.Get(unchecked(-1773337807 + 187918662) ^ -1585330347), lbSmartMeterVerfuegbar, ref _smartMeterTable, _valueColumn, HiddenStrings.HiddenText.Get(~-122598561 ^ 122560812), _idFirma);
      }

      btnOk.Enabled = true;
    }

    /// <summary>
    /// Always writes a fresh dictionary through the ref argument. If form validation fails it
    /// returns before that and leaves the caller's dictionary as it was.
    /// </summary>
    private void BuildChanges(ref Dictionary<string, OldAndNewValueStruct> alteWertEnthalten)
    {
      if (!this.Validate())
      {
        return;
      }

      alteWertEnthalten = new Dictionary<string, OldAndNewValueStruct>();

      CollectChanges(alteWertEnthalten, enumProduct.Strom, HiddenStrings.HiddenText.Get(unchecked(-(-600921284)) ^ 600949652), _valueColumn, _stromTable, grpStrom, lbStromAusgewaehlt, txtAlteEmail, txtNeueEmail, rbHinzufuegen, rbErsetzen, rbUeberschreiben, rbLeereFuellen, chkAlleWerte);
      CollectChanges(alteWertEnthalten, enumProduct.Gas, HiddenStrings.HiddenText.Get(336098835 ^ 336127249), _valueColumn, _gasTable, grpGas, lbGasAusgewaehlt, txtAlteEmail, txtNeueEmail, rbHinzufuegen, rbErsetzen, rbUeberschreiben, rbLeereFuellen, chkAlleWerte);
      CollectChanges(alteWertEnthalten, enumProduct.SmartMeter, HiddenStrings.HiddenText.Get(1292831672 >> 4 ^ 80766263), _valueColumn, _smartMeterTable, grpSmartMeter, lbSmartMeterAusgewaehlt, txtAlteEmail, txtNeueEmail, rbHinzufuegen, rbErsetzen, rbUeberschreiben, rbLeereFuellen, chkAlleWerte);
    }

    /// <summary>
    /// Right-click on an entry fills the shared menu with the id's full value followed by each
    /// single address. The exact type check excludes ListBox subclasses.
    /// </summary>
    private void ListBox_MouseDown(object sender, MouseEventArgs e)
    {
      if (e.Button == MouseButtons.Right && sender.GetType() == typeof(ListBox))
      {
        _contextMenu.Items.Clear();
        ListBox lb = (ListBox)sender;
        int index = lb.IndexFromPoint(e.Location);
        if (index >= 0)
        {
          var dt = GetDataTableByListBox(lb);
          var v = SelectValueFromColumn(dt, lb.Items[index].ToString(), _valueColumn);
          if (!string.IsNullOrEmpty(v))
          {
            _contextMenu.Items.Add(v);
          }
          foreach (var item in splitRemoveEmpty(v))
          {
            if (!string.IsNullOrEmpty(item))
            {
              _contextMenu.Items.Add(item);
            }
          }
          _contextMenu.Show();
        }
      }
    }

    /// <summary>
    /// Picking a menu entry puts that text into the search box.
    /// </summary>
    private void ContextMenu_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
    {
      txtAlteEmail.Text = e.ClickedItem.Text;
    }

    /// <summary>
    /// Clears the log, tables, pending changes, texts and lists, and resets the radio buttons and
    /// all-values box to their defaults. Toggles and disable boxes keep their state.
    /// </summary>
    private void ResetForm()
    {
      rtbProtokoll.Clear();
      _changes = null;
      _currentStromTable = null;
      _currentGasTable = null;
      _currentSmartMeterTable = null;
      _stromTable = null;
      _gasTable = null;
      _smartMeterTable = null;
      rbLeereIgnorieren.Checked = true;
      rbKeineAktion.Checked = true;
      txtAlteEmail.Clear();
      txtNeueEmail.Clear();
      chkAlleWerte.Checked = false;
      ClearListBoxes();
    }

    private void ClearListBoxes()
    {
      lbStromVerfuegbar.ClearSelected();
      lbStromVerfuegbar.Items.Clear();

      lbStromAusgewaehlt.ClearSelected();
      lbStromAusgewaehlt.Items.Clear();

      lbGasVerfuegbar.ClearSelected();
      lbGasVerfuegbar.Items.Clear();

      lbGasAusgewaehlt.ClearSelected();
      lbGasAusgewaehlt.Items.Clear();

      lbSmartMeterVerfuegbar.ClearSelected();
      lbSmartMeterVerfuegbar.Items.Clear();

      lbSmartMeterAusgewaehlt.ClearSelected();
      lbSmartMeterAusgewaehlt.Items.Clear();
    }

    /// <summary>
    /// Smart-meter mode reads only the smart-meter table. Otherwise all three are read, and
    /// &amp;&amp; stops at the first failure.
    /// </summary>
    private bool LoadCurrentValues()
    {
      if (tglEmailSmartMeter.IsChecked)
      {
        return SelectDB(ref _currentSmartMeterTable, _valueColumn, HiddenStrings.HiddenText.Get(-1820329661 ^ -2096154982 ^ 275798613), _idFirma);
      }
      return SelectDB(ref _currentStromTable, _valueColumn, HiddenStrings.HiddenText.Get(-1704267490 ^ -1704303026), _idFirma) && SelectDB(ref _currentGasTable, _valueColumn, HiddenStrings.HiddenText.Get(-384709833 ^ -384739275), _idFirma) && SelectDB(ref _currentSmartMeterTable, _valueColumn, HiddenStrings.HiddenText.Get(~905709725 ^ -905747730), _idFirma);
    }

    /// <summary>
    /// Loads one column for the company into objDT. On an exception it logs, returns false and
    /// leaves objDT unchanged.
    /// </summary>
    private bool SelectDB(ref DataTable objDT, string strValueColumn, string strTable, string strIDFirma)
    {
      // Single quotes in the company id are doubled inside the literal. A null id is concatenated
      // as empty text.
      string strSQLAbfrage = HiddenStrings.HiddenText.Get(-180419838 >> 3 ^ -22656164) + strValueColumn + HiddenStrings.HiddenText.Get(unchecked(1763631792 - -536826639) ^ -1994416407) + strTable + HiddenStrings.HiddenText.Get(-1924676807 ^ -1924765615) + strIDFirma?.Replace("'", "''") + HiddenStrings.HiddenText.Get(967810959 << 4 ^ -1695001760);
      try
      {
        objDT = _sqlLibrary.GetDataTable(strSQLAbfrage);
        return true;
      }
      catch (Exception ex)
      {
        logger.LogError(ex, HiddenStrings.HiddenText.Get(unchecked(-(-512803964)) ^ 512771770), HiddenStrings.HiddenText.Get(~-434665299 ^ 434756808), ex.Message);
        return false;
      }
    }

    /// <summary>
    /// When the query succeeds, the list is refilled with the id column of each row, and one log
    /// line per row shows the caption s, the column, the id and its value. When it fails the list
    /// is left untouched.
    /// </summary>
    private void FillListBox(string s, ListBox lbx, ref DataTable Dt, string ValueColumn, string DBTable, string IDFirma)
    {
      if (SelectDB(ref Dt, ValueColumn, DBTable, IDFirma))
      {
        lbx.Items.Clear();
        if (Dt != null && Dt.Rows.Count > 0)
        {
          for (int i = 0; i < Dt.Rows.Count; i++)
          {
            lbx.Items.Add(clsConvertor.ADOString(Dt.Rows[i][HiddenStrings.HiddenText.Get(798900912 ^ 798936006)]));
            rtbProtokoll.AppendText(string.Format(s + HiddenStrings.HiddenText.Get(801937942 ^ 801976760) + ValueColumn + HiddenStrings.HiddenText.Get(unchecked(-53737618 - 572014427) ^ -625843255), clsConvertor.ADOString(Dt.Rows[i][HiddenStrings.HiddenText.Get(-896037957 ^ -454412407 ^ 779957572)]), clsConvertor.ADOString(Dt.Rows[i][ValueColumn])));
          }
        }
      }
    }

    /// <summary>
    /// Disabling a group makes searching and change building skip it. Its selections are cleared as
    /// well.
    /// </summary>
    private void chkStromDeaktivieren_CheckedChanged(object sender, EventArgs e)
    {
      grpStrom.Enabled = !chkStromDeaktivieren.Checked;
      if (!grpStrom.Enabled)
      {
        lbStromVerfuegbar.ClearSelected();
        lbStromAusgewaehlt.ClearSelected();
      }
    }

    private void chkGasDeaktivieren_CheckedChanged(object sender, EventArgs e)
    {
      grpGas.Enabled = !chkGasDeaktivieren.Checked;
      if (!grpGas.Enabled)
      {
        lbGasVerfuegbar.ClearSelected();
        lbGasAusgewaehlt.ClearSelected();
      }
    }

    private void chkSmartMeterDeaktivieren_CheckedChanged(object sender, EventArgs e)
    {
      grpSmartMeter.Enabled = !chkSmartMeterDeaktivieren.Checked;
      if (!grpSmartMeter.Enabled)
      {
        lbSmartMeterVerfuegbar.ClearSelected();
        lbSmartMeterAusgewaehlt.ClearSelected();
      }
    }

    /// <summary>
    /// Keeps the log scrolled to its newest line after each append.
    /// </summary>
    private void rtbProtokoll_TextChanged(object sender, EventArgs e)
    {
      rtbProtokoll.SelectionStart = rtbProtokoll.Text.Length;
      rtbProtokoll.ScrollToCaret();
    }

    private void btnStromHinzufuegen_Click(object sender, EventArgs e)
    {
      MoveSelectedItems(lbStromVerfuegbar, lbStromAusgewaehlt);
    }

    private void btnGasHinzufuegen_Click(object sender, EventArgs e)
    {
      MoveSelectedItems(lbGasVerfuegbar, lbGasAusgewaehlt);
    }

    private void btnStromEntfernen_Click(object sender, EventArgs e)
    {
      MoveSelectedItems(lbStromAusgewaehlt, lbStromVerfuegbar);
    }

    private void btnGasEntfernen_Click(object sender, EventArgs e)
    {
      MoveSelectedItems(lbGasAusgewaehlt, lbGasVerfuegbar);
    }

    /// <summary>
    /// Copies every available entry, then empties the source list. Reversing these two steps would
    /// copy nothing.
    /// </summary>
    private void btnStromAlleHinzufuegen_Click(object sender, EventArgs e)
    {
      lbStromAusgewaehlt.Items.AddRange(lbStromVerfuegbar.Items);
      lbStromVerfuegbar.Items.Clear();
    }

    private void btnGasAlleHinzufuegen_Click(object sender, EventArgs e)
    {
      lbGasAusgewaehlt.Items.AddRange(lbGasVerfuegbar.Items);
      lbGasVerfuegbar.Items.Clear();
    }

    private void btnStromAlleEntfernen_Click(object sender, EventArgs e)
    {
      lbStromVerfuegbar.Items.AddRange(lbStromAusgewaehlt.Items);
      lbStromAusgewaehlt.Items.Clear();
    }

    private void btnGasAlleEntfernen_Click(object sender, EventArgs e)
    {
      lbGasVerfuegbar.Items.AddRange(lbGasAusgewaehlt.Items);
      lbGasAusgewaehlt.Items.Clear();
    }

    private void lbStromVerfuegbar_MouseDoubleClick(object sender, MouseEventArgs e)
    {
      MoveSelectedItems(lbStromVerfuegbar, lbStromAusgewaehlt);
    }

    private void lbGasVerfuegbar_MouseDoubleClick(object sender, MouseEventArgs e)
    {
      MoveSelectedItems(lbGasVerfuegbar, lbGasAusgewaehlt);
    }

    private void lbStromAusgewaehlt_MouseDoubleClick(object sender, MouseEventArgs e)
    {
      MoveSelectedItems(lbStromAusgewaehlt, lbStromVerfuegbar);
    }

    private void lbGasAusgewaehlt_MouseDoubleClick(object sender, MouseEventArgs e)
    {
      MoveSelectedItems(lbGasAusgewaehlt, lbGasVerfuegbar);
    }

    private void btnSmartMeterHinzufuegen_Click(object sender, EventArgs e)
    {
      MoveSelectedItems(lbSmartMeterVerfuegbar, lbSmartMeterAusgewaehlt);
    }

    private void btnSmartMeterEntfernen_Click(object sender, EventArgs e)
    {
      MoveSelectedItems(lbSmartMeterAusgewaehlt, lbSmartMeterVerfuegbar);
    }

    private void btnSmartMeterAlleHinzufuegen_Click(object sender, EventArgs e)
    {
      lbSmartMeterAusgewaehlt.Items.AddRange(lbSmartMeterVerfuegbar.Items);
      lbSmartMeterVerfuegbar.Items.Clear();
    }

    private void btnSmartMeterAlleEntfernen_Click(object sender, EventArgs e)
    {
      lbSmartMeterVerfuegbar.Items.AddRange(lbSmartMeterAusgewaehlt.Items);
      lbSmartMeterAusgewaehlt.Items.Clear();
    }

    private void lbSmartMeterVerfuegbar_MouseDoubleClick(object sender, MouseEventArgs e)
    {
      MoveSelectedItems(lbSmartMeterVerfuegbar, lbSmartMeterAusgewaehlt);
    }

    private void lbSmartMeterAusgewaehlt_MouseDoubleClick(object sender, MouseEventArgs e)
    {
      MoveSelectedItems(lbSmartMeterAusgewaehlt, lbSmartMeterVerfuegbar);
    }

    /// <summary>
    /// First copies all selected entries to the target, then removes them from the source.
    /// </summary>
    private void MoveSelectedItems(ListBox FromListBox, ListBox ToListBox)
    {
      foreach (object item in FromListBox.SelectedItems)
      {
        ToListBox.Items.Add(item);
      }
      // The counter is reset to 0 on every pass, so each pass removes the first remaining selected
      // entry until none are left. With 3 selected, this takes three passes.
      for (int i = 0; i < FromListBox.SelectedItems.Count; i = 0)
      {
        FromListBox.Items.Remove(FromListBox.SelectedItems[i]);
      }
    }

    /// <summary>
    /// Reads the electricity supply point, sets the property chosen by the active toggle (not the
    /// change's column name) and writes it back. An error on either call shows a message and
    /// returns false.
    /// </summary>
    private bool UpdateStromAbnahmestelle(KeyValuePair<string, OldAndNewValueStruct> changedValue)
    {
      var strom = _StromAbnahmestelleClient.GetStromAS(changedValue.Value.asID);
      if (strom.IsError)
      {
        MessageBoxLanneno.ShowErrorMessage(HiddenStrings.HiddenText.Get(-891596611 ^ -891618479));
        return false;
      }

      if (tglEmailRechnungsversand.IsChecked)
      {
        strom.Value.EMailRechnungsversand = changedValue.Value.newValue;
      }
      else if (tglEmailMahnungsversand.IsChecked)
      {
        strom.Value.EMailMahnungsversand = changedValue.Value.newValue;
      }
      else if (tglEmailSmartMeter.IsChecked)
      {
        return true;
      }
      else if (tglEmailAbschlagsschreiben.IsChecked)
      {
        strom.Value.EmailAbschlagsschreiben = changedValue.Value.newValue;
      }
      else
      {
        strom.Value.Email = changedValue.Value.newValue;
      }

      if (_StromAbnahmestelleClient.UpdateStromAS(strom.Value).IsError)
      {
        MessageBoxLanneno.ShowErrorMessage(HiddenStrings.HiddenText.Get(unchecked(-27016850 - 1381121662) ^ -1408225594));
        return false;
      }

      return true;
    }

    /// <summary>
    /// Same flow as the electricity update, but for gas supply points through the gas client.
    /// </summary>
    private bool UpdateGasAbnahmestelle(KeyValuePair<string, OldAndNewValueStruct> changedValue)
    {
      ErrorOr<GasAbnahmestelle> gas = _GasAbnahmestelleClient.GetGasAS(changedValue.Value.asID);
      if (gas.IsError)
      {
        MessageBoxLanneno.ShowErrorMessage(HiddenStrings.HiddenText.Get(1125730375 ^ 1125704619));
        return false;
      }

      if (tglEmailRechnungsversand.IsChecked)
      {
        gas.Value.EMailRechnungsversand = changedValue.Value.newValue;
      }
      else if (tglEmailMahnungsversand.IsChecked)
      {
        gas.Value.EMailMahnungsversand = changedValue.Value.newValue;
      }
      else if (tglEmailSmartMeter.IsChecked)
      {
        return true;
      }
      else if (tglEmailAbschlagsschreiben.IsChecked)
      {
        gas.Value.EmailAbschlagsschreiben = changedValue.Value.newValue;
      }
      else
      {
        gas.Value.Email = changedValue.Value.newValue;
      }

      if(_GasAbnahmestelleClient.UpdateGasAS(gas.Value).IsError)
      {
        MessageBoxLanneno.ShowErrorMessage(HiddenStrings.HiddenText.Get(unchecked(-(-568817187)) ^ 568777237));
        return false;
      }

      return true;
    }
  }
}
