/*
 * Edits a sales stamp object through four code fields (GL, RL, RD, VD) and a read-only SG field,
 * all bound to the object's properties. Init assigns the stamp through the _rStempel setter, which
 * first detaches bindings and the PropertyChanged listener from the previous stamp, then binds the
 * new one and validates all children. On each PropertyChanged of the stamp, the listener resets
 * GueltigVon to the date cached from clsStempelGueltigkeit, strips disallowed characters from the
 * matching text box and writes the cleaned text back. Visible, editable boxes holding invalid
 * numbers are colored and cancel their Validating event, the "..." buttons open or focus a shared
 * list form, and tooltips show the looked-up name.
 */
namespace Verwaltung.Classes.LannenoControls.Specialized
{
    using lanneno;
    using lanneno.Extensions;
    using Microsoft.Extensions.Logging;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using Verwaltung.Classes.userRights;

    public class ctlVertriebsstempelEditor : UserControl
    {
        public ctlVertriebsstempelEditor()
        {
            // InitializeComponent must run before setupToolTips, because toolTip and the text
            // boxes are created there.
            InitializeComponent();
            setupToolTips();
            // In the designer no logger is created, so _logger stays null there; it is read only
            // in the catch block of SetToolTipToVpName.
            if (!this.IsDesignMode())
            {
                _logger = ServiceFactory.LoggerFactory.CreateLogger<ctlVertriebsstempelEditor>();
            }
        }
        /// <summary>
        /// The assignment goes through the _rStempel setter, which rebinds all text boxes to
        /// prmStempel; passing null leaves the boxes unbound, and the check then reports every box
        /// as valid.
        /// </summary>
        public void Init(ref clsVertriebsStempel.clsStempel prmStempel)
        {
            validFrom_get();
            _rStempel = prmStempel;
        }
        public void SetGLFieldUserRights(enumBasicUserRights userRights)
        {
            clsBasicUserRights.setRigths(this.txtGL, userRights);
        }
        public void SetRDFieldUserRights(enumBasicUserRights userRights)
        {
            clsBasicUserRights.setRigths(this.txtRD, userRights);
        }
        public void SetRLFieldUserRights(enumBasicUserRights userRights)
        {
            clsBasicUserRights.setRigths(this.txtRL, userRights);
        }
        /// <summary>
        /// Applies one rights value to the four code boxes; txtSG is not touched and stays
        /// read-only as set in the designer.
        /// </summary>
        public void setTextBoxUserRights(enumBasicUserRights userRights)
        {
            SetGLFieldUserRights(userRights);
            SetRDFieldUserRights(userRights);
            SetVDFieldUserRights(userRights);
            SetRLFieldUserRights(userRights);
        }

        public void SetVDFieldUserRights(enumBasicUserRights userRights)
        {
            clsBasicUserRights.setRigths(this.txtVD, userRights);
        }

        /// <summary>
        /// Removes every character except ASCII letters, digits, hyphen and slash, e.g. "12 34.5"
        /// becomes "12345"; Text is reassigned only when it changed, so an unchanged box raises no
        /// further text change before the check recolors it.
        /// </summary>
        internal void cleanCustomNummber(TextBox tb)
        {
            var tmp =System.Text.RegularExpressions.Regex.Replace(tb.Text, "[^a-zA-Z0-9\x2d/]", "");
            if (tb.Text != tmp)
            {
                tb.Text = tmp;
            }
            cleanCustomNummber_check(tb);
        }

        /// <summary>
        /// Caches the validity date from a new clsStempelGueltigkeit; _BindingListener later forces
        /// this value onto the stamp.
        /// </summary>
        internal void validFrom_get()
        {
            var gueltigkeit = new clsStempelGueltigkeit();
            _lastStempelGueltigVon = gueltigkeit.getGueltigVon();
        }

