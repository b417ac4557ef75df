/*
 * A Windows Forms dialog whose many labels, text boxes, combo boxes, phone-number controls and
 * spin editors are fields here. Three date buttons share one calendar control: each makes it
 * visible and records which date slot it was opened for. The caller builds the form, then calls
 * InitForm to pass in a user name and the list form it belongs to. Until that call, the user name
 * is an empty string and the list-form reference is null.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace Verwaltung
{
	public partial class frmRahmenvertragsUser : Form
	{
		/// <summary>
		/// Holds which of the three date buttons last opened the calendar: 0 for btnDatum1, 1 for
		/// btnDatum2, 2 for btnDatum3. It starts at 0 through default field initialization, so it
		/// reads the same as after a btnDatum1 click until another button is pressed.
		/// </summary>
		private int selectedDateField;

		/// <summary>
		/// The list form handed in by InitForm. It stays null if InitForm is never called.
		/// </summary>
		private frmRahmenvertragUserListe parentListForm;

		/// <summary>
		/// Set to an empty string in the constructor so it is never null, even before InitForm
		/// supplies the real user name.
		/// </summary>
		private string userName;

		/// <summary>
		/// Container for the designer-created components, used by the designer's dispose pattern.
		/// </summary>
		private IContainer components;

		private Label label1;

		private Label label2;

		private Label label3;

		private Label label4;

		private Label label5;

		private Label label6;

		private Label label7;

		private Label label8;

		private Label label9;

		private Label label10;

		private Label label11;

		private Button button1;

		private Verwaltung.Classes.LannenoControls.LannenoTextBox textBox1;

		private Label label12;

		private Verwaltung.Classes.LannenoControls.LannenoTextBox textBox2;

		private GroupBox groupBox3;

		private Label label13;

		private MonthCalendar calendar;

		private Verwaltung.Classes.LannenoControls.LannenoTextBox textBox3;

		private Label label14;

		private Verwaltung.Classes.LannenoControls.LannenoComboBox comboBox1;

		private Label label15;

		private Verwaltung.Classes.LannenoControls.LannenoComboBox comboBox2;

		private Label label16;

		private Button button2;

		private Verwaltung.Classes.LannenoControls.LannenoTextBox textBox4;

		private Label label17;

		private Verwaltung.Classes.LannenoControls.LannenoComboBox comboBox3;

		private Verwaltung.Classes.LannenoControls.LannenoTextBox textBox5;

		private Verwaltung.Classes.LannenoControls.LannenoTextBox textBox6;

		private Verwaltung.Classes.LannenoControls.LannenoTextBox textBox7;

		private Verwaltung.Classes.LannenoControls.LannenoTextBox textBox8;

		private Verwaltung.Classes.LannenoControls.LannenoTextBox textBox9;

		private Verwaltung.Classes.LannenoControls.LannenoTextBox textBox10;

		private Verwaltung.Classes.LannenoControls.LannenoTextBox textBox11;

		private Verwaltung.Classes.LannenoControls.LannenoTextBox textBox12;

		private Verwaltung.Classes.LannenoControls.LannenoTextBox textBox13;

		private Label label18;

		private Label label19;

		private Label label20;

		private Label label21;

		private Label label22;

		private Label label23;

		private Label label24;

		private Label label25;

		private Label label26;

		private Label label27;

		private Label label28;

		private Verwaltung.Classes.LannenoControls.LannenoTextBox textBox14;

		private Label label29;

		private GroupBox groupBox4;

		private Verwaltung.Classes.LannenoControls.LannenoTextBox textBox15;

		private Label label30;

		private Label label31;

		private Label label32;

		private Label label33;

		private Label label34;

		private Label label35;

		private Button button3;

		private Button button4;

		private Verwaltung.Classes.LannenoControls.LannenoComboBox comboBox4;

		private Label label36;

		private Label label37;

		private Label label38;

		private Button button5;

		private GroupBox groupBox5;

		private Label label39;

		private Verwaltung.Classes.LannenoControls.LannenoTextBox textBox16;

		private Label label40;

		private Label label41;

		private Label label42;

		private Verwaltung.Classes.LannenoControls.LannenoTextBox textBox17;

		private Label label43;

		private Verwaltung.Classes.LannenoControls.LannenoComboBox comboBox5;

		private Label label44;

		private Label label45;

		private Label label46;

		private Label label47;

		private Label label48;

		private Label label49;

		private Verwaltung.Classes.LannenoControls.LannenoTextBox textBox18;

		private Label label50;

		private LANNENO.UI.Winforms.UI.Forms.Controls.Telefon.TelefonNrControl telefonNr1;

		private LANNENO.UI.Winforms.UI.Forms.Controls.Telefon.TelefonNrControl telefonNr2;

		private LANNENO.UI.Winforms.UI.Forms.Controls.Telefon.TelefonNrControl telefonNr3;

		private LANNENO.UI.Winforms.UI.Forms.Controls.Telefon.TelefonNrControl telefonNr4;

		private RadSpinEditor spinEditor1;

		private Verwaltung.Classes.LannenoControls.LannenoTextBox textBox19;

		private RadSpinEditor spinEditor2;

		private RadSpinEditor spinEditor3;

		/// <summary>
		/// Shows the shared calendar and targets date slot 0. Clicking another date button only
		/// changes the slot, because the calendar is already visible.
		/// </summary>
		private void btnDatum1_Click(object sender, EventArgs e)
		{
			calStamm38.Visible = true;
			selectedDateField = 0;
		}

		/// <summary>
		/// Closes the form without doing anything with the entered values.
		/// </summary>
		private void btnClose_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void btnDatum3_Click(object sender, EventArgs e)
		{
			calStamm38.Visible = true;
			selectedDateField = 2;
		}

		private void btnDatum2_Click(object sender, EventArgs e)
		{
			calStamm38.Visible = true;
			selectedDateField = 1;
		}

		/// <summary>
		/// userName is assigned before InitializeComponent, so any handler the designer code
		/// triggers already sees a non-null string.
		/// </summary>
		public frmRahmenvertragsUser()
		{
			userName = "";
			InitializeComponent();
		}

		/// <summary>
		/// Meant to be called right after construction. The ref parameter is only read, so the
		/// field keeps the same form object that the caller's variable points to at call time.
		/// </summary>
		public void InitForm(string pstrUser, ref frmRahmenvertragUserListe pobjForm)
		{
			userName = pstrUser;
			parentListForm = pobjForm;
		}
	}
}
