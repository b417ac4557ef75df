/*
 * Lets the user view and edit the billing settings of one electricity take-off point and save them
 * back through StromAbnahmestelleClient. InitForm must set the take-off point ID and company
 * first; the Load handler then fetches the record, fills the controls and snapshots the loaded
 * values into the m_…Old fields. On save, the input is validated, the record is fetched again,
 * changed and updated, then synced. SaveChanges then compares the snapshots with the controls and
 * writes one history entry listing each changed field as an UPDATE line.
 */
using System;
using System.Windows.Forms;
using lanneno.Extensions;
using lanneno.Manager;
using ErrorOr;
using Lanneno.Api.Model.Models.Abnahmestelle;
using Verwaltung.Clients.Abnahmestellen;
using Verwaltung.Classes;
using lanneno;

namespace Verwaltung;

public partial class frmAbrechnungsinfo : Form
{
    private string m_strFirma;
    public clsSyncTblNiederlassung SyncTblNiederlassung;
    /// <summary>
    /// Snapshots set in RefreshForm. SaveChanges compares them with the current control values to
    /// decide which lines go into the history text.
    /// </summary>
    private bool m_bisOldKA011;
    private bool m_bisOldKA011Abschlag;
    /// <summary>
    /// Stays empty until InitForm runs. Loading and saving both fetch the record by this ID
    /// converted with ToLong.
    /// </summary>
    private string m_strAbnahmestelleID;
    private DateTime? m_dbisOldntegrationEnd;
    private DateTime? m_dbisOldKeinePruefungBis;
    private DateTime? m_dtbisOldKeineAbrechnungBis;
    private short? m_ibisOldAbbuchungsTag;
    private readonly StromAbnahmestelleClient clsStromAS;

    public frmAbrechnungsinfo()
    {
        InitializeComponent();

        SyncTblNiederlassung = new clsSyncTblNiederlassung();

        m_strAbnahmestelleID = "";
        m_strFirma = "";

        clsStromAS = new StromAbnahmestelleClient();
    }

    /// <summary>
    /// Call this before the form is shown, because the Load handler reads both values to fetch the
    /// record.
    /// </summary>
    public void InitForm(string pstrFirma, string strAbnahmestelleID)
    {
        m_strAbnahmestelleID = strAbnahmestelleID;
        m_strFirma = pstrFirma;
    }

    private void BtnCancel_Click(object sender, EventArgs e)
    {
        Close();
    }

