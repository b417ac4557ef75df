/*
 * Shows one company's contacts in a docked overview control, with menu items to add, edit, refresh
 * and open contact lists. The constructor wires three callbacks into the overview: a loader that
 * runs a KontaktartenWorkflow for IDFirma, a handler for row changes that refreshes the menu
 * state, and an opener that shows or reuses a frmKontakt window. On Load, the form runs an
 * assignment workflow, applies role-based permissions, reads the data and sets the edit item's
 * state, in that order. Moving the window clears the pinned flag unless PinStateChangeIntern is
 * set.
 */
using System;
using lanneno.Data.Entities.Kontakt;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls;
using Verwaltung.Classes.DSGVO;
using Verwaltung.Formulare.Kontakte;
using Verwaltung.Properties;

namespace Verwaltung.Formulare
{
    public class frmKontakte : Form
    {
        /// <summary>
        /// Company window given by the constructor and passed by reference to each contact list
        /// this form opens.
        /// </summary>
        private frmFirma _frmFirma;
        /// <summary>
        /// Most recent contact window opened from here, kept so its save-and-close subscription can
        /// be removed when this form closes.
        /// </summary>
        private frmKontakt _frmKontakt;
        private bool _isPinned;
        private IContainer components;
        private MenuStrip menuStrip;
        private ToolStripMenuItem menuNeu;
        private ToolStripMenuItem menuBearbeiten;
        private ToolStripMenuItem menuAktualisieren;
        private ToolStripMenuItem menuAnsicht;
        private ToolStripMenuItem menuPin;
        private ToolStripMenuItem menuListe1;
        private ToolStripMenuItem menuListe2;
        private ToolStripMenuItem menuListe3;
        private ToolStripMenuItem menuListe4;
        private KontaktUebersichtControl kontaktUebersicht;

        public event EventHandler<bool> PinStateChanged;

        public long IDFirma { get; set; }

        /// <summary>
        /// Every assignment, even of the same value, notifies PinStateChanged subscribers before
        /// relabeling the pin menu item.
        /// </summary>
        public bool IsPinned
        {
            get
            {
                return this._isPinned;
            }
            set
            {
                this._isPinned = value;
                EventHandler<bool> pinStateChanged = this.PinStateChanged;
                if (pinStateChanged != null)
                {
                    pinStateChanged(this, value);
                }
                this.UpdatePinText();
            }
        }

        /// <summary>
        /// While true, moves of the window leave IsPinned unchanged.
        /// </summary>
        public bool PinStateChangeIntern { get; set; }

        public frmKontakte(long idFirma, frmFirma frmFirma)
        {
            InitializeComponent();
            // No outside subscriber can exist yet, so this assignment only sets the pin item's
            // label.
            this.IsPinned = true;
            this.IDFirma = idFirma;
            this._frmFirma = frmFirma;
            // The delegate reads IDFirma each time it is called, so a later IDFirma change affects
            // the next load.
            this.kontaktUebersicht.Kontakte = new Func<List<KontaktView>>(this.GetKontakte);
            this.kontaktUebersicht.SelectedRowChanged += this.kontaktUebersicht_SelectedRowChanged;
            // OpenKontakt treats a null KontaktView as a new contact.
            this.kontaktUebersicht.KontaktForm = delegate(KontaktView p)
            {
                this.OpenKontakt(p);
            };
        }

        /// <summary>
        /// This constructor leaves IDFirma at 0, _frmFirma null and no overview callbacks set, so
        /// FirmaVorhanden blocks add and edit.
        /// </summary>
        public frmKontakte()
        {
            InitializeComponent();
        }

        private void frmKontakte_Load(object a, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // The workflow key is a fixed text followed by this form's Name, scoped to the current
            // company.
            new ZuordnungElementeWorkflow(HiddenStrings.HiddenText.Get(-2072176621 ^ -2072750327) + base.Name, this.IDFirma).StartWorkflow(this);
            this.SetBerechtigungen();
            this.ReadData();
            this.UpdateMenuState();
        }

        private void frmKontakte_KeyDown(object a, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                // Setting DialogResult closes the form only when it was shown modally; KeyPreview
                // lets Escape reach this handler even when a child control has focus.
                base.DialogResult = DialogResult.Cancel;
            }
        }

