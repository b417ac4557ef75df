using ErrorOr;
using lanneno;
using lanneno.Data.Entities.Kunden;
using lanneno.Extensions;
using lanneno.Manager;
using Mapster;
using MapsterMapper;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Verwaltung.Clients.Kunde;
using AS = Verwaltung.Clients.Abnahmestellen;

namespace Verwaltung
{
    public partial class frmAbnahmestelleKopieren : Form
    {
        #region private member
        public enumProduct produkt;
        private readonly ICollection<long> asids;
        private KundeEntity kunde;
        private readonly KundeClient kundeClient;
        private static readonly ILogger logger = lanneno.ServiceFactory.LoggerFactory.CreateLogger<frmAbnahmestelleKopieren>();
        private readonly IMapper mapper;
        private readonly AS.StromAbnahmestelleClient stromasClient;
        private readonly AS.GasAbnahmestelleClient gasasClient;
        #endregion

        #region ctor
        public frmAbnahmestelleKopieren(ICollection<long> asids, enumProduct produkt)
        {
            InitializeComponent();
            this.produkt = produkt;
            this.asids = asids;
            kundeClient = new KundeClient();
            mapper = Clients.MapperClientFactory.Mapper;
            stromasClient = new AS.StromAbnahmestelleClient();
            gasasClient = new AS.GasAbnahmestelleClient();
        }
        #endregion

        #region Event Handler
        #region Form 

        private void frmAbnahmestelleKopieren_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            pruefeObKopieren();
            SetAnzeige();
            SpinEditorUeberlaufKorrigieren();
        }