    private void btnSpeichern_Click(object sender, EventArgs e)
    {
        Cursor.Current = Cursors.WaitCursor;

        // A pause needs an end date. Every failed check returns early and leaves the form open.
        if (cbNichtAbrechnen.Checked)
        {
            if (!dtpUntilNotToBill.NullableValue.HasValue)
            {
                MessageBoxLanneno.ShowExclamationMessage("DatumAbrechnungspauseBisMussGef");
                return;
            }
        }

        if (!cbNichtAbrechnen.Checked)
        {
            // Clearing the date when the pause is off skips the future-date checks below and saves
            // KeineAbrechnungBis as null.
            dtpUntilNotToBill.NullableValue = null;
        }

        // This is a lifted nullable comparison. It is false when either date is empty, so the
        // order is only checked when both dates are set.
        if (dtppruefungnichtab.NullableValue > dtpPruefungnichtabBis.NullableValue)
        {
            MessageBoxLanneno.ShowExclamationMessage("DieVonDatumKannNichtGri");
            return;
        }

        if (dtpUntilNotToBill.NullableValue.HasValue)
        {
            var dateValue = dtpUntilNotToBill.Value;
            if (dateValue <= DateTime.Now)
            {
                MessageBoxLanneno.ShowExclamationMessage("DasBisDatumKannNichtInD");
                return;
            }

            // This rejects end dates more than two months ahead. For example, on Jan 10 an end
            // date of Mar 15 gives Jan 15, which is after Jan 10, so it is refused.
            if (dateValue.AddMonths(-2) > DateTime.Now)
            {
                MessageBoxLanneno.ShowExclamationMessage("DatumDarfNichtGro");
                return;
            }
        }

        ErrorOr<StromAbnahmestelle> getStromAs = clsStromAS.GetStromAS(m_strAbnahmestelleID.ToLong());

        if (getStromAs.IsError)
        {
            MessageBoxLanneno.ShowErrorMessage("AbnahmestellenNichtGefunden");
            return;
        }

        // The freshly fetched record is changed in place and sent back, so fields this form
        // doesn't show keep their fetched values.
        getStromAs.Value.NichtAbbuchenVon = dtppruefungnichtab.NullableValue;
        getStromAs.Value.NichtAbbuchenBis = dtpPruefungnichtabBis.NullableValue;
        getStromAs.Value.Abbuchungstag = cbAbschlagstag.SelectedValue.ToShortNullableAware();
        getStromAs.Value.KA011 = this.cbKA011.Checked;
        getStromAs.Value.KA011_Abschlag = this.cbKA011Abschlag.Checked;
        getStromAs.Value.KeineAbrechnung = this.cbNichtAbrechnen.Checked;
        getStromAs.Value.KeineAbrechnungBis = this.dtpUntilNotToBill.NullableValue;

        ErrorOr<Updated> updateStromAs = clsStromAS.UpdateStromAS(getStromAs.Value);

        if (updateStromAs.IsError)
        {
            MessageBoxLanneno.ShowErrorMessage("ÄnderungKonnteNichtGespeichert");
            return;
        }

        // The sync and the history entry run only after the update succeeded. SaveChanges still
        // needs the snapshots taken at load time.
        SyncTblNiederlassung.DoSync(m_strAbnahmestelleID);
        SaveChanges();
        Close();
    }

    /// <summary>
    /// Builds a text with one line per field whose control value differs from its load-time
    /// snapshot. It writes a history entry only when something changed.
    /// </summary>
    private void SaveChanges()
    {
        string workingTempString = "";
        var historyClient = new HistoryClient();

        var old = this.m_dbisOldntegrationEnd;
        var current = this.dtppruefungnichtab.NullableValue;
        if (old != current)
        {
            workingTempString = workingTempString + "UPDATE AS_Strom SET NichtAbbuchenVon = DATEADD(hh, 2, CONVERT(datetime, " + historyClient.ObjectToSql(this.dtppruefungnichtab.Text) + ", 20)) WHERE AbnahmestelleID=" + this.m_strAbnahmestelleID + " " + "\r\n";
        }
        if (historyClient.ObjectToSql(this.m_dbisOldKeinePruefungBis) != historyClient.ObjectToSql(this.dtpPruefungnichtabBis.Text))
        {
            workingTempString = workingTempString + "UPDATE AS_Strom SET NichtAbbuchenBis = DATEADD(hh, 2, CONVERT(datetime, " + historyClient.ObjectToSql(this.dtpPruefungnichtabBis.Text) + ", 20)) WHERE AbnahmestelleID=" + this.m_strAbnahmestelleID + "" + "\r\n";
        }
        var abschlagstag = this.m_ibisOldAbbuchungsTag;
        var newAbschlagstag = this.cbAbschlagstag.SelectedValue.ToShortNullableAware();
        if (abschlagstag != newAbschlagstag)
        {
            // A null short? turns into an empty string here, so a cleared day leaves the value
            // after "=" empty.
            workingTempString = string.Concat(new string[] { workingTempString, "UPDATE AS_Strom SET Abbuchungstag = ", newAbschlagstag.ToString(), " WHERE AbnahmestelleID = ", this.m_strAbnahmestelleID, "" + "\r\n" });
        }
        if (this.m_bisOldKA011 != this.cbKA011.Checked)
        {
            // Concatenating a bool yields "True" or "False".
            workingTempString = workingTempString + "UPDATE AS_Strom SET KA011 = " + this.cbKA011.Checked + " WHERE AbnahmestelleID = " + this.m_strAbnahmestelleID + "" + "\r\n";
        }
        if (this.m_bisOldKA011Abschlag != this.cbKA011Abschlag.Checked)
        {
            workingTempString = workingTempString + "UPDATE AS_Strom SET KA011_Abschlag = " + this.cbKA011Abschlag.Checked + " WHERE AbnahmestelleID = " + this.m_strAbnahmestelleID + "" + "\r\n";
        }

        old = this.m_dtbisOldKeineAbrechnungBis;
        current = this.dtpUntilNotToBill.NullableValue;
        if (old != current)
        {
            workingTempString = workingTempString + "UPDATE AS_Strom SET KeineAbrechnungBis = " + this.dtpUntilNotToBill.Text + " WHERE AbnahmestelleID = " + this.m_strAbnahmestelleID + "" + "\r\n";
        }

        // When no field changed, no history entry is created.
        if (workingTempString != "")
        {
            historyClient.CreateEntry(5, this.m_strFirma, workingTempString, "", "Abrechnungsinfo");
        }

    }

