using System.Data;

namespace Verwaltung
{
    // Members the pieces use under other names, pointed at their readable twin (the role
    // manager the constructor creates, the result grid the delete and portal actions read).
    public partial class frmMitglieder
    {
        private lanneno.Rollen.RollenManager rollenManager => _rollenManager;
        private lanneno.UI.Forms.Controls.Grid.LannenoRadGridView dgMitglieder => dgSelect;
        private lanneno.Rollen.RollenManager benutzerRechte => _rollenManager;
        // Result of the last search, shown in the grid.
        private DataTable dtMitglieder;
        // SQL of the last member search.
        private string mitgliederAbfrage;
        // Controls the pieces use under obfuscated names that no piece declares; created in
        // InitializeComponent and stacked in pnlWeitereFelder, typed by their use.
        private global::Verwaltung.Classes.LannenoControls.LannenoTextBox ANTvr5niUk;
        private global::Verwaltung.Classes.LannenoControls.LannenoTextBox txtMitgliedsNr;
        private global::Verwaltung.Classes.LannenoControls.LannenoTextBox CK6wrguvcr;
        private global::Verwaltung.Classes.LannenoControls.LannenoTextBox D5OvSDfmEX;
        private global::System.Windows.Forms.CheckBox D9mwEDJjM5;
        private global::LANNENO.UI.Winforms.UI.Forms.Controls.Telefon.TelefonNrControl Dk1wL1l7NI;
        private MitgliederComboBox cboBetreuer;
        private global::Verwaltung.Classes.LannenoControls.LannenoTextBox FuTwZAM5oQ;
        private global::Telerik.WinControls.UI.RadCheckedDropDownList GwCK1Ue074;
        private global::lanneno.UI.Forms.Controls.LannenoComboBox IxKvUre2w4;
        private global::Verwaltung.Classes.LannenoControls.LannenoTextBox J2AwCIbEU3;
        private global::Verwaltung.Classes.LannenoControls.LannenoTextBox KsCvTqvujC;
        private global::System.Windows.Forms.CheckBox L86waGEEsH;
        private global::Verwaltung.Classes.LannenoControls.LannenoTextBox LgZvVFV8G0;
        private global::Verwaltung.Classes.LannenoControls.LannenoTextBox MbUvmVd6Eh;
        private global::System.Windows.Forms.Label OnewOjCSxJ;
        private global::LANNENO.UI.Winforms.UI.Forms.Controls.Telefon.TelefonNrControl PD6wI9IUwW;
        private global::System.Windows.Forms.CheckBox PKnwf6VKIN;
        private global::System.Windows.Forms.Label SPfw48sPJw;
        private global::System.Windows.Forms.Label ScnwmkFYsI;
        private global::Verwaltung.Classes.LannenoControls.LannenoTextBox SoFwdDfMFi;
        private global::lanneno.UI.Forms.Controls.LannenoComboBox T63wJylkrc;
        private global::System.Windows.Forms.CheckBox chkMitgliedsNr;
        private global::Verwaltung.Classes.LannenoControls.LannenoTextBox VusvIW2esV;
        private global::Verwaltung.Classes.LannenoControls.LannenoTextBox XbSvnq8WcS;
        private global::System.Windows.Forms.CheckBox YbVwX3F8B7;
        private global::System.Windows.Forms.Label bAIwU25JaJ;
        private global::Verwaltung.Classes.LannenoControls.LannenoTextBox cNVwYvTKd2;
        private global::System.Windows.Forms.Label fZZwKxo0aY;
        private global::lanneno.UI.Forms.Controls.LannenoComboBox fyXwAITe7o;
        private global::lanneno.UI.Forms.Controls.LannenoComboBox gNLw3gEvmo;
        private global::Verwaltung.Classes.LannenoControls.LannenoTextBox gkxww6IBsE;
        private global::Verwaltung.Classes.LannenoControls.LannenoTextBox hnQveAJ3VQ;
        private global::System.Windows.Forms.CheckBox ilUwGHroRw;
        private global::System.Windows.Forms.Label jZKwnUfPPF;
        private global::Verwaltung.Classes.LannenoControls.LannenoTextBox jmqvPjq2dH;
        private global::System.Windows.Forms.CheckBox chkEntfall;
        private global::System.Windows.Forms.Label lVMwj9CkN4;
        private global::Verwaltung.Classes.LannenoControls.LannenoTextBox mY9wVikhd4;
        private global::Verwaltung.Classes.LannenoControls.LannenoTextBox mtRwh2vRsV;
        private global::System.Windows.Forms.CheckBox chkNurEigene;
        private global::System.Windows.Forms.CheckBox ntpwx2tQlU;
        private global::Verwaltung.Classes.LannenoControls.LannenoTextBox oBXwBo8w83;
        private global::System.Windows.Forms.Label oaww9G5V7H;
        private global::System.Windows.Forms.Label rwkwoGHH5d;
        private global::Verwaltung.Classes.LannenoControls.LannenoTextBox vUOvziEAQG;
        private global::System.Windows.Forms.CheckBox chkGesperrt;
        private global::lanneno.UI.Forms.Controls.LannenoComboBox wppwuOjWut;
        private global::Verwaltung.Classes.LannenoControls.LannenoTextBox y92v0TNxnB;
    }
}
