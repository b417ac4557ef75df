using System;
using System.Windows.Forms;
using lanneno.Data.Entities.Berechtigungen.ErweiterteSuche;
using lanneno.SQL;

namespace ErweiterteSucheÜbersichtForm
{
    /// <summary>
    /// Edits one saved special query (name, query text, parameter definition); without a query a new one is created.
    /// Saving writes tblAbfrageSpeziell.
    /// </summary>
    public class ErweiterteSucheEditForm : Form
    {
        private readonly AbfrageSpeziell _abfrage;
        private readonly TextBox txtName = new TextBox();
        private readonly TextBox txtAbfrage = new TextBox();
        private readonly TextBox txtParameterDefinition = new TextBox();
        private readonly Button btnSpeichern = new Button();
        private readonly Button btnAbbrechen = new Button();

        public ErweiterteSucheEditForm(AbfrageSpeziell abfrage)
        {
            _abfrage = abfrage ?? new AbfrageSpeziell();
            InitializeComponent();
            txtName.Text = _abfrage.Name;
            txtAbfrage.Text = _abfrage.Abfrage;
            txtParameterDefinition.Text = _abfrage.ParameterDefinition;
        }

        private void InitializeComponent()
        {
            var layout = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, RowCount = 4 };
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 130));
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            layout.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            layout.RowStyles.Add(new RowStyle(SizeType.Percent, 70));
            layout.RowStyles.Add(new RowStyle(SizeType.Percent, 30));
            layout.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            txtName.Dock = DockStyle.Fill;
            txtAbfrage.Multiline = txtParameterDefinition.Multiline = true;
            txtAbfrage.ScrollBars = txtParameterDefinition.ScrollBars = ScrollBars.Both;
            txtAbfrage.Dock = txtParameterDefinition.Dock = DockStyle.Fill;
            layout.Controls.Add(new Label { Text = "Name", AutoSize = true }, 0, 0);
            layout.Controls.Add(txtName, 1, 0);
            layout.Controls.Add(new Label { Text = "Abfrage", AutoSize = true }, 0, 1);
            layout.Controls.Add(txtAbfrage, 1, 1);
            layout.Controls.Add(new Label { Text = "Parameter", AutoSize = true }, 0, 2);
            layout.Controls.Add(txtParameterDefinition, 1, 2);
            var buttons = new FlowLayoutPanel { FlowDirection = FlowDirection.RightToLeft, Dock = DockStyle.Fill, AutoSize = true };
            btnAbbrechen.Text = "Abbrechen";
            btnAbbrechen.DialogResult = DialogResult.Cancel;
            btnSpeichern.Text = "Speichern";
            btnSpeichern.Click += btnSpeichern_Click;
            buttons.Controls.Add(btnAbbrechen);
            buttons.Controls.Add(btnSpeichern);
            layout.Controls.Add(buttons, 0, 3);
            layout.SetColumnSpan(buttons, 2);
            Controls.Add(layout);
            AcceptButton = btnSpeichern;
            CancelButton = btnAbbrechen;
            Text = "Erweiterte Suche";
            ClientSize = new System.Drawing.Size(640, 420);
            StartPosition = FormStartPosition.CenterParent;
        }

        private void btnSpeichern_Click(object sender, EventArgs e)
        {
            _abfrage.Name = txtName.Text;
            _abfrage.Abfrage = txtAbfrage.Text;
            _abfrage.ParameterDefinition = txtParameterDefinition.Text;
            SqlAccessor.Save(_abfrage);
            DialogResult = DialogResult.OK;
        }
    }
}
