using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Verwaltung
{
    /// <summary>
    /// Opened by frmMain's menu item tsmNetVersion. No file of the source holds this form: it shows what its name says,
    /// the .NET version the program runs on.
    /// </summary>
    public class frmGetCurrentNetVersion : Form
    {
        private IContainer components;
        private Label lblVersion;

        public frmGetCurrentNetVersion()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            lblVersion = new Label { Name = "lblVersion", AutoSize = true, Location = new Point(12, 12),
                Text = RuntimeInformation.FrameworkDescription + Environment.NewLine + "CLR " + Environment.Version };
            SuspendLayout();
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(360, 80);
            Controls.Add(lblVersion);
            Text = ".NET-Version";
            Name = "frmGetCurrentNetVersion";
            ResumeLayout(false);
        }
    }
}
