/*
 * Saves the company shown in the form and returns whether the save went through. Checks run first:
 * control validation, the company name, further entry checks and, unless altUpload is set, a
 * duplicate-address lookup; any of them can end the save with a message. Depending on mstrFirma,
 * the record is either created with FirmaSchreiben(true) or, after rights, status and change-stamp
 * checks, updated with FirmaSchreiben(false). History entries, the distribution stamp reference,
 * the customer number, the service-provider ident and the assignments are then brought in line,
 * and a final message confirms the save.
 */
using lanneno;
using lanneno.Data;
using lanneno.Data.Entities.Kunden;
using lanneno.Data.Repositories.Kunden;
using lanneno.Data.Services.Dienstleister;
using lanneno.Data.Services.Kunde;
using lanneno.Data.UserAgreement;
using lanneno.Extensions;
using lanneno.Konfiguration;
using lanneno.Manager;
using lanneno.Rollen;
using lanneno.UI.Forms;
using lanneno.UI.Forms.Controls;
using LANNENO.UI.Winforms.UI.Forms.Controls.Adresse;
using Lanneno.Company.Api.Client;
using Lanneno.Company.Api.Model.Models;
using ErrorOr;
using Newtonsoft.Json;
using NLog;
using QRCoder;
using System;
using System.Data;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Verwaltung.Classes;
using Verwaltung.Classes.Abnahmestellen;
using Verwaltung.Classes.Dienstleister;
using Verwaltung.Classes.LannenoControls;
using Verwaltung.Clients.Dienstleister;
using Verwaltung.Clients.Vertragsverwaltung;

