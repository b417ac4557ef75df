/*
 * Calculates a loan by splitting the cost into an amount and a remainder, adding optional extra
 * charges, and building a monthly repayment table from an annual rate. Berechnen is the entry
 * point. It writes intermediate results into text boxes, and the schedule reads them back, so the
 * form's fields are the shared state between the steps. Clicking one of three date boxes sets
 * myTag and shows calDatum, and a mouse press on the calendar copies its date into the box that
 * myTag selects. Errors in either calculation step are caught and shown as a numbered message.
 */
namespace Verwaltung;

using System;
using lanneno.Manager;
using lanneno.SQL.SQLHelpers;
using Verwaltung.Classes;

public partial class frmZinsRechner
{
    public frmZinsRechner()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Values must come in the column order set by fillColumns, and that method must run first so
    /// the grid has six columns to take them.
    /// </summary>
    private void vwinfuege_lvwRatenzahlung(string monat, string faelligkeit, string rate, string tilgung, string zinsen, string restschuld)
    {
        this.lvwRatenzahlung.Rows.Add(monat, faelligkeit, rate, tilgung, zinsen, restschuld);
    }

    private void Berechnen()
    {
        clsKalender myK = new clsKalender();

        try
        {
            // Divides the cost by one plus the percentage in txtEffektiv, rounded to cents; a cost
            // of 1100 at 10 gives 1000.00.
            txtBetrag.Text = clsConvertor.ADOString(System.Math.Round(clsConvertor.ADODbl(txtKosten.Text) / (1 + clsConvertor.ADODbl(txtEffektiv.Text) / 100), 2));
            // The remainder is the cost minus the rounded amount, 100.00 in that example, so the
            // two add back up to the cost.
            txtLastBetrag.Text = clsConvertor.ADOString(clsConvertor.ADODbl(txtKosten.Text) - clsConvertor.ADODbl(txtBetrag.Text));

            // Extra charges from txtKreditvermittler count only when chk_Zinsen is checked.
            if (chk_Zinsen.Checked is true)
                txtvZinsen.Text = txtKreditvermittler.Text;
            else
                txtvZinsen.Text = "0.0";

            // The annual rate in percent is txtDisagio plus txtSonstiges; an unchecked chkRaten
            // gives a rate of zero.
            if (chkRaten.Checked is true)
                txtZinssatz.Text = clsConvertor.ADOString(clsConvertor.ADODbl(txtDisagio.Text) + clsConvertor.ADODbl(txtSonstiges.Text));
            else
                txtZinssatz.Text = "0.0";

            // Because amount plus remainder equals the cost, the total is the cost plus the
            // optional charges, for example 1100 + 50 = 1150.
            txtGesamtBetrag.Text = clsConvertor.ADOString(clsConvertor.ADODbl(txtvZinsen.Text) + clsConvertor.ADODbl(txtBetrag.Text) + clsConvertor.ADODbl(txtLastBetrag.Text));
            txtBuchgsDatVon.Text = txtVonDat.Text;
            // Both booking date boxes are overwritten on every run from txtVonDat and the term in
            // months, so dates picked into them with the calendar are replaced here.
            txtBuchgsDatBis.Text = clsConvertor.ADODate(Convert.ToDateTime(txtVonDat.Text).AddMonths(clsConvertor.ADOInt(txt_Laufzeit.Text)));
            txtZinstage.Text = clsConvertor.ADOString(myK.getDayDifference(Convert.ToDateTime(txtBuchgsDatVon.Text), Convert.ToDateTime(txtBuchgsDatBis.Text)));

            // Rows are cleared and columns rebuilt before the schedule adds rows. The schedule
            // must read txtZinssatz and txtGesamtBetrag before rundeBerechnungen reformats them.
            lvwRatenzahlung.Rows.Clear();
            fillColumns();
            Ratenzahlungsplan();
            rundeBerechnungen();
        }
        catch (Exception ex)
        {
            // A parse or date error stops the remaining steps: boxes written before the error keep
            // their new values, and later ones keep their old values.
            MessageBoxLanneno.ShowErrorMessage("FEHLER 5 : " + ex.Message);
        }
    }