    private void FRMAbrechDetail_Load(object sender, EventArgs e)
    {
        Cursor.Current = Cursors.WaitCursor;
        RefreshForm();
    }

    private void RefreshForm()
    {
        ErrorOr<StromAbnahmestelle> getStromAS = clsStromAS.GetStromAS(m_strAbnahmestelleID.ToLong());

        if (getStromAS.IsError)
        {
            MessageBoxLanneno.ShowErrorMessage("EntsprechendeStromabnahmestelleKonnt");
            return;
        }

        dtpPruefungnichtabBis.NullableValue = getStromAS.Value.NichtAbbuchenBis;
        this.m_dbisOldKeinePruefungBis = dtpPruefungnichtabBis.NullableValue;

        dtppruefungnichtab.NullableValue = getStromAS.Value.NichtAbbuchenVon;
        this.m_dbisOldntegrationEnd = dtppruefungnichtab.NullableValue;

        // A null flag in the record is shown as unchecked, so the snapshot records false for it.
        cbKA011.Checked = getStromAS.Value.KA011.HasValue && getStromAS.Value.KA011.Value;
        this.m_bisOldKA011 = cbKA011.Checked;
        cbKA011Abschlag.Checked = getStromAS.Value.KA011_Abschlag.HasValue && getStromAS.Value.KA011_Abschlag.Value;
        this.m_bisOldKA011Abschlag = cbKA011Abschlag.Checked;

        HistoryClient helpersLocal = new HistoryClient();
        // Fills cbAbschlagstag by ref and passes the stored day as a string. Saving later reads
        // the day back through SelectedValue.
        helpersLocal.FillComboBox(getStromAS.Value.Abbuchungstag.ToStringNullableAware(), "Abschlagsdaten_STROM", "Text", "Abbuchungstag", "", ref cbAbschlagstag, "Abbuchungstag", "", "");

        this.m_ibisOldAbbuchungsTag = getStromAS.Value.Abbuchungstag;

        cbNichtAbrechnen.Checked = getStromAS.Value.KeineAbrechnung.HasValue && getStromAS.Value.KeineAbrechnung.Value;
        this.dtpUntilNotToBill.NullableValue = getStromAS.Value.KeineAbrechnungBis;
        this.m_dtbisOldKeineAbrechnungBis = getStromAS.Value.KeineAbrechnungBis;

        // Datum im Vergangenheit löschen und "Abrechnung Pause" deaktivieren
        if (cbNichtAbrechnen.Checked)
        {
            if (dtpUntilNotToBill.NullableValue.HasValue && DateTime.Now > dtpUntilNotToBill.Value)
            {
                // The snapshot above still holds the expired date. If the user then saves,
                // SaveChanges sees a change and logs KeineAbrechnungBis.
                dtpUntilNotToBill.NullableValue = null;
                cbNichtAbrechnen.Checked = false;
            }
        }

        SyncTblNiederlassung.DoSync(m_strAbnahmestelleID);
    }
}
