using System;
using System.Windows.Forms;
using lanneno.Data.Entities.PVAnlage;
using Verwaltung.Clients.PhotovoltaikAnlage;

namespace Verwaltung
{
    /// <summary>
    /// Dialog of the photovoltaic system data of one reference (frmStromAS opens it for its
    /// delivery point): the record is read through PhotovoltaikAnlageClient, edited in a property
    /// grid and saved with "Speichern"; without a record a new one for the reference is shown.
    /// </summary>
    public class frmPvAnlage : Form
    {
        private readonly PhotovoltaikAnlageClient photovoltaikAnlageClient = new PhotovoltaikAnlageClient();

        private readonly PropertyGrid propertyGrid;

        private readonly Button btnSpeichern;

        private readonly Button btnSchliessen;

        private PVAnlageInfo pvAnlageInfo;

        public frmPvAnlage(LannenoReference reference)
        {
            propertyGrid = new PropertyGrid { Dock = DockStyle.Fill, Name = "propertyGrid" };
            btnSpeichern = new Button { Text = "Speichern", Name = "btnSpeichern" };
            btnSchliessen = new Button { Text = "Schließen", Name = "btnSchliessen", DialogResult = DialogResult.Cancel };
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, AutoSize = true };
            buttons.Controls.Add(btnSchliessen);
            buttons.Controls.Add(btnSpeichern);
            Controls.Add(propertyGrid);
            Controls.Add(buttons);
            CancelButton = btnSchliessen;
            ClientSize = new System.Drawing.Size(500, 600);
            StartPosition = FormStartPosition.CenterParent;
            Name = "frmPvAnlage";
            Text = "PV-Anlage";
            btnSpeichern.Click += btnSpeichern_Click;

            pvAnlageInfo = photovoltaikAnlageClient.GetPhotovoltaikAnlage(reference.RefId, (int)reference.RefType)
                ?? new PVAnlageInfo { RefID = reference.RefId, Reftype = (int)reference.RefType };
            propertyGrid.SelectedObject = pvAnlageInfo;
        }

        private void btnSpeichern_Click(object sender, EventArgs e)
        {
            pvAnlageInfo = photovoltaikAnlageClient.SavePhotovoltaikAnlage(pvAnlageInfo) ?? pvAnlageInfo;
            propertyGrid.SelectedObject = pvAnlageInfo;
            DialogResult = DialogResult.OK;
        }
    }
}
