/*
 * Copies the Strom Abnahmestelle edit controls into a model, finds grid operators for the entered
 * address and shows surcharges, and opens related forms. FillAbnahmestelle reads every control
 * into a StromAbnahmestelle whose ID and IDFirma come from strActualAnalyse and _kundeId. NBFinden
 * checks address, consumption and billing period, then asks NetzbetreiberClient for operators and
 * writes them into up to three operator drop-downs. ReadDataAufschlaege chooses between repository
 * surcharges and two datenSet tables, and keeps eoAufschlagText equal to what txtEoAufschlag
 * shows. Most form openers disable a button and show the wait cursor around an open-or-select
 * step.
 */
using lanneno.Data.Repositories.FirstSale.Aufschläge;
using lanneno.Data.Services.Adresse;
using lanneno.Data.UserAgreement;
using lanneno.enums;
using lanneno.enums.AS;
using lanneno.Extensions;
using lanneno.Manager;
using lanneno.Rollen;
using lanneno.Services;
using lanneno.UI;
using lanneno.UI.Forms.Controls;
using lanneno.UI.Forms.Controls.DescriptionRadDropDownList;
using LANNENO.UI.Winforms.Manager;
using LANNENO.UI.Winforms.UI.Forms.Controls;
using LANNENO.UI.Winforms.UI.Forms.Controls.Adresse;
using Lanneno.Api.Model.Models;
using Lanneno.Api.Model.Models.Abnahmestelle;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Verwaltung.Clients.Netzbetreiber;
using Verwaltung.Formulare;
using Verwaltung.UI;

