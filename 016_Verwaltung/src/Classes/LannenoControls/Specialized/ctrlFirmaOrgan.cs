/*
 * Displays one clsOrgan in a user control and writes text edits back to it. Assigning Data fills
 * the text boxes, the two combo boxes and the date picker. Leaving a text box or the picker runs
 * txt_Leave, which compares the boxes with Data; on any difference it copies them over, sets
 * Data.Changed and raises this control's DataChangedEvent. A blank custom format on the picker
 * stands for a missing birth date; the X button sets it and any value change clears it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Verwaltung.Classes.LannenoControls.Specialized
{
    public class ctrlFirmaOrgan : UserControl
    {
        /// <summary>
        /// The setter stores the box in both fields, so later Data assignments write SelectedValue
        /// into it; until then the getter returns the separate instance created in the constructor.
        /// </summary>
        public LannenoComboBox CboFunktionWerte
        {
            get => cboFunktion;
            set
            {
                cboFunktion = value;
                _cboFunktion = value;
            }
        }

        public LannenoComboBox CboAnredeWerte
        {
            get => cboAnrede;
            set
            {
                cboAnrede = value;
                _cboAnrede = value;
            }
        }

        public clsOrgan Data
        {
            get => _data;

            set
            {
                // data must not be null, because its fields are read straight away and a null
                // value throws NullReferenceException.
                _data = value;

                txtTitel.Text = _data.Titel;
                TxtTitelZusatz.Text = _data.TitelZusatz;
                txtVorname.Text = _data.Vorname;
                txtNachname.Text = _data.Nachname;
                // A null birth date gives an empty string here.
                txtGeburtsdatum.Text = _data.Geburtsdatum.ToString();

                _cboFunktion.SelectedValue = _data.Funktion;
                _cboAnrede.SelectedValue = _data.Anrede;

                // With a date, the picker gets a visible format and the stored value; without one,
                // a single-space format shows it blank.
                if (_data.Geburtsdatum != null)
                {
                    dtpGeburtsdatum.CustomFormat = "dd.MM.yyyy";
                    dtpGeburtsdatum.Format = DateTimePickerFormat.Custom;
                    dtpGeburtsdatum.Text = dtpGeburtsdatum.Value.ToShortDateString();
                    dtpGeburtsdatum.Value = _data.Geburtsdatum.Value;
                }
                else
                {
                    dtpGeburtsdatum.Format = DateTimePickerFormat.Custom;
                    dtpGeburtsdatum.CustomFormat = " ";
                }
            }
        }

        private clsOrgan _data;
        private EventHandler _dataChanged;
        private LannenoComboBox cboFunktion;
        private LannenoComboBox cboAnrede;

        public event EventHandler DataChangedEvent
        {
            add => _dataChanged += value;

            remove => _dataChanged -= value;
        }

        public ctrlFirmaOrgan(clsOrgan data)
        {
            InitializeComponent();

            // A placeholder gives Data an object to subscribe to; Data = data then replaces it.
            _data = new clsOrgan();

            cboFunktion = new LannenoComboBox();

            cboAnrede = new LannenoComboBox();

            Data.DataChangedEvent += OnDataChanged;

            dtpGeburtsdatum.CustomFormat = " ";

            Data = data;

            // Only direct TextBox children and the date picker are hooked, so the combo boxes
            // never trigger txt_Leave.
            foreach (var c in Controls)
            {
                if (c is TextBox || c is DateTimePicker)
                    ((Control)c).Leave += txt_Leave;
            }
        }

        protected virtual void OnDataChanged(object sender, EventArgs e)
        {
            var handler = _dataChanged;
            handler?.Invoke(this, e);
        }

        /// <summary>
        /// Only blanks the display; Data.Geburtsdatum is cleared when txt_Leave next runs.
        /// </summary>
        private void cmdDatum_Click(object sender, EventArgs e)
        {
            dtpGeburtsdatum.Format = DateTimePickerFormat.Custom;
            dtpGeburtsdatum.CustomFormat = " ";
        }


        /// <summary>
        /// Any new value makes the picker show a date again after the X button blanked it.
        /// </summary>
        private void dtpGeburtsdatum_ValueChanged(object sender, EventArgs e)
        {
            dtpGeburtsdatum.CustomFormat = "dd.MM.yyyy";
        }

        private void txt_Leave(object sender, EventArgs e)
        {
            // A blank picker stands for no birth date.
            DateTime? geburtsdatum = dtpGeburtsdatum.CustomFormat == " " ? (DateTime?)null : dtpGeburtsdatum.Value;
            // The four name fields and the birth date are compared.
            if (Data.Titel == txtTitel.Text
                && Data.TitelZusatz == TxtTitelZusatz.Text
                && Data.Vorname == txtVorname.Text
                && Data.Nachname == txtNachname.Text
                && Data.Geburtsdatum == geburtsdatum) return;

            // All four names and the date are copied together, even if only one differs; Funktion
            // and Anrede are not read back.
            Data.Titel = txtTitel.Text;
            Data.TitelZusatz = TxtTitelZusatz.Text;
            Data.Vorname = txtVorname.Text;
            Data.Nachname = txtNachname.Text;
            // Stores no date when the picker is blanked.
            Data.Geburtsdatum = geburtsdatum;
            // Setting Changed raises the clsOrgan event first, then this control raises its own.
            Data.Changed = true;
            OnDataChanged(this, new EventArgs());
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Designer generierter Code

        /// <summary>
        /// Both combo boxes are created disabled and as drop-down lists, and the picker starts
        /// blank with the single-space format.
        /// </summary>
        private void InitializeComponent()
        {
            TxtTitelZusatz = new TextBox();
            Label11 = new Label();
            Label12 = new Label();
            txtTitel = new TextBox();
            Label14 = new Label();
            txtVorname = new TextBox();
            Label15 = new Label();
            txtGeburtsdatum = new TextBox();
            txtNachname = new TextBox();
            Label17 = new Label();
            Label19 = new Label();
            Label26 = new Label();
            dtpGeburtsdatum = new DateTimePicker();
            cmdDatum = new Button();
            _cboAnrede = new LannenoComboBox();
            _cboFunktion = new LannenoComboBox();
            SuspendLayout();
            // 
            // TxtTitelZusatz
            // 
            TxtTitelZusatz.BackColor = Color.Khaki;
            TxtTitelZusatz.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            TxtTitelZusatz.ForeColor = Color.Black;
            TxtTitelZusatz.Location = new Point(83, 27);
            TxtTitelZusatz.MaxLength = 10;
            TxtTitelZusatz.Name = "TxtTitelZusatz";
            TxtTitelZusatz.Size = new Size(153, 21);
            TxtTitelZusatz.TabIndex = 102;
            // 
            // Label11
            // 
            Label11.AutoSize = true;
            Label11.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            Label11.ImeMode = ImeMode.NoControl;
            Label11.Location = new Point(3, 28);
            Label11.Margin = new Padding(3, 4, 3, 3);
            Label11.Name = "Label11";
            Label11.Size = new Size(71, 14);
            Label11.TabIndex = 105;
            Label11.Text = "Titel-Zusatz:";
            // 
            // Label12
            // 
            Label12.AutoSize = true;
            Label12.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            Label12.ImeMode = ImeMode.NoControl;
            Label12.Location = new Point(3, 4);
            Label12.Margin = new Padding(3, 4, 3, 3);
            Label12.Name = "Label12";
            Label12.Size = new Size(31, 14);
            Label12.TabIndex = 110;
            Label12.Text = "Titel:";
            // 
            // txtTitel
            // 
            txtTitel.BackColor = Color.Khaki;
            txtTitel.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            txtTitel.ForeColor = Color.Black;
            txtTitel.Location = new Point(83, 3);
            txtTitel.Margin = new Padding(3, 0, 3, 3);
            txtTitel.MaxLength = 30;
            txtTitel.Name = "txtTitel";
            txtTitel.Size = new Size(153, 21);
            txtTitel.TabIndex = 101;
            // 
            // Label14
            // 
            Label14.AutoSize = true;
            Label14.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            Label14.ImeMode = ImeMode.NoControl;
            Label14.Location = new Point(3, 76);
            Label14.Margin = new Padding(3, 4, 3, 3);
            Label14.Name = "Label14";
            Label14.Size = new Size(52, 14);
            Label14.TabIndex = 111;
            Label14.Text = "Anrede:";
            // 
            // txtVorname
            // 
            txtVorname.BackColor = Color.Khaki;
            txtVorname.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            txtVorname.ForeColor = Color.Black;
            txtVorname.Location = new Point(83, 97);
            txtVorname.Margin = new Padding(3, 0, 3, 3);
            txtVorname.MaxLength = 30;
            txtVorname.Name = "txtVorname";
            txtVorname.Size = new Size(153, 21);
            txtVorname.TabIndex = 106;
            // 
            // Label15
            // 
            Label15.AutoSize = true;
            Label15.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            Label15.ImeMode = ImeMode.NoControl;
            Label15.Location = new Point(3, 100);
            Label15.Margin = new Padding(3, 4, 3, 3);
            Label15.Name = "Label15";
            Label15.Size = new Size(61, 14);
            Label15.TabIndex = 112;
            Label15.Text = "Vorname:";
            // 
            // txtGeburtsdatum
            // 
            txtGeburtsdatum.BackColor = Color.Khaki;
            txtGeburtsdatum.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            txtGeburtsdatum.ForeColor = Color.Black;
            txtGeburtsdatum.Location = new Point(6, 150);
            txtGeburtsdatum.MaxLength = 40;
            txtGeburtsdatum.Name = "txtGeburtsdatum";
            txtGeburtsdatum.Size = new Size(71, 21);
            txtGeburtsdatum.TabIndex = 108;
            // 
            // txtNachname
            // 
            txtNachname.BackColor = Color.Khaki;
            txtNachname.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            txtNachname.ForeColor = Color.Black;
            txtNachname.Location = new Point(83, 120);
            txtNachname.Margin = new Padding(3, 0, 3, 3);
            txtNachname.MaxLength = 30;
            txtNachname.Name = "txtNachname";
            txtNachname.Size = new Size(153, 21);
            txtNachname.TabIndex = 107;
            // 
            // Label17
            // 
            Label17.AutoSize = true;
            Label17.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            Label17.ImeMode = ImeMode.NoControl;
            Label17.Location = new Point(3, 148);
            Label17.Margin = new Padding(3, 4, 3, 3);
            Label17.Name = "Label17";
            Label17.Size = new Size(70, 14);
            Label17.TabIndex = 115;
            Label17.Text = "Geb.-Datum:";
            // 
            // Label19
            // 
            Label19.AutoSize = true;
            Label19.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            Label19.ImeMode = ImeMode.NoControl;
            Label19.Location = new Point(3, 124);
            Label19.Margin = new Padding(3, 4, 3, 3);
            Label19.Name = "Label19";
            Label19.Size = new Size(68, 14);
            Label19.TabIndex = 113;
            Label19.Text = "Nachname:";
            // 
            // Label26
            // 
            Label26.AutoSize = true;
            Label26.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            Label26.ImeMode = ImeMode.NoControl;
            Label26.Location = new Point(3, 52);
            Label26.Margin = new Padding(3, 4, 3, 3);
            Label26.Name = "Label26";
            Label26.Size = new Size(73, 14);
            Label26.TabIndex = 114;
            Label26.Text = "Funktion:";
            // 
            // dtpGeburtsdatum
            // 
            dtpGeburtsdatum.CustomFormat = " ";
            dtpGeburtsdatum.Format = DateTimePickerFormat.Custom;
            dtpGeburtsdatum.Location = new Point(83, 148);
            dtpGeburtsdatum.Name = "dtpGeburtsdatum";
            dtpGeburtsdatum.Size = new Size(115, 20);
            dtpGeburtsdatum.TabIndex = 116;
            dtpGeburtsdatum.ValueChanged += dtpGeburtsdatum_ValueChanged;
            // 
            // cmdDatum
            // 
            cmdDatum.Location = new Point(205, 148);
            cmdDatum.Name = "cmdDatum";
            cmdDatum.Size = new Size(31, 23);
            cmdDatum.TabIndex = 117;
            cmdDatum.Text = "X";
            cmdDatum.UseVisualStyleBackColor = true;
            cmdDatum.Click += cmdDatum_Click;
            // 
            // _cboAnrede
            // 
            _cboAnrede.DropDownStyle = ComboBoxStyle.DropDownList;
            _cboAnrede.Enabled = false;
            _cboAnrede.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            _cboAnrede.FormattingEnabled = true;
            _cboAnrede.Location = new Point(83, 72);
            _cboAnrede.Name = "_cboAnrede";
            _cboAnrede.Required = false;
            _cboAnrede.Size = new Size(115, 22);
            _cboAnrede.TabIndex = 118;
            // 
            // _cboFunktion
            // 
            _cboFunktion.DropDownStyle = ComboBoxStyle.DropDownList;
            _cboFunktion.Enabled = false;
            _cboFunktion.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            _cboFunktion.FormattingEnabled = true;
            _cboFunktion.Location = new Point(83, 49);
            _cboFunktion.Name = "_cboFunktion";
            _cboFunktion.Required = false;
            _cboFunktion.Size = new Size(115, 22);
            _cboFunktion.TabIndex = 118;
            // 
            // ctrlFirmaOrgan
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(_cboFunktion);
            Controls.Add(_cboAnrede);
            Controls.Add(cmdDatum);
            Controls.Add(dtpGeburtsdatum);
            Controls.Add(TxtTitelZusatz);
            Controls.Add(Label11);
            Controls.Add(Label12);
            Controls.Add(txtTitel);
            Controls.Add(Label14);
            Controls.Add(txtVorname);
            Controls.Add(Label15);
            Controls.Add(txtGeburtsdatum);
            Controls.Add(txtNachname);
            Controls.Add(Label17);
            Controls.Add(Label19);
            Controls.Add(Label26);
            Name = "ctrlFirmaOrgan";
            Size = new Size(242, 206);
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private IContainer components = null;

        private TextBox TxtTitelZusatz;
        private Label Label11;
        private Label Label12;
        /// <summary>
        /// These three name boxes are public, so outside code can read or set them directly.
        /// </summary>
        public TextBox txtTitel;
        private Label Label14;
        public TextBox txtVorname;
        private Label Label15;
        private TextBox txtGeburtsdatum;
        public TextBox txtNachname;
        private Label Label17;
        private Label Label19;
        private Label Label26;
        private DateTimePicker dtpGeburtsdatum;
        private Button cmdDatum;
        private LannenoComboBox _cboAnrede;
        private LannenoComboBox _cboFunktion;

        #endregion

    }
}
