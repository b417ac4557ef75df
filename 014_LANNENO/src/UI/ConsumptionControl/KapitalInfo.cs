using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using lanneno.Abnahmestellen.Verbräuche;

namespace lanneno.UI.ConsumptionControl
{
    /// <summary>
    /// Read-only list of the consumptions per delivery point behind a customer's total, opened
    /// from the info button of ConsumptionControl.
    /// </summary>
    public class KapitalInfo : Form
    {
        private DataGridView VerbraeucheDataGridView;

        public KapitalInfo(List<AbnahmestellenVerbrauch> abnahmestellenVerbraeuche)
        {
            InitializeComponent();
            VerbraeucheDataGridView.DataSource = abnahmestellenVerbraeuche ?? new List<AbnahmestellenVerbrauch>();
        }

        private void InitializeComponent()
        {
            VerbraeucheDataGridView = new DataGridView();
            ((System.ComponentModel.ISupportInitialize)VerbraeucheDataGridView).BeginInit();
            SuspendLayout();
            // 
            // VerbraeucheDataGridView
            // 
            VerbraeucheDataGridView.AllowUserToAddRows = false;
            VerbraeucheDataGridView.AllowUserToDeleteRows = false;
            VerbraeucheDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            VerbraeucheDataGridView.Dock = DockStyle.Fill;
            VerbraeucheDataGridView.Name = "VerbraeucheDataGridView";
            VerbraeucheDataGridView.ReadOnly = true;
            VerbraeucheDataGridView.RowHeadersVisible = false;
            // 
            // KapitalInfo
            // 
            ClientSize = new Size(600, 300);
            Controls.Add(VerbraeucheDataGridView);
            Name = "KapitalInfo";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Verbräuche je Abnahmestelle";
            ((System.ComponentModel.ISupportInitialize)VerbraeucheDataGridView).EndInit();
            ResumeLayout(false);
        }
    }
}
