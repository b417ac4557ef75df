using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using lanneno.Data.Entities.AS;
using Telerik.WinControls.UI;
using Verwaltung.Classes.DSGVO;
using Verwaltung.Clients.Dienstleister;

namespace Verwaltung.Formulare.FirmaBemerkung
{
    public class frmFirmaZusatzvereinbarungAS : System.Windows.Forms.Form
    {
        private List<StromAS> _stromASList;
        private int _idFirma;
        private frmFirma _frmFirma;
        private System.Windows.Forms.Form _parent;
        private System.ComponentModel.IContainer components = null;
        private Telerik.WinControls.UI.RadLabel radLabel3;
        private Telerik.WinControls.UI.RadButton radButtonSchliessen;
        private Telerik.WinControls.UI.RadPanel radPanel2;
    
        public frmFirmaZusatzvereinbarungAS()
        {
            LANNENO.UI.Winforms.StyleManagerSettings.SetupStyleForForm(this);
            InitializeComponent();
        }

     
        void ButtonClick(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            var _radButton = sender as RadButton;

            var workflow = new VertragsstrafenZuordnungWorkflow((int)_idFirma,enumProduct.Strom);
            if(!workflow.StartWorkflow())
                return;
            
                
            var _frmStromAS = LANNENO.UI.Winforms.Manager.MdiManager.IsFormAlreadyOpen(typeof(frmStromAS)) as frmStromAS;
            if (_frmStromAS == null)
            {
                var client = new DienstleisterClient();
                _frmStromAS = new frmStromAS(true, workflow.GesperrteAbnahmestellen, client)
                {
                    MdiParent = _frmFirma.MdiParent
                };

                _frmStromAS.InitForm(_idFirma.ToString(), ref _frmFirma, _radButton?.Text);
                _frmStromAS.StartPosition = FormStartPosition.CenterScreen;
                _frmStromAS.Show();
            }
            else
            {
                _frmStromAS.Select();
            }

            
        }

        private void radPanel2_Layout(object sender, LayoutEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            RearrangeButtons();
        }
        
        private void RearrangeButtons()
        {
            int x = 0, y = 0, maxHeight = 0;

            foreach (System.Windows.Forms.Control control in radPanel2.Controls)
            {
                control.Location = new System.Drawing.Point(x, y);

                x += control.Width;
                maxHeight = Math.Max(maxHeight, control.Height);

                if (x >= radPanel2.Width)
                {
                    x = 0;
                    y += maxHeight;
                    maxHeight = 0;
                    control.Location = new System.Drawing.Point(x, y);
                    x = control.Width;
                    maxHeight = control.Height;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code


        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
            this.radButtonSchliessen = new Telerik.WinControls.UI.RadButton();
            this.radPanel2 = new Telerik.WinControls.UI.RadPanel();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButtonSchliessen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radPanel2)).BeginInit();
            this.SuspendLayout();
            
            this.radLabel3.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.radLabel3.Location = new System.Drawing.Point(12, 12);
            this.radLabel3.Name = "radLabel3";

            this.radLabel3.Size = new System.Drawing.Size(415, 16);
            this.radLabel3.TabIndex = 1;
            this.radLabel3.Text = "Bitte führen Sie für alle Abnahmestellen eine Zusatzvereinbarung zu diesem Vertrag durch!";

            this.radButtonSchliessen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.radButtonSchliessen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.radButtonSchliessen.Location = new System.Drawing.Point(319, 233);
            this.radButtonSchliessen.Name = "radButtonSchliessen";
            this.radButtonSchliessen.Size = new System.Drawing.Size(110, 32);
            this.radButtonSchliessen.TabIndex = 2;
            this.radButtonSchliessen.Text = "Schließen";
            this.radButtonSchliessen.Click += new System.EventHandler(this.radButtonSchliessen_Click);

            this.radPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.radPanel2.Location = new System.Drawing.Point(12, 34);
            this.radPanel2.Name = "radPanel2";
            this.radPanel2.Size = new System.Drawing.Size(416, 193);
            this.radPanel2.TabIndex = 4;
            this.radPanel2.Layout += new System.Windows.Forms.LayoutEventHandler(this.radPanel2_Layout);
            this.AcceptButton = this.radButtonSchliessen;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.CancelButton = this.radButtonSchliessen;
            this.ClientSize = new System.Drawing.Size(441, 277);
            this.Controls.Add(this.radPanel2);
            this.Controls.Add(this.radButtonSchliessen);
            this.Controls.Add(this.radLabel3);
            this.Name = "frmFirmaZusatzvereinbarungAS";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Zusatzvereinbarung AS";
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButtonSchliessen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radPanel2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        public void InitForm(List<StromAS> stromAS, int idFirma, ref frmFirma frmFirma, Form parent)
        {
            _stromASList = stromAS;
            _idFirma = idFirma;
            _frmFirma = frmFirma;
            _parent = parent;
            _parent.Closed += onParentClosed;
            AddButtons();

        }

        private void AddButtons()
        {
            foreach (var item in _stromASList)
            {
                var button = new RadButton
                {
                    Text = item.ID.ToString(),
                    Size = new Size(100, 50),
                    Font = new Font("Segoe UI", 10, FontStyle.Bold)
                };
                button.Click += ButtonClick;

                radPanel2.Controls.Add(button);
            }
        }
        
        void radButtonSchliessen_Click(object sender, EventArgs e)
        {
            Close();
        }

        void onParentClosed(object sender, EventArgs e)
        {
            Close();
        }
    }
}