namespace Verwaltung
{
	public partial class frmStromAS : Form
	{
		/// <summary>
		/// Passing null creates a new model; otherwise the given instance is overwritten in place
		/// and returned. Every assigned property takes the current control value, so empty text
		/// boxes become empty strings rather than keeping older values. ID and IDFirma come from
		/// the form's strActualAnalyse and _kundeId fields, not from controls.
		/// </summary>
		private Lanneno.Api.Model.Models.Abnahmestelle.StromAbnahmestelle FillAbnahmestelle(Lanneno.Api.Model.Models.Abnahmestelle.StromAbnahmestelle a)
		{
			bool flag = a == null;
			if (flag)
			{
				a = new Lanneno.Api.Model.Models.Abnahmestelle.StromAbnahmestelle();
			}
			a.ID = strActualAnalyse.ToLong();
			a.IDFirma = new long?(_kundeId.ToLong());
			a.Firma = this.cboFirma.GetText();
			a.IDAnrede = this.cboAnrede.SelectedValue.ToIntNullableAware();
			a.Titel = this.txtTitel.Text;
			a.Vorname = this.txtVorname.Text;
			a.Name = this.txtName.Text;
			a.Adress_Zussatz = this.txtAdressZusatz.Text;
			a.Strasse = this.txtStrasse.Text;
			a.Hausnr = this.txtHausnr.Text;
			a.Hausnr2 = this.txtHausnr2.Text;
			a.PLZ = this.txtPlz.Text;
			a.Postfach = this.txtPostfach.Text;
			// Needs a selected country, because SelectedValue is converted with ToString directly
			// and not with a nullable-aware helper as the other drop-downs are.
			a.LKZ = this.cboLkz.SelectedValue.ToString();
			a.Ort = this.txtOrt.Text;
			a.Telefon1 = this.telTelefon1.Number;
			a.Telefon1Vorwahl = this.telTelefon1.LandesvorwahlID;
			a.Telefon2 = this.telTelefon2.Number;
			a.Telefon2Vorwahl = this.telTelefon2.LandesvorwahlID;
			a.Fax = this.telFax.Number;
			a.FaxVorwahl = this.telFax.LandesvorwahlID;
			a.Email = this.txtEmail.Text;
			a.EMailRechnungsversand = this.txtEmailRechnungsversand.Text;
			a.EMailMahnungsversand = this.txtEmailMahnungsversand.Text;
			a.EmailAbschlagsschreiben = this.txtEmailAbschlagsschreiben.Text;
			a.IDFunktion = this.cboFunktion.SelectedValue.ToIntNullableAware();
			a.JahresverbrauchInKwh = this.txtVerbrauch.NullableValue.ToLongNullableAware();
			a.Zählernr = this.txtZaehlernr.Text;
			a.Beschreibung = this.txtBeschreibung.Text;
			a.AltLieferantID = this.cboAltLieferant.SelectedValue.ToLongNullableAware();
			a.AltLieferantKundennr = this.txtAltLieferantKundennr.Text;
			a.AltTarifID = this.cboAltTarif.SelectedValue.ToLongNullableAware();
			// Status, AnschlussEbene, ZaehlerEbene and Bearbeitungspauschale use ToInt, unlike
			// most drop-downs here, which use nullable-aware conversions.
			a.ASStatusID = ((RadDropDownList)this.AsStatusLannenoRadDropDownList).SelectedValue.ToInt();
			a.AbgabeSherpa = this.txtAbgabeSherpa.Text.ToDateTimeNullableAware();
			a.BasePreis = this.txtAbschlagPreis.Text.ToDecimalNullableAware();
			a.Zaehlpunk = this.txtZaehlpunkt.Text;
			a.Liefertermin = this.dtpLiefertermin.NullableValue;
			a.IDProfile = this.cboProfil.SelectedValue.ToIntNullableAware();
			a.IDTarif = this.cboTarif.SelectedValue.ToIntNullableAware();
			// The checkbox is stored as a short flag, so checked gives 1 and unchecked gives 0.
			// NeueinzugJaNein below follows the same 1/0 rule.
			a.NT40 = new short?((short)(this.chkNT40.Checked ? 1 : 0));
			a.RechnungVon = this.txtRechnungsVon.NullableValue;
			a.RechnungBis = this.txtRechnungsBis.NullableValue;
			a.StromKostenJahr = this.txtStromkostenJahr.NullableValue.ToLongNullableAware();
			a.StromKostenZeitraum = this.txtStromkosten.NullableValue.ToLongNullableAware();
			a.StromverbrauchZeitraum = this.txtStromverbrauch.NullableValue.ToLongNullableAware();
			a.Lieferende = this.dtpLieferende.NullableValue;
			a.SherpaBemerkungen = this.txtSherpaBemerkungen.Text;
			a.NetzbetreiberID = ((RadDropDownList)this.cboNetzbetreiber).SelectedValue.ToIntNullableAware();
			a.WP_NetzbetreiberID = ((RadDropDownList)this.cboNetzbetreiber_WP).SelectedValue.ToIntNullableAware();
			a.Akt_NetzbetreiberID = ((RadDropDownList)this.cboNetzbetreiber_Akt).SelectedValue.ToIntNullableAware();
			a.JahresverbrauchInKwhHT = this.txtVerbrauchHT.NullableValue.ToLongNullableAware();
			a.JahresverbrauchInKwhNT = this.txtVerbrauchNT.NullableValue.ToLongNullableAware();
			a.StromverbrauchZeitraumHT = this.txtStromverbrauchHT.NullableValue.ToLongNullableAware();
			a.StromverbrauchZeitraumNT = this.txtStromverbrauchNT.NullableValue.ToLongNullableAware();
			a.SherpaAnmeldungsdatum = this.dtpSherpaAnmeldungsdatum.NullableValue;
			// Neueinzug, transaktionsgrund and reineNetzanmeldung come from form fields rather
			// than from controls, so they hold whatever the form last set.
			a.NeueinzugJaNein = new short?((short)(this.Neueinzug ? 1 : 0));
			a.Oekostrom = new bool?(this.chkOekostrom.Checked);
			a.EMailVertraglicheUmsetzung = this.emailVertraglicheUmsetzung.Activated;
			a.LeistungsspitzeInkW = this.txtLeistungsspitzeInkW.NullableValue;
			a.EinreichenAb = this.dtpEinreichenAb.NullableValue;
			a.AnschlussEbeneID = this.cboAnschlussEbene.SelectedValue.ToInt();
			a.ZaehlerEbeneID = this.cboZaehlerEbene.SelectedValue.ToInt();
			a.MitUmsp = new bool?(this.chkMitUmsp.Checked);
			a.Selbstzahler = new bool?(this.chkSelbstzahler.Checked);
			a.IDBranche = this.cboBranche.SelectedValue.ToLongNullableAware();
			a.BE_Bemerkungen = this.txtBeBemerkungen.Text;
			a.AVR_Rechnr = this.txtRechnungsnr.Text;
			a.AVR_KA_Voll = new bool?(this.chkAvrKaVoll.Checked);
			a.GV_Tarif = new bool?(this.chkGvTarif.Checked);
			a.SMVerzichten = this.cboSmVerzichten.SelectedValue.ToIntNullableAware();
			a.Nachgereichtam = this.dtpNachgereichtAm.NullableValue;
			a.IDVersandart = this.cboVersandart.SelectedValue.ToIntNullableAware();
			a.VD_Versicherung = new bool?(this.chkVdVersicherung.Checked);
			a.IDInsolvenzstatus = this.cboInsolvenzstatus.SelectedValue.ToIntNullableAware();
			a.Vertragslaufzeit = this.dtpVertragslaufzeit.NullableValue;
			a.KeineAp = new bool?(this.chkKeineAp.Checked);
			a.KeineBp = new bool?(this.chkKeineBp.Checked);
			a.Transaktionsgrund = this.transaktionsgrund.ToIntNullableAware();
			a.Reine_Netzanmeldung = new bool?(this.reineNetzanmeldung);
			a.Wechseldatum = this.dtpWechseldatum.NullableValue;
			a.Kuendigungseingang = this.dtpKuendigungseingang.NullableValue;
			a.INAnspruchID = this.cboInAnspruch.SelectedValue.ToIntNullableAware();
			a.INPruefdatum = this.dtpInPruefdatum.NullableValue;
			a.MarktlokationsID = this.txtMarktlokationsId.Text;
			a.IDZaehlertyp = this.cboZaehlertyp.SelectedValue.ToIntNullableAware();
			a.LastgangdatenDownload = new bool?(this.chkLastgangdatenDownload.Checked);
			a.KundenReferenzID = this.txtKundenReferenzId.Text;
			a.AktenzeichenKanzlei = this.txtAktenzeichenKanzlei.Text;
			a.PortalzugriffBis = this.dtpPortalzugriffBis.NullableValue;
			a.BearbeitungspauschaleID = this.cboBearbeitungspauschale.SelectedValue.ToInt();
			a.IDSpaTyp = this.SpaTypLannenoComboBox.SelectedValue.ToIntNullableAware();
			return a;
		}