namespace Verwaltung {
	public partial class frmFirma : Form {
		private bool FirmaSpeichern() {
			string error;
			string hinweisHG = "";
			Verwaltung.SqlFunktionen protokoll = new Verwaltung.SqlFunktionen();
			// Read before anything is written, so KundenValue still holds the stored company and
			// its Firma can be compared with the edited name further down.
			KundeEntity KundenValue = kundeService.GetFirma(mlngKundenID);
			// Every check below returns false before anything is written, so a rejected save
			// leaves the record untouched.
			if(!ValidateChildren()) { return false; }
			if (!HatFirmenname())
			{
				MessageBoxLanneno.ShowInfoMessage(HiddenStrings.HiddenText.Get(-852842979 << 3 ^ 1767312772));
				return false;
			}
			// The call returns an error text and can also fill hinweisHG through ref; either one
			// being non-empty stops the save.
			error = JJ134afyOe(ref hinweisHG);
			if(error != "") {
				MessageBoxLanneno.ShowExclamationMessage(error);
				return false;
			} if(hinweisHG != "") {
				MessageBoxLanneno.ShowExclamationMessage(hinweisHG);
				return false;
			}
			if(!altUpload) {
				long? l = mstrFirma.ToNLong();
				string str = AdresseControl.Adresse.Strasse;
				string str1 = AdresseControl.Adresse.HausNummer;
				string str2 = AdresseControl.Adresse.PLZ;
				string
				str3 = AdresseControl.OrtLannenoRadDropDownList.SelectedItem
				?.ToString();
				// The duplicate lookup runs only when street, house number, postal code and town
				// are all non-blank; one blank part skips it entirely.
				if(!String.IsNullOrWhiteSpace(str) && !String.IsNullOrWhiteSpace(str1) && !String.IsNullOrWhiteSpace(str2) && !String.IsNullOrWhiteSpace(str3) && lanneno.Data.Firma.Firma.IstVorhanden(l, AdresseControl.Adresse.Strasse, AdresseControl.Adresse.HausNummer, AdresseControl.Adresse.PLZ, str3, FirmennameRadDropDownList.GetText(), txtVorname.Text, txtName.Text)) { MessageBoxLanneno.ShowExclamationMessage(new Verwaltung.Controller.Classes.clsFunctions().GetUserAdresse(HiddenStrings.HiddenText.Get(-941472520 ^ -941437554),
				Verwaltung.SitzungsWerte.GetIDUser().ToString(),
				HiddenStrings.HiddenText.Get(-646614715 ^ -646578649)) + HiddenStrings.HiddenText.Get(-1762705775 ^ -1762852695)
				+ HiddenStrings.HiddenText.Get(-405444154 ^ 327199559 ^ -195560257)
				+ HiddenStrings.HiddenText.Get(~-326355389 ^ 326236008)
				+ HiddenStrings.HiddenText.Get(-225773698 ^ -148099336 ^ 94693030));
				// After the duplicate message, only roles 1, 13, 9 and 25 may confirm and carry
				// on; every other role stops here.
				if(Verwaltung.SitzungsWerte.GetRolle() == 1 || Verwaltung.SitzungsWerte.GetRolle() == 13 || Verwaltung.SitzungsWerte.GetRolle() == 9 || Verwaltung.SitzungsWerte.GetRolle() == 25) {
						if (MessageBoxLanneno.ShowQuestionMessage(HiddenStrings.HiddenText.Get(unchecked(1085605076 - 262013648) ^ 823476038))== DialogResult.No) { return false; }
				} else { return false; }
				}
			}
			if (mstrFirma == HiddenStrings.HiddenText.Get(unchecked(246189880 + -1637383713) ^ -1391157599))
			{
				if (Verwaltung.SitzungsWerte.GetRolle() != 1 && Verwaltung.SitzungsWerte.GetRolle() != 13 && Verwaltung.SitzungsWerte.GetRolle() == 9 ||
				Verwaltung.SitzungsWerte.GetRolle() == 25) {
					if (hOt3Qmfr9S()) {
						MessageBoxLanneno.ShowExclamationMessage(
						HiddenStrings.HiddenText.Get(-138002917 >> 6 ^ -2283676)); return false;
					}
				}
					// FirmaSchreiben(true) returns the new id as text, and an empty result means
					// the write failed.
					mstrFirma = FirmaSchreiben(true);
					if (string.IsNullOrEmpty(mstrFirma))
							return false;
					// The new id becomes the form's current key, so the remaining steps and later
					// saves refer to the created record.
					mlngKundenID = mstrFirma.ToLong();
					txtFirmaID.Text = mstrFirma;
					mfrmMitglieder.FilterZuruecksetzen();
					AenderungsstempelLesen();
					blnNeuAngelegt = true;
					// These fields take the values that were just saved, so later comparisons
					// start from this state.
					altVPNr = txtVPNr.Text;
					altUVP = txtUVP.Text;
					altVD = txtVD.Text;
					altRD = txtRD.Text;
					altURA = txtURA.Text;
					altTG = txtTG.Text;
					altRA = txtRA.Text;
					altTG_S = txtTG_S.Text;
					altRL_S = txtRL_S.Text;
				}
			else
			{
				blnNeuAngelegt = false;
				if (HatBearbeitungsrecht())
				{
					// When the selected status matches this value, the user must confirm it, and
					// any note from hHn3Dblss9(0) must also be accepted.
					if (cboStatus.SelectedValue != null && cboStatus.SelectedValue.ToString() == HiddenStrings.HiddenText.Get(2088647615 ^ 2088678435))
					{
						if (
						MessageBoxLanneno.ShowQuestionMessage(
						HiddenStrings.HiddenText.Get(908060288 ^ 907912742)) == DialogResult.No)
							return false;
						string _strHinweis = hHn3Dblss9(0);
						if (_strHinweis != "")
						{
							MessageBoxLanneno.ShowExclamationMessage(
							HiddenStrings.HiddenText.Get(-225773698 ^ -148099336 ^ 94696346) + _strHinweis);
							// Only users with Rolle.AnsicherungAktivieren can get past the note by
							// confirming; everyone else is stopped.
							if (rollenManager.HatRolle(Rolle.AnsicherungAktivieren, false))
							{
								if (MessageBoxLanneno.ShowQuestionMessage(HiddenStrings.HiddenText.Get(-1924676807 ^ -1924798135)) == DialogResult.No)
									return false;
							}
							else
								return false;
						}
					}
					// The stored change stamp (eight bytes read as Int64) must still equal
					// lngGeaendertAm, otherwise the record changed after the form loaded it; a
					// zero lngGeaendertAm skips this check.
					if (System.BitConverter.ToInt64(KundenRepository.GetGeandertAm(mstrFirma.ToLong()), 0) != lngGeaendertAm &&
					lngGeaendertAm != 0L)
					{
						MessageBoxLanneno.ShowExclamationMessage(
						HiddenStrings.HiddenText.Get(unchecked(-(1006452533)) ^ -1006599729));
						return false;
					}
					if(string.IsNullOrEmpty(FirmaSchreiben(false)))
					return false;
					// Rereading the stamp after the write keeps the next save's comparison from
					// failing against the form's own change.
					AenderungsstempelLesen();
				}
				else
				{
					MessageBoxLanneno.ShowExclamationMessage(
					HiddenStrings.HiddenText.Get(unchecked(1632438737 - -1701779645) ^ -960601280));
					return false;
				}
			}
			if (blnNeuAngelegt) {
				// New records get a single type 15 entry; existing ones get a type 1 entry only
				// when CheckChanges(true) reports a change.
				protokoll.CreateHistoryEntry(15, mstrFirma,
				HiddenStrings.HiddenText.Get(45055815 << 6 ^ -1411542208)
				, "", HiddenStrings.HiddenText.Get(unchecked(-(2090267018)) ^ -2090237504));
			} else {
				strAenderungen = CheckChanges(true);
				if (strAenderungen != "") {
					protokoll.CreateHistoryEntry(1, mstrFirma, strAenderungen, "", HiddenStrings.HiddenText.Get(unchecked(-970003067 + 1705893083) ^ 735856086));
				}
			}
			if (blnNeuAngelegt)
			{
				long lngFirmenId = mstrFirma.ToLong();
				// Only a new company needs its reference set here, because its id exists only
				// after FirmaSchreiben(true).
				DistributionStamp.Reference = new LannenoReference(lngFirmenId, UserAgreementReferenceType.Firma);
				DistributionStamp.SaveReference();
				DistributionStamp.ReloadStampByReference();
			}
			// A type 32 entry is written whenever Le0dbkB9n4 is non-empty, whether the company is
			// new or existing.
			if (Le0dbkB9n4 != "")
			{
				protokoll.CreateHistoryEntry
				(32, mstrFirma, Le0dbkB9n4, "",
				HiddenStrings.HiddenText.Get(
				-1924676807 ^ -1924707185));
			}
			// The customer number is taken over only when txtKdnr is non-empty and matches neither
			// of the two compared values.
			if (!string.IsNullOrEmpty(txtKdnr.Text) && 
			String.Compare(txtKdnr.Text, HiddenStrings.HiddenText.Get(-1865452101 ^ -1865418233)) != 0 && 
			String.Compare(txtKdnr.Text, HiddenStrings.HiddenText.Get(-1865452101 ^ -1865418227)) != 0)
			KundennummerUebernehmen();
			// Customer type 1 creates a service-provider ident for the company and then creates
			// its address from the returned item.
			if (cboKundentyp.SelectedValue.ToInt() == 1)
			{
				DienstleisterIdentReturnItem Item1 = dienstleisterClient.DienstleisterIdentAnlegen(FirmennameRadDropDownList, mstrFirma.ToLong(), lanneno.enums.MitgliedAbnahmestelleAuswahl.Abnahmestelle, default(enumProduct), 0L, false);
				
				DienstleisterIdentAdresseManager Manager = new DienstleisterIdentAdresseManager();
				Manager.DienstleisterAdresseAnlegen(Item1);
			}
			if (KundenValue != null)
			{
				// Assignments are reset only when the company has an active business partner, the
				// selected name is not an SSU company and the name differs from the stored one, or
				// when the blnKundentypFirmaGesetzt flag is set.
				bool flgHatAk = ((object)dienstleisterClient.GetAktiveGeschaeftspartnerZuFirma(mstrFirma.ToLong())) != null;
				// The service-provider id whose assignment may be lifted comes from configuration.
				long lDienstleisterID = KonfigurationService.Instance.GetValue<long>(HiddenStrings.HiddenText.Get(45055815 << 6 ^ -1411506226), true);
				bool blnAbSsu = !FirmennameRadDropDownList.SSUFirmaAusgewaehlt();
				bool blnFirmenkopfgeaendert = FirmennameRadDropDownList.Text != KundenValue.Firma;
				if((flgHatAk && blnAbSsu && blnFirmenkopfgeaendert) || blnKundentypFirmaGesetzt)

				{
					if (blnKundentypFirmaGesetzt)
						vertragsverwaltungsManager.SetStandardwertVertragsverwaltung(mstrFirma.ToLong());

					dienstleisterClient.DienstleisterZuordnungAufhebenFirma(mstrFirma.ToLong(), lDienstleisterID);
					// Clearing the flag lets the reset and the default setup run once per setting,
					// not on every later save.
					blnKundentypFirmaGesetzt = false;
				}
			}
			// The button marking and the success message come last, after all earlier steps have
			// run without returning false.
			m_GeschaeftspartnerButtonManager.ZuordnungKennzeichnen(btnGeschaeftspartner, true, mstrFirma.ToLong(), null, null, null);
			MessageBoxLanneno.ShowInfoMessage(
			HiddenStrings.HiddenText.Get(721580012 >> 2 ^ 180541757));
			return true;
		}
	}
}
