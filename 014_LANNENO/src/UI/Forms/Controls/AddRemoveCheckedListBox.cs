/*
 * Wraps a CheckedListBox, which ticks an item on a single click, together with a panel of "+" and
 * "-" buttons, and re-raises the list's double-click and the button clicks as this control's own
 * events so a host form subscribes here. The list stays reachable through the public ListBox
 * field, and the properties only pass member names through and show or hide both buttons.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace lanneno.UI.Forms.Controls
{
    [DefaultEvent("HinzufügenButtonClicked")]
    public partial class AddRemoveCheckedListBox : UserControl
    {
        public AddRemoveCheckedListBox()
        {
            InitializeComponent();
        }

        [Description("Tritt ein, wenn ein Doppelklick auf der ListBox ausgeführt wurde.")]
        public event EventHandler<EventArgs> ListBoxDoubleClicked;

        [Description("Tritt ein, wenn die \"+\"-Schaltfläche geklickt wurde.")]
        public event EventHandler<EventArgs> HinzufügenButtonClicked;

        [Description("Tritt ein, wenn die \"-\"-Schaltfläche geklickt wurde.")]
        public event EventHandler<EventArgs> LöschenButtonClicked;

        [Description("Der Namen des Feldes, das die ListBox zum Anzeigen eines Elements verwenden soll.")]
        public string DisplayMember
        {
            get => ListBox.DisplayMember;
            set => ListBox.DisplayMember = value;
        }

        [Description("Der Namen des Feldes, das die ListBox zur Identifizierung der einzelnen Werte verwenden soll.")]
        public string ValueMember
        {
            get => ListBox.ValueMember;
            set => ListBox.ValueMember = value;
        }

        [Description("Gibt an, ob die Schaltflächen zum Hinzufügen und Entfernen von Elementen angezeigt werden sollen.")]
        public bool ShowAddRemoveButtons
        {
            // Read from the "+" button alone because the setter changes both alike;
            // Control.Visible also reads false while any parent is hidden, for example before the
            // form is shown.
            get => HinzufügenButton.Visible;
            
            set
            {
                HinzufügenButton.Visible = value;
                LöschenButton.Visible = value;
            }
        }

        /// <summary>
        /// Each handler passes on the original sender, which is the inner list or button rather
        /// than this control; with no subscriber nothing is raised.
        /// </summary>
        private void ListBox_DoubleClick(object sender, EventArgs e) => ListBoxDoubleClicked?.Invoke(sender, e);
        private void HinzufügenButton_Click(object sender, EventArgs e) => HinzufügenButtonClicked?.Invoke(sender, e);
        private void LöschenButton_Click(object sender, EventArgs e) => LöschenButtonClicked?.Invoke(sender, e);
    }
}
