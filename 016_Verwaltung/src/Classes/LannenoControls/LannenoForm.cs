/*
 * Base form with a 284 by 262 client area, font-based autoscaling and no maximize or minimize box.
 * Dispose releases components when it is set.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace Verwaltung.Classes.LannenoControls
{
    public class LannenoForm : Form
    {
        private IContainer components;

        public LannenoForm()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(284, 262);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "basisForm";
            Text = "Form1";
            ResumeLayout(false);
        }

    }
}