    private void cmdBerechnen_Click(object eventSender, EventArgs eventArgs)
    {
        Berechnen();
    }

    /// <summary>
    /// myTag 2 sends the next calendar pick to txtBuchgsDatVon.
    /// </summary>
    private void txtBeginn_Click(object eventSender, EventArgs eventArgs)
    {
        calDatum.Visible = true;
        myTag = 2;
    }

    /// <summary>
    /// myTag 3 sends the next calendar pick to txtBuchgsDatBis.
    /// </summary>
    private void txtBerechnDat_Click(object eventSender, EventArgs eventArgs)
    {
        calDatum.Visible = true;
        myTag = 3;
    }

    /// <summary>
    /// myTag 1 sends the next pick to txtVonDat, the start date that the calculation uses.
    /// </summary>
    private void txtVonDat_Click(object eventSender, EventArgs eventArgs)
    {
        calDatum.Visible = true;
        myTag = 1;
    }

    /// <summary>
    /// Runs last, so the schedule has already read the unformatted values.
    /// </summary>
    private void rundeBerechnungen()
    {
        txtBetrag.Text = modFunctions.FormatBetrag(clsConvertor.ADODbl(txtBetrag.Text));
        txtLastBetrag.Text = modFunctions.FormatBetrag(clsConvertor.ADODbl(txtLastBetrag.Text));
        txtZinssatz.Text = modFunctions.FormatBetrag(clsConvertor.ADODbl(txtZinssatz.Text));
        txtGesamtBetrag.Text = modFunctions.FormatBetrag(clsConvertor.ADODbl(txtGesamtBetrag.Text));
    }

    private void frmZinsRechner_Load(object eventSender, EventArgs eventArgs)
    {
    }

    private void fillColumns()
    {
        // Setting the count to six creates the columns that rows are added into; column 0 keeps
        // its default width.
        lvwRatenzahlung.ColumnCount = 6;
        lvwRatenzahlung.Columns[0].Name = "Monat";
        lvwRatenzahlung.Columns[0].HeaderText = "Monat";
        lvwRatenzahlung.Columns[1].Name = "Fälligkeit";
        lvwRatenzahlung.Columns[1].Width = 100;
        lvwRatenzahlung.Columns[1].HeaderText = "Fälligkeit";
        lvwRatenzahlung.Columns[2].Name = "Rate inkl. Zinsen";
        lvwRatenzahlung.Columns[2].HeaderText = "Rate inkl. Zinsen";
        lvwRatenzahlung.Columns[2].Width = 120;
        lvwRatenzahlung.Columns[3].Name = "Tilgung";
        lvwRatenzahlung.Columns[3].HeaderText = "Tilgung";
        lvwRatenzahlung.Columns[3].Width = 100;
        lvwRatenzahlung.Columns[4].Name = "Zinsen";
        lvwRatenzahlung.Columns[4].HeaderText = "Zinsen";
        lvwRatenzahlung.Columns[4].Width = 100;
        lvwRatenzahlung.Columns[5].Name = "Verbleibende Restschuld";
        lvwRatenzahlung.Columns[5].HeaderText = "Verbleibende Restschuld";
        lvwRatenzahlung.Columns[5].Width = 110;
    }

    private void lblZinsberechnungBis_Click(object eventSender, EventArgs eventArgs)
    {
    }

    private void Leave_Zeitraum(object eventSender, EventArgs eventArgs)
    {
        calDatum.Visible = false;
    }

    private void calDatum_MouseDown(object eventSender, System.Windows.Forms.MouseEventArgs eventArgs)
    {
        // Values of myTag other than 1 to 3 leave all boxes unchanged.
        switch (myTag)
        {
            case 1:
                txtVonDat.Text = calDatum.SelectionStart.ToShortDateString();
                break;
            case 2:
                txtBuchgsDatVon.Text = calDatum.SelectionStart.ToShortDateString();
                break;
            case 3:
                txtBuchgsDatBis.Text = calDatum.SelectionStart.ToShortDateString();
                break;
        }
    }