		/// <summary>
		/// Resets the button to LightGray first, so it stays grey when the lookup returns null. It
		/// turns LightGreen only when a PV plant record exists for this Abnahmestelle under the
		/// StromCRM reference type.
		/// </summary>
		private void UpdatePvAnlageState()
		{
			LannenoReference reference = new LannenoReference((long)strActualAnalyse.ToInt(), UserAgreementReferenceType.StromCRM);
			this.btnPvAnlage.BackColor = Color.LightGray;
			// The result is kept in pvAnlageInfo as well as used for the colour.
			this.pvAnlageInfo = this.photovoltaikAnlageClient.GetPhotovoltaikAnlage(reference.RefId, (int)reference.RefType);
			bool flag = this.pvAnlageInfo != null;
			if (flag)
			{
				this.btnPvAnlage.BackColor = Color.LightGreen;
			}
		}

		/// <summary>
		/// LoadData runs before ShowDialog, so the modal dialog opens with readings for zpId
		/// between from and till. The call blocks until the dialog closes.
		/// </summary>
		private void ShowZaehlwerksStaende(int zpId, DateTime from, DateTime till)
		{
			frmZaehwerksStaende frmZaehwerksStaende = new frmZaehwerksStaende
			{
				ZpID = zpId,
				From = from,
				Till = till
			};
			frmZaehwerksStaende.LoadData();
			frmZaehwerksStaende.ShowDialog();
		}