        private void btnSpeichern_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                AbnahmestelleKopieren();
            }
            catch (Exception exc)
            {
                logger.LogError(exc, "Fehler beim Kopieren Abnahmestelle.Message:{err}", exc.Message);
                SetZeigeFehlerBeiSuche();
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
            // The dialog closes after the copy whatever the outcome, and no success message is
            // shown.
            this.Close();
        }

        private void btnAbbrechen_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            this.Close();
        }
        #endregion

        #region Suchfirma  

        private void kundesuchenclick(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            KundeSuchen();
        }

        private void kundensuchenkeydown(object sender, KeyEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (e.KeyCode == Keys.Return)
            {
                KundeSuchen();
                return;
            }
            // Editing the ID invalidates the last lookup, so the shown address and the save button
            // must not outlast it.
            lblKudendaten.Text = "";
            kunde = null;
            btnSpeichern.Enabled = false;
        }
        #endregion
        #endregion

        #region suchen
        private void KundeSuchen()
        {
            lblKudendaten.Text = "";
            btnSpeichern.Enabled = false;
            if (!istastpalsiertKunde())
            {           
                return;
            }
            try
            {
                // Save is enabled only at the end of a successful lookup, so a failed lookup
                // leaves it disabled.
                var orfirma = kundeClient.GetFirma(seFirmaAuswahl.Value.ToLong());
                // Value is read without checking for an error; if it throws, the catch logs it and
                // shows the general error message.
                kunde = orfirma.Value.Adapt<KundeEntity>(mapper.Config);
                StringBuilder s = new StringBuilder();
                AddKundedaten(kunde.Firma, s);
                AddKundedaten(kunde.Vorname + " " + kunde.Name, s);
                AddKundedaten(kunde.Strasse + " " + kunde.Hausnr, s);
                AddKundedaten(kunde.PLZ + " " + kunde.Ort, s);
                lblKudendaten.Text = s.ToString();
                btnSpeichern.Enabled = true;
            }
            catch (Exception exc)
            {
                logger.LogError(exc, "Fehler beim suchen Firma.Message:{err}", exc.Message);
                SetZeigeFehlerBeiSuche();
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }

        }

        private void AddKundedaten(string s, StringBuilder sb)
        {
            // Skips blank lines, e.g. a customer with no first or last name yields " " and is left
            // out; a null Firma would throw here.
            if (s.Trim() != "")
            {
                sb.AppendLine(s);
            }
        }

        private bool istastpalsiertKunde()
        {
            // Zero counts as no input, so no server lookup is made for it.
            if (seFirmaAuswahl.Value == 0m)
            {
                MessageBoxLanneno.ShowExclamationMessage("Es wurde keine gültiger Wert in der Feld " + lblFirmaID.Text);
                seFirmaAuswahl.Focus();
                return false;
            }
            else if (!kundeClient.IstFirmaVorhanden(seFirmaAuswahl.Value.ToLong()))
            {
                MessageBoxLanneno.ShowExclamationMessage("Es wurde keine oder falsche Firmen gefunden!");
                seFirmaAuswahl.Focus();
                return false;
            }
            return true;
        }

        #endregion
        #region private Methods
        private void AbnahmestelleKopieren()
        {
            // kunde is only set by a successful lookup; any key other than Return in the ID field
            // clears it and disables save.
            if (kunde != null)
            {
                var asclient = new Verwaltung.Clients.Abnahmestellen.AbnahmestellenClient();           
                // One server round trip per ID: a failure on one ID throws out of the loop and
                // leaves earlier copies in place, with no rollback here.
                foreach (var spId in asids)
                {
                    var as_OLD = asclient.GetStromGasAbnahmestelle(kunde, produkt, spId);
                    switch (produkt)
                    {
                        case enumProduct.Strom:
                            // Strom and Gas first insert a mapped copy of the existing record,
                            // then link the copy to the new customer through its new ID.
                            var asobj = stromasClient.InsertStromAS(mapper.Map<Lanneno.Api.Model.Models.Abnahmestelle.StromAbnahmestelle>(as_OLD));
                            // A null result from the insert skips the copy step for this ID
                            // without any message, and the loop goes on with the next ID.
                            if (asobj != null)
                            {
                                asclient.AbnahmestelleKopieren(kunde, spId, produkt, asobj.ID);
                            }                           
                            break;
                        case enumProduct.Gas:
                            var asobj_= gasasClient.InsertGasAS(mapper.Map<Lanneno.Api.Model.Models.Abnahmestelle.GasAbnahmestelle>(as_OLD));
                            if (asobj_ != null)
                            {
                                asclient.AbnahmestelleKopieren(kunde, spId, produkt, asobj_.ID);
                            }                        
                            break;
                        case enumProduct.Strom_Gas:
                             // Mixed supply inserts no new Strom or Gas record first, so 0 is
                             // passed as the new delivery point ID.
                             asclient.AbnahmestelleKopieren(kunde, spId, produkt, 0);                                             
                            break;
                        default:
                            break;
                    }                 
                }     
            }
        }
        
        private void SetZeigeFehlerBeiSuche()
        {
            MessageBoxLanneno.ShowErrorMessage("Es ist ein Fehler aufgetreten. Bitte wenden Sie sich an den Administrator.");
        }
        private void pruefeObKopieren()
        {
            if (asids == null || asids.Count == 0)
            {
                MessageBoxLanneno.ShowExclamationMessage("Es wurde kein Abnahmestelle-ID in der Tabelle gefunden !");
                // Close during Load still lets Load go on, so SetAnzeige runs next; with a null
                // list, asids.Count would throw there.
                this.Close();
                return;
            }
        }
        private void SetAnzeige()
        {
            if (asids.Count == 1)
            {
                lblAnzahlKopierung.Text = "Folgende ID wird kopiert: " + asids.First().ToString() + " Abnahmestelle";
            }
            else
            {
                lblAnzahlKopierung.Text = "Folgende IDs werden kopiert: " + String.Join(", ", asids) + " Abnahmestellen";
            }
            lblKudendaten.Text = "";
        }
        private void SpinEditorUeberlaufKorrigieren()
        {
            // Company IDs are long; raising the maximum to long.MaxValue lets large IDs be typed,
            // and ToLong later converts the decimal back.
            seFirmaAuswahl.Maximum = new decimal(long.MaxValue);
        }
        #endregion
    }
}
