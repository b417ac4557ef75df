/*
 * A masked edit box that takes one or more e-mail addresses separated by semicolons, removes
 * spaces, and shows its own right-click menu of text editing commands. The constructor builds the
 * designer components and then attaches a validation rule to the provider. When the provider
 * validates, CheckData splits the text, checks each part with CheckEmail, which calls
 * IstEmailGueltig, and writes the collected errors into the rule's tooltip and the event's error
 * text.
 */
using lanneno.Data.Validation.Email;
using FluentValidation.Results;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI;

namespace lanneno.UI.Forms.Controls.EMail
{
    public partial class LannenoEmailTextbox : RadMaskedEditBox
    {
        /// <summary>
        /// The one rule built in CustomValidation; CheckData overwrites its tooltip text with the
        /// current error message.
        /// </summary>
        private RadValidationRule radValidationRule;

        /// <summary>
        /// Only values above zero set a limit, and it is checked at validation time in CheckData,
        /// not while typing.
        /// </summary>
        [Browsable(true)]
        [Description("Legt die maximal erlaubte Anzahl an Zeichen fest")]
        public int MaxLength { get; set; }

        public LannenoEmailTextbox()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because CustomValidation uses
            // EmailRadValidationProvider, which is created there.
            CustomValidation();
        }

        private void EmailRadValidationProvider_ControlValidation(object sender, RadValidationEventArgs e)
        {
            // The result of CheckData replaces whatever IsValid value the provider passed in.
            e.IsValid = CheckData(e);
        }

        private void LannenoEmailTextbox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Typed spaces are swallowed here; spaces that arrive by pasting are removed by the
            // TextChanged handler instead.
            e.Handled = e.KeyChar == ' ';
        }

        private void LannenoEmailTextbox_TextChanged(object sender, EventArgs e)
        {
            if (Text.Contains(" "))
            {
                Text = Text.Replace(" ", "");
            }
        }

        private void TextBoxItem_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                // Show expects screen coordinates, so the click point is converted from the text
                // box item's own coordinates.
                var point = (sender as RadTextBoxItem).PointToScreen(e.Location);
                RadContextMenu.Show(point.X, point.Y);
            }
        }

        #region RadContextMenu
        private void RueckgaengigRadMenuItem_Click(object sender, EventArgs e)
        {
            MaskedEditBoxElement.TextBoxItem.Undo();
        }

        private void AusschneidenRadMenuItem_Click(object sender, EventArgs e)
        {
            MaskedEditBoxElement.TextBoxItem.Cut();
        }

        private void KopierenRadMenuItem_Click(object sender, EventArgs e)
        {
            MaskedEditBoxElement.TextBoxItem.Copy();
        }

        private void EinfuegenRadMenuItem_Click(object sender, EventArgs e)
        {
            MaskedEditBoxElement.TextBoxItem.Paste();
        }

        private void LoeschenRadMenuItem_Click(object sender, EventArgs e)
        {
            MaskedEditBoxElement.TextBoxItem.Clear();
        }

        private void AlleAuswaehlenRadMenuItem_Click(object sender, EventArgs e)
        {
            MaskedEditBoxElement.TextBoxItem.SelectAll();
        }
        #endregion

        /// <summary>
        /// Checks one address by wrapping it in an Email entity and running EmailValidator on it;
        /// Message is the string form of the validation result.
        /// </summary>
        public static (bool IsValid, string Message) IstEmailGueltig(string emailAdresse)
        {
            EmailValidator validator = new();

            Data.Entities.EMailAdressen.Email email = new()
            {
                EmailAdresse = emailAdresse
            };

            ValidationResult result = validator.Validate(email);

            return (IsValid: result.IsValid, Message: result.ToString());
        }

        private bool CheckData(RadValidationEventArgs e)
        {
            // The length is measured on the whole text, semicolons included, before any single
            // address is looked at.
            if (MaxLength > 0 && Text.Length > MaxLength)
            {
                string error = string.Format("Das Feld ist auf {0} Zeichen begrenzt.", MaxLength);
                radValidationRule.ToolTipText = error;
                e.ErrorText = error;
                return false;
            }

            string[] mails = Text.Split(';');
            int position = 1;
            List<string> errors = new();
            foreach (var mail in mails)
            {
                if (!CheckEmail(mail.Trim(), position, mails.Length, out string error))
                {
                    errors.Add(error);
                }
                position++;
            }

            if (errors.Any())
            {
                // Every failing part is reported, one per line, instead of stopping at the first.
                string error = string.Join(Environment.NewLine, errors);
                radValidationRule.ToolTipText = error;
                e.ErrorText = error;
                return false;
            }

            // Reached only when every part passed, so earlier error markers are cleared.
            EmailRadValidationProvider.ClearErrorStatus();
            return true;
        }

        bool CheckEmail(string mail, int position, int mailsCount, out string error)
        {
            error = null;
            // With a single part, blank text is accepted, so the field may stay empty; with
            // several parts, any blank part is an error.
            if (mailsCount <= 1 && string.IsNullOrWhiteSpace(mail))
            {
                return true;
            }

            if (mailsCount > 1 && string.IsNullOrWhiteSpace(mail))
            {
                error = string.Format("Die {0}. E-Mail-Adresse ist leer.", position);
                return false;
            }

            if (!string.IsNullOrWhiteSpace(mail) && mail.Contains(","))
            {
                error = "Bitte trennen Sie mehrere E-Mails mit einem Semikolon (;)";
                return false;
            }

            if (!IstEmailGueltig(mail).IsValid)
            {
                error = string.Format("Die {0}. E-Mail-Adresse ist ungültig.", position);
                return false;
            }

            return true;
        }

        public void CustomValidation()
        {
            radValidationRule = new()
            {
                AutoToolTip = true
            };
            radValidationRule.AddControl(this);
            radValidationRule.Operator = FilterOperator.Contains; // keine Bedeutung in Bezug auf Email!
            radValidationRule.ToolTipTitle = "E-Mail fehlerhaft";
            radValidationRule.ToolTipText = "E-Mail ist nicht korrekt.";
            radValidationRule.PropertyName = nameof(Text);
            radValidationRule.Value = Text;
            EmailRadValidationProvider.AssociatedControls.Add(this);
            EmailRadValidationProvider.ValidationRules.Add(radValidationRule);
            // Calling this method again would add a second rule and a second subscription of the
            // handler.
            EmailRadValidationProvider.ControlValidation += EmailRadValidationProvider_ControlValidation;
        }
    }
}