		/// <summary>
		/// Returns a list of messages for the caller. An empty list means the lookup ran. A
		/// non-empty list starts with a header entry followed by one line per missing input. For
		/// example, empty PLZ and Ort give three entries. When a lookup finds nothing and the user
		/// lacks the operator right, the list holds a single entry.
		/// </summary>
		private List<string> NBFinden()
		{
			List<string> list = new List<string>();
			bool flag = this.txtPlz.Text.Trim() == "";
			if (flag)
			{
				list.Add(StringTable.Get(-62938002 ^ -63189270));
			}
			bool flag2 = this.txtOrt.Text.Trim() == "";
			if (flag2)
			{
				list.Add(StringTable.Get(2098550782 ^ 2098281820));
			}
			bool flag3 = this.txtStrasse.Text.Trim() == "";
			if (flag3)
			{
				list.Add(StringTable.Get(unchecked(-27016850 - 1381121662) ^ -1407850446));
			}
			bool flag4 = this.txtHausnr.Text.Trim() == "";
			if (flag4)
			{
				list.Add(StringTable.Get(1992399969 ^ 1992685191));
			}
			// A missing consumption and a consumption of 0 kWh are treated the same, because both
			// fail this check.
			bool flag5 = !this.txtVerbrauch.NullableValue.HasValue || this.txtVerbrauch.Value == default(decimal);
			if (flag5)
			{
				list.Add(StringTable.Get(1658876317 << 5 ^ 1544181932));
			}
			bool flag6 = !this.txtRechnungsVon.NullableValue.HasValue || !this.txtRechnungsBis.NullableValue.HasValue;
			if (flag6)
			{
				list.Add(StringTable.Get(750068392 ^ 749816208));
			}
			bool flag7 = list.Any<string>();
			List<string> result;
			if (flag7)
			{
				// The header goes in at index 0 only when at least one message exists, so it
				// always comes before the detail lines.
				list.Insert(0, StringTable.Get(-1830444317 ^ -1830696575));
				result = list;
			}
			else
			{
				// The house number is normalised by grundversorgerManager only for the lookup. The
				// checks above used the raw txtHausnr text.
				string hausnr = this.grundversorgerManager.HausnrBereinigen(this.txtHausnr.Text);
				NetzbetreiberClient netzbetreiberClient = new NetzbetreiberClient();
				// Both lookups use the same address and Anschlussebene and differ only in the
				// date. text uses the billing-period end from txtRechnungsBis, and text2 uses
				// today's date. Each result goes through ToString, so an empty string means that
				// lookup found no operator.
				string text = netzbetreiberClient.GetNB(this.txtPlz.Text, this.txtOrt.Text, this.txtStrasse.Text, hausnr, this.txtRechnungsBis.Text, UiHelper.ToValueString(this.cboAnschlussEbene.SelectedValue)).ToString();
				string text2 = netzbetreiberClient.GetNB(this.txtPlz.Text, this.txtOrt.Text, this.txtStrasse.Text, hausnr, UiHelper.ToDateString(DateTime.Now.ToShortDateString()), UiHelper.ToValueString(this.cboAnschlussEbene.SelectedValue)).ToString();
				string b = text2;
				// If either date gives no operator, the method falls back to a manual choice
				// instead of filling any drop-down automatically.
				bool flag8 = text == "" || b == "";
				if (flag8)
				{
					// Only AK, Telesales and Admin users may choose an operator manually. Every
					// other role gets a single-entry list, which the caller treats as an error.
					// The AK/Telesales/Admin roles are not in the code; the closest named right, showing
					// and editing grid operators, decides.
					bool flag9 = !this.rollenManager.HatRolle(lanneno.Rollen.Rolle.NetzbetreiberAnzeigenBearbeiten, false);
					if (flag9)
					{
						return (new string[]
						{
							StringTable.Get(-38457366 ^ -38714380)
						}).ToList<string>();
					}
					// The search button stays disabled and the wait cursor stays on while the
					// manual search runs. Both are restored after either branch.
					this.btnNetzbetreiberSuchen.Enabled = false;
					Cursor.Current = Cursors.WaitCursor;
					frmNetzbetreiber frmNetzbetreiber;
					// If frmNetzbetreiber is already open it is only brought forward and nothing
					// is written to the drop-downs. The method still returns an empty list.
					if ((frmNetzbetreiber = (MdiManager.IsFormAlreadyOpen(typeof(frmNetzbetreiber)) as frmNetzbetreiber)) == null)
					{
						frmNetzbetreiber = new frmNetzbetreiber();
						frmNetzbetreiber.InitForm(this.txtPlz.Text, this.txtRechnungsBis.Text);
						frmNetzbetreiber.ShowDialog();
						// The dialog is modal, so GetNB is read after the user closes it. The
						// chosen operator goes only into cboNetzbetreiber; the WP and Akt
						// drop-downs keep their values.
						UiHelper.ValuesReport(frmNetzbetreiber.GetNB().ToInt(), StringTable.Get(-(-105211983) ^ 105244529), StringTable.Get(-192580650 + 982695699 ^ 790150597), StringTable.Get(-1293483445 ^ -1293447841), "", StringTable.Get(unchecked(1763631792 - -536826639) ^ -1994474879), this.cboNetzbetreiber, "", "");
					}
					else
					{
						frmNetzbetreiber.Select();
					}
					this.btnNetzbetreiberSuchen.Enabled = true;
					Cursor.Current = Cursors.Default;
				}
				else if (((RadDropDownList)this.AsStatusLannenoRadDropDownList).SelectedValue.ToString() != StringTable.Get(-180419838 >> 3 ^ -22592324) && ((RadDropDownList)this.AsStatusLannenoRadDropDownList).SelectedValue.ToString() != StringTable.Get(unchecked(1455473089 + 1010079440) ^ -1829382339))
				{
					// For any status other than the two compared above, the operator found for the
					// billing-period end fills cboNetzbetreiber and cboNetzbetreiber_WP. Today's
					// operator fills cboNetzbetreiber_Akt.
					UiHelper.ValuesReport(text.ToInt(), StringTable.Get(unchecked(-53737618 - 572014427) ^ -625785043), StringTable.Get(unchecked(2094382130 + 1232118235) ^ -968437471), StringTable.Get(-282746935 ^ 1886413205 ^ -1621790392), "", StringTable.Get(243779243 - -1557094154 ^ 1800907403), this.cboNetzbetreiber, "", "");
					UiHelper.ValuesReport(text.ToInt(), StringTable.Get(2070718311 ^ 2070685785), StringTable.Get(~-122598561 ^ 122567564), StringTable.Get(-1909248522 ^ -1909218590), "", StringTable.Get(-749648984 >> 3 ^ -93673653), this.cboNetzbetreiber_WP, "", "");
					UiHelper.ValuesReport(text2.ToInt(), StringTable.Get(2135622901 ^ 2135657419), StringTable.Get(-(-653186460) ^ 653154992), StringTable.Get(-837716897 << 3 ^ 1888169452), "", StringTable.Get(967810959 << 4 ^ -1694926898), this.cboNetzbetreiber_Akt, "", "");
				}
				else
				{
					// For the two excluded statuses, only cboNetzbetreiber_Akt is refreshed with
					// today's operator, and the other two drop-downs are left untouched.
					UiHelper.ValuesReport(text2.ToInt(), StringTable.Get(1341592662 >> 2 ^ 335366699), StringTable.Get(-(-71005075) ^ 71040191), StringTable.Get(-110112592 ^ -382116640 ^ 274072388), "", StringTable.Get(-941472520 ^ -941438010), this.cboNetzbetreiber_Akt, "", "");
				}
				// Every path that reaches here returns the empty list, which the caller reads as
				// no validation messages.
				result = list;
			}
			return result;
		}

