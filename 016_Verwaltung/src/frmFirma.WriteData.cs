/*
 * Moves one customer company between the form and kundeClient in both directions, and opens the
 * child forms for its supply points and hardware. LadeFirmainfos reads a Firma, maps it to a
 * KundeEntity and binds the address control to it. writeData goes the other way:
 * WriteDataCreateModel copies the controls into a Firma model, which is then inserted or updated,
 * after which the DistributionStamp reference is saved and reloaded. mstrFirma holds the company
 * id as a string and is shared by nearly every method here. An empty mstrFirma stops the
 * child-form openers, and lngGeaendertAm holds the stored change stamp, which is re-read whenever
 * a child form reports a change to this company.
 */
using lanneno.Data.Entities.Kunden;
using lanneno.Data.Models;
using lanneno.Data.Services.Adresse;
using lanneno.Data.Services.DSGVO;
using lanneno.Data.Services.Kunde;
using lanneno.Data.UserAgreement;
using lanneno.Extensions;
using lanneno.Manager;
using lanneno.Manager.UserAgreement;
using lanneno.Properties;
using lanneno.SQL.SQLHelpers;
using lanneno.UI.Forms.Controls;
using lanneno.UI.Forms.Controls.DescriptionRadDropDownList;
using lanneno.UI.Forms.Controls.EMail;
using lanneno.UI.Forms.Controls.Provision;
using LANNENO.UI.Winforms.UI.Forms.Controls.Adresse;
using LANNENO.UI.Winforms.UI.Forms.Controls.Telefon;
using Lanneno.Api.Model.Models.Firma;
using Lanneno.Company.Api.Client;
using Lanneno.Company.Api.Model;
using ErrorOr;
using FluentValidation.Results;
using Mapster;
using System;
using System.Linq;
using System.Windows.Forms;
using Verwaltung.Classes;
using Verwaltung.Clients.Dienstleister;
using Verwaltung.Clients.Kunde;
using Verwaltung.Formulare;
using lanneno.Data.Repositories.Kunden;
using Verwaltung.Models;
using Verwaltung.Classes.DSGVO;
using Telerik.WinControls.UI;
using lanneno.Data.Repositories.Adresse;
using lanneno.Data.Repositories.DHL;

namespace Verwaltung;


public partial class frmFirma
{
    private void LadeFirmainfos()
	{
		// Loads the customer named by mlngKundenID; if the service reports an error, the form
		// carries on with an empty KundeEntity, so the address control still gets a non-null
		// entity to bind.
		ErrorOr<Lanneno.Api.Model.Models.Firma.Firma?> firma = kundeClient.GetFirma(mlngKundenID);
		if (firma.IsError)
		{
			mKundeEntity = new KundeEntity();

		}
		else
		{
			// The API model carries the country only as the code LKZ, so the entity's
			// LaenderkennzeichenID is filled from the service lookup of that code right after
			// mapping.
			mKundeEntity = mapper.Map<KundeEntity>(firma.Value);
			mKundeEntity.LaenderkennzeichenID =
			laenderkennzeichenService.GetLaenderkennzeichenByLkz(firma.Value.LKZ).ID;
		}
		// The address control gets new service instances built on each repository's Current
		// object, both after a successful load and for the empty entity.
		AdresseControl.Init(mKundeEntity,
			new LaenderkennzeichenService(LaenderkennzeichenRepository.Current,
				new DienstleisterIdentAdresseService(DienstleisterIdentAdresseRepository.Current)),
			new DienstleisterIdentAdresseService(DienstleisterIdentAdresseRepository.Current),
			new DHLOrteService(DHLOrteRepository.Current),
			new DHLStrasseService(DHLStrasseRepository.Current),
			false);
	}

	/// <summary>
	/// The null-conditional call makes this a no-op while the contacts control does not exist.
	/// </summary>
	public void ReadDataKontakte()
	{
		ctrKontakte?.ReadData();
	}