        /// <summary>
        /// Returns true as soon as the control or any ancestor is hidden, and false once an
        /// all-visible chain reaches a control without a parent; e.g. a box inside a hidden panel
        /// yields true, a box on a shown form yields false.
        /// </summary>
        internal bool validFormControl(Control ctl)
        {
            if (!ctl.Visible) return true; // connect to Invisible as Optional
            if (ctl.Parent == null) return false; // not connected
            return (validFormControl(ctl.Parent)); // Recurse
        }
        /// <summary>
        /// Returns true without checking when no stamp is bound, the box is hidden, or it is
        /// read-only or disabled; the designer starts the four boxes disabled and read-only, so
        /// they pass until their state changes. Otherwise clsVPHelper.isValidVpNummer decides, and
        /// the background becomes LightCoral for invalid text and the window color for valid text.
        /// </summary>
        internal bool cleanCustomNummber_check(TextBox tb)
        {
            if (_rStempel == null) return true;
            if (validFormControl(tb)) return true;
            if (tb.ReadOnly || !tb.Enabled) return true;

            var isValid = clsVPHelper.isValidVpNummer(tb.Text);
            tb.BackColor = isValid ? (tb.ReadOnly ? SystemColors.Control : SystemColors.Window) : Color.LightCoral;

            return isValid;
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            grpVertriebsstempel = new GroupBox();
            lblGueltigAb = new Label();
            btnVD = new Button();
            lblGL = new Label();
            lblVD = new Label();
            btnRD = new Button();
            lblRD = new Label();
            lblRL = new Label();
            btnRL = new Button();
            btnGL = new Button();
            toolTip = new ToolTip(components);
            txtSG = new LannenoTextBox();
            txtVD = new LannenoTextBox();
            txtGL = new LannenoTextBox();
            txtRD = new LannenoTextBox();
            txtRL = new LannenoTextBox();
            grpVertriebsstempel.SuspendLayout();
            SuspendLayout();

            grpVertriebsstempel.AutoSize = true;
            grpVertriebsstempel.Controls.Add(this.lblGueltigAb);
            grpVertriebsstempel.Controls.Add(this.btnVD);
            grpVertriebsstempel.Controls.Add(this.txtSG);
            grpVertriebsstempel.Controls.Add(this.lblGL);
            grpVertriebsstempel.Controls.Add(this.lblVD);
            grpVertriebsstempel.Controls.Add(this.btnRD);
            grpVertriebsstempel.Controls.Add(this.txtVD);
            grpVertriebsstempel.Controls.Add(this.lblRD);
            grpVertriebsstempel.Controls.Add(this.txtGL);
            grpVertriebsstempel.Controls.Add(this.txtRD);
            grpVertriebsstempel.Controls.Add(this.lblRL);
            grpVertriebsstempel.Controls.Add(this.btnRL);
            grpVertriebsstempel.Controls.Add(this.btnGL);
            grpVertriebsstempel.Controls.Add(this.txtRL);
            grpVertriebsstempel.Dock = DockStyle.Top;
            grpVertriebsstempel.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
            grpVertriebsstempel.Location = new Point(0, 0);
            grpVertriebsstempel.Name = "grpVertriebsstempel";
            grpVertriebsstempel.Padding = new Padding(3, 5, 3, 0);
            grpVertriebsstempel.Size = new Size(540, 66);
            grpVertriebsstempel.TabIndex = 181;
            grpVertriebsstempel.TabStop = false;
            grpVertriebsstempel.Text = "Vertriebsstempel";

            lblGueltigAb.AutoSize = true;
            lblGueltigAb.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblGueltigAb.Location = new Point(444, 14);
            lblGueltigAb.Name = "lblGueltigAb";
            lblGueltigAb.Size = new Size(41, 14);
            lblGueltigAb.TabIndex = 176;
            lblGueltigAb.Text = "gültig ab";

            btnVD.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnVD.Location = new Point(417, 27);
            btnVD.Name = "btnVD";
            btnVD.Size = new Size(24, 22);
            btnVD.TabIndex = 175;
            btnVD.Text = "...";
            btnVD.UseVisualStyleBackColor = true;
            btnVD.Click += new EventHandler(btnVD_Click);

            lblGL.AutoSize = true;
            lblGL.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblGL.Location = new Point(6, 14);
            lblGL.Name = "lblGL";
            lblGL.Size = new Size(22, 14);
            lblGL.TabIndex = 2;
            lblGL.Text = "GL";

            lblVD.AutoSize = true;
            lblVD.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblVD.Location = new Point(335, 14);
            lblVD.Name = "lblVD";
            lblVD.Size = new Size(22, 14);
            lblVD.TabIndex = 7;
            lblVD.Text = "VD";

            btnRD.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnRD.Location = new Point(308, 27);
            btnRD.Name = "btnRD";
            btnRD.Size = new Size(24, 22);
            btnRD.TabIndex = 174;
            btnRD.Text = "...";
            btnRD.UseVisualStyleBackColor = true;
            btnRD.Click += new EventHandler(btnRD_Click);

            lblRD.AutoSize = true;
            lblRD.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblRD.Location = new Point(226, 14);
            lblRD.Name = "lblRD";
            lblRD.Size = new Size(21, 14);
            lblRD.TabIndex = 162;
            lblRD.Text = "RD";

            lblRL.AutoSize = true;
            lblRL.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblRL.Location = new Point(116, 14);
            lblRL.Name = "lblRL";
            lblRL.Size = new Size(21, 14);
            lblRL.TabIndex = 141;
            lblRL.Text = "RL";

            btnRL.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnRL.Location = new Point(198, 27);
            btnRL.Name = "btnRL";
            btnRL.Size = new Size(24, 22);
            btnRL.TabIndex = 4;
            btnRL.Text = "...";
            btnRL.UseVisualStyleBackColor = true;
            btnRL.Click += new EventHandler(btnRL_Click);

            btnGL.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnGL.Location = new Point(88, 28);
            btnGL.Name = "btnGL";
            btnGL.Size = new Size(24, 22);
            btnGL.TabIndex = 1;
            btnGL.Text = "...";
            btnGL.UseVisualStyleBackColor = true;
            btnGL.Click += new EventHandler(btnGL_Click);

            toolTip.AutoPopDelay = 3000;
            toolTip.InitialDelay = 500;
            toolTip.ReshowDelay = 100;
            toolTip.Popup += new PopupEventHandler(toolTip_Popup);

            txtSG.EvaluationType = null;
            txtSG.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtSG.Location = new Point(447, 28);
            txtSG.Name = "txtSG";
            txtSG.ReadOnly = true;
            txtSG.Required = false;
            txtSG.SetToolTip = "";
            txtSG.Size = new Size(80, 20);
            txtSG.TabIndex = 177;

            txtVD.Enabled = false;
            txtVD.EvaluationType = null;
            txtVD.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            txtVD.Location = new Point(337, 28);
            txtVD.Name = "txtVD";
            txtVD.ReadOnly = true;
            txtVD.Required = false;
            txtVD.SetToolTip = "";
            txtVD.Size = new Size(80, 20);
            txtVD.TabIndex = 8;
            txtVD.Validating += new System.ComponentModel.CancelEventHandler(txtVD_Validating);

            txtGL.Enabled = false;
            txtGL.EvaluationType = null;
            txtGL.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            txtGL.Location = new Point(8, 28);
            txtGL.Name = "txtGL";
            txtGL.ReadOnly = true;
            txtGL.Required = false;
            txtGL.SetToolTip = "";
            txtGL.Size = new Size(80, 20);
            txtGL.TabIndex = 0;
            txtGL.Validating += new System.ComponentModel.CancelEventHandler(txtGL_Validating);

            txtRD.Enabled = false;
            txtRD.EvaluationType = null;
            txtRD.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            txtRD.Location = new Point(228, 28);
            txtRD.Name = "txtRD";
            txtRD.ReadOnly = true;
            txtRD.Required = false;
            txtRD.SetToolTip = "";
            txtRD.Size = new Size(80, 20);
            txtRD.TabIndex = 6;
            txtRD.Validating += new System.ComponentModel.CancelEventHandler(txtRD_Validating);

            txtRL.Enabled = false;
            txtRL.EvaluationType = null;
            txtRL.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            txtRL.Location = new Point(118, 28);
            txtRL.Name = "txtRL";
            txtRL.ReadOnly = true;
            txtRL.Required = false;
            txtRL.SetToolTip = "";
            txtRL.Size = new Size(80, 20);
            txtRL.TabIndex = 3;
            txtRL.Validating += new System.ComponentModel.CancelEventHandler(txtRL_Validating);

            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            AutoValidate = AutoValidate.EnableAllowFocusChange;
            Controls.Add(this.grpVertriebsstempel);
            MinimumSize = new Size(480, 0);
            Name = "ctlVertriebsstempelEditor";
            Size = new Size(540, 66);
            grpVertriebsstempel.ResumeLayout(false);
            grpVertriebsstempel.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        private readonly ILogger _logger;
        /// <summary>
        /// Runs for every PropertyChanged of the bound stamp, not only the four code fields: first
        /// a GueltigVon that differs from the cached date is reset to it, then for GL, RD, RL or VD
        /// the box text is cleaned and written back to that property. Other property names only
        /// trigger the date reset.
        /// </summary>
        void _BindingListener(object a, PropertyChangedEventArgs b)
        {
            if (_rStempel != null && _rStempel.GueltigVon != _lastStempelGueltigVon)
            {
                _rStempel.GueltigVon = _lastStempelGueltigVon;
            }
            switch (b.PropertyName)
            {
                case "GL":
                    cleanCustomNummber(txtGL);
                    _rStempel.GL = txtGL.Text;
                    break;
                case "RD":
                    cleanCustomNummber(txtRD);
                    _rStempel.RD = txtRD.Text;
                    break;
                case "RL":
                    cleanCustomNummber(txtRL);
                    _rStempel.RL = txtRL.Text;
                    break;
                case "VD":
                    cleanCustomNummber(txtVD);
                    _rStempel.VD = txtVD.Text;
                    break;
            }
        }
        /// <summary>
        /// An already open frmADMListe is only brought forward and does not receive valueToSearch;
        /// only a newly created list gets the search text, together with a fresh frmFirma passed by
        /// reference.
        /// </summary>
        void openVertreterListe(string valueToSearch)
        {
            frmADMListe theFormADMListe = null;

            theFormADMListe = (frmADMListe)LANNENO.UI.Winforms.Manager.MdiManager.IsFormAlreadyOpen(typeof(frmADMListe));
            if (theFormADMListe == null)
            {
                var theForm = new frmFirma();

                theFormADMListe = new frmADMListe();
                theFormADMListe.InitForm(ref theForm, 2, 8, valueToSearch, "");
                theFormADMListe.Show();
            }
            else
            {
                theFormADMListe.Select();
            }
        }

        void btnGL_Click(object a, EventArgs b)
        {
            openVertreterListe(txtGL.Text);
        }

        void btnRD_Click(object a, EventArgs b)
        {
            openVertreterListe(txtRD.Text);
        }

        void btnRL_Click(object a, EventArgs b)
        {
            openVertreterListe(txtRL.Text);
        }

        void btnVD_Click(object a, EventArgs b)
        {
            openVertreterListe(txtVD.Text);
        }

        /// <summary>
        /// Shows a wait cursor during the lookup. A blank ID leaves the title empty; a failed
        /// lookup is logged and, like an empty result, yields the placeholder title.
        /// </summary>
        void SetToolTipToVpName(string UserID)
        {
            Cursor = Cursors.WaitCursor;
            var ToolTipTitle = "";
            if (UserID.Trim() != "")
            {
                try
                {
                    ToolTipTitle = clsVPHelper.getFirstLastName(UserID);
                }
                catch (Exception ex)
                {
                    _logger.LogError(ex, "Exception: [{className}] [{methodName}] [{exceptionMessage}]", nameof(ctlVertriebsstempelEditor), nameof(SetToolTipToVpName), ex.Message);
                }

                if (ToolTipTitle == "")
                    ToolTipTitle = "<Vertreter existiert nicht mehr>";
            }
            toolTip.ToolTipTitle = ToolTipTitle;
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Sets the title just before each tooltip shows, from the hovered box's current text;
        /// txtSG has no case, so its popup keeps the title set by the previous popup.
        /// </summary>
        void toolTip_Popup(object a, PopupEventArgs b)
        {
            switch (b.AssociatedControl.Name)
            {
                case "txtGL":
                    SetToolTipToVpName(txtGL.Text);
                    break;
                case "txtRD":
                    SetToolTipToVpName(txtRD.Text);
                    break;
                case "txtRL":
                    SetToolTipToVpName(txtRL.Text);
                    break;
                case "txtVD":
                    SetToolTipToVpName(txtVD.Text);
                    break;
            }
        }

        /// <summary>
        /// A failed check cancels Validating; with AutoValidate.EnableAllowFocusChange set on this
        /// control, focus may still move away from the box.
        /// </summary>
        void txtGL_Validating(object a, CancelEventArgs b)
        {
            b.Cancel = !cleanCustomNummber_check(txtGL);
        }

        void txtRD_Validating(object a, CancelEventArgs b)
        {
            b.Cancel = !cleanCustomNummber_check(txtRD);
        }

        void txtRL_Validating(object a, CancelEventArgs b)
        {
            b.Cancel = !cleanCustomNummber_check(txtRL);
        }

        void txtVD_Validating(object a, CancelEventArgs b)
        {
            b.Cancel = !cleanCustomNummber_check(txtVD);
        }

        /// <summary>
        /// Detaches the listener from the current stamp and clears the bindings of all five boxes;
        /// the setter calls it before replacing the stamp so the old one stops driving this
        /// control.
        /// </summary>
        void SetupBinding()
        {
            if (_rStempel != null)
            {
                _rStempel.PropertyChanged -= new PropertyChangedEventHandler(_BindingListener);
            }
            txtGL.DataBindings.Clear();
            txtRL.DataBindings.Clear();
            txtRD.DataBindings.Clear();
            txtVD.DataBindings.Clear();
            txtSG.DataBindings.Clear();
        }
        /// <summary>
        /// Calls SetupBinding first, so repeated calls do not add duplicate bindings or handlers.
        /// SG is bound with formatting, updates on validation, and uses an empty null value and
        /// format. ValidateChildren then colors boxes whose loaded values are invalid.
        /// </summary>
        void CreateBinding()
        {
            SetupBinding();
            if (_rStempel != null)
            {
                _rStempel.PropertyChanged += new PropertyChangedEventHandler(_BindingListener);
                txtGL.DataBindings.Add("Text", _rStempel, "GL");
                txtRL.DataBindings.Add("Text", _rStempel, "RL");
                txtRD.DataBindings.Add("Text", _rStempel, "RD");
                txtVD.DataBindings.Add("Text", _rStempel, "VD");
                txtSG.DataBindings.Add("Text", _rStempel, "SG", true, DataSourceUpdateMode.OnValidation, "", "");
                this.ValidateChildren();
            }
        }
        void setupToolTips()
        {
            toolTip.SetToolTip(txtSG, "Stempelgeber");
            toolTip.SetToolTip(txtRD, "Restricted Distribution: zusätzlicher Verkauf nur nach Rücksprache");
            toolTip.SetToolTip(txtGL, "Verkaufsgebiet: geografische Nutzung der Marke");
            toolTip.SetToolTip(txtVD, "Vertrieb durch: Abweichende Lieferkette in den Verkauf");
            toolTip.SetToolTip(txtRL, "Rechtsvorbehalt");
        }

        /// <summary>
        /// Validity date cached by validFrom_get and pinned onto the stamp by _BindingListener.
        /// </summary>
        DateTime _lastStempelGueltigVon;

        private clsVertriebsStempel.clsStempel _privateRStempel;

        /// <summary>
        /// Order matters: SetupBinding must run while the field still holds the old stamp, or the
        /// old stamp's handler stays subscribed; CreateBinding then works on the new value.
        /// </summary>
        private clsVertriebsStempel.clsStempel _rStempel
        {
            get { return _privateRStempel; }
            set
            {
                validFrom_get();
                SetupBinding();
                _privateRStempel = value;
                CreateBinding();
            }
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private IContainer components;
        private GroupBox grpVertriebsstempel;
        private Button btnVD;
        private Label lblGL;
        private Label lblVD;
        private Button btnRD;
        public LannenoTextBox txtVD;
        private Label lblRD;
        public LannenoTextBox txtGL;
        public LannenoTextBox txtRD;
        private Label lblRL;
        private Button btnRL;
        private Button btnGL;
        public LannenoTextBox txtRL;
        private Label lblGueltigAb;
        private LannenoTextBox txtSG;
        private ToolTip toolTip;
    }
}