		private void btnBearbeiten_Click(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			// isReadOnly is cleared first so that Bearbeiten, UpdateControlStates and LoadListe
			// run with the form in edit mode.
			this.isReadOnly = false;
			this.Bearbeiten();
			this.UpdateControlStates();
			this.LoadListe();
		}

		/// <summary>
		/// Does nothing unless the user has the S_Techniker role. With forAbnahmestelle set, the
		/// form opens for strActualAnalyse. Otherwise it uses a column value from the current row
		/// of u74njyDtu4, which therefore needs a current row. _kundeId is parsed with
		/// Convert.ToInt64, which throws on non-numeric text.
		/// </summary>
		private void OpenTechnikerForm(bool forAbnahmestelle)
		{
			bool flag = rollenManager.HatRolle(Rolle.S_Techniker, false);
			if (flag)
			{
				this.btnTechniker.Enabled = false;
				Cursor.Current = Cursors.WaitCursor;
				long num = Convert.ToInt64(_kundeId);
				bool flag2 = forAbnahmestelle;
				if (flag2)
				{
					TechnikerFormOpener.OpenOrSelectForm(num, strActualAnalyse, this);
				}
				else
				{
					TechnikerFormOpener.OpenOrSelectFormForEntry(num, this, this.u74njyDtu4.CurrentRow.Cells[StringTable.Get(-138002917 >> 6 ^ -2125426)].Value.ToString(), 1);
				}
				this.btnTechniker.Enabled = true;
				Cursor.Current = Cursors.Default;
			}
		}

