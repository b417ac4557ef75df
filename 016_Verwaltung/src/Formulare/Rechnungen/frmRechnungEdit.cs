/*
 * Edits one invoice row of an invoice dataset in a dialog: the row's values are copied into the
 * controls when the form loads, checked by CheckData when saved, then written back to the row and
 * saved through the data handler. A detached row counts as new; it gets the next order number for
 * its year and is added to its table only when saved. The mIsUpdating flag keeps the change events
 * raised while the form fills its controls from marking the form dirty or replacing the loaded
 * order number. Closing with unsaved changes asks whether to save, and a failed save keeps the
 * form open.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using lanneno.Data.Rechnungen;
using lanneno.Manager;
using lanneno.Extensions;
using lanneno.Exceptions;
using lanneno.Data.Firma;
using lanneno.Data.Bestellungen;
using lanneno.Data.User;
namespace Verwaltung.Formulare.Rechnungen
{    
    public partial class frmRechnungEdit : Form
    {
        #region Member

        /// <summary>
        /// True while InitializeControls fills the controls. SetValueChanged and UpdateOrderNumber
        /// ignore control events while it is set.
        /// </summary>
        private bool mIsUpdating;
        /// <summary>
        /// The row being edited. It may still be detached, which is how IsNewRow tells a new
        /// invoice from an existing one.
        /// </summary>
        private readonly InvoiceDeliveryDataSet.tblInvoiceDeliveryRow mRow;
        private readonly InvoiceDeliveryDataSet mDataSet;
        private readonly string mFirmaID;
        private readonly string mNetPreis;
        /// <summary>
        /// Key preselected in cboGuthaben for a new row when the second constructor was used.
        /// </summary>
        private readonly long mOrderNumberID;
        /// <summary>
        /// Set only by the second constructor. It makes InitializeControls take the company, net
        /// price and order number key for a new row from the constructor arguments.
        /// </summary>
        private readonly bool mHasMandate;
        #endregion
        #region Constructors

        public frmRechnungEdit(InvoiceDeliveryDataSet.tblInvoiceDeliveryRow row, InvoiceDeliveryDataSet dataSet)
        {
            InitializeComponent();

            this.mDataSet = dataSet;
            this.mRow = row;
        }

        /// <summary>
        /// Chains to the first constructor, so the designer controls and the row and dataset are
        /// set before the extra values are stored.
        /// </summary>
        public frmRechnungEdit(InvoiceDeliveryDataSet.tblInvoiceDeliveryRow row, InvoiceDeliveryDataSet dataSet, string firmaID, string preisNetto, long orderNumberID) : this(row, dataSet)
        {
            mFirmaID = firmaID;
            mNetPreis = preisNetto;
            mOrderNumberID = orderNumberID;
            mHasMandate = true;

        }

        #endregion

        #region Properties

        /// <summary>
        /// A row that has not yet been added to a table is detached. After WriteData adds it, its
        /// state changes and this turns false.
        /// </summary>
        public bool IsNewRow { get { return mRow.RowState == DataRowState.Detached; } }

        public bool HasChanged { get; private set; }

        #endregion

        #region Events

        /// <summary>
        /// Wird beim Laden ausgelöst.
        /// </summary>
        private void OnLoad(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // The flag that stops the initial fill from counting as a user change is set inside
            // this call.
            InitializeControls();
        }

        /// <summary>
        /// Überprüft ob noch ungespeicherte Änderungen vorhanden sind beim Schliessen.
        /// </summary>
        private void OnFormClosing(object sender, FormClosingEventArgs e)
        {            
            // Cancelling here keeps the form open, for example when the user picks Cancel or
            // saving fails.
            e.Cancel = !AllowClose();          
        }

        /// <summary>
        /// Schließt das Frm wenn ESC Gedrückt wird. 
        /// </summary>
        private void OnCloseFromKey(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) Close();       
        }

        /// <summary>
        /// Überprüft die Nummer im Textbox auf Vorhandensein im Programmx
        /// </summary>
        private void OnBtnFindPatientClick(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            UpdateFirmaLabel();
        }

        /// <summary>
        /// Wird ausgelöst wenn sich Nettobetrag oder Steuersatz ändern und berechnet den Bruttobetrag neu.
        /// </summary>
        private void OnAmountChanged(object sender, EventArgs e)
        {
            SetHasChanged(sender);
            SetTax();
        }

        private void OnDataChanged(object sender, EventArgs e)
        {
            SetHasChanged(sender);

        }

        private void OnSelectedValueChanged(object sender, EventArgs e)
        {
            SetHasChanged(sender);
        }

        /// <summary>
        /// Speichert die Daten und schließt das Frm bei Erfolg.
        /// </summary>
        private void OnBtnSaveClick(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // A modal form closes once DialogResult is set. OnFormClosing then finds HasChanged
            // cleared by WriteData and does not prompt again.
            if (WriteData()) DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Schließt das Frm ohne Speichern.
        /// </summary>
        private void OnBtnCancelClick(object sender, EventArgs e)
        {         
            Cursor.Current = Cursors.WaitCursor;

            // Rejects pending changes on the whole dataset, not only on mRow.
            mDataSet.RejectChanges();
          
        }

        #endregion
        private void SetTax()
        {
           // Both values are parsed with double.TryParse in the current culture. The tax box holds
           // a percentage, so 100 net and 19 tax show 119 as the gross amount.
           bool netSuccess = double.TryParse(txtNetValue.Text, out double netRevenue);
           bool success = double.TryParse(txtTax.Text, out double tax);
           if(netSuccess && success)
            {
                txtDueAmount.Text = (netRevenue + (netRevenue * (tax / 100))).ToString();
            }
           else 
            {
                // If either box does not parse, the gross amount is cleared rather than left
                // stale.
                txtDueAmount.Text = null;
            }
        }

        private void SetHasChanged(object sender)
        {

            // A net value change only marks the form dirty, because the order number does not
            // depend on it.
            if(sender == txtNetValue)
            {

                SetValueChanged();
                return;
            }
            else
            {
                // Tax, date, spinner and combo changes rebuild the invoice number string from the
                // year and the order number.
                UpdateOrdernumberstring();
                // A spinner change skips the order number check. UpdateOrderNumber and
                // OrdernumberUpdateValid set the spinner themselves, so their own change only
                // refreshes the string here.
                if (sender != spnOrderNumber)
                {
                    UpdateOrderNumber();
                }

                SetValueChanged();
            }

        }
  

        #region Überprüfung / Schreiben

        /// <summary>
        /// Überprüft ob die Werte die angegeben wurden gültig ist.
        /// </summary>
        /// <returns>Wenn false zurückgegeben wird, kann nicht gespeichert werden.</returns>
        private bool CheckData()
        {
            if (cboGuthaben.SelectedValue == null)
            {
                MessageBoxLanneno.ShowExclamationMessage("Bitte wählen Sie eine Guthabenbasis aus.");

                return false;
            }

            if (string.IsNullOrEmpty(txtNetValue.Text))
            {
                MessageBoxLanneno.ShowExclamationMessage("Bitte geben Sie einen Nettobetrag ein.");
                txtNetValue.Focus();
                return false;
            }

            if (!txtNetValue.Text.IsValidDecimal())
            {
                MessageBoxLanneno.ShowExclamationMessage("Geben Sie einen gülten Nettobetrag ein. zb \"330,40\"");
                txtNetValue.Focus();
                return false;
            }

            if (string.IsNullOrEmpty(txtTax.Text))
            {
                MessageBoxLanneno.ShowExclamationMessage("Bitte geben Sie einen Steuersatz ein.");
                txtTax.Focus();
                return false;
            }

            if (!txtTax.Text.IsValidDecimal())
            {
                MessageBoxLanneno.ShowExclamationMessage("Bitte geben Sie einen gültigen Steuersatz ein.");
                txtTax.Focus();
                return false;
            }

            if (string.IsNullOrEmpty(dtpCreatedDate.Value.ToString()))
            {
                MessageBoxLanneno.ShowExclamationMessage("Bitte geben sie ein Datum ein.");
                dtpCreatedDate.Focus();
                return false;
            }

            // The order number is kept per year, so validity depends on the chosen invoice date.
            var year = dtpCreatedDate.Value.Year;
            var ordernumber = (int)spnOrderNumber.Value;


            // An existing row that keeps its stored number is not checked again.
            if (ordernumber != mRow.OrderNumber || this.IsNewRow)
            {
                // If the lookup rejects the number, the user may accept a replacement instead.
                // Only a refusal blocks the save.
                if (!InvoiceDelivery.OrderNumberValid(year, ordernumber) && !OrdernumberUpdateValid(year, ordernumber))
                {
                    spnOrderNumber.Focus();
                    return false;
                }
            }

            if (string.IsNullOrEmpty(txtFirmaID.Text))
            {
                MessageBoxLanneno.ShowExclamationMessage("Bitte geben Sie eine Firmennummer ein.");
                txtFirmaID.Focus();
                return false;
            }


            if (chkCanceled.Checked && string.IsNullOrEmpty(txtCancelDate.Text))
            {
                MessageBoxLanneno.ShowExclamationMessage("Wenn die Rechnung ausfällt muss ein Stornierungsgrund angegeben werden!");
                txtCancelDate.Focus();
                return false;
            }
            // check invoiceNumber for duplikates
            string invoiceNumber = txtInvoice.Text;
            // The duplicate check uses the generated invoice number and runs only for new rows.
            if (IsNewRow &&InvoiceDelivery.IstRechnungsNummerVorhanden(invoiceNumber))
                {
                    MessageBoxLanneno.ShowExclamationMessage("Rechnung mit der Rechnungsnummer:" + invoiceNumber + " ist schon verbucht worden.");
                  return false;
               }
            return true;
        }

        private bool OrdernumberUpdateValid(int year, int ordernumber)
        {
            // For an existing row the offered number is the one already stored on the row. For a
            // new row it is the next free number of the year.
            var lastTrycount = mRow.OrderNumber;
            var ordernumberString = string.Format("Lastversuch Nummer {0} zu übernehmen", lastTrycount);

            if (IsNewRow)
            {
                lastTrycount = InvoiceDelivery.GetNextOrderNumber(year);
                ordernumberString = string.Format("nächste Nummer {0} zu übernehmen", lastTrycount);
            }
            var infoString = "fortlaufende Nummer für diese Rechnung nicht gefunden / bestätigt." +Environment.NewLine+
                string.Format("Die Rechnungsstellerungsnummer {0} ist im jahr: {1} schon vorhanden", ordernumber, year) + Environment.NewLine +
                "Möchten Sie " + ordernumberString + "?";

            if (MessageBoxLanneno.ShowQuestionMessage(infoString) != DialogResult.Yes) return false;

            // Setting the spinner raises ValueChanged, which rebuilds txtInvoice. WriteData then
            // saves the invoice number that matches the accepted order number.
            spnOrderNumber.Value = lastTrycount;

            return true;
        }

        /// <summary>
        /// Überprüft ob ungesicherete Chagnes vhanden sind und Fragt ob gespeichert werden soll.
        /// Shliett der FRM nicht wenn tue Daten nicht gespeichert werden konnten
        /// </summary>
        /// <returns></returns>
        private bool AllowClose()
        {
            if (!HasChanged) return true;

            DialogResult dlgr = MessageBoxLanneno.ShowQuestionMessage("Es sind ungespeicherte Änderungen vorhanden. Möchte sie diese noch speichern?", MessageBoxButtons.YesNoCancel);

            switch (dlgr)
            {
                case DialogResult.Yes:
                    // Closing goes ahead only if the save succeeded. A failed check in CheckData
                    // keeps the form open.
                    return WriteData();

                case DialogResult.No:
                    return true;

                case DialogResult.Cancel:
                    return false;

                default:
                    // Any dialog result other than the three offered buttons throws.
                    throw new UnhandledEnumValueException(dlgr);
            }
        }

        /// <summary>
        /// Zeigt die Werte des übergebenen <see cref="InvoiceDeliveryDataSet.tblInvoiceDeliveryRow"/> an.
        /// </summary>
        private void InitializeControls()
        {
            // The previous flag value is restored in finally, so a call made while already
            // updating leaves the flag set.
            var old = mIsUpdating;

            mIsUpdating = true;

            try
            {
                // Runs first because the next order number for a new row is taken for the year of
                // this date.
                InitializeDatepicker();

                txtNetValue.Text = mRow.NetRevenue.ToString();              
                // The row keeps tax as a fraction and the box shows a percentage, so 0.19 appears
                // as 19. WriteData divides by 100 again.
                txtTax.Text = (mRow.Tax * 100).ToString();

                if (IsNewRow)
                {
                    if (mHasMandate)
                    {

                        txtFirmaID.Text = mFirmaID;
                        // Replaces the net value from the row with the price passed to the
                        // constructor.
                        txtNetValue.Text = mNetPreis;
                        SetTax();
                        // Fills the combo with the company's entries, so it must run before the
                        // selected value is set.
                        UpdateFirmaLabel();
                        cboGuthaben.SelectedValue = mOrderNumberID;

                    }
                    else
                    {
                        cboGuthaben.Text = "";
                        lblFirma.Text = "";
                        txtCancelDate.Text = "";
                    }



                    // A new row always starts with the next free number for the date's year.
                    spnOrderNumber.Value = InvoiceDelivery.GetNextOrderNumber(dtpCreatedDate.Value.Year);

                }
                else
                {
                    // Takes the first result of the lookup.
                    txtFirmaID.Text = InvoiceDelivery.GetFirmaId(mDataSet, mRow).First().IDFirma.ToString();
                    UpdateFirmaLabel();
                    cboGuthaben.SelectedValue = mRow.IDOrderNumber;
                    txtCancelDate.Text = mRow.StornierGrund;
                    spnOrderNumber.Value = mRow.OrderNumber;
                }


               // The history box named for the invoice number shows the full name of the user who
               // created the row.
               txtInvoiceNumber.Text = User.GetVollerName(mRow.UserCreated);
                dtpCreated.Value = mRow.DateCreated;
                txtLastUser.Text = User.GetVollerName(mRow.UserChanged);
               dtpLastModification.Value= mRow.DateChanged;
                chkCanceled.Checked = mRow.Storniert;
           }
            finally { mIsUpdating = old; }

            // Called after the flag is restored so the fill leaves HasChanged false.
            SetValueChanged(false);
        }

        /// <summary>
        /// Fills DatetimePicker <see cref="dtpCreatedDate"/> with the invoice date or today
        /// </summary>
        private void InitializeDatepicker()
        {
            // A null invoice date leaves the picker unchecked and shows today's date.
            var checkedState = mRow.IsInvoiceDateNull();
            dtpCreatedDate.Checked = !checkedState;
            dtpCreatedDate.Value = !checkedState ? mRow.InvoiceDate : DateTime.Today;

        }

        /// <summary>
        /// Setzt die Variable <see cref="HasChanged"/>, sofern die Controls nicht gerade befüllt werden.
        /// </summary>
        private void SetValueChanged(bool Value = true)
        {
            // During the initial fill, control events must not change HasChanged.
            if (mIsUpdating) return;

            HasChanged = Value;
        }

    

        private void FillCmbOrddernummer()
        {
            // DataSource is set before the member names so the combo binds to the list of the
            // company typed in txtFirmaID.
            cboGuthaben.DataSource = InvoiceDelivery.GetFirmaWithId(mDataSet, txtFirmaID.Text.ToLong());
            cboGuthaben.ValueMember = mDataSet.tblOrderNumber.IDColumn.ColumnName;
            cboGuthaben.DisplayMember = mDataSet.tblOrderNumber.TextColumn.ColumnName;
        }

        private void UpdateOrdernumberstring()
        {
            var year = dtpCreatedDate.Value.Year;
            var ordernumber = (int)spnOrderNumber.Value;

            // Builds the displayed invoice number from the year and the running order number.
            var orderumberstring = Bestellung.CreateOrderNumber(year, ordernumber);

            txtInvoice.Text = orderumberstring;
        }

        private void UpdateOrderNumber()
        {
            var year = dtpCreatedDate.Value.Year;
            var ordernumber = (int)spnOrderNumber.Value;

            // While controls are being filled, the loaded number is kept even if the lookup
            // reports it as not valid. An existing row keeps its own stored number of its year.
            if (InvoiceDelivery.OrderNumberValid(year, ordernumber) || mIsUpdating
                || (!IsNewRow && !mRow.IsInvoiceDateNull() && ordernumber == mRow.OrderNumber && year == mRow.InvoiceDate.Year)) return;

            // The replacement number is written to both the spinner and the row. The spinner
            // change then rebuilds the string through SetHasChanged. For example, if an existing
            // row's date moves to another year and its number is taken there, it gets that year's
            // next number.
            var newOrdernumber = InvoiceDelivery.GetNextOrderNumber(year);
            spnOrderNumber.Value = newOrdernumber;
            mRow.OrderNumber = newOrdernumber;

            txtInvoice.Text = Bestellung.CreateOrderNumber(year, newOrdernumber);
        }

        private bool WriteData()
        {
            if (!CheckData()) return false;

            // Only the date part is stored, without the time from the picker.
            mRow.InvoiceDate = dtpCreatedDate.Value.Date;
            // The percentage from the box becomes a fraction again, so 19 is stored as 0.19.
            mRow.Tax = Convert.ToDecimal(txtTax.Text) / 100;
            mRow.OrderNumber = (int)spnOrderNumber.Value;
            mRow.IDOrderNumber = cboGuthaben.SelectedValue.ToLong();
            mRow.UserChanged = CurrentUser.GetIDUser().ToInt();
            mRow.DateChanged = DateTime.Now;
            mRow.NetRevenue = txtNetValue.Text.ToDecimal();
            mRow.InvoiceNumber = txtInvoice.Text;
           

            mRow.Storniert = chkCanceled.Checked;
            mRow.StornierGrund = txtCancelDate.Text;

            // A detached row is added only after CheckData passed and all fields are set.
            if (IsNewRow)
                mDataSet.tblInvoiceDelivery.Rows.Add(mRow);

            // Saves the whole dataset, including any other pending changes in it.
            new InvoiceDeliveryDataHandler().SaveDataSet(mDataSet);
            SetValueChanged(false);

            return true;
        }

        private void UpdateFirmaLabel()
        {
            // Zero is rejected the same way as text that does not parse.
            if (!long.TryParse(txtFirmaID.Text, out long value) || value == 0)
            {
                MessageBoxLanneno.ShowErrorMessage("Nummer ist nicht sichtbar.");
                txtFirmaID.Focus();
                return;
            }

            // An unknown number is reported like an unparsable one.
            var firma = Firma.GetFirmaById(value);
            if (firma.Rows.Count == 0)
            {
                MessageBoxLanneno.ShowErrorMessage("Nummer ist nicht sichtbar.");
                txtFirmaID.Focus();
                return;
            }

            // The label shows the NAME column of the first row returned, and the combo is then
            // refilled for this company.
            var name = firma.Rows[0].Field<string>("NAME");
            lblFirma.Text = name;
            FillCmbOrddernummer();
        }
        #endregion

    }
}