	private void frmKontakt_Load_Betroffener(string lngWiedervorlageID)
	{
		// mstrFirma must hold a number here, because Convert.ToInt64 throws on an empty or
		// non-numeric string.
		long lngFirma = Convert.ToInt64(mstrFirma);

		frmKontakt frmKontakt = new frmKontakt();
		// The save-and-close handler is attached before InitForm and Show, so it is in place for
		// the whole life of the contact form.
		frmKontakt.ChangesSavedAndWindowClosed += frmKontakt_ChangesSavedAndWindowClosed;
		frmKontakt.MdiParent = MdiParent;
		frmKontakt.InitForm(lngFirma, lngWiedervorlageID);
		frmKontakt.StartPosition = FormStartPosition.CenterScreen;
		frmKontakt.Show();
	}

	private void CloseWithChangeCheck()
	{
		// CheckChanges returns a text describing the pending changes, and an empty string means
		// there are none. The text is cleared when TvWXK53Lma is disabled or hidden, so changes
		// only count while that control can be used.
		strAenderungen = CheckChanges(false);
		if (!TvWXK53Lma.Enabled || !TvWXK53Lma.Visible)
		{
			strAenderungen = "";
		}

		if (U34XPnN3Yq.Enabled || TvWXK53Lma.Enabled)
		{
			// Because of short-circuiting, the question is only asked when there are changes, and
			// CheckFormIO runs only when the answer is No. The form stays open only when both the
			// answer is No and CheckFormIO returns false; every other path releases resources and
			// closes.
			if (strAenderungen != ""
				&& MessageBoxLanneno.ShowQuestionMessage(Verwaltung.UI.Messages.Message.asd28071) == DialogResult.No
				&& !CheckFormIO())
			{
				MessageBoxLanneno.ShowErrorMessage(Verwaltung.UI.Messages.Message.asd28072);
				return;
			}
		}

		ReleaseResources();
		Close();
	}

	private void btnChangeAS(string ustrType, int uintPosition)
	{
		// Every child-form opener in this file stops with the same message while mstrFirma is
		// empty, meaning the company has not been saved yet.
		if (mstrFirma == "")
		{
			MessageBoxLanneno.ShowExclamationMessage(Verwaltung.UI.Messages.Message.asd2000);
			return;
		}
		btnChangeGasAS.Enabled = false;
		Cursor.Current = Cursors.WaitCursor;
		// If a frmGasAS is already open in the MDI parent, it is brought forward instead of a
		// second one being created. Otherwise a gas workflow for this company is started first.
		var formFormStas = (frmGasAS)LANNENO.UI.Winforms.Manager.MdiManager.IsFormAlreadyOpen(typeof(frmGasAS));
		if (formFormStas == null)
		{
			var form = this;
			var workflow = new VertragsstrafenZuordnungWorkflow(mstrFirma.ToLong(), enumProduct.Gas);
			// Arguments are evaluated left to right, so StartWorkflow runs before
			// GesperrteAbnahmestellen is read from the same workflow object.
			formFormStas = new frmGasAS(workflow.StartWorkflow(), workflow.GesperrteAbnahmestellen, dienstleisterClient)
			{
				MdiParent = MdiParent
			};
			// Subscribing to FirmaChanged lets this form refresh its change stamp and
			// traffic-light colour when the child form saves this company.
			formFormStas.FirmaChanged += FirmaChanged;
			formFormStas.InitForm(mstrFirma, ref form, ustrType);

			// A uintPosition of 1 centres the child on screen; any other value, for example 0 or
			// 2, selects Manual placement.
			formFormStas.StartPosition = uintPosition == 1 ? FormStartPosition.CenterScreen : FormStartPosition.Manual;
			formFormStas.Show();
		}
		else
		{
			formFormStas.Select();
		}

		// The button and cursor are reset on both branches, that is, after either creating or
		// reselecting the form.
		btnChangeGasAS.Enabled = true;
		Cursor.Current = Cursors.Default;
	}

	private void UpdateBrancheByKundentyp()
    {
		
		// A customer type of 2 forces the sector to 68 and locks the sector list; the previous
		// choice is kept in mBrancheVorKundentyp so it can be put back when the type changes again.
		var belNetz = ((RadDropDownList)cboKundentyp).SelectedValue.ADOInt() == 2;

        if (belNetz)
        {
            mBrancheVorKundentyp = cboBranche.SelectedValue;
            cboBranche.SelectedValue = 68;
        }
        else
        {
            // mBrancheVorKundentyp stays null until the type has been 2 once, so switching between
            // other types leaves the sector untouched.
            if (mBrancheVorKundentyp != null)
            {
                cboBranche.SelectedValue = mBrancheVorKundentyp;
            }
        }
        cboBranche.Enabled = !belNetz;
    }

