/*
 * User control that edits one bank connection: account holder, IBAN, BIC and bank name.
 * SetDependencies must run before the Bankverbindungen setter whenever BankID is non-zero, because
 * the setter reads the bank name through the repository. The setter fills the boxes and replaces
 * the IBAN with its masked form, keeping the clear value in two fields. The edit button puts the
 * clear value back and enables the box. Leaving the box looks up the bank by IBAN through the
 * client. The getter copies the box texts back into the same entity object.
 */
using System;
using System.Windows.Forms;

using lanneno.Data.Entities.Bank;
using lanneno.Data.Entities.Bankdaten;
using lanneno.Data.Repositories.Bankdaten;
using lanneno.Data.Validation.Bankdaten;
using lanneno.enums;
using lanneno.Exceptions;
using lanneno.Extensions;

using FluentValidation;
using FluentValidation.Results;

using IbanNet;

using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace LANNENO.UI.Winforms.UI.Forms.Controls.Bank
{
    public partial class BankverbindungControl : UserControl
    {
        /// <summary>
        /// Checks IBAN strings and returns a FluentValidation result; it is used by both
        /// ValidateIBAN and the Leave handler.
        /// </summary>
        private readonly IbanDirektValidator validator;

        private IBankdatenClient bankdatenClient;
        private ControlMasks ibanBehaviour;
        private IBankdatenRepository bankdatenRepository;
        private IBankverbindungen bankverbindungen;

        /// <summary>
        /// Clear IBAN from the last Bankverbindungen assignment; the edit button and the getter
        /// restore it when the box still shows the masked text.
        /// </summary>
        private string ibanOldValue = "";
        /// <summary>
        /// Clear IBAN from the last assignment, updated each time validation of the box passes;
        /// IBANUnmaked exposes it.
        /// </summary>
        private string ibanUnmasked = "";

        /// <summary>
        /// When true, ValidateIBAN reports an empty IBAN as an error instead of accepting it.
        /// </summary>
        private bool pflichtfeld;
        private readonly RadToolTip toolTip;

        public BankverbindungControl()
        {
            this.InitializeComponent();
            this.validator = new IbanDirektValidator(new IbanValidator());

            // Wired here rather than in the designer, so IBAN edits raise ControlTextChanged just
            // like account holder edits do.
            this.IBANradTextBox.TextChanged += this.IbanTextBox_TextChanged;

            this.toolTip = new RadToolTip();
        }

        /// <summary>
        /// Unhooks the handler attached in the constructor.
        /// </summary>
        ~BankverbindungControl()
        {
            this.IBANradTextBox.TextChanged -= this.IbanTextBox_TextChanged;
        }

        public string IBANUnmaked
        {
            get
            {
                return this.ibanUnmasked;
            }
        }

        /// <summary>
        /// Null client or repository throws before anything is stored, and pflichtfeld is set last,
        /// after the entity has been assigned through the property setter.
        /// </summary>
        public void SetDependencies(
            IBankverbindungen bankverbindungen,
            IBankdatenClient bankdatenClient,
            IBankdatenRepository bankdatenRepository,
            bool pflichtfeld = false
        )
        {
            this.bankdatenClient = bankdatenClient
                ?? throw new ArgumentNullException(nameof(bankdatenClient));
            this.bankdatenRepository = bankdatenRepository
                ?? throw new ArgumentNullException(nameof(bankdatenRepository));

            this.Bankverbindungen = bankverbindungen;

            this.pflichtfeld = pflichtfeld;
        }

        public ControlMasks IBANBehaviour
        {
            get
            {
                return this.ibanBehaviour;
            }
            set
            {
                this.ibanBehaviour = value;
                this.SetBehaviour();
            }
        }

        /// <summary>
        /// Masked shows the edit button and UnMasked hides it. Any other value throws.
        /// </summary>
        private void SetBehaviour()
        {
            switch (this.ibanBehaviour)
            {
                case ControlMasks.Masked:
                    this.EditRadButton.Visible = true;
                    break;
                case ControlMasks.UnMasked:
                    this.EditRadButton.Visible = false;
                    break;
                default:
                    throw new UnhandledEnumValueException(this.ibanBehaviour);
            }
        }

        public IBankverbindungen Bankverbindungen
        {
            get
            {
                this.bankverbindungen.IBAN = this.IBANradTextBox.Text;
                // If masking the shown text leaves it unchanged, the box still holds the masked
                // display, so the stored clear IBAN is written back instead. A text of four
                // characters or fewer (an emptied box too) masks to itself and is taken as typed.
                if (this.bankverbindungen.IBAN.Length > 4 && this.IBANradTextBox.MaskString(4, "X", 0) == this.bankverbindungen.IBAN)
                {
                    this.bankverbindungen.IBAN = this.ibanOldValue;
                }
                this.bankverbindungen.BIC = this.BICradTextBox.Text;
                this.bankverbindungen.Kontoinhaber = this.KontoinhaberRadTextBox.Text;

                return this.bankverbindungen;
            }
            set
            {
                // The entity is kept by reference; the getter later writes the box texts into this
                // same object.
                this.bankverbindungen = value;

                // The clear IBAN goes into the box first, because the masking call then reads the
                // box text and masks it.
                this.IBANradTextBox.Text = this.bankverbindungen.IBAN;
                this.ibanOldValue = this.bankverbindungen.IBAN;
                this.ibanUnmasked = this.bankverbindungen.IBAN;
                this.IBANradTextBox.Text = this.IBANradTextBox.MaskString(4, "X", 0);
                this.BICradTextBox.Text = this.bankverbindungen.BIC;
                this.KontoinhaberRadTextBox.Text = this.bankverbindungen.Kontoinhaber;
                // A BankID of 0 means no bank, so the name is left empty and the repository is not
                // asked.
                this.BanknameRadTextBox.Text = this.bankverbindungen.BankID == 0
                    ? string.Empty
                    : this.bankdatenRepository.GetBank(this.bankverbindungen.BankID).Bezeichnung;
            }
        }

        public event EventHandler ControlTextChanged;

        private void IbanTextBox_TextChanged(object sender, EventArgs e)
        {
            this.ControlTextChanged?.Invoke(this, EventArgs.Empty);
        }

        private void EditRadButton_Click(object sender, EventArgs e)
        {
            // Swaps the masked display for the stored clear IBAN and enables the box, which the
            // designer creates disabled.
            this.IBANradTextBox.Text = this.ibanOldValue;
            this.IBANradTextBox.Enabled = true;
        }

        private void IBANradTextBox_Validated(object sender, EventArgs e)
        {
            // On failure the box keeps its error and ibanUnmasked stays unchanged; on success the
            // error is cleared and the text becomes the new clear value.
            var message = this.ValidateIBAN(this.IBANradTextBox.Text);
            if (!string.IsNullOrEmpty(message))
            {
                this.lannenoErrorProvider.SetError(this.IBANradTextBox, message);
            }
            else
            {
                this.lannenoErrorProvider.SetError(this.IBANradTextBox, "");
                this.ibanUnmasked = this.IBANradTextBox.Text;
            }
        }

        /// <summary>
        /// Returns an empty string when the IBAN is acceptable, otherwise a message. Blank input
        /// yields "IBAN ist leer!" if the field is required and "" if not. Other input goes to the
        /// validator, and its errors are joined by ValidationResult.ToString().
        /// </summary>
        public string ValidateIBAN(string iban)
        {
            if (string.IsNullOrWhiteSpace(iban) && this.pflichtfeld)
            {
                return "IBAN ist leer!";
            }
            if (string.IsNullOrWhiteSpace(iban))
            {
                return "";
            }
            FluentValidation.Results.ValidationResult result = this.validator.Validate(iban);
            if (!result.IsValid)
            {
                return result.ToString();
            }
            return "";
        }

        private void IBANradTextBox_Leave(object sender, EventArgs e)
        {
            // An invalid or blank IBAN clears the bank fields and sets BankID to 0. Going through
            // the Bankverbindungen getter also copies the current box texts into the entity.
            if (!this.validator.Validate(this.IBANradTextBox.Text).IsValid
                || string.IsNullOrWhiteSpace(this.IBANradTextBox.Text))
            {
                this.BanknameRadTextBox.Text = "";
                this.BICradTextBox.Text = "";
                this.Bankverbindungen.BankID = 0;
            }
            else
            {
                // Only reached when the validator accepts the text. Characters 5 to 12 are passed
                // as the bank key; for DE89370400440532013000 that is "37040044". When the lookup
                // returns null, the bank fields keep their old values.
                Bankdaten bankdaten = this.bankdatenClient.GetBank(
                this.IBANradTextBox.Text.Substring(4, 8).ToInt());

                if (bankdaten != null)
                {
                    this.BanknameRadTextBox.Text = bankdaten.Bezeichnung;
                    this.BICradTextBox.Text = bankdaten.BIC;
                    this.Bankverbindungen.BankID = bankdaten.BankdatenID;
                }
            }
        }

        private void KontoinhaberRadTextBox_TextChanged(object sender, EventArgs e)
        {
            this.ControlTextChanged?.Invoke(this, EventArgs.Empty);
        }

        private void EditRadButton_MouseEnter(object sender, EventArgs e)
        {
            this.toolTip.Show("IBAN anzeigen/bearbeiten", Cursor.Position, 1000);
        }

        private void DelRadButton_Click(object sender, EventArgs e)
        {
            this.KontoinhaberRadTextBox.Text = "";
            this.IBANradTextBox.Text = "";
            this.BanknameRadTextBox.Text = "";
            this.BICradTextBox.Text = "";
            // Goes through the getter, so the emptied holder and IBAN texts are written into the
            // entity as well.
            this.Bankverbindungen.BankID = 0;
        }

        private void DelRadButton_MouseEnter(object sender, EventArgs e)
        {
            this.toolTip.Show("Löschen", Cursor.Position, 1000);
        }
    }
}