    private void Ratenzahlungsplan()
    {
        string myDRatenGesamt = "0,00";
        string myStrTilgung;
        string myStrBemerkung = "";
        string myDRestschuld;

        double myDResttilgung = 0.0d;
        // myMTilgung sums the monthly interest, and myRTilgung sums the principal repaid so far.
        double myMTilgung = 0.0d;
        double myRTilgung = 0.0d;

        // The rate comes from the VisualBasic Pmt function, using the annual percentage divided by
        // 1200 as the monthly rate, paid at month end. It is negated because Pmt returns payments
        // as negative numbers. For 1000 over 12 months at 12 percent the rate is 88.85; at a rate
        // of zero it is 1000 / 12 = 83.33.
        try
        {
            // Berechnung Darlehensrate
            myDRatenGesamt = clsConvertor.ADOString(System.Math.Round(Microsoft.VisualBasic.Financial.Pmt(clsConvertor.ADODbl(txtZinssatz.Text) / 1200, clsConvertor.ADODbl(txt_Laufzeit.Text), clsConvertor.ADODbl(txtGesamtBetrag.Text), 0, Microsoft.VisualBasic.DueDate.EndOfPeriod) * -1, 2));

            for (int i = 0; i < (clsConvertor.ADOInt(txt_Laufzeit.Text)); i++)
            {
                string myStrMonat = (i + 1).ToString();
                // The first instalment falls due on the start date itself, and each later one a
                // month further on.
                string myDatum = Convert.ToDateTime(txtVonDat.Text).AddMonths(i).ToShortDateString();

                if (chkRaten.Checked is true)
                {
                    // Interest for this month is the open balance times the monthly rate. The
                    // balance is the total reduced by the principal paid so far. If
                    // chkRaten is unchecked this stays "" and the interest column is empty.
                    myStrBemerkung = clsConvertor.ADOString(System.Math.Round((clsConvertor.ADODbl(txtGesamtBetrag.Text) - myRTilgung) * clsConvertor.ADODbl(txtZinssatz.Text) / 1200, 2));
                }

                // Principal is the fixed rate minus this month's interest. In month one of the
                // example that is 10.00 interest and 78.85 principal, leaving 921.15.
                myMTilgung += clsConvertor.ADODbl(myStrBemerkung);
                myStrTilgung = clsConvertor.ADOString(System.Math.Round(clsConvertor.ADODbl(myDRatenGesamt) - clsConvertor.ADODbl(myStrBemerkung), 2));
                myDResttilgung += clsConvertor.ADODbl(myDRatenGesamt);
                myRTilgung += clsConvertor.ADODbl(myStrTilgung);

                // Once the paid principal reaches the total amount, the remaining debt is shown as zero.
                // This keeps it from going negative in the last months.
                if (clsConvertor.ADODbl(txtGesamtBetrag.Text) - myRTilgung > 0)
                    myDRestschuld = clsConvertor.ADOString(System.Math.Round(clsConvertor.ADODbl(txtGesamtBetrag.Text) - myRTilgung, 2));
                else
                    myDRestschuld = "0.0";

                vwinfuege_lvwRatenzahlung(myStrMonat, myDatum, myDRatenGesamt, myStrTilgung, myStrBemerkung, myDRestschuld);
            }

            // Holds the total interest over all months; txtSumme adds it to the total amount, and
            // both are rounded to cents.
            txt20_Zinsen.Text = clsConvertor.ADOString(System.Math.Round(myMTilgung, 2));
            txtSumme.Text = modFunctions.FormatBetrag(System.Math.Round(clsConvertor.ADODbl(txtGesamtBetrag.Text) + clsConvertor.ADODbl(txt20_Zinsen.Text), 2));
            txtRate.Text = modFunctions.FormatBetrag(clsConvertor.ADODbl(myDRatenGesamt));
        }
        catch (Exception ex)
        {
            // The schedule has its own catch, so after an error here Berechnen still goes on to
            // round its boxes.
            MessageBoxLanneno.ShowErrorMessage("FEHLER 6 :" + ex.Message);
        }
    }
}
