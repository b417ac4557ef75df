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
		// Loads the customer named by ivRbGF6fNc; if the service reports an error, the form
		// carries on with an empty KundeEntity, so the address control still gets a non-null
		// entity to bind.
		ErrorOr<Lanneno.Api.Model.Models.Firma.Firma?> firma = UCJdcjitxM.GetFirma(ivRbGF6fNc);
		if (firma.IsError)
		{
			Agad52PPW2 = new KundeEntity();

		}
		else
		{
			// The mapped entity has no country key of its own, so the country ID is looked up from
			// the LKZ the service returned.
			Agad52PPW2 = L6Pdrs8fmh.Map<KundeEntity>(firma.Value);
			Agad52PPW2.LaenderkennzeichenID =
			TSobfPuk5t.GetLaenderkennzeichenByLkz(firma.Value.LKZ).ID;
		}
		// The address control is always initialised, on success or on error, so it is bound before
		// any edit or save reads AdresseControl.Adresse.
		AdresseControl.Init(Agad52PPW2,
			new LaenderkennzeichenService(LaenderkennzeichenRepository.Current,
				new DienstleisterIdentAdresseService(DienstleisterIdentAdresseRepository.Current)),
			new DienstleisterIdentAdresseService(DienstleisterIdentAdresseRepository.Current),
			new DHLOrteService(DHLOrteRepository.Current),
			new DHLStrasseService(DHLStrasseRepository.Current),
			false);
	}

	public void ReadDataKontakte()
	{
		YmhbODSw4w?.ReadData();
	}

	private void frmKontakt_Load_Betroffener(string lngWiedervorlageID)
	{
		long lngFirma = Convert.ToInt64(mstrFirma);

		frmKontakt frmKontakt = new frmKontakt();
		frmKontakt.ChangesSavedAndWindowClosed += frmKontakt_ChangesSavedAndWindowClosed;
		frmKontakt.MdiParent = MdiParent;
		frmKontakt.InitForm(lngFirma, lngWiedervorlageID);
		frmKontakt.StartPosition = FormStartPosition.CenterScreen;
		frmKontakt.Show();
	}

	private void CloseWithChangeCheck()
	{
		// The change check is run first and then discarded when the save control is disabled or
		// hidden, so a user without save rights is never asked to keep changes.
		hg7dxGyQD1 = CheckChanges(false);
		if (!TvWXK53Lma.Enabled || !TvWXK53Lma.Visible)
		{
			hg7dxGyQD1 = "";
		}

		if (U34XPnN3Yq.Enabled || TvWXK53Lma.Enabled)
		{
			// The close is cancelled only when there are changes, the user answers No and
			// CheckFormIO returns false; in every other case the resources are released and the
			// form closes.
			if (hg7dxGyQD1 != ""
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
		// An empty mstrFirma means the customer has not been stored yet, so there is no ID to
		// build the workflow or the child window from.
		if (mstrFirma == "")
		{
			MessageBoxLanneno.ShowExclamationMessage(Verwaltung.UI.Messages.Message.asd2000);
			return;
		}
		// The button is disabled and the wait cursor shown while the workflow and window are
		// built, and both are restored at the end; an exception on the way would leave the button
		// disabled.
		AZNXbv5PjE.Enabled = false;
		Cursor.Current = Cursors.WaitCursor;
		// Only one gas window may be open; if one exists it is brought to the front instead,
		// keeping the customer it was opened for.
		var formFormStas = (frmGasAS)LANNENO.UI.Winforms.Manager.MdiManager.IsFormAlreadyOpen(typeof(frmGasAS));
		if (formFormStas == null)
		{
			var form = this;
			var workflow = new VertragsstrafenZuordnungWorkflow(mstrFirma.ToLong(), enumProduct.Gas);
			// The workflow runs before the window is created, because its result and the locked
			// sites are passed into the constructor.
			formFormStas = new frmGasAS(workflow.StartWorkflow(), workflow.GesperrteAbnahmestellen, shPdGUocQQ)
			{
				MdiParent = MdiParent
			};
			// FirmaChanged is wired before InitForm, so changes the child raises while it
			// initialises already reach this form.
			formFormStas.FirmaChanged += FirmaChanged;
			formFormStas.InitForm(mstrFirma, ref form, ustrType);

			// Position 1 centres the window; any other value uses Manual placement.
			formFormStas.StartPosition = uintPosition == 1 ? FormStartPosition.CenterScreen : FormStartPosition.Manual;
			formFormStas.Show();
		}
		else
		{
			formFormStas.Select();
		}

		AZNXbv5PjE.Enabled = true;
		Cursor.Current = Cursors.Default;
	}

	private void UpdateBrancheByKundentyp()
    {
		
		// A customer type of 2 forces the sector to 68 and locks the sector list; the previous
		// choice is kept in ohJb4458Ag so it can be put back when the type changes again.
		var belNetz = ((RadDropDownList)cboKundentyp).SelectedValue.ADOInt() == 2;

        if (belNetz)
        {
            ohJb4458Ag = BASxxKmyva.SelectedValue;
            BASxxKmyva.SelectedValue = 68;
        }
        else
        {
            // The stored sector is only restored if one was saved, so the user's current choice
            // stays when the type was never 2.
            if (ohJb4458Ag != null)
            {
                BASxxKmyva.SelectedValue = ohJb4458Ag;
            }
        }
        BASxxKmyva.Enabled = !belNetz;
    }

	private void btnLadeHardware_Click(string Type, int Position)
	{
		if (mstrFirma == "")
		{
			MessageBoxLanneno.ShowExclamationMessage(Verwaltung.UI.Messages.Message.asd2000);
			return;
		}

		Cursor.Current = Cursors.WaitCursor;
		W7iXdfOj6h.Enabled = false;
		var formLadeAs = (frmLadeAs)LANNENO.UI.Winforms.Manager.MdiManager.IsFormAlreadyOpen(typeof(frmLadeAs));
		if (formLadeAs == null)
		{
			var form = this;
			var workflow = new VertragsstrafenZuordnungWorkflow(mstrFirma.ToLong(), enumProduct.LADE);
			var workflowActive = workflow.StartWorkflow();
			// Unlike the other site windows, this one gets the ID as a number and the form in its
			// constructor, and no FirmaChanged handler is attached.
			formLadeAs = new frmLadeAs((long)mstrFirma.ADOInt(), ref form, workflowActive, workflow.GesperrteAbnahmestellen, shPdGUocQQ)
			{
				MdiParent = MdiParent
			};
			formLadeAs.Show();
		}
		else
		{
			formLadeAs.Select();
		}

		W7iXdfOj6h.Enabled = true;
		Cursor.Current = Cursors.Default;
	}

	private void btnChangeHW_Click(string ustrType, int uintPosition)
	{
		if (mstrFirma == "")
		{
			MessageBoxLanneno.ShowExclamationMessage(Verwaltung.UI.Messages.Message.asd2000);
			return;
		}
		Ax7XO28J2r.Enabled = false;
		Cursor.Current = Cursors.WaitCursor;
		var formFormStas = (frmSmartmeterAS)LANNENO.UI.Winforms.Manager.MdiManager.IsFormAlreadyOpen(typeof(frmSmartmeterAS));
		if (formFormStas == null)
		{
			var form = this;
			var workflow = new VertragsstrafenZuordnungWorkflow(mstrFirma.ToLong(), enumProduct.SmartMeter);
			formFormStas = new frmSmartmeterAS(workflow.StartWorkflow(), workflow.GesperrteAbnahmestellen, shPdGUocQQ)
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

		Ax7XO28J2r.Enabled = true;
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
			var formstromAS = (frmStromAS)LANNENO.UI.Winforms.Manager.MdiManager.IsFormAlreadyOpen(typeof(frmStromAS));
			if (formstromAS == null)
			{
				var form = this;
				var workflow = new VertragsstrafenZuordnungWorkflow(mstrFirma.ToLong(), enumProduct.Strom);
				formstromAS = new frmStromAS(workflow.StartWorkflow(), workflow.GesperrteAbnahmestellen, shPdGUocQQ);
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
			// Events from windows of other customers are ignored; only changes to the customer
			// shown here refresh the stored change stamp and the colour.
			if (e.IdFirma != mstrFirma)
			{
				return;
			}

			lngGeandertAmSchonDB();
			dRTXq2X45x.BackColor = BerechneFarbewert();
		}

		private void frmKontakte_ReadDataFromChild(object sender, lanneno.Events.EventArgs.Kunden.FirmaEventArgs e)
		{
			// A contact window can switch the shown customer, so the ID is taken over from the
			// event before the stamp is read again.
			mstrFirma = e.IDFirma.ToString();
			lngGeandertAmSchonDB();
		}

		private void lngGeandertAmSchonDB()
		{

			// The change stamp comes back as bytes and is read as a 64-bit value; BitConverter
			// uses the machine's byte order and needs at least 8 bytes.
			byte[] b_geandert = KundenRepository.GetGeandertAm(mstrFirma.ToLong());
			lYNbAdYJwC = BitConverter.ToInt64(b_geandert, 0);
		}

		private string writeData(bool blnInsertMode)
		{
			string strFirmaID;
			// Phone controls with no country code are set to -1 before the model is built, so
			// every number is written with a code.
			CheckAllTelefonNrControlsForUnassignedVorwahlAndSetToOhneLand();

			if (blnInsertMode)
			{
				// In insert mode a null result means the save failed; an empty string is returned
				// to signal that to the caller.
				var newFirma = UCJdcjitxM.InsertFirma(WriteDataCreateModel());
				if (newFirma == null)
				{
					return string.Empty;
				}

				strFirmaID = Convert.ToString(newFirma.ID);
				var newId = strFirmaID.ToLong();
				// The new ID is passed to the contacts control and to the agreement reference, so
				// both point to the customer that was just created.
				YmhbODSw4w.IDFirma = newId;

				XUf4mKDdRp.Reference = new LannenoReference(newId, UserAgreementReferenceType.Firma);
				XUf4mKDdRp.SetNewCustomerLevelId(XUf4mKDdRp.IDLvlAgreement);
			}
			else
			{
				var firmaModel = GetFirma();
				if (firmaModel.IsError)
				{
					return string.Empty;
				}

				var updateResult = UCJdcjitxM.UpdateFirma(firmaModel.Value);
				if (updateResult.IsError)
				{
					return string.Empty;
				}

				strFirmaID = firmaModel.Value.ID.ToString();
			}

			// The changed flag has to be read before SaveReference, because saving can reset it.
			var LvLChanged = XUf4mKDdRp.LvlAgreementHasChanged;
			var unaReference = XUf4mKDdRp.SaveReference();
			XUf4mKDdRp.ReloadStampByReference();

			if (LvLChanged)
			{
				// Dependent agreement references are only updated when the agreement level really
				// changed.
				UserAgreementReferencesManager.UpdateUserAgreementReferences(unaReference.RefType, unaReference.RefID);
			}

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

		private ErrorOr<Lanneno.Api.Model.Models.Firma.Firma?> GetFirma()
		{
			// For an update the stored record is loaded first and only the fields on this form are
			// overwritten, so fields the form does not show keep their stored values.
			ErrorOr<Lanneno.Api.Model.Models.Firma.Firma?> firmaModelResult = UCJdcjitxM.GetFirma(mstrFirma.ToLong());
			if (firmaModelResult.IsError)
			{
				return firmaModelResult.Errors;
			}
			firmaModelResult = WriteDataCreateModel(firmaModelResult.Value);
			return firmaModelResult;
		}
	
		private Lanneno.Api.Model.Models.Firma.Firma? WriteDataCreateModel(Lanneno.Api.Model.Models.Firma.Firma? firmaModel = null)
		{
			// A null model means insert mode; this also changes how the last qualification date is
			// worked out further down.
			bool isInsertmode = firmaModel == null;
			if (firmaModel == null)
			{
				firmaModel = new Lanneno.Api.Model.Models.Firma.Firma();
			}

			firmaModel.ID = mstrFirma.ToLong();
			firmaModel.Firmenname = FirmennameRadDropDownList.GetText();
			firmaModel.IDAnrede = cboAnrede.SelectedValue.ToIntNullableAware();
			firmaModel.Titel = txtTitel.Text;
			firmaModel.Titel_Zusatz = D4fxEHrHly.Text;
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

			firmaModel.Info1 = bUtxJEbkbg.Text;
			firmaModel.Info2 = erWXYZoYtL.Text;
			firmaModel.Info3 = qtmxC0GNWf.Text;
			firmaModel.Geburtstag = nAkx3Q6XbF.NullableValue;
			firmaModel.Fax = FaxNrControl.Number;
			firmaModel.FaxVorwahl = FaxNrControl.LandesvorwahlID;
			firmaModel.Email = EmailLannenoEmailTextbox.Text;
			firmaModel.Mitgliedsnr = txtKdnr.Text.ToInt();
			firmaModel.Branche = BASxxKmyva.SelectedValue.ToLongNullableAware();
			firmaModel.Website = PIJxuueyU2.Text;
			firmaModel.BLZ = dZaxv3BCC6.Text;
			firmaModel.Kontonr = aN34LxJNEX.Text;
			firmaModel.KontoInhaber = zcdxH8CqbT.Text;
			firmaModel.Bankname = daFxwfKa84.Text;
			firmaModel.BIC = ECsxivhj1M.Text;
			firmaModel.IBAN = iTE4Is9aGB.Text;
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
			// stored in W2hd7IJcGG; otherwise the date in the field is kept.
			firmaModel.StatusDatum = W2hd7IJcGG != cboStatus.SelectedValue?.ToString()
				? DateTime.Now
				: SsGxIoNBSK.NullableValue;
			firmaModel.FreiText = XN5xFCZ8Uw.Text;
			firmaModel.SummeVerbrauch = StromJahresverbrauchLannenoTextBox.NullableValue.ToLongNullableAware();
			firmaModel.SummeGasVerbrauch = GasJahresverbrauchLannenoTextBox.NullableValue.ToLongNullableAware();
			firmaModel.DatBeitrittsErk = c5Yxn0KS3D.NullableValue;
			firmaModel.Titel2 = DurxM8P7fG.Text;
			firmaModel.IDAnrede2 = pYOx0yHjeo.SelectedValue.ToByteNullableAware();
			firmaModel.IDFunktion2 = hwGxrlaGH2.SelectedValue.ToIntNullableAware();
			firmaModel.Name2 = ILIxmq7Nrf.Text;
			firmaModel.Vorname2 = Urgxe9K9nG.Text;
			firmaModel.Geburtstag2 = j9FxclF8e9.NullableValue;
			// NichtAbbuchen, LDFrei and Kuendigungseingang are always written as 0 or null on
			// every save, whatever was stored before.
			firmaModel.NichtAbbuchen = 0;
			firmaModel.IDOptin = cboOptin.SelectedValue.ToIntNullableAware();
			firmaModel.LDFrei = 0;
			firmaModel.Prioritaet = cboVIP.SelectedValue.ToShortNullableAware();
			firmaModel.Auftragseingang = v6w41vskGl.NullableValue;
			firmaModel.AuftragseingangGas = yBl49R6lIy.NullableValue;
			firmaModel.AuftragseingangMSB = oJs4TWMFFc.NullableValue;
			firmaModel.AuftragseingangLT = vQs4iUQuel.NullableValue;
			firmaModel.AltesModell = I6lX9SUndy.Checked;
			firmaModel.Selbstzahler = GkgXnxvBGo.Checked;
			firmaModel.RefKunde = i1R4YDcGbT.Checked;
			firmaModel.RA_Mahndaten = RiMXDVgJLK.Checked;
			firmaModel.Ignore_Dublettenschutz = DHp4bS8nSD.Checked;
			firmaModel.IDVersandart = cboVersandart.SelectedValue.ToIntNullableAware();
			firmaModel.IDAktion = nAN4d1kGf1.SelectedValue.ToShortNullableAware();
			firmaModel.Kanzlei = IcUXo9a8Nt.Checked;
			firmaModel.VD_Versicherung = Wj7XyjaBY0.Checked;
			firmaModel.IDAdressenquelle = Ejb4W8Mnkk.SelectedValue.ToIntNullableAware();
			firmaModel.IDSpaModus = cboSPAModusStrom.SelectedValue.ToIntNullableAware();
			firmaModel.IDGasSpaModus = cboSPAModusGas.SelectedValue.ToIntNullableAware();
			firmaModel.IDSpaTyp = cboSpaTyp.SelectedValue.ToIntNullableAware();
			firmaModel.Kuendigungseingang = null;
			firmaModel.IDKundenTyp = ((RadDropDownList)cboKundentyp).SelectedValue.ToIntNullableAware();
			firmaModel.KeinServiceabschlag = SAPXFFGjqw.Checked;
			firmaModel.CrefoAbgabe = VSmX0v822B.Checked;
			firmaModel.SelbstzahlerFM = q4OXWQB8wo.Checked;
			// Unlike the other lists, the legal form uses ToInt, not the nullable-aware version.
			firmaModel.IDRechtsformNeu = ((RadDropDownList)cGT4guYAAT).SelectedValue.ToInt();
			firmaModel.RechtformText = txtRechtsform.Text;
			// For a new customer there is no ID yet, so the service is given null, the creation
			// time is now and there is no earlier qualification date.
			var lastQualService = new LetzteQualifizierungService(isInsertmode ? null : mstrFirma.ToLong());
			var qualDate = lastQualService.GetLetzteQualifizierung(
				cboStatus.SelectedValue.ToInt(),
				c5Yxn0KS3D.NullableValue,
				isInsertmode ? DateTime.Now : firmaModel.Erstelldatum,
				nAN4d1kGf1.SelectedValue.ToIntNullableAware(),
				isInsertmode ? null : firmaModel.LetzteQualifizierung);

			firmaModel.LetzteQualifizierung = qualDate;
			return firmaModel;
		}
}