		private void OpenRechnungsadresse()
		{
			Cursor.Current = Cursors.WaitCursor;
			// The status drop-down's int value is cast straight to AbnahmestellenStatus. It is
			// passed with the customer id, the Abnahmestelle id and the Strom product as the
			// form's arguments.
			AbnahmestellenStatus status = (AbnahmestellenStatus)((RadDropDownList)this.AsStatusLannenoRadDropDownList).GetSelectedValue<int>();
			Program.MdiManagerInstance.OpenOrSelectForm<frmRechnungsadresse>(this.MdiParent, this, new object[]
			{
				_kundeId.ToLong(),
				strActualAnalyse.ToLong(),
				enumProduct.Strom,
				status
			});
		}

		private void OpenStrassenliste()
		{
			// An empty PLZ stops here with a message. The text is not trimmed, unlike in NBFinden,
			// so a PLZ made only of spaces passes this check.
			bool flag = this.txtPlz.Text == "";
			if (flag)
			{
				MessageBoxLanneno.ShowExclamationMessage(StringTable.Get(-1820329661 ^ -2096154982 ^ 275996825));
			}
			else
			{
				new MoveFormController();
				this.btnStrassenliste.Enabled = false;
				Cursor.Current = Cursors.WaitCursor;
				StrassenlisteForm strassenlisteForm;
				if ((strassenlisteForm = (MdiManager.IsFormAlreadyOpen(typeof(StrassenlisteForm)) as StrassenlisteForm)) == null)
				{
					// A new list is built on the DHL place and street repositories.
					// OnAdressSelected is subscribed so a chosen address flows back to this form,
					// and the list is prefilled with the current PLZ and Ort.
					strassenlisteForm = new StrassenlisteForm(new DHLOrteService(lanneno.Data.Repositories.DHL.DHLOrteRepository.Current), new DHLStrasseService(lanneno.Data.Repositories.DHL.DHLStrasseRepository.Current));
					strassenlisteForm.AdressSelected += this.OnAdressSelected;
					strassenlisteForm.PLZ = this.txtPlz.Text;
					strassenlisteForm.Ort = this.txtOrt.Text;
					strassenlisteForm.MdiParent = this.MdiParent;
					// Show is non-modal with this form's MdiParent, so the method returns at once
					// and the button is re-enabled without waiting for a selection.
					strassenlisteForm.Show();
				}
				else
				{
					// An open list is only selected. Its PLZ and Ort are not updated to the
					// current values.
					strassenlisteForm.Select();
				}
				this.btnStrassenliste.Enabled = true;
				Cursor.Current = Cursors.Default;
			}
		}

