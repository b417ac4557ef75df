/*
 * Edits one price row of a product in a dialog. On load, MapData copies the row into the text
 * boxes and date picker, filling in defaults for a missing tax rate, tax rate ID or payment cycle.
 * Every edit raises txtPreisValuesChange, which sets a dirty flag unless a load is in progress.
 * Saving runs WriteData: it validates every field, writes the values back into the row, and then
 * inserts the row (with the product ID attached) if its ID is 0, or updates it otherwise. On
 * close, unsaved changes trigger a Yes/No/Cancel prompt that can keep the dialog open.
 */
using Verwaltung.Properties;
using System;
using System.Windows.Forms;
using lanneno;
using lanneno.Data.Entities.LadeAS;
using lanneno.SQL;
using lanneno.Extensions;
using lanneno.Manager;

namespace Verwaltung.Formulare.LadeAS
{
    public partial class frmLadePreisEdit : Form
    {
        #region Member Variables

        /// <summary>
        /// The row is edited in place: WriteData assigns the control values to this object before
        /// it is inserted or updated.
        /// </summary>
        private readonly LadeProduktPreis m_Row;
        private readonly long m_LadeProduktId;
        private bool m_IsHasChanges;
        /// <summary>
        /// True while MapData fills the controls, so the change events those assignments raise do
        /// not mark the form as dirty.
        /// </summary>
        private bool m_IsLoading;

        #endregion Member Variables

        /// <summary>
        /// An ID of 0 means the row has not been stored yet, which makes WriteData insert it
        /// instead of updating it.
        /// </summary>
        public bool IsNewRow => m_Row.ID == 0;

        public frmLadePreisEdit(LadeProduktPreis row, long idLadeProdukt)
        {
            InitializeComponent();

            m_Row = row;
            m_LadeProduktId = idLadeProdukt;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            DialogResult = DialogResult.Cancel;
        }

        private void btnTodayEnd_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // Setting the value raises ValueChanged, so choosing today marks the form as changed.
            dtpNode.Value = DateTime.Today;
        }

