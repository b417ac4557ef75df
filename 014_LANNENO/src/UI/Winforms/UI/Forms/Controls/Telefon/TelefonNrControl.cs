/*
 * A phone number field made of a country-code drop-down, a text box limited to 30 characters, and
 * a call button that is hidden by default. The constructor loads the country list once; every
 * later step reads that list from the laenderkennzeichen field. TextChanging cleans the typed or
 * pasted text, takes a leading '+' code into the drop-down, and drops a leading 0 when Germany is
 * selected. FullNumber passes the selected country ID and the number to KundeTelefonNrService.
 * Leaving either input while a number is present but no country is selected shows a message and
 * reopens the drop-down.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using lanneno.Data.Entities.Adresse;
using lanneno.Data.Repositories.Adresse;
using lanneno.Data.Services.Adresse;
using lanneno.Data.Services.Kunde;
using lanneno.Extensions;
using lanneno.Manager;
using lanneno.Telefon;
using Telerik.WinControls.UI;

namespace LANNENO.UI.Winforms.UI.Forms.Controls.Telefon
{
    public partial class TelefonNrControl : UserControl
    {
        private bool changeIntern;
        /// <summary>
        /// Tracks whether Ctrl is held, from KeyDown to KeyUp, so KeyPress can let copy, paste and
        /// select-all through.
        /// </summary>
        private bool controlPressed;
        private readonly bool isDesignMode;
        /// <summary>
        /// Stays null in the designer because ReadData returns early there; TextChanging and Reset
        /// read it.
        /// </summary>
        private System.Collections.Generic.List<Laenderkennzeichen> laenderkennzeichen;
        private readonly LaenderkennzeichenService laenderkennzeichenService;
        private readonly KundeTelefonNrService kundeTelefonNrService;
        private bool anrufButtonVisible;
        private System.ComponentModel.IContainer components;
        private RadDropDownList LaendervorwahlDropDown;
        private RadButtonTextBox TelefonNrButtonTextBox;
        private RadButtonElement AnrufButtonElement;

        public TelefonNrControl()
        {
            InitializeComponent();
            isDesignMode = this.IsDesignMode();
            laenderkennzeichenService = new LaenderkennzeichenService(LaenderkennzeichenRepository.Current, new DienstleisterIdentAdresseService(DienstleisterIdentAdresseRepository.Current));
            kundeTelefonNrService = new KundeTelefonNrService(LaenderkennzeichenRepository.Current);

            //Textfeld für TelefonNr auf 30 Zeichten begrenzen
            TelefonNrButtonTextBox.MaxLength = 30;
            ReadData();
        }

        [Browsable(false)]
        [ReadOnly(true)]
        public string FullNumber
        {
            get
            {
                // LandesvorwahlID is null when no country is selected or the number is empty.
                return kundeTelefonNrService.GetFullNumber((long?)LandesvorwahlID.ToLongNullableAware(), Number);
            }
        }

        [Browsable(false)]
        [ReadOnly(true)]
        public Laenderkennzeichen LandesvorwahlLKZ
        {
            get
            {
                object input = LaendervorwahlDropDown.SelectedItem?.DataBoundItem;
                return input != null ? (Laenderkennzeichen)input : null;
            }
        }

        [Browsable(false)]
        public long? LandesvorwahlID
        {
            get
            {
                Laenderkennzeichen lkz = LandesvorwahlLKZ;
                // Example: with a country selected and an empty number, this returns null, so no
                // country is stored for a blank number.
                return lkz != null && !string.IsNullOrEmpty(Number) ? lkz.ID : (long?)null;
            }
            set
            {
                LaendervorwahlDropDown.SetSelectedCboValue(value);
            }
        }

        [Browsable(true)]
        [DefaultValue(false)]
        [Description("Bestimmt, ob der Anruf-Button sichtbar oder ausgeblendet ist.")]
        public bool AnrufButtonVisible
        {
            get { return anrufButtonVisible; }
            set
            {
                anrufButtonVisible = value;
                this.AnrufButtonElement.Visibility = anrufButtonVisible ? Telerik.WinControls.ElementVisibility.Visible : Telerik.WinControls.ElementVisibility.Collapsed;
            }
        }

        private bool IsLeaveAllowed
        {
            // Leaving is blocked only when text is present and no country is selected.
            get => string.IsNullOrEmpty(TelefonNrButtonTextBox.Text) || LandesvorwahlLKZ != null;
        }

        public string Number
        {
            get => TelefonNrButtonTextBox.Text;
            set => TelefonNrButtonTextBox.Text = value;
        }

        public System.Drawing.Color NumberFieldBackColor
        {
            get => TelefonNrButtonTextBox.BackColor;
            set => TelefonNrButtonTextBox.BackColor = value;
        }

        private void LaendervorwahlDropDown_Leave(object sender, EventArgs e)
        {
            AssureFocusLeaveAllowed();
        }

        private void TelefonNrTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            controlPressed = e.Control;
        }

        private void TelefonNrTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            bool number = char.IsNumber(e.KeyChar);
            bool delete = e.KeyChar == (char)8;
            // Only digits, character 8 (the one named delete here) and, while Ctrl is held, the
            // ASCII codes that Ctrl+A, Ctrl+C and Ctrl+V produce are let through.
            bool actions = (controlPressed) && ((e.KeyChar == (char)1) || (e.KeyChar == (char)3) || (e.KeyChar == (char)22));
            e.Handled = !(number || delete || actions);
        }

        private void TelefonNrTextBox_KeyUp(object sender, KeyEventArgs e)
        {
            // Clears the flag once Ctrl is released.
            if (controlPressed && !e.Control)
            {
                controlPressed = false;
            }
        }

        private void TelefonNrTextBox_Leave(object sender, EventArgs e)
        {
            AssureFocusLeaveAllowed();
        }

        private void TelefonNrTextBox_TextChanging(object sender, Telerik.WinControls.TextChangingEventArgs e)
        {
            // Skips the text this handler writes back itself, which would otherwise start the
            // clean-up again.
            if (changeIntern)
            {
                return;
            }

            string newText = string.IsNullOrEmpty(e.NewValue) ? "" : e.NewValue;
            // Example: '030 / 12-34' becomes '0301234' before the checks below.
            newText = newText.Replace("-", null).Replace("/", null).Replace(" ", null);

            //Testen, ob nur Zahlen und + eingegeben wurden
            if (newText.Replace("+", null).Any(c => !char.IsNumber(c)))
            {
                // Any character other than a digit or '+' rejects the whole change, including a
                // paste.
                e.Cancel = true;
                return;
            }

            //Landesvorwahl übernehmen, wenn mit Pluszeichen eingegeben wird.
            if (newText.Contains("+"))
            {
                // The first country whose LandesvorwahlMitPlus starts the raw input wins, so the
                // result depends on the list's sort order. Example: with an entry '+49', the input
                // '+49301' selects it and leaves '301'.
                Laenderkennzeichen temp = laenderkennzeichen.FirstOrDefault(l => e.NewValue.StartsWith(l.LandesvorwahlMitPlus));
                if (temp != null)
                {
                    LaendervorwahlDropDown.SelectedValue = temp.ID;
                    newText = newText.Replace(temp.LandesvorwahlMitPlus, null);
                }
            }

            //Bei Deutschland den Zahlencode 0 entfernen
            if (newText.StartsWith("0") && LandesvorwahlLKZ?.ID == laenderkennzeichen.Single(l => l.LKZ == "DE").ID)
            {
                newText = newText.Remove(0, 1);
            }

            bool oldChangeIntern = changeIntern;
            changeIntern = true;
            try
            {
                // Writes the cleaned text back under changeIntern so that this handler does not
                // process it again.
                TelefonNrButtonTextBox.Text = newText;
            }
            finally
            {
                changeIntern = oldChangeIntern;
            }
        }

        private void AnrufButtonElement_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            TelefonieManager.NummerWaehlen(FullNumber);
        }

        private void AssureFocusLeaveAllowed()
        {
            if (!IsLeaveAllowed)
            {
                // Focus cannot be kept in place here, so the drop-down gets focus and opens for
                // the user to pick a country.
                MessageBoxLanneno.ShowExclamationMessage("Bitte wählen Sie eine Landesvorwahl aus.");
                LaendervorwahlDropDown.Focus();
                LaendervorwahlDropDown.ShowDropDown();
            }
        }

        private void ReadData()
        {
            if (isDesignMode)
            {
                return;
            }

            string FORMAT_DISPLAY_MEMBER = "LandesvorwahlMitPlus";
            string FORMAT_VALUE_MEMBER = "ID";
            // The natural sort order also decides which country prefix TextChanging matches first.
            laenderkennzeichen = laenderkennzeichenService.GetOrderedByLandesvorwahlWithNaturalSort();
            LaendervorwahlDropDown.SetDataSourceAndResetSelectedValue(laenderkennzeichen, FORMAT_DISPLAY_MEMBER, FORMAT_VALUE_MEMBER);

            // Anruf-Button per Standard ausblenden.
            AnrufButtonVisible = false;
        }

        public void Reset()
        {
            //Landesvorwahl Deutschland setzen.
            Laenderkennzeichen l = laenderkennzeichen.Single(x => x.LKZ == "DE");
            LandesvorwahlID = l.ID;
            Number = null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
