/*
 * Lets a user sort a company's entries across three pairs of list boxes (SM module,
 * Sofortmitgliedschaft and Schlagverteiler) and then submit them. The caller first hands over the
 * company id and its frmFirma through InitForm. On Load, each left-hand list is filled from
 * Beitrittserklaerung_Benutzer by Rolle value 1, 2 or 3, and role checks decide which panels can
 * be used. Buttons and double-clicks move entries between the two lists of a pair. On OK, every
 * entry in the three right-hand lists is checked for bank data and sent through
 * BeitrittserklaerungClient, and then the caller form reloads its contacts.
 */
using lanneno.Extensions;
using lanneno.Manager;
using lanneno.Rollen;
using lanneno.Text;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Verwaltung.Classes.LannenoControls;
using Verwaltung.Clients.Bank;

namespace Verwaltung
{
    /// <summary>Beitrittserklärung</summary>
    public class frmBeitrittserklaerung : Form
    {
        #region - Felder -
        /// <summary />
        public string mstrIDFirma;
        /// <summary />
        private frmFirma mobjForm1;
        /// <summary>Erforderliche Designervariable.</summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary />
        private ListBox lbSMModulNichtAusgewaehlt;
        /// <summary />
        private Button cmdZumSMModul_ab;
        /// <summary />
        private Button cmdZumSMModul;
        /// <summary />
        private Button btnAbbrechen;
        /// <summary />
        private Button btnOK;
        /// <summary />
        private Label lblSMModulAuswahl;
        /// <summary />
        private ListBox lbSMModul;
        /// <summary />
        private Label lblSMModulNichtAusgewaehlt;
        /// <summary />
        private Label lblSofortmitgliedschaftNichtAusgewaehlt;
        /// <summary />
        private ListBox lbSofortmitgliedschaftNichtAusgewaehlt;
        /// <summary />
        private Button cmdZumSofortmitgliedschaft_ab;
        /// <summary />
        private Button cmdZumSofortmitgliedschaft;
        /// <summary />
        private Label lblSofortmitgliedschaftAuswahl;
        /// <summary />
        private ListBox lbSofortmitgliedschaft;
        /// <summary />
        private Label lblHinweisErfasser;
        /// <summary />
        private Button cmdZumSMModul_alle;
        /// <summary />
        private Button cmdZumSofortmitgliedschaft_alle;
        /// <summary />
        private Button cmdZumSMModul_ab_alle;
        /// <summary />
        private Button cmdZumSofortmitgliedschaft_ab_alle;
        /// <summary />
        private GroupBox grpErfasser;
        /// <summary />
        private LannenoTextBox txtErfasser;
        /// <summary />
        private Button cmdZumSchlagverteiler_ab_alle;
        /// <summary />
        private Button cmdZumSchlagverteiler_alle;
        /// <summary />
        private Label lblSchlagverteilerNichtAusgewaehlt;
        /// <summary />
        private ListBox lbSchlagverteilerNichtAusgewaehlt;
        /// <summary />
        private Button cmdZumSchlagverteiler_ab;
        /// <summary />
        private Button cmdZumSchlagverteiler;
        /// <summary />
        private Label lblSchlagverteilerAuswahl;
        /// <summary />
        private ListBox lbSchlagverteiler;
        /// <summary />
        private LannenoGroupBox grpSchlagverteiler;
        /// <summary />
        private LannenoGroupBox grpSMModul;
        /// <summary />
        private LannenoGroupBox grpSofortmitgliedschaft;
        /// <summary />
        private Label lblSMModulInfo;
        /// <summary />
        private System.Windows.Forms.PictureBox picSMModulInfo;
        /// <summary />
        private System.Windows.Forms.PictureBox picSchlagverteilerInfo;
        /// <summary />
        private Label lblSchlagverteilerInfo;
        /// <summary />
        private System.Windows.Forms.PictureBox picSofortmitgliedschaftInfo;
        /// <summary />
        private Label lblSofortmitgliedschaftInfo;
        /// <summary />
        private Telerik.WinControls.UI.RadPanel pnlSchlagverteiler;
        /// <summary />
        private Telerik.WinControls.UI.RadPanel pnlSMModulInfo;
        /// <summary />
        private Telerik.WinControls.UI.RadPanel pnlSMModul;
        /// <summary />
        private Telerik.WinControls.UI.RadPanel pnlSofortmitgliedschaftInfo;
        /// <summary />
        private Telerik.WinControls.UI.RadPanel pnlSofortmitgliedschaft;
        /// <summary />
        private Telerik.WinControls.UI.RadPanel pnlSchlagverteilerInfo;
        #endregion

        #region - Konstruktoren -
        /// <summary>
        /// Konstruktoren.
        /// </summary>
        public frmBeitrittserklaerung()
        {
            // The id starts as an empty string, not null, so string use of it is possible before
            // InitForm runs; InitForm replaces it.
            mstrIDFirma = "";
            InitializeComponent();
        }
        #endregion

        #region - Öffentliche Methoden -
        /// <summary>Übergabe des Aufrufers</summary>
        /// <param name="objForm"></param>
        /// <param name="pstrIDFirma"></param>
        public void InitForm(ref frmFirma objForm, string pstrIDFirma)
        {
            // InitForm must run before the user presses OK: btnOK_Click sends this id and calls
            // ReadDataKontakte on the stored form, and nothing else sets mobjForm1.
            mstrIDFirma = pstrIDFirma;
            mobjForm1 = objForm;
        }
        #endregion

        #region - Private Methoden -
        /// <summary />
        private void Berechtigungen()
        {
            // Each HatRolle call is made with false as its second argument, and the result of each
            // call drives one visibility switch.
            RollenManager objRollenmanager = new();
            // grpErfasser is hidden in the designer, so only holders of Rolle.SMVertrag see the
            // Erfasser text box; nothing here hides it again.
            if (objRollenmanager.HatRolle(Rolle.SMVertrag, false))
                grpErfasser.Visible = true;

            bool blnSMModul = objRollenmanager.HatRolle(Rolle.SMBeitrittserklaerungSM, false);
            bool blnSMSofortmitgliedschaft = objRollenmanager.HatRolle(Rolle.SMBeitrittserklaerungSofortmitgliedschaft, false);
            bool blnSchlagverteiler = objRollenmanager.HatRolle(Rolle.SMBeitrittserklaerungSchlagverteiler, false);

            // Each of the three sections is switched on its own role: with the role the list panel
            // is shown, without it the info panel with the explanatory text is shown instead.
            SetupPanel(pnlSMModul, pnlSMModulInfo, blnSMModul);
            SetupPanel(pnlSofortmitgliedschaft, pnlSofortmitgliedschaftInfo, blnSMSofortmitgliedschaft);
            SetupPanel(pnlSchlagverteiler, pnlSchlagverteilerInfo, blnSchlagverteiler);
        }
        /// <summary />
        private void SetupPanel(Telerik.WinControls.UI.RadPanel panel1, Telerik.WinControls.UI.RadPanel panel2, bool condition)
        {
            // The two panels are set to opposite values, so exactly one of each pair is visible
            // after the call.
            panel1.Visible = condition;
            panel2.Visible = !condition;
        }
        /// <summary />
        private void cmdZumSofortmitgliedschaft_Click(object sender, EventArgs e)
        {
            // Copies first and removes afterwards, because removing inside this forward loop would
            // shift SelectedItems and skip entries.
            for (int i = 0; i < lbSofortmitgliedschaftNichtAusgewaehlt.SelectedItems.Count; i++)
                lbSofortmitgliedschaft.Items.Add(lbSofortmitgliedschaftNichtAusgewaehlt.SelectedItems[i]);

            int i2 = 0;
            // i2 stays 0: each Remove also drops the entry from SelectedItems, so the count
            // shrinks until the loop ends. For example, with A, B and C selected, A is removed
            // first, then B, then C.
            while (i2 < lbSofortmitgliedschaftNichtAusgewaehlt.SelectedItems.Count)
                lbSofortmitgliedschaftNichtAusgewaehlt.Items.Remove(lbSofortmitgliedschaftNichtAusgewaehlt.SelectedItems[i2]);
        }
        /// <summary />
        private void cmdZumSofortmitgliedschaft_alle_Click(object sender, System.EventArgs e)
        {
            // Moves every entry, selected or not, and keeps its order. The source is cleared only
            // after AddRange has copied the entries.
            lbSofortmitgliedschaft.Items.AddRange(lbSofortmitgliedschaftNichtAusgewaehlt.Items);
            lbSofortmitgliedschaftNichtAusgewaehlt.Items.Clear();
        }
        /// <summary />
        private void cmdZumSchlagverteiler_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < lbSchlagverteilerNichtAusgewaehlt.SelectedItems.Count; i++)
                lbSchlagverteiler.Items.Add(lbSchlagverteilerNichtAusgewaehlt.SelectedItems[i]);