        private void btnAccept_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // WriteData clears the dirty flag before OK closes the dialog, so FormClosing does not
            // prompt again. If validation fails, the dialog stays open.
            if (WriteData())
                DialogResult = DialogResult.OK;
        }

        private void txtPreisValuesChange(object sender, EventArgs e)
        {
            HasChanges(sender);
        }

        private void frmLadeProdukt_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            MapData();
        }

        private void frmLadeProdukt_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Passing false means a new row the user never touched closes without a prompt.
            // Choosing Cancel, or a save that fails validation, keeps the dialog open.
            e.Cancel = !CheckIfNeedsSave(false);
        }
        private void HasChanges(object sender)
        {
            SetChanges(true);
        }

        private bool CheckValuesValid()
        {
            // Both prices are optional: a blank box passes, and only non-empty text that is not a
            // decimal is rejected.
            if (!String.IsNullOrWhiteSpace(txtPreis.Text) && !txtPreis.Text.IsValidDecimal())
            {
                MessageBoxLanneno.ShowExclamationMessage(Strings.KeinGueltigerPreisEingegeben);

                txtPreis.Focus();

                return false;
            }

            if (!String.IsNullOrWhiteSpace(txtVK.Text) && !txtVK.Text.IsValidDecimal())
            {
                MessageBoxLanneno.ShowExclamationMessage(Strings.KeinGueltigerVkPreisEingegeben);

                txtVK.Focus();

                return false;
            }

            // The tax rate and its ID are both required, and both missing cases show the same
            // message.
            if (String.IsNullOrWhiteSpace(txtSteuersatz.Text))
            {
                MessageBoxLanneno.ShowExclamationMessage(Strings.KeinSteuersatzEingegeben);

                txtSteuersatz.Focus();

                return false;
            }

            if (String.IsNullOrWhiteSpace(txtIDSteuersatz.Text))
            {
                MessageBoxLanneno.ShowExclamationMessage(Strings.KeinSteuersatzEingegeben);

                txtIDSteuersatz.Focus();

                return false;
            }

            if (!txtSteuersatz.Text.IsValidDecimal())
            {
                MessageBoxLanneno.ShowExclamationMessage(Strings.KeinGueltigerSteuersatzEingegeben);

                txtSteuersatz.Focus();

                return false;
            }

            // The rate is read as a fraction with an upper limit of 1, so 0.19 passes and 19 is
            // rejected.
            if (txtSteuersatz.Text.ToDecimal() > 1)
            {
                MessageBoxLanneno.ShowExclamationMessage(Strings.SatzEingabe);

                txtSteuersatz.Focus();

                return false;
            }

            if (!String.IsNullOrWhiteSpace(txtIDSteuersatz.Text) && !txtIDSteuersatz.Text.IsValidInt())
            {
                MessageBoxLanneno.ShowExclamationMessage(Strings.KeinGueltigerSteuersatzEingegeben);

                txtIDSteuersatz.Focus();

                return false;
            }

            if (!String.IsNullOrWhiteSpace(txtZahlungTurnus.Text) && !txtZahlungTurnus.Text.IsValidInt())
            {
                MessageBoxLanneno.ShowExclamationMessage(Strings.KeinGueltigerZahlungturnusEingegeben);

                txtZahlungTurnus.Focus();

                return false;
            }

            // A valid-from date is required even though the row stores it as nullable.
            if (!dtpNode.NullableValue.HasValue)
            {
                MessageBoxLanneno.ShowExclamationMessage(Strings.KeinGueltigesGueltigkeitsdatumEingeben);

                dtpNode.Focus();

                return false;
            }

            return true;
        }

        private bool CheckIfNeedsSave(bool includeNewRow)
        {
            // includeNewRow lets a caller prompt for unsaved new rows with no edits. Yes returns
            // the outcome of saving, No discards the changes, and Cancel aborts.
            if (m_IsHasChanges || (includeNewRow && IsNewRow))
            {
                switch (MessageBoxLanneno.ShowQuestionMessage(Strings.Wollen_Sie_diese_Aenderungen_speichern, MessageBoxButtons.YesNoCancel))
                {
                    case DialogResult.Yes:
                        return WriteData();
                    case DialogResult.No:
                        return true;
                    case DialogResult.Cancel:
                        return false;
                    default:
                        throw new InvalidOperationException(Strings.UnexpectedCase);
                }
            }

            return true;
        }

        private void MapData()
        {
            // The previous flag is saved and restored rather than reset to false, so a caller that
            // is already loading keeps suppression active.
            bool wasLoading = m_IsLoading;

            m_IsLoading = true;

            try
            {
                txtPreis.Text = m_Row.Preis.HasValue ? m_Row.Preis.Value.ToString(Strings.CTP_Zahl) : null;
                txtVK.Text = m_Row.EkPreis.HasValue ? m_Row.EkPreis.Value.ToString(Strings.CTP_Zahl) : null;

                // A missing tax rate or tax rate ID falls back to a resource default, and a
                // payment cycle of 0 is shown as a resource default too.
                txtSteuersatz.Text = m_Row.Steuersatz != null ? m_Row.Steuersatz.Value.ToString(Strings.CTP_Zahl) : Strings.CTAT_19;
                txtIDSteuersatz.Text = m_Row.IDSteuersatz != null ? m_Row.IDSteuersatz.ToString() : Strings.CTAT___2;
                txtZahlungTurnus.Text = m_Row.IDZahlungTurnus == 0 ? Strings.CTP_1 : m_Row.IDZahlungTurnus.ToString();

                dtpNode.NullableValue = m_Row.GueltigAb;
            }
            finally
            {
                m_IsLoading = wasLoading;
            }

            // Runs after the loading flag is restored, so a normal load ends with a clean,
            // unchanged state.
            SetChanges(false);
        }

        private void SetChanges(bool hasChanges)
        {
            if (m_IsLoading)
                return;

            m_IsHasChanges = hasChanges;
        }

        private bool WriteData()
        {
            if (!CheckValuesValid())
                return false;

            // Blank optional boxes become null. A blank payment cycle is stored as 1, matching the
            // 0-to-default mapping on load.
            m_Row.Preis = String.IsNullOrWhiteSpace(txtPreis.Text) ? null : (decimal?)Convert.ToDecimal(txtPreis.Text);
            m_Row.EkPreis = String.IsNullOrWhiteSpace(txtVK.Text) ? null : (decimal?)Convert.ToDecimal(txtVK.Text);
            m_Row.Steuersatz = String.IsNullOrWhiteSpace(txtSteuersatz.Text) ? null : (decimal?)Convert.ToDecimal(txtSteuersatz.Text);
            m_Row.IDSteuersatz = String.IsNullOrWhiteSpace(txtIDSteuersatz.Text) ? (int?)null : Convert.ToInt32(txtIDSteuersatz.Text);
            m_Row.IDZahlungTurnus = String.IsNullOrWhiteSpace(txtZahlungTurnus.Text) ? 1 : Convert.ToInt32(txtZahlungTurnus.Text);
            m_Row.GueltigAb = dtpNode.NullableValue;
            
            // Only a new row gets the product ID; an existing row keeps the one it already has.
            if (IsNewRow)
            {
                m_Row.IDLadeProdukt = m_LadeProduktId;
                SqlAccessor.Insert(m_Row);
            }
            else
            {
                SqlAccessor.Update(m_Row);
            }

            // Cleared only after a successful insert or update, so a failed validation leaves the
            // form dirty.
            SetChanges(false);

            return true;
        }
    }
}