        private void frmKontakte_FormClosed(object a, FormClosedEventArgs e)
        {
            // Only the last window opened here is held, so only its subscription is removed.
            if (this._frmKontakt != null)
            {
                this._frmKontakt.ChangesSavedAndWindowClosed -= this.menuAktualisieren_Click;
            }
            this.kontaktUebersicht.SelectedRowChanged -= this.kontaktUebersicht_SelectedRowChanged;
        }

        private void frmKontakte_Move(object a, EventArgs e)
        {
            // Any move, including a user drag, unpins the window unless the move is flagged as
            // internal.
            if (!this.PinStateChangeIntern)
            {
                this.IsPinned = false;
            }
        }

        private void menuNeu_Click(object a, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Add and edit need a company id; with IDFirma 0 a warning is shown and nothing opens.
            if (this.FirmaVorhanden())
            {
                this.kontaktUebersicht.Add();
            }
        }

        private void menuBearbeiten_Click(object a, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (this.FirmaVorhanden())
            {
                this.kontaktUebersicht.Edit();
            }
        }

        private void menuAktualisieren_Click(object a, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            this.ReadData();
        }

        private void menuPin_Click(object a, EventArgs e)
        {
            this.IsPinned = !this.IsPinned;
        }

        private void menuListe1_Click(object a, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            this.OpenKontaktListe(1);
        }

        private void menuListe2_Click(object a, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            this.OpenKontaktListe(2);
        }

        private void menuListe3_Click(object a, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            this.OpenKontaktListe(3);
        }

        private void menuListe4_Click(object a, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            this.OpenKontaktListe(4);
        }

        private void kontaktUebersicht_SelectedRowChanged(object a, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            this.UpdateMenuState();
        }

        private void SetBerechtigungen()
        {
            // Creating contacts needs the qualification check for this company and role, and is
            // blocked for role values 24 and 10. Example: a permitted role 10 gives flag true and
            // flag3 true, so menuNeu stays disabled and so does the first list.
            bool flag = lanneno.Qualifizierung.QualifizierungManager.KontaktErlaubt(this.IDFirma, (global::enumUserGroups)Verwaltung.SitzungsWerte.GetRolle());
            bool flag2 = Verwaltung.SitzungsWerte.GetRolle() == 24;
            bool flag3 = Verwaltung.SitzungsWerte.GetRolle() == 10;
            this.menuNeu.Enabled = (flag && !flag2 && !flag3);
            this.menuListe1.Enabled = !flag3;
        }

        private bool FirmaVorhanden()
        {
            if (this.IDFirma == 0L)
            {
                lanneno.Manager.MessageBoxLanneno.ShowExclamationMessage(HiddenStrings.HiddenText.Get(unchecked(1455473089 + 1010079440) ^ -1828972637));
                return false;
            }
            return true;
        }

        public void ReadData()
        {
            // ReadData is public and may be called on a closed form; a disposed form skips the
            // reload.
            if (base.IsDisposed)
            {
                return;
            }
            this.kontaktUebersicht.ReadData();
            // Re-evaluated after reloading so that the edit item follows the overview's selection.
            this.UpdateMenuState();
        }

        private void UpdateMenuState()
        {
            // Edit is enabled only while the overview reports a selected row; the designer starts
            // it disabled.
            this.menuBearbeiten.Enabled = this.kontaktUebersicht.RowIsSelected;
        }

        private void UpdatePinText()
        {
            this.menuPin.Text = (this._isPinned ? HiddenStrings.HiddenText.Get(-2097144854 ^ -2096542738) : HiddenStrings.HiddenText.Get(31808419 ^ 32248899));
        }

        private void OpenKontaktListe(int art)
        {
            // Each call opens a new list window under the same MDI parent, with art carrying the
            // menu's list number 1 to 4.
            frmKontaktListe frmKontaktListe = new frmKontaktListe
            {
                MdiParent = base.MdiParent
            };
            frmKontaktListe.InitForm(this.IDFirma, art, ref this._frmFirma, "", false);
            frmKontaktListe.Show();
        }

