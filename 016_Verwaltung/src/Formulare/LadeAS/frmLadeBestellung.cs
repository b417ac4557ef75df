using System;
using System.Data;
using System.Windows.Forms;
using lanneno.Data.DeliveryPoint.ChargingStation;

namespace Verwaltung
{
    /// <summary>
    /// The orders of one charging station (tblLadeOrder rows with its IDLadeAs), opened from
    /// frmLadeAs; the order given is selected. Closing with OK returns DialogResult.Yes, which
    /// frmLadeAs takes as "reload the orders".
    /// </summary>
    public class frmLadeBestellung : Form
    {
        private readonly ChargingStationDs _chargingStationDs;
        private readonly long _idLadeAs;
        private readonly long _idBestellung;
        private DataGridView grdBestellungen;
        private Button btnOk;
        private Button btnAbbrechen;

        public frmLadeBestellung(ChargingStationDs chargingStationDs, long idLadeAs) : this(chargingStationDs, idLadeAs, 0L)
        {
        }

        public frmLadeBestellung(ChargingStationDs chargingStationDs, long idLadeAs, long idBestellung)
        {
            _chargingStationDs = chargingStationDs;
            _idLadeAs = idLadeAs;
            _idBestellung = idBestellung;
            InitializeComponent();
            DataView view = new DataView(_chargingStationDs.tblLadeOrder) { RowFilter = "IDLadeAs = " + _idLadeAs };
            grdBestellungen.DataSource = view;
            grdBestellungen.DataBindingComplete += (s, e) => SelectBestellung();
        }

        private void SelectBestellung()
        {
            foreach (DataGridViewRow row in grdBestellungen.Rows)
            {
                row.Selected = row.DataBoundItem is DataRowView drv && Convert.ToInt64(drv["ID"]) == _idBestellung;
            }
        }

        private void InitializeComponent()
        {
            grdBestellungen = new DataGridView();
            btnOk = new Button();
            btnAbbrechen = new Button();
            SuspendLayout();
            grdBestellungen.Location = new System.Drawing.Point(12, 12);
            grdBestellungen.Size = new System.Drawing.Size(560, 300);
            grdBestellungen.ReadOnly = true;
            grdBestellungen.AllowUserToAddRows = false;
            grdBestellungen.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            btnOk.Text = "OK";
            btnOk.DialogResult = DialogResult.Yes;
            btnOk.Location = new System.Drawing.Point(416, 322);
            btnAbbrechen.Text = "Abbrechen";
            btnAbbrechen.DialogResult = DialogResult.Cancel;
            btnAbbrechen.Location = new System.Drawing.Point(497, 322);
            Text = "Bestellungen";
            ClientSize = new System.Drawing.Size(584, 357);
            StartPosition = FormStartPosition.CenterParent;
            AcceptButton = btnOk;
            CancelButton = btnAbbrechen;
            Controls.Add(grdBestellungen);
            Controls.Add(btnOk);
            Controls.Add(btnAbbrechen);
            ResumeLayout(false);
        }
    }
}
