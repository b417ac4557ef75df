using System.ComponentModel;
using System.Windows.Forms;
using lanneno.Data.Entities.Anschreiben;

namespace Verwaltung.Formulare.Anschreiben
{
    /// <summary>
    /// Opened by LorvaVoAnschreibenÜbersicht for a new (null) or the selected cover letter. No file of the source
    /// holds this wizard; only what its caller uses is here.
    /// </summary>
    public class LorvaVoAnschreibenWizard : Form
    {
        private IContainer components;

        private readonly FirstSaleAnschreiben anschreiben;

        public LorvaVoAnschreibenWizard(FirstSaleAnschreiben anschreiben)
        {
            this.anschreiben = anschreiben;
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
            SuspendLayout();
            AutoScaleMode = AutoScaleMode.Font;
            Name = "LorvaVoAnschreibenWizard";
            ResumeLayout(false);
        }
    }
}