        private void OpenKontakt(KontaktView p)
        {
            // Looks up an already open window for this contact id, using 0 for a new contact; the
            // cast requires a frmKontakt or null.
            Form form = KontaktFormManager.IsFirmaKontaktAlreadyOpen((p != null) ? p.ID : 0L);
            this._frmKontakt = (frmKontakt)form;
            // A missing or disposed window is replaced, and only the new one subscribes, so its
            // save-and-close reloads this overview; a reused window keeps the handlers it already
            // has.
            if (this._frmKontakt == null || this._frmKontakt.IsDisposed)
            {
                this._frmKontakt = new frmKontakt
                {
                    MdiParent = base.MdiParent
                };
                this._frmKontakt.ChangesSavedAndWindowClosed += this.menuAktualisieren_Click;
            }
            // A new contact is initialised with a fixed text, and an existing one with its id as a
            // string.
            this._frmKontakt.InitForm(this.IDFirma, (p == null) ? HiddenStrings.HiddenText.Get(1109765375 << 6 ^ -1989431178) : p.ID.ToString());
            this._frmKontakt.Show();
            this._frmKontakt.BringToFront();
        }

        private List<KontaktView> GetKontakte()
        {
            // A fresh workflow is built on each load, so every load uses the current IDFirma.
            KontaktartenWorkflow kontaktartenWorkflow = new KontaktartenWorkflow(this.IDFirma);
            return kontaktartenWorkflow.StartWorkflowKontakte();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the overview fills the area below the 24-pixel menu, the edit item
        /// starts disabled, and KeyPreview sends keys to frmKontakte_KeyDown.
        /// </summary>
        private void InitializeComponent()
        {
            this.menuStrip = new MenuStrip();
            this.menuNeu = new ToolStripMenuItem();
            this.menuBearbeiten = new ToolStripMenuItem();
            this.menuAktualisieren = new ToolStripMenuItem();
            this.menuAnsicht = new ToolStripMenuItem();
            this.menuListe1 = new ToolStripMenuItem();
            this.menuListe2 = new ToolStripMenuItem();
            this.menuListe3 = new ToolStripMenuItem();
            this.menuListe4 = new ToolStripMenuItem();
            this.menuPin = new ToolStripMenuItem();
            this.kontaktUebersicht = new KontaktUebersichtControl();
            this.menuStrip.SuspendLayout();
            base.SuspendLayout();
            this.menuStrip.BackColor = Color.White;
            this.menuStrip.Items.AddRange(new ToolStripItem[]
            {
                this.menuNeu,
                this.menuBearbeiten,
                this.menuAktualisieren,
                this.menuAnsicht,
                this.menuPin
            });
            this.menuStrip.Location = new Point(0, 0);
            this.menuStrip.Name = HiddenStrings.HiddenText.Get(-62938002 ^ -62935052);
            this.menuStrip.Size = new Size(565, 24);
            this.menuStrip.TabIndex = 2;
            this.menuStrip.Text = HiddenStrings.HiddenText.Get(2063573671 ^ 2063575319);
            this.menuNeu.Image = Resources.icon_add;
            this.menuNeu.MergeAction = MergeAction.Remove;
            this.menuNeu.Name = HiddenStrings.HiddenText.Get(967810959 << 4 ^ -1694895304);
            this.menuNeu.Size = new Size(57, 20);
            this.menuNeu.Text = HiddenStrings.HiddenText.Get(2064226405 ^ 2064225169);
            this.menuNeu.Click += this.menuNeu_Click;
            this.menuBearbeiten.Enabled = false;
            this.menuBearbeiten.Image = Resources.icon_edit;
            this.menuBearbeiten.MergeAction = MergeAction.Remove;
            this.menuBearbeiten.Name = HiddenStrings.HiddenText.Get(1952683120 ^ 1952685966);
            this.menuBearbeiten.Size = new Size(91, 20);
            this.menuBearbeiten.Text = HiddenStrings.HiddenText.Get(1566264572 ^ 1566261444);
            this.menuBearbeiten.Click += this.menuBearbeiten_Click;
            this.menuAktualisieren.Image = Resources.icon_refresh;
            this.menuAktualisieren.MergeAction = MergeAction.Remove;
            this.menuAktualisieren.Name = HiddenStrings.HiddenText.Get(2064226405 ^ 2064225523);
            this.menuAktualisieren.Size = new Size(103, 20);
            this.menuAktualisieren.Text = HiddenStrings.HiddenText.Get(837374775 ^ 837378017);
            this.menuAktualisieren.Click += this.menuAktualisieren_Click;
            this.menuAnsicht.DropDownItems.AddRange(new ToolStripItem[]
            {
                this.menuListe1,
                this.menuListe2,
                this.menuListe3,
                this.menuListe4
            });
            this.menuAnsicht.Image = Resources.icon_view;
            this.menuAnsicht.MergeAction = MergeAction.Remove;
            this.menuAnsicht.Name = HiddenStrings.HiddenText.Get(unchecked(-(-512803964)) ^ 513381460);
            this.menuAnsicht.Size = new Size(88, 20);
            this.menuAnsicht.Text = HiddenStrings.HiddenText.Get(967810959 << 4 ^ -1695504240);
            this.menuListe1.Name = HiddenStrings.HiddenText.Get(~523308686 ^ -523788025);
            this.menuListe1.Size = new Size(205, 22);
            this.menuListe1.Text = HiddenStrings.HiddenText.Get(unchecked(-(558261242)) ^ -558783948);
            this.menuListe1.Click += this.menuListe1_Click;
            this.menuListe2.Name = HiddenStrings.HiddenText.Get(-1901846550 ^ 901357267 ^ -1156263529);
            this.menuListe2.Size = new Size(205, 22);
            this.menuListe2.Text = HiddenStrings.HiddenText.Get(2063573671 ^ 2063004239);
            this.menuListe2.Click += this.menuListe2_Click;
            this.menuListe3.Name = HiddenStrings.HiddenText.Get(1109765375 << 6 ^ -1990037824);
            this.menuListe3.Size = new Size(205, 22);
            this.menuListe3.Text = HiddenStrings.HiddenText.Get(-1684691351 ^ -1684211929);
            this.menuListe3.Click += this.menuListe3_Click;
            this.menuListe4.Name = HiddenStrings.HiddenText.Get(-1087720601 ^ 2133770477 ^ -1073320010);
            this.menuListe4.Size = new Size(205, 22);
            this.menuListe4.Text = HiddenStrings.HiddenText.Get(1617237723 ^ 1617365683);
            this.menuListe4.Click += this.menuListe4_Click;
            this.menuPin.Image = Resources.icon_pin;
            this.menuPin.MergeAction = MergeAction.Remove;
            this.menuPin.Name = HiddenStrings.HiddenText.Get(2088647615 ^ 2088200901);
            this.menuPin.Size = new Size(128, 20);
            this.menuPin.Text = HiddenStrings.HiddenText.Get(~905709725 ^ -905271450);
            this.menuPin.Click += this.menuPin_Click;
            this.kontaktUebersicht.BackColor = SystemColors.Window;
            this.kontaktUebersicht.Dock = DockStyle.Fill;
            this.kontaktUebersicht.Kontakte = null;
            this.kontaktUebersicht.KontaktForm = null;
            this.kontaktUebersicht.Location = new Point(0, 24);
            this.kontaktUebersicht.Name = HiddenStrings.HiddenText.Get(2042886799 ^ 2043325225);
            this.kontaktUebersicht.RowIsSelected = false;
            this.kontaktUebersicht.Size = new Size(565, 256);
            this.kontaktUebersicht.TabIndex = 3;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(565, 280);
            base.Controls.Add(this.kontaktUebersicht);
            base.Controls.Add(this.menuStrip);
            base.KeyPreview = true;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = HiddenStrings.HiddenText.Get(798900912 ^ 798430058);
            base.ShowIcon = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = HiddenStrings.HiddenText.Get(-1704267490 ^ -1704258206);
            base.FormClosed += this.frmKontakte_FormClosed;
            base.Load += this.frmKontakte_Load;
            base.KeyDown += this.frmKontakte_KeyDown;
            base.Move += this.frmKontakte_Move;
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