	private void btnLadeHardware_Click(string Type, int Position)
	{
		if (mstrFirma == "")
		{
			MessageBoxLanneno.ShowExclamationMessage(Verwaltung.UI.Messages.Message.asd2000);
			return;
		}

		Cursor.Current = Cursors.WaitCursor;
		btnLadeHardware.Enabled = false;
		// Uses the same reuse-or-create pattern for frmLadeAs with the LADE workflow. The id goes
		// to the constructor as mstrFirma.ADOInt() cast to long, and the form is shown without
		// InitForm or a FirmaChanged handler.
		var formLadeAs = (frmLadeAs)LANNENO.UI.Winforms.Manager.MdiManager.IsFormAlreadyOpen(typeof(frmLadeAs));
		if (formLadeAs == null)
		{
			var form = this;
			var workflow = new VertragsstrafenZuordnungWorkflow(mstrFirma.ToLong(), enumProduct.LADE);
			var workflowActive = workflow.StartWorkflow();
			formLadeAs = new frmLadeAs((long)mstrFirma.ADOInt(), ref form, workflowActive, workflow.GesperrteAbnahmestellen, dienstleisterClient)
			{
				MdiParent = MdiParent
			};
			formLadeAs.Show();
		}
		else
		{
			formLadeAs.Select();
		}

		btnLadeHardware.Enabled = true;
		Cursor.Current = Cursors.Default;
	}

	private void btnChangeHW_Click(string ustrType, int uintPosition)
	{
		if (mstrFirma == "")
		{
			MessageBoxLanneno.ShowExclamationMessage(Verwaltung.UI.Messages.Message.asd2000);
			return;
		}
		btnChangeHW.Enabled = false;
		Cursor.Current = Cursors.WaitCursor;
		// Same pattern as the gas opener, with the SmartMeter workflow and frmSmartmeterAS.
		var formFormStas = (frmSmartmeterAS)LANNENO.UI.Winforms.Manager.MdiManager.IsFormAlreadyOpen(typeof(frmSmartmeterAS));
		if (formFormStas == null)
		{
			var form = this;
			var workflow = new VertragsstrafenZuordnungWorkflow(mstrFirma.ToLong(), enumProduct.SmartMeter);
			formFormStas = new frmSmartmeterAS(workflow.StartWorkflow(), workflow.GesperrteAbnahmestellen, dienstleisterClient)
			{
				MdiParent = MdiParent
			};
			formFormStas.FirmaChanged += FirmaChanged;
			formFormStas.InitForm(mstrFirma, ref form, ustrType);
			if (uintPosition == 1)
			{
				formFormStas.StartPosition = FormStartPosition.CenterScreen;
			}
			else
			{
				formFormStas.StartPosition = FormStartPosition.Manual;
			}

			formFormStas.Show();
		}
		else
		{
			formFormStas.Select();
		}

		btnChangeHW.Enabled = true;
		Cursor.Current = Cursors.Default;
	}

	private void btnChangeStromAS_Click(string ustrType, int uintPosition)
		{
			if (mstrFirma == "")
			{
				MessageBoxLanneno.ShowExclamationMessage(Verwaltung.UI.Messages.Message.asd2000);
				return;
			}

			Cursor.Current = Cursors.WaitCursor;
			// Same pattern for the electricity form with the Strom workflow. Unlike the other
			// openers, no button is disabled while it runs.
			var formstromAS = (frmStromAS)LANNENO.UI.Winforms.Manager.MdiManager.IsFormAlreadyOpen(typeof(frmStromAS));
			if (formstromAS == null)
			{
				var form = this;
				var workflow = new VertragsstrafenZuordnungWorkflow(mstrFirma.ToLong(), enumProduct.Strom);
				formstromAS = new frmStromAS(workflow.StartWorkflow(), workflow.GesperrteAbnahmestellen, dienstleisterClient);
				formstromAS.FirmaChanged += FirmaChanged;
				formstromAS.MdiParent = MdiParent;
				formstromAS.InitForm(mstrFirma, ref form, ustrType);
				if (uintPosition == 1)
				{
					formstromAS.StartPosition = FormStartPosition.CenterScreen;
				}
				else
				{
					formstromAS.StartPosition = FormStartPosition.Manual;
				}

				formstromAS.Show();
			}
			else
			{
				formstromAS.Select();
			}

			Cursor.Current = Cursors.Default;
		}

