/*
 * Combines a label, a text box of semicolon-separated addresses and a button that opens a checked
 * address grid as a drop-down. The grid is created once but is added to the top-level ancestor's
 * controls only when first opened. It is placed just below this control and hidden again when it
 * loses focus. Checking a row appends its address to the text and unchecking removes it, after
 * which TextChanged reports the grid's list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Verwaltung.Classes.LannenoControls
{
    public class LannenoEmailSelector : UserControl
    {
        public clsEMailAdress.clsEMailAdressList MailAdresses
        {
            get => _mailAdresses;
            set
            {
                // Stores the caller's reference here while the grid copies the items into its own
                // list, so the getter returns this reference, not the grid's list.
                _mailAdresses = value;
                _emailDataGrid.MailAdresses = value;
            }
        }

        public string MailAdressText
        {
            get => _txtMailAdress.Text;
            set => _txtMailAdress.Text = value;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Description("Die Beschriftung des Controls")]
        [Category("Data")]
        public string LabelText
        {
            get => _labelText;
            set
            {
                _labelText = value;
                lblText.Text = _labelText;
            }
        }

        /// <summary>
        /// Hides Control.Text and, like MailAdressText, reads and writes the text box.
        /// </summary>
        public new string Text
        {
            get => _txtMailAdress.Text;
            set => _txtMailAdress.Text = value;
        }

        [Description("Linker einzug der Textbox")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Category("Data")]
        public int LeftMargin
        {
            get => _leftMargin;
            set
            {
                // The default of 85 takes effect only when this setter runs; until then the text
                // box keeps its designer position of 89.
                _leftMargin = value;
                _txtMailAdress.Left = _leftMargin;
            }
        }

        /// <summary>
        /// Replaces the inherited TextChanged with one carrying the address list; it is raised
        /// after a grid row is checked or unchecked.
        /// </summary>
        [Browsable(true)]
        public event MailSelectorChangedEventHandler TextChanged;
        protected void OnTextChanged(MailSelectorChangedEventArgs e)
        {
            if (TextChanged != null)
            {
                TextChanged(this, e);
            }
        }
        private readonly LannenoCheckedEMailDataGrid _emailDataGrid;
        private clsEMailAdress.clsEMailAdressList _mailAdresses;
        private int _leftMargin = 85;
        private string _labelText = "Empfänger/-gruppe";

        public LannenoEmailSelector()
        {
            InitializeComponent();

            // Not added to any Controls collection here; btn_mails_Click adds it to the top-level
            // ancestor when it first opens.
            _emailDataGrid = new LannenoCheckedEMailDataGrid();
            _mailAdresses = new clsEMailAdress.clsEMailAdressList();

            // Leave hides the drop-down once focus moves elsewhere.
            _emailDataGrid.Leave += _emailDataGrid_Leave;
            _emailDataGrid.RowSelected += _emailDataGrid_RowSelected;

            _emailDataGrid.Visible = false;
        }

        private void _emailDataGrid_Leave(object sender, EventArgs e)
        {
            _emailDataGrid.Visible = false;
        }

        private void _emailDataGrid_RowSelected(object sender, MailSelectedEventArgs e)
        {
            // Same choice as the grid column: the Lanneno address if not empty, otherwise the plain
            // address.
            var eMail = string.IsNullOrEmpty(e.EMailAdress.LannenoMailAdresse)? e.EMailAdress.EMailAdress : e.EMailAdress.LannenoMailAdresse;
            if (e.Selected)
            {
                // Addresses of one character or fewer are not appended.
                if (eMail.Length > 1)
                    _txtMailAdress.Text += eMail + ";";
            }
            else
            {
                string before = _txtMailAdress.Text.Replace(" ", string.Empty);
                List<string> Eway_EMail =before.Split(';').ToList();
                Eway_EMail.Remove(eMail);
                _txtMailAdress.Text = string.Join(";", Eway_EMail);
            }

            // Reports the grid's own copy of the list, whose Selected flags hold the current
            // checks.
            OnTextChanged(new MailSelectorChangedEventArgs(_emailDataGrid.MailAdresses));
        }

        private void btn_mails_Click(object sender, EventArgs e)
        {
            if (this.Parent != null)
            {
                Control parent = this;

                int left = 0, top = 0;
                // Sums each control's offset within its parent up to the top-level ancestor, whose
                // own position is not added, giving coordinates in that ancestor.
                while (parent.Parent != null)
                {
                    left += parent.Left;
                    top += parent.Top;
                    parent = parent.Parent;
                }

                // E.g. a selector at (10,40) in a panel at (5,5) on a form gives (15,45); with
                // Height 20 and the 100 offset the grid goes to (115,65).
                top += Height;
                left += 100;

                if (!_emailDataGrid.Visible)
                {
                    if (!parent.Controls.Contains(_emailDataGrid))
                    {
                        parent.Controls.Add(_emailDataGrid);
                    }

                    _emailDataGrid.Location = new Point(left, top);
                    // Starting 100 pixels further right, Width - 100 lines the grid's right edge
                    // up with this control's, e.g. 652 gives 552.
                    _emailDataGrid.Width = Width - 100;
                    _emailDataGrid.Height = 250;
                    _emailDataGrid.Visible = true;
                    _emailDataGrid.BringToFront();
                    // Focus is needed so that Leave fires when the user clicks elsewhere.
                    _emailDataGrid.Focus();
                }
                else
                {
                    // A second click while the grid is visible hides it.
                    if (parent.Controls.Contains(_emailDataGrid))
                    {
                        Parent.Controls.Remove(_emailDataGrid);
                    }
                    _emailDataGrid.Visible = false;
                }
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LannenoEmailSelector));
            this.lblText = new LannenoLabel();
            this._txtMailAdress = new LannenoTextBox();
            this.btn_mails = new LannenoButton();
            this.SuspendLayout();
            // 
            // lblText
            // 
            this.lblText.AutoSize = true;
            this.lblText.Location = new System.Drawing.Point(3, 3);
            this.lblText.Name = "lblText";
            this.lblText.Size = new System.Drawing.Size(54, 13);
            this.lblText.TabIndex = 1;
            this.lblText.Text = "Empfänger/-gruppe";
            // 
            // _txtMailAdress
            // 
            this._txtMailAdress.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this._txtMailAdress.EvaluationType = null;
            this._txtMailAdress.Location = new System.Drawing.Point(89, 0);
            this._txtMailAdress.Name = "_txtMailAdress";
            this._txtMailAdress.Required = false;
            this._txtMailAdress.SetToolTip = "";
            this._txtMailAdress.Size = new System.Drawing.Size(544, 20);
            this._txtMailAdress.TabIndex = 0;
            // 
            // btn_mails
            // 
            this.btn_mails.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btn_mails.Image = ((System.Drawing.Image)(resources.GetObject("btn_mails.Image")));
            this.btn_mails.Location = new System.Drawing.Point(633, -1);
            this.btn_mails.Name = "btn_mails";
            this.btn_mails.Size = new System.Drawing.Size(20, 22);
            this.btn_mails.TabIndex = 2;
            this.btn_mails.UseVisualStyleBackColor = true;
            this.btn_mails.Click += new System.EventHandler(this.btn_mails_Click);
            // 
            // LannenoEmailSelector
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.btn_mails);
            this.Controls.Add(this.lblText);
            this.Controls.Add(this._txtMailAdress);
            this.Name = "LannenoEmailSelector";
            this.Size = new System.Drawing.Size(652, 20);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.ComponentModel.IContainer components = null;
        private LannenoTextBox _txtMailAdress;
        private LannenoLabel lblText;
        private LannenoButton btn_mails;
    }

        
}
