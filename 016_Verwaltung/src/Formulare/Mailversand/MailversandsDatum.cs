/*
 * A dialog that asks for the date of a mail dispatch to a recipient group passed in as a status
 * ID. The constructor fills the labels with the user name and the group text, sets the date to now
 * and marks the process as aborted. Callers read DatumsFeld and ProzessAbgebrochen after the
 * dialog closes. Weiter takes the picker date as it is for AllePersonenMailn. For other groups it
 * accepts the date only if the message that DsgvoMailversand.IstGültig produced when the picker
 * last lost focus is empty, and otherwise shows that message.
 */
using System;
using System.Windows.Forms;

using Telerik.WinControls.UI;

using lanneno.Exceptions;
using lanneno.Manager;
using LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker;
using lanneno.enums.DSGVO;

namespace Verwaltung.Formulare.Mailversand
{
  public partial class MailversandsDatum : Form
  {
    //==== Eigenschaften -Instanz ======================================================
    private readonly int _statusId;
    /// <summary>
    /// Set only in the picker's Leave handler. It stays null until then, so Weiter accepts the date
    /// unchecked if the picker was never left.
    /// </summary>
    private string _message;
    private DateTime _datumsFeld;
    private bool _prozessAbgebrochen;


    //==== Konstruktor =================================================================
    public MailversandsDatum(string userName, int statusId)
    {
      InitializeComponent();

      // Starting as aborted means closing through the window frame also reports an abort.
      ProzessAbgebrochen = true;

      // Appends to the designer text "Sachbearbeiter: ".
      Label_Sachbearbeiter.Text = Label_Sachbearbeiter.Text + userName + ".";
      DatumsFeld = DateTime.Now;
      LannenoRadDateTimePickerDatum.Value = DateTime.Now;

      _statusId = statusId;

      // An ID outside the four handled values throws here, so the constructor fails.
      Empfaengergruppe((DSGVOKontaktStatus)statusId);
    }


    //==== Methoden -Instanz =========================================================
    private void Empfaengergruppe(DSGVOKontaktStatus statusId)
    {
      switch (statusId)
      {
        case DSGVOKontaktStatus.FirmenMailn:
          Label_Information.Text += "Eine Firma.";
          break;

        case DSGVOKontaktStatus.PersonenMailn:
          Label_Information.Text += "Eine Person.";
          break;

        case DSGVOKontaktStatus.AllePersonenMailn:
          // For all persons nothing is added to "Empfängergruppe: ".
          Label_Information.Text += "";
          break;

        case DSGVOKontaktStatus.AlleFirmenMailn:
          Label_Information.Text += "Alle Firmen, deren Kontakte in einem gemeinschaftlichen Mailversand noch nicht kontaktiert wurden.";
          break;

        default:
          throw new UnhandledEnumValueException(statusId);
      }

    }

    //==== Eigenschaften =============================================================
    public DateTime DatumsFeld
    {
      get { return _datumsFeld; }
      private set { _datumsFeld = value; }
    }

    public bool ProzessAbgebrochen
    {
      get { return _prozessAbgebrochen; }
      private set { _prozessAbgebrochen = value; }
    }

    //==== Events ====================================================================

    private void Button_Abrechen_Click(object o, EventArgs e)
    {
      Cursor.Current = Cursors.WaitCursor;
      Close();
      // ProzessAbgebrochen stays true unless Weiter accepts a date; DatumsFeld then keeps its
      // start value.
      ProzessAbgebrochen = true;
    }

    private void Button_Weiter_Click(object o, EventArgs e)
    {
      Cursor.Current = Cursors.WaitCursor;

      // AllePersonenMailn skips the validation message entirely.
      if (((int)DSGVOKontaktStatus.AllePersonenMailn) == _statusId)
      {
        DatumsFeld = LannenoRadDateTimePickerDatum.Value;
        ProzessAbgebrochen = false;
        Close();
      }
      else
      {
        // A null or empty message counts as a valid date.
        if (string.IsNullOrEmpty(_message))
        {
          DatumsFeld = LannenoRadDateTimePickerDatum.Value;
          ProzessAbgebrochen = false;
          Close();
        }
        else
        {
          // The dialog stays open and ProzessAbgebrochen remains true.
          MessageBoxLanneno.ShowExclamationMessage(_message);
        }
      }
    }

    private void LannenoRadDateTimePickerDatum_Leave(object o, EventArgs e)
    {
      Cursor.Current = Cursors.WaitCursor;
      // The result is kept for the next Weiter click instead of being shown now.
      _message = Verwaltung.Classes.DsgvoMailversand.IstGültig(_statusId, LannenoRadDateTimePickerDatum.Value);
    }
  }
}