		private void FirmaChanged(object sender, EventArgsFirmaChanged e)
		{
			// The ids are compared as strings, so an event for any other company is ignored.
			if (e.IdFirma != mstrFirma)
			{
				return;
			}

			// Re-reading the stamp keeps lngGeaendertAm in step with the row the child form just
			// saved, before the colour is recalculated.
			lngGeandertAmSchonDB();
			lblAmpel.BackColor = BerechneFarbewert();
		}

		private void frmKontakte_ReadDataFromChild(object sender, lanneno.Events.EventArgs.Kunden.FirmaEventArgs e)
		{
			// The contacts child can hand over a company id, for example after creating one, and
			// this form adopts it as its own before re-reading the stamp.
			mstrFirma = e.IDFirma.ToString();
			lngGeandertAmSchonDB();
		}

		private void lngGeandertAmSchonDB()
		{

			// BitConverter.ToInt64 reads the first eight bytes in the machine's byte order and
			// throws if the array is null or shorter than eight bytes.
			byte[] b_geandert = KundenRepository.GetGeandertAm(mstrFirma.ToLong());
			lngGeaendertAm = BitConverter.ToInt64(b_geandert, 0);
		}

		private string writeData(bool blnInsertMode)
		{
			string strFirmaID;
			// This runs before either branch builds the model, so every control returned by
			// GetTelefonNrControls that had a null LandesvorwahlID holds -1 by the time values are
			// copied.
			CheckAllTelefonNrControlsForUnassignedVorwahlAndSetToOhneLand();

			if (blnInsertMode)
			{
				// A null result from the insert ends the save with an empty string, which is also
				// the failure value of the update branch. On success the new id is pushed into the
				// contacts control and the DistributionStamp reference, before the stamp is saved
				// below.
				var newFirma = kundeClient.InsertFirma(WriteDataCreateModel());
				if (newFirma == null)
				{
					return string.Empty;
				}

				strFirmaID = Convert.ToString(newFirma.ID);
				var newId = strFirmaID.ToLong();
				ctrKontakte.IDFirma = newId;

				DistributionStamp.Reference = new LannenoReference(newId, UserAgreementReferenceType.Firma);
				DistributionStamp.SetNewCustomerLevelId(DistributionStamp.IDLvlAgreement);
			}
			else
			{
				// Updating starts from the stored record, not from a blank model, so fields that
				// WriteDataCreateModel does not set keep their stored values.
				var firmaModel = GetFirma();
				if (firmaModel.IsError)
				{
					return string.Empty;
				}

				var updateResult = kundeClient.UpdateFirma(firmaModel.Value);
				if (updateResult.IsError)
				{
					return string.Empty;
				}

				strFirmaID = firmaModel.Value.ID.ToString();
			}

			// LvlAgreementHasChanged is captured before SaveReference and ReloadStampByReference
			// run, so the decision to update agreement references uses the value from before the
			// save.
			var LvLChanged = DistributionStamp.LvlAgreementHasChanged;
			var unaReference = DistributionStamp.SaveReference();
			DistributionStamp.ReloadStampByReference();

			if (LvLChanged)
			{
				UserAgreementReferencesManager.UpdateUserAgreementReferences(unaReference.RefType, unaReference.RefID);
			}

			// writeDataAfterCheck runs only after a successful insert or update, because every
			// failure path has already returned.
			writeDataAfterCheck();
			return strFirmaID;
		}

		private void CheckAllTelefonNrControlsForUnassignedVorwahlAndSetToOhneLand()
		{
			foreach (TelefonNrControl telefonNrControl in GetTelefonNrControls().Where(control => control.LandesvorwahlID == null))
			{
				telefonNrControl.LandesvorwahlID = -1;
			}
		}

		/// <summary>
		/// An error from the load is passed on as its error list through the ErrorOr conversion.
		/// Otherwise the loaded model is overlaid with the form values and returned.
		/// </summary>
		private ErrorOr<Lanneno.Api.Model.Models.Firma.Firma?> GetFirma()
		{
			ErrorOr<Lanneno.Api.Model.Models.Firma.Firma?> firmaModelResult = kundeClient.GetFirma(mstrFirma.ToLong());
			if (firmaModelResult.IsError)
			{
				return firmaModelResult.Errors;
			}
			firmaModelResult = WriteDataCreateModel(firmaModelResult.Value);
			return firmaModelResult;
		}
	