            int i2 = 0;
            while (i2 < lbSchlagverteilerNichtAusgewaehlt.SelectedItems.Count)
                lbSchlagverteilerNichtAusgewaehlt.Items.Remove(lbSchlagverteilerNichtAusgewaehlt.SelectedItems[i2]);
        }
        /// <summary />
        private void cmdZumSchlagverteiler_alle_Click(object sender, System.EventArgs e)
        {
            lbSchlagverteiler.Items.AddRange(lbSchlagverteilerNichtAusgewaehlt.Items);
            lbSchlagverteilerNichtAusgewaehlt.Items.Clear();
        }
        /// <summary />
        private void cmdZumSMModul_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < lbSMModulNichtAusgewaehlt.SelectedItems.Count; i++)
                lbSMModul.Items.Add(lbSMModulNichtAusgewaehlt.SelectedItems[i]);

            int i2 = 0;
            while (i2 < lbSMModulNichtAusgewaehlt.SelectedItems.Count)
                lbSMModulNichtAusgewaehlt.Items.Remove(lbSMModulNichtAusgewaehlt.SelectedItems[i2]);
        }
        /// <summary />
        private void cmdZumSMModul_alle_Click(object sender, System.EventArgs e)
        {
            lbSMModul.Items.AddRange(lbSMModulNichtAusgewaehlt.Items);
            lbSMModulNichtAusgewaehlt.Items.Clear();
        }
        /// <summary />
        private void cmdCancel_Click(object sender, EventArgs e)
        {
            // btnAbbrechen also carries DialogResult.Cancel, so when the form is shown modally,
            // the dialog result is Cancel when it closes.
            Close();
        }
        /// <summary />
        private void cmdZumSofortmitgliedschaft_ab_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < lbSofortmitgliedschaft.SelectedItems.Count; i++)
                lbSofortmitgliedschaftNichtAusgewaehlt.Items.Add(lbSofortmitgliedschaft.SelectedItems[i]);

            int i2 = 0;
            while (i2 < lbSofortmitgliedschaft.SelectedItems.Count)
                lbSofortmitgliedschaft.Items.Remove(lbSofortmitgliedschaft.SelectedItems[i2]);
        }
        /// <summary />
        private void cmdZumSofortmitgliedschaft_ab_alle_Click(object sender, System.EventArgs e)
        {
            lbSofortmitgliedschaftNichtAusgewaehlt.Items.AddRange(lbSofortmitgliedschaft.Items);
            lbSofortmitgliedschaft.Items.Clear();
        }
        /// <summary />
        private void cmdZumSchlagverteiler_ab_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < lbSchlagverteiler.SelectedItems.Count; i++)
                lbSchlagverteilerNichtAusgewaehlt.Items.Add(lbSchlagverteiler.SelectedItems[i]);

            int i2 = 0;
            while (i2 < lbSchlagverteiler.SelectedItems.Count)
                lbSchlagverteiler.Items.Remove(lbSchlagverteiler.SelectedItems[i2]);
        }
        /// <summary />
        private void cmdZumSchlagverteiler_ab_alle_Click(object sender, System.EventArgs e)
        {
            lbSchlagverteilerNichtAusgewaehlt.Items.AddRange(lbSchlagverteiler.Items);
            lbSchlagverteiler.Items.Clear();
        }
        /// <summary />
        private void cmdZumSMModul_ab_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < lbSMModul.SelectedItems.Count; i++)
                lbSMModulNichtAusgewaehlt.Items.Add(lbSMModul.SelectedItems[i]);

            int i2 = 0;
            while (i2 < lbSMModul.SelectedItems.Count)
                lbSMModul.Items.Remove(lbSMModul.SelectedItems[i2]);
        }
        /// <summary />
        private void cmdZumSMModul_ab_alle_Click(object sender, System.EventArgs e)
        {
            lbSMModulNichtAusgewaehlt.Items.AddRange(lbSMModul.Items);
            lbSMModul.Items.Clear();
        }
        /// <summary />
        private void btnOK_Click(object sender, System.EventArgs e)
        {
            // The button is disabled while the request runs so a second click cannot start another
            // send. The finally block restores the button and the cursor on every exit path,
            // including the early returns below.
            Cursor.Current = Cursors.WaitCursor;
            btnOK.Enabled = false;

            try
            {
                // At least one of the three right-hand lists must hold an entry; otherwise the
                // method stops before the user lookup or any service call.
                if (lbSMModul.Items.Count == 0 && lbSofortmitgliedschaft.Items.Count == 0 && lbSchlagverteiler.Items.Count == 0)
                {
                    MessageBoxLanneno.ShowExclamationMessage("Es muss zumindest ein Modul ausgewählt werden.");
                    return;
                }

                // The trimmed Erfasser text is looked up within the company's user hierarchy, and
                // -1 is treated as "no matching user", which stops the send.
                Int64 lngIDBenutzer = Benutzerhierarchie.GetIDUserInHierarchie(txtErfasser.Text.Trim(), mstrIDFirma);

                if (lngIDBenutzer == -1)
                {
                    MessageBoxLanneno.ShowExclamationMessage("Zuerst muss ein Beitrittserklärung-Erfasser aus der Dropdownliste ausgewählt werden.");
                    return;
                }

                BeitrittserklaerungClient objClient = new();
                // GetSelectedItems reads every entry of the right-hand list, not only the
                // highlighted ones, so the whole right side is submitted.
                List<long> SMModul = GetSelectedItems(lbSMModul); // Zum SMModul
                List<long> Sofortmitgliedschaft = GetSelectedItems(lbSofortmitgliedschaft); // Zum Sofortmitgliedschaft
                List<long> Schlagverteiler = GetSelectedItems(lbSchlagverteiler); // Zum Schlagverteiler

                // Bankdaten in den Abnahmestellen vorhanden?
                BankClient clsBank = new();
                List<long> lstAbnahmestellen = new();

                // One combined list is checked in a single call. An id that appears in several
                // sections is included once per section.
                lstAbnahmestellen.AddRange(SMModul);
                lstAbnahmestellen.AddRange(Sofortmitgliedschaft);
                lstAbnahmestellen.AddRange(Schlagverteiler);

                List<long> lstAbnahmestellenMitBankdaten = clsBank.BankdatenInAbnahmestellenVorhanden(lstAbnahmestellen);
                // Except returns the distinct ids missing from the bank result. For example, with
                // ids [5, 7, 5] and bank data for [7], the result is [5].
                List<long> lstAbnahmestellenOhneBankdaten = lstAbnahmestellen.Except(lstAbnahmestellenMitBankdaten).ToList();

                // Wenn Abnahmestellen ohne Bankdaten vorhanden sind, Info ausgeben.
                if (lstAbnahmestellenOhneBankdaten.Any())
                {
                    // Builds the warning text: a heading, a blank line, the ids without bank data
                    // joined by ", ", then the question. Only a Yes answer lets the send continue.
                    StringBuilder stbIdentifikatorenMitBIC = new("Bei folgenden Abnahmestellen sind keine gültigen Bankdaten vorhanden:");

                    stbIdentifikatorenMitBIC.AppendLineBreak(LineBreak.NewLine);
                    stbIdentifikatorenMitBIC.AppendLineBreak(LineBreak.NewLine);
                    stbIdentifikatorenMitBIC.AppendLine(string.Join(", ", lstAbnahmestellenOhneBankdaten));
                    stbIdentifikatorenMitBIC.AppendLineBreak(LineBreak.NewLine);
                    stbIdentifikatorenMitBIC.AppendLine("Möchten Sie den Vorgang fortsetzen?");

                    if (MessageBoxLanneno.ShowFlexibleWarningMessage(this, stbIdentifikatorenMitBIC.ToString(), MessageBoxButtons.YesNo) != DialogResult.Yes)
                        return;
                }
                // The wait cursor is set again after the possible dialog so it shows while the
                // client calls run.
                Cursor.Current = Cursors.WaitCursor;

                // Evaluierung der Selektierten Items.
                if (SMModul.Any() || Sofortmitgliedschaft.Any())
                {
                    objClient.Beitritt(mstrIDFirma, string.Join(", ", SMModul), string.Join(", ", Sofortmitgliedschaft), lngIDBenutzer.ToInt());
                }

                // Schlagverteiler entries go through a separate call, made only when that list is
                // non-empty. When all three lists have entries, both calls run one after the
                // other.
                if (Schlagverteiler.Any())
                {
                    objClient.SMLieferVertrag(mstrIDFirma, string.Join(", ", Schlagverteiler), lngIDBenutzer.ToInt());
                }

                // The caller form reloads its contacts only after both sends returned. An
                // exception from either call skips this refresh and the success message, though
                // the finally block still runs.
                mobjForm1.ReadDataKontakte();

                MessageBoxLanneno.ShowInfoMessage("Die Beitrittserklärungen wurden versendet.");
            }
            finally
            {
                btnOK.Enabled = true;
                Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }
        /// <summary />
        private List<long> GetSelectedItems(ListBox listBox)
        {
            // Converts each list entry with ToLong in list order; an empty list box yields an
            // empty list.
            List<long> items = new();
            foreach (object item in listBox.Items)
                items.Add(item.ToLong());
            return items;
        }
        /// <summary />
        private void frm_Load(object sender, EventArgs e)
        {
            string strSQL = "";
            DataTable dt;
            SQLCode objSQL = new();
            // The company id is converted to a long once and that number is put into all three
            // queries.
            long lngIDFirma = mstrIDFirma.ToLong();

            // Each list is cleared before it is filled, so running Load again does not duplicate
            // entries.
            lbSMModulNichtAusgewaehlt.Items.Clear();

            // Only the Benutzerkonto column is read, sorted by it, for rows whose Rolle is 1 and
            // whose company matches; the two queries below differ only in the Rolle value.
            strSQL = "SELECT Benutzerkonto FROM dbo.Beitrittserklaerung_Benutzer WHERE Rolle = 1 AND IDFirma = " + lngIDFirma + " ORDER BY Benutzerkonto";
            dt = objSQL.QueryToDatatable(strSQL);

            for (int i = 0; i < dt.Rows.Count; i++)
                lbSMModulNichtAusgewaehlt.Items.Add(Convert.ToString(dt.Rows[i]["Benutzerkonto"]));

            lbSofortmitgliedschaftNichtAusgewaehlt.Items.Clear();

            strSQL = "SELECT Benutzerkonto FROM dbo.Beitrittserklaerung_Benutzer WHERE Rolle = 2 AND IDFirma = " + lngIDFirma + " ORDER BY Benutzerkonto";
            dt = objSQL.QueryToDatatable(strSQL);

            for (int i = 0; i < dt.Rows.Count; i++)
                lbSofortmitgliedschaftNichtAusgewaehlt.Items.Add(Convert.ToString(dt.Rows[i]["Benutzerkonto"]));

            lbSchlagverteilerNichtAusgewaehlt.Items.Clear();

            strSQL = "SELECT Benutzerkonto FROM dbo.Beitrittserklaerung_Benutzer WHERE Rolle = 3 AND IDFirma = " + lngIDFirma + " ORDER BY Benutzerkonto";
            dt = objSQL.QueryToDatatable(strSQL);

            for (int i = 0; i < dt.Rows.Count; i++)
                lbSchlagverteilerNichtAusgewaehlt.Items.Add(Convert.ToString(dt.Rows[i]["Benutzerkonto"]));

            // Permissions are applied after the lists are filled, so hidden panels still hold
            // their loaded entries.
            Berechtigungen();
        }

        private void cmdToBeit_dbl_Click(object sender, MouseEventArgs e)
        {
            // Double-clicking a list moves its current selection to the partner list, using the
            // same copy-then-remove steps as the buttons.
            BewegeEintraege(lbSofortmitgliedschaftNichtAusgewaehlt, lbSofortmitgliedschaft);
        }

        private void cmdFromBeit_dbl_Click(object sender, MouseEventArgs e)
        {
            BewegeEintraege(lbSofortmitgliedschaft, lbSofortmitgliedschaftNichtAusgewaehlt);
        }
        /// <summary />
        private void cmdToSchlagverteiler_dbl_Click(object sender, MouseEventArgs e)
        {
            // Unlike the other double-click handlers, this one skips entries that
            // AbnahmestellenSperre reports as locked and shows a message for each of them.
            List<object> lstVerschoben = new();

            for (int i = 0; i < lbSchlagverteilerNichtAusgewaehlt.SelectedItems.Count; i++)
                if (AbnahmestellenSperre.IstGesperrt(lbSchlagverteilerNichtAusgewaehlt.SelectedItems[i].ToString()) == true)
                    MessageBoxLanneno.ShowExclamationMessage("Die ID " + lbSchlagverteilerNichtAusgewaehlt.SelectedItems[i]?.ToString() + " ist gesperrt und kann nicht in die andere Seite bewegt werden.");
                else
                {
                    lbSchlagverteiler.Items.Add(lbSchlagverteilerNichtAusgewaehlt.SelectedItems[i]);
                    lstVerschoben.Add(lbSchlagverteilerNichtAusgewaehlt.SelectedItems[i]);
                }

            // Removal happens after the loop, by object, so the indexes used above stay valid
            // while the loop runs.
            foreach (object objEintrag in lstVerschoben)
                lbSchlagverteilerNichtAusgewaehlt.Items.Remove(objEintrag);
        }

        private void cmdFromSchlagverteiler_dbl_Click(object sender, MouseEventArgs e)
        {
            BewegeEintraege(lbSchlagverteiler, lbSchlagverteilerNichtAusgewaehlt);
        }

        private void cmdToSMModul_dbl_Click(object sender, MouseEventArgs e)
        {
            BewegeEintraege(lbSMModulNichtAusgewaehlt, lbSMModul);
        }

        private void cmdFromSMModul_dbl_Click(object sender, MouseEventArgs e)
        {
            BewegeEintraege(lbSMModul, lbSMModulNichtAusgewaehlt);
        }

        /// <summary>
        /// Shared move helper used by five double-click handlers: quelle is the list the entries
        /// come from, ziel the list they go to.
        /// </summary>
        private void BewegeEintraege(ListBox quelle, ListBox ziel)
        {
            // All selected entries are added to ziel first, in selection order, before any of them
            // is removed from quelle.
            for (int i = 0; i < quelle.SelectedItems.Count; i++)
                ziel.Items.Add(quelle.SelectedItems[i]);

            int j = 0;
            // j is never increased on purpose: each Remove shortens SelectedItems, so index 0
            // always points to the next entry still to remove.
            while (j < quelle.SelectedItems.Count)
                quelle.Items.Remove(quelle.SelectedItems[j]);
        }
        /// <summary />
        private void InitializeComponent()
        {
            lbSMModulNichtAusgewaehlt = new ListBox();
            cmdZumSMModul_ab = new Button();
            cmdZumSMModul = new Button();
            btnAbbrechen = new Button();
            btnOK = new Button();
            lblSMModulAuswahl = new Label();
            lbSMModul = new ListBox();
            lblSMModulNichtAusgewaehlt = new Label();
            lblSofortmitgliedschaftNichtAusgewaehlt = new Label();
            lbSofortmitgliedschaftNichtAusgewaehlt = new ListBox();
            cmdZumSofortmitgliedschaft_ab = new Button();
            cmdZumSofortmitgliedschaft = new Button();
            lblSofortmitgliedschaftAuswahl = new Label();
            lbSofortmitgliedschaft = new ListBox();
            lblHinweisErfasser = new Label();
            cmdZumSMModul_alle = new Button();
            cmdZumSofortmitgliedschaft_alle = new Button();
            cmdZumSMModul_ab_alle = new Button();
            cmdZumSofortmitgliedschaft_ab_alle = new Button();
            grpErfasser = new GroupBox();
            txtErfasser = new LannenoTextBox();
            cmdZumSchlagverteiler_ab_alle = new Button();
            cmdZumSchlagverteiler_alle = new Button();
            lblSchlagverteilerNichtAusgewaehlt = new Label();
            lbSchlagverteilerNichtAusgewaehlt = new ListBox();
            cmdZumSchlagverteiler_ab = new Button();
            cmdZumSchlagverteiler = new Button();
            lblSchlagverteilerAuswahl = new Label();
            lbSchlagverteiler = new ListBox();
            grpSchlagverteiler = new LannenoGroupBox();
            pnlSchlagverteilerInfo = new Telerik.WinControls.UI.RadPanel();
            picSchlagverteilerInfo = new System.Windows.Forms.PictureBox();
            lblSchlagverteilerInfo = new Label();
            pnlSchlagverteiler = new Telerik.WinControls.UI.RadPanel();
            grpSMModul = new LannenoGroupBox();
            pnlSMModulInfo = new Telerik.WinControls.UI.RadPanel();
            lblSMModulInfo = new Label();
            picSMModulInfo = new System.Windows.Forms.PictureBox();
            pnlSMModul = new Telerik.WinControls.UI.RadPanel();
            grpSofortmitgliedschaft = new LannenoGroupBox();
            pnlSofortmitgliedschaftInfo = new Telerik.WinControls.UI.RadPanel();
            lblSofortmitgliedschaftInfo = new Label();
            picSofortmitgliedschaftInfo = new System.Windows.Forms.PictureBox();
            pnlSofortmitgliedschaft = new Telerik.WinControls.UI.RadPanel();
            grpErfasser.SuspendLayout();
            grpSchlagverteiler.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pnlSchlagverteilerInfo).BeginInit();
            pnlSchlagverteilerInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)picSchlagverteilerInfo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pnlSchlagverteiler).BeginInit();
            pnlSchlagverteiler.SuspendLayout();
            grpSMModul.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pnlSMModulInfo).BeginInit();
            pnlSMModulInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)picSMModulInfo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pnlSMModul).BeginInit();
            pnlSMModul.SuspendLayout();
            grpSofortmitgliedschaft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pnlSofortmitgliedschaftInfo).BeginInit();
            pnlSofortmitgliedschaftInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)picSofortmitgliedschaftInfo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pnlSofortmitgliedschaft).BeginInit();
            pnlSofortmitgliedschaft.SuspendLayout();
            SuspendLayout();
            // 
            // lbSMModulNichtAusgewaehlt
            // 
            lbSMModulNichtAusgewaehlt.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
            lbSMModulNichtAusgewaehlt.FormattingEnabled = true;
            lbSMModulNichtAusgewaehlt.ItemHeight = 14;
            lbSMModulNichtAusgewaehlt.Location = new Point(3, 25);
            lbSMModulNichtAusgewaehlt.Name = "lbMW_nicht_vorhanden";
            lbSMModulNichtAusgewaehlt.ScrollAlwaysVisible = true;
            lbSMModulNichtAusgewaehlt.SelectionMode = SelectionMode.MultiExtended;
            lbSMModulNichtAusgewaehlt.Size = new Size(132, 200);
            lbSMModulNichtAusgewaehlt.TabIndex = 69;
            lbSMModulNichtAusgewaehlt.MouseDoubleClick += new MouseEventHandler(cmdToSMModul_dbl_Click);
            // 
            // cmdZumSMModul_ab
            // 
            cmdZumSMModul_ab.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            cmdZumSMModul_ab.Location = new Point(141, 101);
            cmdZumSMModul_ab.Name = "cmd_okbig_ab";
            cmdZumSMModul_ab.Size = new Size(61, 24);
            cmdZumSMModul_ab.TabIndex = 68;
            cmdZumSMModul_ab.Text = "alle <<";
            cmdZumSMModul_ab.UseVisualStyleBackColor = true;
            cmdZumSMModul_ab.Click += new EventHandler(cmdZumSMModul_ab_Click);
            // 
            // cmdZumSMModul
            // 
            cmdZumSMModul.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            cmdZumSMModul.Location = new Point(141, 71);
            cmdZumSMModul.Name = "cmd_ok_ab";
            cmdZumSMModul.Size = new Size(61, 24);
            cmdZumSMModul.TabIndex = 67;
            cmdZumSMModul.Text = "nur diesen <<";
            cmdZumSMModul.UseVisualStyleBackColor = true;
            cmdZumSMModul.Click += new EventHandler(cmdZumSMModul_Click);
            // 
            // btnAbbrechen
            // 
            btnAbbrechen.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnAbbrechen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btnAbbrechen.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
            btnAbbrechen.ImeMode = ImeMode.NoControl;
            btnAbbrechen.Location = new Point(604, 597);
            btnAbbrechen.Name = "btbM_Abbrechen";
            btnAbbrechen.Size = new Size(157, 26);
            btnAbbrechen.TabIndex = 66;
            btnAbbrechen.Text = "Abbrechen";
            btnAbbrechen.UseVisualStyleBackColor = true;
            btnAbbrechen.Click += new EventHandler(cmdCancel_Click);
            // 
            // btnOK
            // 
            btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnOK.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
            btnOK.ImeMode = ImeMode.NoControl;
            btnOK.Location = new Point(604, 565);
            btnOK.Name = "btnOK";
            btnOK.Size = new Size(157, 26);
            btnOK.TabIndex = 65;
            btnOK.Text = "Jetzt versenden";
            btnOK.UseVisualStyleBackColor = true;
            btnOK.Click += new EventHandler(btnOK_Click);
            // 
            // lblSMModulAuswahl
            // 
            lblSMModulAuswahl.AutoSize = true;
            lblSMModulAuswahl.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
            lblSMModulAuswahl.ImeMode = ImeMode.NoControl;
            lblSMModulAuswahl.Location = new Point(205, 5);
            lblSMModulAuswahl.Name = "Label1";
            lblSMModulAuswahl.Size = new Size(136, 14);
            lblSMModulAuswahl.TabIndex = 64;
            lblSMModulAuswahl.Text = "Abnahmestelle Beitritt";
            // 
            // lbSMModul
            // 
            lbSMModul.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
            lbSMModul.FormattingEnabled = true;
            lbSMModul.ItemHeight = 14;
            lbSMModul.Location = new Point(208, 25);
            lbSMModul.Name = "lbMW";
            lbSMModul.ScrollAlwaysVisible = true;
            lbSMModul.SelectionMode = SelectionMode.MultiExtended;
            lbSMModul.Size = new Size(132, 200);
            lbSMModul.TabIndex = 63;
            lbSMModul.MouseDoubleClick += new MouseEventHandler(cmdFromSMModul_dbl_Click);
            // 
            // lblSMModulNichtAusgewaehlt
            // 
            lblSMModulNichtAusgewaehlt.AutoSize = true;
            lblSMModulNichtAusgewaehlt.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
            lblSMModulNichtAusgewaehlt.ImeMode = ImeMode.NoControl;
            lblSMModulNichtAusgewaehlt.Location = new Point(3, 5);
            lblSMModulNichtAusgewaehlt.Name = "lbl_mw_vorhanden";
            lblSMModulNichtAusgewaehlt.Size = new Size(125, 14);
            lblSMModulNichtAusgewaehlt.TabIndex = 70;
            lblSMModulNichtAusgewaehlt.Text = "Nicht beitrittswürdig";
            // 
            // lblSofortmitgliedschaftNichtAusgewaehlt
            // 
            lblSofortmitgliedschaftNichtAusgewaehlt.AutoSize = true;
            lblSofortmitgliedschaftNichtAusgewaehlt.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
            lblSofortmitgliedschaftNichtAusgewaehlt.ImeMode = ImeMode.NoControl;
            lblSofortmitgliedschaftNichtAusgewaehlt.Location = new Point(3, 5);
            lblSofortmitgliedschaftNichtAusgewaehlt.Name = "Label2";
            lblSofortmitgliedschaftNichtAusgewaehlt.Size = new Size(112, 14);
            lblSofortmitgliedschaftNichtAusgewaehlt.TabIndex = 76;
            lblSofortmitgliedschaftNichtAusgewaehlt.Text = "Abnahmestelle Beitritt";
            // 
            // lbSofortmitgliedschaftNichtAusgewaehlt
            // 
            lbSofortmitgliedschaftNichtAusgewaehlt.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
            lbSofortmitgliedschaftNichtAusgewaehlt.FormattingEnabled = true;
            lbSofortmitgliedschaftNichtAusgewaehlt.ItemHeight = 14;
            lbSofortmitgliedschaftNichtAusgewaehlt.Location = new Point(3, 25);
            lbSofortmitgliedschaftNichtAusgewaehlt.Name = "lbSM";
            lbSofortmitgliedschaftNichtAusgewaehlt.ScrollAlwaysVisible = true;
            lbSofortmitgliedschaftNichtAusgewaehlt.SelectionMode = SelectionMode.MultiExtended;
            lbSofortmitgliedschaftNichtAusgewaehlt.Size = new Size(132, 200);
            lbSofortmitgliedschaftNichtAusgewaehlt.TabIndex = 75;
            lbSofortmitgliedschaftNichtAusgewaehlt.MouseDoubleClick += new MouseEventHandler(cmdToBeit_dbl_Click);
            // 
            // cmdZumSofortmitgliedschaft_ab
            // 
            cmdZumSofortmitgliedschaft_ab.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            cmdZumSofortmitgliedschaft_ab.Location = new Point(141, 101);
            cmdZumSofortmitgliedschaft_ab.Name = "cmd_okbig_ab_Sofort";
            cmdZumSofortmitgliedschaft_ab.Size = new Size(61, 24);
            cmdZumSofortmitgliedschaft_ab.TabIndex = 74;
            cmdZumSofortmitgliedschaft_ab.Text = "alle <<";
            cmdZumSofortmitgliedschaft_ab.UseVisualStyleBackColor = true;
            cmdZumSofortmitgliedschaft_ab.Click += new EventHandler(cmdZumSofortmitgliedschaft_ab_Click);
            // 
            // cmdZumSofortmitgliedschaft
            // 
            cmdZumSofortmitgliedschaft.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            cmdZumSofortmitgliedschaft.Location = new Point(141, 71);
            cmdZumSofortmitgliedschaft.Name = "cmd_ok_ab_Sofort";
            cmdZumSofortmitgliedschaft.Size = new Size(61, 24);
            cmdZumSofortmitgliedschaft.TabIndex = 73;
            cmdZumSofortmitgliedschaft.Text = "nur diesen <<";
            cmdZumSofortmitgliedschaft.UseVisualStyleBackColor = true;
            cmdZumSofortmitgliedschaft.Click += new EventHandler(cmdZumSofortmitgliedschaft_Click);
            // 
            // lblSofortmitgliedschaftAuswahl
            // 
            lblSofortmitgliedschaftAuswahl.AutoSize = true;
            lblSofortmitgliedschaftAuswahl.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
            lblSofortmitgliedschaftAuswahl.ImeMode = ImeMode.NoControl;
            lblSofortmitgliedschaftAuswahl.Location = new Point(205, 5);
            lblSofortmitgliedschaftAuswahl.Name = "lblSM";
            lblSofortmitgliedschaftAuswahl.Size = new Size(123, 14);
            lblSofortmitgliedschaftAuswahl.TabIndex = 72;
            lblSofortmitgliedschaftAuswahl.Text = "SM Modul in Planung";
            // 
            // lbSofortmitgliedschaft
            // 
            lbSofortmitgliedschaft.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
            lbSofortmitgliedschaft.FormattingEnabled = true;
            lbSofortmitgliedschaft.ItemHeight = 14;
            lbSofortmitgliedschaft.Location = new Point(208, 25);
            lbSofortmitgliedschaft.Name = "lbW_vorhanden";
            lbSofortmitgliedschaft.ScrollAlwaysVisible = true;
            lbSofortmitgliedschaft.SelectionMode = SelectionMode.MultiExtended;
            lbSofortmitgliedschaft.Size = new Size(132, 200);
            lbSofortmitgliedschaft.TabIndex = 71;
            lbSofortmitgliedschaft.MouseDoubleClick += new MouseEventHandler(cmdFromBeit_dbl_Click);
            // 
            // lblHinweisErfasser
            // 
            lblHinweisErfasser.AutoSize = true;
            lblHinweisErfasser.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblHinweisErfasser.ForeColor = Color.Crimson;
            lblHinweisErfasser.ImeMode = ImeMode.NoControl;
            lblHinweisErfasser.Location = new Point(9, 11);
            lblHinweisErfasser.Name = "Label296";
            lblHinweisErfasser.Size = new Size(577, 14);
            lblHinweisErfasser.TabIndex = 77;
            lblHinweisErfasser.Text = "Zuerst muss ein Beitrittserklärung-Erfasser in 'Mitarbeiterkonto' ausgewählt werden, der den 'Modul Vertrag' abschließen wird.";
            // 
            // cmdZumSMModul_alle
            // 
            cmdZumSMModul_alle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            cmdZumSMModul_alle.Location = new Point(3, 231);
            cmdZumSMModul_alle.Name = "cmd_select_MwrechtsMw";
            cmdZumSMModul_alle.Size = new Size(132, 24);
            cmdZumSMModul_alle.TabIndex = 78;
            cmdZumSMModul_alle.Text = "alle >>";
            cmdZumSMModul_alle.UseVisualStyleBackColor = true;
            cmdZumSMModul_alle.Click += new EventHandler(cmdZumSMModul_alle_Click);
            // 
            // cmdZumSofortmitgliedschaft_alle
            // 
            cmdZumSofortmitgliedschaft_alle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            cmdZumSofortmitgliedschaft_alle.Location = new Point(3, 231);
            cmdZumSofortmitgliedschaft_alle.Name = "cmd_select_MwObenLinks";
            cmdZumSofortmitgliedschaft_alle.Size = new Size(132, 24);
            cmdZumSofortmitgliedschaft_alle.TabIndex = 79;
            cmdZumSofortmitgliedschaft_alle.Text = "alle >>";
            cmdZumSofortmitgliedschaft_alle.UseVisualStyleBackColor = true;
            cmdZumSofortmitgliedschaft_alle.Click += new EventHandler(cmdZumSofortmitgliedschaft_alle_Click);
            // 
            // cmdZumSMModul_ab_alle
            // 
            cmdZumSMModul_ab_alle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            cmdZumSMModul_ab_alle.Location = new Point(208, 231);
            cmdZumSMModul_ab_alle.Name = "cmd_select_MwrechtsSchlagverteiler";
            cmdZumSMModul_ab_alle.Size = new Size(132, 24);
            cmdZumSMModul_ab_alle.TabIndex = 80;
            cmdZumSMModul_ab_alle.Text = "alle >>";
            cmdZumSMModul_ab_alle.UseVisualStyleBackColor = true;
            cmdZumSMModul_ab_alle.Click += new EventHandler(cmdZumSMModul_ab_alle_Click);
            // 
            // cmdZumSofortmitgliedschaft_ab_alle
            // 
            cmdZumSofortmitgliedschaft_ab_alle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            cmdZumSofortmitgliedschaft_ab_alle.Location = new Point(208, 231);
            cmdZumSofortmitgliedschaft_ab_alle.Name = "cmd_select_MwrechtsMwAll";
            cmdZumSofortmitgliedschaft_ab_alle.Size = new Size(132, 24);
            cmdZumSofortmitgliedschaft_ab_alle.TabIndex = 81;
            cmdZumSofortmitgliedschaft_ab_alle.Text = "alle >>";
            cmdZumSofortmitgliedschaft_ab_alle.UseVisualStyleBackColor = true;
            cmdZumSofortmitgliedschaft_ab_alle.Click += new EventHandler(cmdZumSofortmitgliedschaft_ab_alle_Click);
            // 
            // grpErfasser
            // 
            grpErfasser.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            grpErfasser.Controls.Add(txtErfasser);
            grpErfasser.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            grpErfasser.Location = new Point(604, 507);
            grpErfasser.Name = "frmRechte";
            grpErfasser.Size = new Size(157, 52);
            grpErfasser.TabIndex = 116;
            grpErfasser.TabStop = false;
            grpErfasser.Text = "Darf diese Mitarbeiter:innen berechtigen";
            grpErfasser.Visible = false;
            // 
            // txtErfasser
            // 
            txtErfasser.EvaluationType = null;
            txtErfasser.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            txtErfasser.Location = new Point(6, 18);
            txtErfasser.Name = "txtErfasser";
            txtErfasser.Required = false;
            txtErfasser.SetToolTip = "";
            txtErfasser.Size = new Size(145, 20);
            txtErfasser.TabIndex = 0;
            // 
            // cmdZumSchlagverteiler_ab_alle
            // 
            cmdZumSchlagverteiler_ab_alle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            cmdZumSchlagverteiler_ab_alle.Location = new Point(208, 231);
            cmdZumSchlagverteiler_ab_alle.Name = "cmd_selectall";
            cmdZumSchlagverteiler_ab_alle.Size = new Size(132, 24);
            cmdZumSchlagverteiler_ab_alle.TabIndex = 124;
            cmdZumSchlagverteiler_ab_alle.Text = "alle >>";
            cmdZumSchlagverteiler_ab_alle.UseVisualStyleBackColor = true;
            cmdZumSchlagverteiler_ab_alle.Click += new EventHandler(cmdZumSchlagverteiler_ab_alle_Click);
            // 
            // cmdZumSchlagverteiler_alle
            // 
            cmdZumSchlagverteiler_alle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            cmdZumSchlagverteiler_alle.Location = new Point(3, 231);
            cmdZumSchlagverteiler_alle.Name = "cmd_select";
            cmdZumSchlagverteiler_alle.Size = new Size(130, 24);
            cmdZumSchlagverteiler_alle.TabIndex = 123;
            cmdZumSchlagverteiler_alle.Text = "ausgewählte >>";
            cmdZumSchlagverteiler_alle.UseVisualStyleBackColor = true;
            cmdZumSchlagverteiler_alle.Click += new EventHandler(cmdZumSchlagverteiler_alle_Click);
            // 
            // lblSchlagverteilerNichtAusgewaehlt
            // 
            lblSchlagverteilerNichtAusgewaehlt.AutoSize = true;
            lblSchlagverteilerNichtAusgewaehlt.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
            lblSchlagverteilerNichtAusgewaehlt.ImeMode = ImeMode.NoControl;
            lblSchlagverteilerNichtAusgewaehlt.Location = new Point(3, 5);
            lblSchlagverteilerNichtAusgewaehlt.Name = "Label1";
            lblSchlagverteilerNichtAusgewaehlt.Size = new Size(89, 14);
            lblSchlagverteilerNichtAusgewaehlt.TabIndex = 122;
            lblSchlagverteilerNichtAusgewaehlt.Text = "Benutzer";
            // 
            // lbSchlagverteilerNichtAusgewaehlt
            // 
            lbSchlagverteilerNichtAusgewaehlt.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
            lbSchlagverteilerNichtAusgewaehlt.FormattingEnabled = true;
            lbSchlagverteilerNichtAusgewaehlt.ItemHeight = 14;
            lbSchlagverteilerNichtAusgewaehlt.Location = new Point(3, 25);
            lbSchlagverteilerNichtAusgewaehlt.Name = "lbSchlagverteiler_nicht_vorhanden";
            lbSchlagverteilerNichtAusgewaehlt.ScrollAlwaysVisible = true;
            lbSchlagverteilerNichtAusgewaehlt.SelectionMode = SelectionMode.MultiExtended;
            lbSchlagverteilerNichtAusgewaehlt.Size = new Size(132, 200);
            lbSchlagverteilerNichtAusgewaehlt.TabIndex = 121;
            lbSchlagverteilerNichtAusgewaehlt.MouseDoubleClick += new MouseEventHandler(cmdToSchlagverteiler_dbl_Click);
            // 
            // cmdZumSchlagverteiler_ab
            // 
            cmdZumSchlagverteiler_ab.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            cmdZumSchlagverteiler_ab.Location = new Point(141, 101);
            cmdZumSchlagverteiler_ab.Name = "cmd_okbig_ab_Schlag";
            cmdZumSchlagverteiler_ab.Size = new Size(61, 24);
            cmdZumSchlagverteiler_ab.TabIndex = 120;
            cmdZumSchlagverteiler_ab.Text = "alle <<";
            cmdZumSchlagverteiler_ab.UseVisualStyleBackColor = true;
            cmdZumSchlagverteiler_ab.Click += new EventHandler(cmdZumSchlagverteiler_ab_Click);
            // 
            // cmdZumSchlagverteiler
            // 
            cmdZumSchlagverteiler.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            cmdZumSchlagverteiler.Location = new Point(141, 71);
            cmdZumSchlagverteiler.Name = "cmd_ok_ab_Schlag";
            cmdZumSchlagverteiler.Size = new Size(61, 24);
            cmdZumSchlagverteiler.TabIndex = 119;
            cmdZumSchlagverteiler.Text = "nur diesen <<";
            cmdZumSchlagverteiler.UseVisualStyleBackColor = true;
            cmdZumSchlagverteiler.Click += new EventHandler(cmdZumSchlagverteiler_Click);
            // 
            // lblSchlagverteilerAuswahl
            // 
            lblSchlagverteilerAuswahl.AutoSize = true;
            lblSchlagverteilerAuswahl.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
            lblSchlagverteilerAuswahl.ImeMode = ImeMode.NoControl;
            lblSchlagverteilerAuswahl.Location = new Point(205, 5);
            lblSchlagverteilerAuswahl.Name = "lblmw";
            lblSchlagverteilerAuswahl.Size = new Size(103, 14);
            lblSchlagverteilerAuswahl.TabIndex = 118;
            lblSchlagverteilerAuswahl.Text = "Beitrittsfähige";
            // 
            // lbSchlagverteiler
            // 
            lbSchlagverteiler.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
            lbSchlagverteiler.FormattingEnabled = true;
            lbSchlagverteiler.ItemHeight = 14;
            lbSchlagverteiler.Location = new Point(208, 25);
            lbSchlagverteiler.Name = "lbSchlagverteiler";
            lbSchlagverteiler.ScrollAlwaysVisible = true;
            lbSchlagverteiler.SelectionMode = SelectionMode.MultiExtended;
            lbSchlagverteiler.Size = new Size(132, 200);
            lbSchlagverteiler.TabIndex = 117;
            lbSchlagverteiler.MouseDoubleClick += new MouseEventHandler(cmdFromSchlagverteiler_dbl_Click);
            // 
            // grpSchlagverteiler
            // 
            grpSchlagverteiler.Controls.Add(pnlSchlagverteilerInfo);
            grpSchlagverteiler.Controls.Add(pnlSchlagverteiler);
            grpSchlagverteiler.Location = new Point(12, 336);
            grpSchlagverteiler.Name = "fraSlagFuerJeden";
            grpSchlagverteiler.Size = new Size(356, 290);
            grpSchlagverteiler.TabIndex = 125;
            grpSchlagverteiler.TabStop = false;
            grpSchlagverteiler.Text = "Schlagverteiler";
            // 
            // pnlSchlagverteilerInfo
            // 
            pnlSchlagverteilerInfo.Controls.Add(picSchlagverteilerInfo);
            pnlSchlagverteilerInfo.Controls.Add(lblSchlagverteilerInfo);
            pnlSchlagverteilerInfo.Location = new Point(6, 23);
            pnlSchlagverteilerInfo.Name = "FrmKontenplanverwaltung";
            pnlSchlagverteilerInfo.Size = new Size(344, 95);
            pnlSchlagverteilerInfo.TabIndex = 133;
            // 
            // picSchlagverteilerInfo
            // 
            picSchlagverteilerInfo.Image = Properties.Resources.icon_info;
            picSchlagverteilerInfo.Location = new Point(0, 3);
            picSchlagverteilerInfo.Name = "picBRILEBEX_Kontenplanverwaltung";
            picSchlagverteilerInfo.Size = new Size(20, 20);
            picSchlagverteilerInfo.SizeMode = PictureBoxSizeMode.Zoom;
            picSchlagverteilerInfo.TabIndex = 131;
            picSchlagverteilerInfo.TabStop = false;
            // 
            // lblSchlagverteilerInfo
            // 
            lblSchlagverteilerInfo.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblSchlagverteilerInfo.ImeMode = ImeMode.NoControl;
            lblSchlagverteilerInfo.Location = new Point(26, 3);
            lblSchlagverteilerInfo.Name = "lblKontenplanverwaltung";
            lblSchlagverteilerInfo.Size = new Size(306, 59);
            lblSchlagverteilerInfo.TabIndex = 130;
            lblSchlagverteilerInfo.Text = "Die Sofortmitgliedschafterteilung kann nur von verantwortlichen Personen in der BRILEBEX übernommen werden.";
            // 
            // pnlSchlagverteiler
            // 
            pnlSchlagverteiler.Controls.Add(lbSchlagverteilerNichtAusgewaehlt);
            pnlSchlagverteiler.Controls.Add(lblSchlagverteilerNichtAusgewaehlt);
            pnlSchlagverteiler.Controls.Add(cmdZumSchlagverteiler_ab_alle);
            pnlSchlagverteiler.Controls.Add(cmdZumSchlagverteiler_ab);
            pnlSchlagverteiler.Controls.Add(lbSchlagverteiler);
            pnlSchlagverteiler.Controls.Add(cmdZumSchlagverteiler);
            pnlSchlagverteiler.Controls.Add(cmdZumSchlagverteiler_alle);
            pnlSchlagverteiler.Controls.Add(lblSchlagverteilerAuswahl);
            pnlSchlagverteiler.Location = new Point(6, 16);
            pnlSchlagverteiler.Name = "pnlSchlagverteiler";
            pnlSchlagverteiler.Size = new Size(344, 268);
            pnlSchlagverteiler.TabIndex = 132;
            // 
            // grpSMModul
            // 
            grpSMModul.Controls.Add(pnlSMModulInfo);
            grpSMModul.Controls.Add(pnlSMModul);
            grpSMModul.Location = new Point(12, 40);
            grpSMModul.Name = "frmRechte_BRILEBEX_AnalyseAssistent";
            grpSMModul.Size = new Size(356, 290);
            grpSMModul.TabIndex = 126;
            grpSMModul.TabStop = false;
            grpSMModul.Text = "Kann SM Module vergeben";
            // 
            // pnlSMModulInfo
            // 
            pnlSMModulInfo.Controls.Add(lblSMModulInfo);
            pnlSMModulInfo.Controls.Add(picSMModulInfo);
            pnlSMModulInfo.Location = new Point(6, 23);
            pnlSMModulInfo.Name = "FrmAlles";
            pnlSMModulInfo.Size = new Size(344, 95);
            pnlSMModulInfo.TabIndex = 134;
            // 
            // lblSMModulInfo
            // 
            lblSMModulInfo.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblSMModulInfo.ImeMode = ImeMode.NoControl;
            lblSMModulInfo.Location = new Point(26, 3);
            lblSMModulInfo.Name = "lblBRILEBEX_Alles";
            lblSMModulInfo.Size = new Size(306, 59);
            lblSMModulInfo.TabIndex = 128;
            lblSMModulInfo.Text = "Die allgemeinen Beitrittserklärung - Rechte können nur in der BRILEBEX zugeordnet werden.";
            // 
            // picSMModulInfo
            // 
            picSMModulInfo.Image = Properties.Resources.icon_info;
            picSMModulInfo.Location = new Point(0, 3);
            picSMModulInfo.Name = "picBRILEBEX_Alles";
            picSMModulInfo.Size = new Size(20, 20);
            picSMModulInfo.SizeMode = PictureBoxSizeMode.Zoom;
            picSMModulInfo.TabIndex = 129;
            picSMModulInfo.TabStop = false;
            // 
            // pnlSMModul
            // 
            pnlSMModul.Controls.Add(lbSMModul);
            pnlSMModul.Controls.Add(lblSMModulNichtAusgewaehlt);
            pnlSMModul.Controls.Add(lblSMModulAuswahl);
            pnlSMModul.Controls.Add(cmdZumSMModul_alle);
            pnlSMModul.Controls.Add(cmdZumSMModul);
            pnlSMModul.Controls.Add(lbSMModulNichtAusgewaehlt);
            pnlSMModul.Controls.Add(cmdZumSMModul_ab);
            pnlSMModul.Controls.Add(cmdZumSMModul_ab_alle);
            pnlSMModul.Location = new Point(3, 16);
            pnlSMModul.Name = "Frame8";
            pnlSMModul.Size = new Size(347, 268);
            pnlSMModul.TabIndex = 134;
            // 
            // grpSofortmitgliedschaft
            // 
            grpSofortmitgliedschaft.Controls.Add(pnlSofortmitgliedschaftInfo);
            grpSofortmitgliedschaft.Controls.Add(pnlSofortmitgliedschaft);
            grpSofortmitgliedschaft.Location = new Point(376, 40);
            grpSofortmitgliedschaft.Name = "fraNurFuerSap";
            grpSofortmitgliedschaft.Size = new Size(356, 290);
            grpSofortmitgliedschaft.TabIndex = 127;
            grpSofortmitgliedschaft.TabStop = false;
            grpSofortmitgliedschaft.Text = "Sofortmitgliedschaft";
            // 
            // pnlSofortmitgliedschaftInfo
            // 
            pnlSofortmitgliedschaftInfo.Controls.Add(lblSofortmitgliedschaftInfo);
            pnlSofortmitgliedschaftInfo.Controls.Add(picSofortmitgliedschaftInfo);
            pnlSofortmitgliedschaftInfo.Location = new Point(6, 23);
            pnlSofortmitgliedschaftInfo.Name = "FrmAlles_SAP";
            pnlSofortmitgliedschaftInfo.Size = new Size(344, 95);
            pnlSofortmitgliedschaftInfo.TabIndex = 135;
            // 
            // lblSofortmitgliedschaftInfo
            // 
            lblSofortmitgliedschaftInfo.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblSofortmitgliedschaftInfo.ImeMode = ImeMode.NoControl;
            lblSofortmitgliedschaftInfo.Location = new Point(26, 3);
            lblSofortmitgliedschaftInfo.Name = "lblAlles_KontSAP";
            lblSofortmitgliedschaftInfo.Size = new Size(306, 59);
            lblSofortmitgliedschaftInfo.TabIndex = 132;
            lblSofortmitgliedschaftInfo.Text = "Die allgemeinen Sofortmitgliedschaft - Rechte können nur in der BRILEBEX zugeordnet werden.";
            // 
            // picSofortmitgliedschaftInfo
            // 
            picSofortmitgliedschaftInfo.Image = Properties.Resources.icon_info;
            picSofortmitgliedschaftInfo.Location = new Point(0, 3);
            picSofortmitgliedschaftInfo.Name = "picKontenplanverwaltung";
            picSofortmitgliedschaftInfo.Size = new Size(20, 20);
            picSofortmitgliedschaftInfo.SizeMode = PictureBoxSizeMode.Zoom;
            picSofortmitgliedschaftInfo.TabIndex = 133;
            picSofortmitgliedschaftInfo.TabStop = false;
            // 
            // pnlSofortmitgliedschaft
            // 
            pnlSofortmitgliedschaft.Controls.Add(lbSofortmitgliedschaftNichtAusgewaehlt);
            pnlSofortmitgliedschaft.Controls.Add(lblSofortmitgliedschaftNichtAusgewaehlt);
            pnlSofortmitgliedschaft.Controls.Add(lbSofortmitgliedschaft);
            pnlSofortmitgliedschaft.Controls.Add(cmdZumSofortmitgliedschaft_alle);
            pnlSofortmitgliedschaft.Controls.Add(lblSofortmitgliedschaftAuswahl);
            pnlSofortmitgliedschaft.Controls.Add(cmdZumSofortmitgliedschaft_ab);
            pnlSofortmitgliedschaft.Controls.Add(cmdZumSofortmitgliedschaft);
            pnlSofortmitgliedschaft.Controls.Add(cmdZumSofortmitgliedschaft_ab_alle);
            pnlSofortmitgliedschaft.Location = new Point(6, 16);
            pnlSofortmitgliedschaft.Name = "pnlSofortmitgliedschaft";
            pnlSofortmitgliedschaft.Size = new Size(344, 268);
            pnlSofortmitgliedschaft.TabIndex = 134;
            // 
            // frmBeitrittserklaerung
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = SystemColors.Window;
            ClientSize = new Size(773, 635);
            Controls.Add(grpSofortmitgliedschaft);
            Controls.Add(grpSMModul);
            Controls.Add(grpSchlagverteiler);
            Controls.Add(grpErfasser);
            Controls.Add(lblHinweisErfasser);
            Controls.Add(btnAbbrechen);
            Controls.Add(btnOK);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Name = "frmBeitrittserklaerung";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Beitrittserklärung - Ersteller";
            Load += new EventHandler(frm_Load);
            grpErfasser.ResumeLayout(false);
            grpErfasser.PerformLayout();
            grpSchlagverteiler.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pnlSchlagverteilerInfo).EndInit();
            pnlSchlagverteilerInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)picSchlagverteilerInfo).EndInit();
            ((System.ComponentModel.ISupportInitialize)pnlSchlagverteiler).EndInit();
            pnlSchlagverteiler.ResumeLayout(false);
            pnlSchlagverteiler.PerformLayout();
            grpSMModul.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pnlSMModulInfo).EndInit();
            pnlSMModulInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)picSMModulInfo).EndInit();
            ((System.ComponentModel.ISupportInitialize)pnlSMModul).EndInit();
            pnlSMModul.ResumeLayout(false);
            pnlSMModul.PerformLayout();
            grpSofortmitgliedschaft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pnlSofortmitgliedschaftInfo).EndInit();
            pnlSofortmitgliedschaftInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)picSofortmitgliedschaftInfo).EndInit();
            ((System.ComponentModel.ISupportInitialize)pnlSofortmitgliedschaft).EndInit();
            pnlSofortmitgliedschaft.ResumeLayout(false);
            pnlSofortmitgliedschaft.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only managed cleanup runs on the disposing path. components can stay null when the
            // designer registered no components.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base Form disposal always runs last, whether or not components existed.
            base.Dispose(disposing);
        }
        #endregion
    }
}