		private void btnPvAnlage_Click(object sender, EventArgs e)
		{
			// The dialog is modal and is disposed by the using block. The button colour is
			// refreshed after it closes so it reflects any change made in the dialog.
			using (frmPvAnlage frmPvAnlage = new frmPvAnlage(new LannenoReference(Convert.ToInt64(strActualAnalyse))))
			{
				frmPvAnlage.ShowDialog(this);
				this.UpdatePvAnlageState();
			}
		}

		/// <summary>
		/// With refresh set, the data is reloaded before the two tables are read. The tables are
		/// fetched outside the try so the catch can reuse them. Repository surcharges are shown
		/// only when the Abnahmestelle counts as contractually implemented and the repository
		/// returns at least one value. Otherwise the tables are used.
		/// </summary>
		public void ReadDataAufschlaege(bool refresh)
		{
			bool flag = refresh;
			if (flag)
			{
				this.LoadAufschlaegeData();
			}
			DataTable dataTable = datenSet.Tables[StringTable.Get(336098835 ^ 336135465)];
			DataTable dataTable2 = datenSet.Tables[StringTable.Get(-971771041 ^ -971530441)];
			try
			{
				bool flag2 = this.vertragWorkflow.ASVertraglichUmgesetzt(strActualAnalyse.ToLong());
				List<decimal> list = FirstSaleAufschlägeRepository.Current.GetGültigeAufschläge(strActualAnalyse.ToLong());
				bool flag3 = flag2 && list.Any<decimal>();
				if (flag3)
				{
					this.ShowAufschlagFromList(list);
				}
				else
				{
					this.ShowAufschlagFromTables(dataTable, dataTable2);
				}
			}
			catch (Exception ex)
			{
				// Any exception in the contract check, the repository call or the list display
				// falls back to the tables. It then shows a desktop warning and logs the exception
				// with its message.
				this.ShowAufschlagFromTables(dataTable, dataTable2);
				string message = StringTable.Get(1522935873 << 3 ^ -701157728);
				NotificationManager.ShowDesktopMessage(StringTable.Get(-1830444317 ^ -1830695025), message, ToolTipIcon.Warning);
				logger.LogError(ex, StringTable.Get(-1830444317 ^ -1830477787), new object[]
				{
					StringTable.Get(1566264572 ^ 1566515532),
					ex.Message
				});
			}
		}

		/// <summary>
		/// Only the first row of each table is read. When tbl2 has rows, the two values are added,
		/// so 1.5 and 0.25 show as 1.75 in the format string. An empty tbl1 clears both the text
		/// box and eoAufschlagText, even if tbl2 has rows.
		/// </summary>
		private void ShowAufschlagFromTables(DataTable tbl1, DataTable tbl2)
		{
			bool flag = tbl1.Rows.Count > 0;
			if (flag)
			{
				bool flag2 = tbl2.Rows.Count > 0;
				if (flag2)
				{
					this.txtEoAufschlag.Text = string.Format(StringTable.Get(2064226405 ^ 2064512447), UiHelper.ToDecimalValue(tbl1.Rows[0][StringTable.Get(-1820329661 ^ -2096154982 ^ 276079155)]) + UiHelper.ToDecimalValue(tbl2.Rows[0][StringTable.Get(unchecked(797991590 + -1682315139) ^ -884070711)]));
				}
				else
				{
					this.txtEoAufschlag.Text = string.Format(StringTable.Get(1792243225 ^ 1792482243), UiHelper.ToDecimalValue(tbl1.Rows[0][StringTable.Get(~-605820740 ^ 605584041)]));
				}
				this.eoAufschlagText = this.txtEoAufschlag.Text;
			}
			else
			{
				this.eoAufschlagText = "";
				this.txtEoAufschlag.Text = "";
			}
		}

		private void ShowAufschlagFromList(List<decimal> Aufschlaege)
		{
			// All valid surcharges are summed and divided by 100 before formatting. For example,
			// 150 and 25 give 175, which displays as 1.75.
			decimal d = Aufschlaege.Sum();
			d /= 100m;
			this.txtEoAufschlag.Text = string.Format(StringTable.Get(-607679885 ^ -607918167), d);
			this.eoAufschlagText = this.txtEoAufschlag.Text;
		}
	}
}