		/// <summary>
		/// A null argument means insert mode and a new model is created. Otherwise the given stored
		/// model is changed in place and returned.
		/// </summary>
		private Lanneno.Api.Model.Models.Firma.Firma? WriteDataCreateModel(Lanneno.Api.Model.Models.Firma.Firma? firmaModel = null)
		{
			bool isInsertmode = firmaModel == null;
			if (firmaModel == null)
			{
				firmaModel = new Lanneno.Api.Model.Models.Firma.Firma();
			}

			// ID is taken from mstrFirma in both modes.
			firmaModel.ID = mstrFirma.ToLong();
			firmaModel.Firmenname = FirmennameRadDropDownList.GetText();
			firmaModel.IDAnrede = cboAnrede.SelectedValue.ToIntNullableAware();
			firmaModel.Titel = txtTitel.Text;
			firmaModel.Titel_Zusatz = txtTitelZusatz.Text;
			firmaModel.Vorname = txtVorname.Text;
			firmaModel.Name = txtName.Text;
			firmaModel.Adress_Zussatz = AdresseControl.Adresse.AdressZusatz;
			firmaModel.Strasse = AdresseControl.Adresse.Strasse;
			firmaModel.Hausnr = AdresseControl.Adresse.HausNummer;
			firmaModel.Postfach = AdresseControl.Adresse.Postfach;
			firmaModel.PLZ = AdresseControl.Adresse.PLZ;
			firmaModel.LKZ = AdresseControl.Adresse.LKZ;
			firmaModel.Ort = AdresseControl.Adresse.Ort;

			firmaModel.Telefon1 = TelefonNr1Control.Number;
			firmaModel.Telefon1Vorwahl = TelefonNr1Control.LandesvorwahlID;

			firmaModel.Telefon2 = TelefonNr2Control.Number;
			firmaModel.Telefon2Vorwahl = TelefonNr2Control.LandesvorwahlID;

			firmaModel.Telefon3 = TelefonNr3Control.Number;
			firmaModel.Telefon3Vorwahl = TelefonNr3Control.LandesvorwahlID;

			firmaModel.Info1 = txtInfo1.Text;
			firmaModel.Info2 = txtInfo2.Text;
			firmaModel.Info3 = txtInfo3.Text;
			firmaModel.Geburtstag = dtpGeburtstag.NullableValue;
			firmaModel.Fax = FaxNrControl.Number;
			firmaModel.FaxVorwahl = FaxNrControl.LandesvorwahlID;
			firmaModel.Email = EmailLannenoEmailTextbox.Text;
			firmaModel.Mitgliedsnr = txtKdnr.Text.ToInt();
			firmaModel.Branche = cboBranche.SelectedValue.ToLongNullableAware();
			firmaModel.Website = txtWebsite.Text;
			firmaModel.BLZ = txtBankleitzahl.Text;
			firmaModel.Kontonr = txtKontonummer.Text;
			firmaModel.KontoInhaber = txtKontoInhaber.Text;
			firmaModel.Bankname = txtBanknameFirma.Text;
			firmaModel.BIC = txtBICFirma.Text;
			firmaModel.IBAN = txtIBANFirma.Text;
			firmaModel.VPID = txtVPNr.Text;
			firmaModel.UVPID = txtUVP.Text;
			firmaModel.RDID = txtRD.Text;
			firmaModel.VDID = txtVD.Text;
			firmaModel.TGID = txtTG.Text;
			firmaModel.URAID = txtURA.Text;
			firmaModel.RAID = txtRA.Text;
			firmaModel.TG_S = txtTG_S.Text;
			firmaModel.RL_S = txtRL_S.Text;
			firmaModel.IDStatus = cboStatus.SelectedValue.ToIntNullableAware();
			firmaModel.IDFunktion = cboFunktionen.SelectedValue.ToIntNullableAware();
			// The status date is set to now whenever the selected status differs from the one
			// stored in altStatus; otherwise the date in the field is kept.
			firmaModel.StatusDatum = altStatus != cboStatus.SelectedValue?.ToString()
				? DateTime.Now
				: dtpStatusDatumFirma.NullableValue;
			firmaModel.FreiText = txtFreiText.Text;
			firmaModel.SummeVerbrauch = StromJahresverbrauchLannenoTextBox.NullableValue.ToLongNullableAware();
			firmaModel.SummeGasVerbrauch = GasJahresverbrauchLannenoTextBox.NullableValue.ToLongNullableAware();
			firmaModel.DatBeitrittsErk = dtpBeitrittserklaerung.NullableValue;
			firmaModel.Titel2 = txtTitel2.Text;
			firmaModel.IDAnrede2 = cboAnrede2.SelectedValue.ToByteNullableAware();
			firmaModel.IDFunktion2 = cboFunktionen2.SelectedValue.ToIntNullableAware();
			firmaModel.Name2 = txtName2.Text;
			firmaModel.Vorname2 = txtVorname2.Text;
			firmaModel.Geburtstag2 = dtpGeburtstag2.NullableValue;
			// NichtAbbuchen, LDFrei and Kuendigungseingang are written with fixed values on every
			// save, whatever the stored record held.
			firmaModel.NichtAbbuchen = 0;
			firmaModel.IDOptin = cboOptin.SelectedValue.ToIntNullableAware();
			firmaModel.LDFrei = 0;
			firmaModel.Prioritaet = cboVIP.SelectedValue.ToShortNullableAware();
			firmaModel.Auftragseingang = dtpAuftragseingang.NullableValue;
			firmaModel.AuftragseingangGas = dtpAuftragseingangGas.NullableValue;
			firmaModel.AuftragseingangMSB = dtpAuftragseingangMSB.NullableValue;
			firmaModel.AuftragseingangLT = dtpAuftragseingangLT.NullableValue;
			firmaModel.AltesModell = chkAltesModell.Checked;
			firmaModel.Selbstzahler = chkSelbstzahler.Checked;
			firmaModel.RefKunde = chkRefKunde.Checked;
			firmaModel.RA_Mahndaten = chkRAMahndaten.Checked;
			firmaModel.Ignore_Dublettenschutz = chkIgnoreDublettenschutz.Checked;
			firmaModel.IDVersandart = cboVersandart.SelectedValue.ToIntNullableAware();
			firmaModel.IDAktion = cboAktion.SelectedValue.ToShortNullableAware();
			firmaModel.Kanzlei = chkKanzlei.Checked;
			firmaModel.VD_Versicherung = chkVDVersicherung.Checked;
			firmaModel.IDAdressenquelle = cboAdressenquelle.SelectedValue.ToIntNullableAware();
			firmaModel.IDSpaModus = cboSPAModusStrom.SelectedValue.ToIntNullableAware();
			firmaModel.IDGasSpaModus = cboSPAModusGas.SelectedValue.ToIntNullableAware();
			firmaModel.IDSpaTyp = cboSpaTyp.SelectedValue.ToIntNullableAware();
			firmaModel.Kuendigungseingang = null;
			firmaModel.IDKundenTyp = ((RadDropDownList)cboKundentyp).SelectedValue.ToIntNullableAware();
			firmaModel.KeinServiceabschlag = chkKeinServiceabschlag.Checked;
			firmaModel.CrefoAbgabe = chkCrefoAbgabe.Checked;
			firmaModel.SelbstzahlerFM = chkSelbstzahlerFM.Checked;
			firmaModel.IDRechtsformNeu = ((RadDropDownList)cboRechtsformNeu).SelectedValue.ToInt();
			firmaModel.RechtformText = txtRechtsform.Text;
			var lastQualService = new LetzteQualifizierungService(isInsertmode ? null : mstrFirma.ToLong());
			// In insert mode DateTime.Now stands in for the creation date and there is no earlier
			// qualification. For example, a new company is evaluated with today's date and null as
			// its previous qualification.
			var qualDate = lastQualService.GetLetzteQualifizierung(
				cboStatus.SelectedValue.ToInt(),
				dtpBeitrittserklaerung.NullableValue,
				isInsertmode ? DateTime.Now : firmaModel.Erstelldatum,
				cboAktion.SelectedValue.ToIntNullableAware(),
				isInsertmode ? null : firmaModel.LetzteQualifizierung);

			firmaModel.LetzteQualifizierung = qualDate;
			return firmaModel;
		}
}
