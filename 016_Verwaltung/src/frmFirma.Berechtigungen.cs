/*
 * Decides, for the logged-in user, which controls on the company form can be edited and which are
 * shown. The user type from UserContext.Current.GetBenutzertyp() selects a chain of independent if
 * blocks, and several can apply to one user. After them come checks on the login name, role checks
 * through rollenService.HatRolle, a status-specific override, and the rights of
 * ctlDistributionStamp. Later assignments overwrite earlier ones, so the order of the blocks
 * decides the final state of each control. The result depends on values already in the form:
 * cboStatus.SelectedValue, txtVPNr.Text, txtRL_S.Text, chkGesperrt.Checked, ursprungsStatus and
 * bearbeitungsModus.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Windows.Forms;
using System.Security.Cryptography.X509Certificates;
using System.Web.Services;
using Verwaltung.Classes;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using lanneno.Manager;
using Telerik.WinControls.UI.Localization;
using lanneno.UI.Forms.Controls.Provision;

using lanneno.Data.Services.Berechtigungen;
using Verwaltung.Properties;
using lanneno.Data.Repositories;
using Lanneno.Api.Model;
using Lanneno.Api.Rest.Client;

using Lanneno;
using Lanneno.Company.Api.Client;
using Lanneno.Company.Api.Model;
using System.Security.Policy;
using Lanneno.Api;
using Microsoft.Office.Interop.Word;
using LANNENO.UI;

namespace Verwaltung
{
	public partial class frmFirma : System.Windows.Forms.Form
	{
		/// <summary>
		/// Many assignments here only switch a control on or make it visible and never switch it
		/// back. A control that no matching block touches keeps the state it had before the call,
		/// whether that came from the designer or from an earlier run.
		/// </summary>
		private void Berechtigungen()
		{
			 // User type 1 gets the widest set of editable and visible controls among the type
			 // blocks. Unlike types 13, 9 and 25 below, it enables cboStatus without looking at
			 // ursprungsStatus. GetBenutzertyp is called again in every condition rather than
			 // being read once into a variable.
			 if (UserContext.Current.GetBenutzertyp() == 1)
			 {
				  txtVPNr.ReadOnly = false;
				  txtUVP.ReadOnly = false;
				  cboVermittler.Enabled = true;
				  cboUntervermittler.Enabled = true;
				  btnVermittlerWechseln.Visible = true;
				  btnAenderungsprotokoll.Visible = true;
				  btnVertragsdaten.Visible = true;
				  txtRD.ReadOnly = false;
				  txtVD.ReadOnly = false;
				  lblRD.Visible = true;
				  btnSonderfunktionen.Visible = true;
				  AdresseControl.StrasseRadTextBox.Enabled = true;
				  lblVD.Visible = true;
				  lblTG.Visible = true;
				  lblRA.Visible = true;
				  lblTG_S.Visible = true;
				  lblRL_S.Visible = true;
				  txtTG_S.Visible = true;
				  txtRL_S.Visible = true;
				  txtRA_S.Visible = true;
				  lblRA_S.Visible = true;
				  txtURA_S.Visible = true;
				  lblURA_S.Visible = true;
				  cboOptin.Enabled = true;
				  chkOptinBestaetigt.Enabled = true;
				  chkMangellisteGeprueft.Visible = true;
				  lblUVP.Visible = true;
				  btnUVPSuchen.Visible = true;
				  btnProvisionBerechnen.Visible = true;
				  btnProvisionUebersicht.Visible = true;
				  btnProvisionStorno.Visible = true;
				  btnProvisionHistorie.Visible = true;
				  cboTarif.Enabled = true;
				  txtTG.Enabled = true;
				  txtRA.Enabled = true;
				  txtURA.Enabled = true;
				  txtRabatt.Enabled = true;
				  txtBonus.Enabled = true;
				  txtSonderkondition.Enabled = true;
				  btnSonderfunktionen.Visible = true;
				  lblRabatt.Visible = true;
				  lblBonus.Visible = true;
				  lblSonderkondition.Visible = true;
				  lblProvisionssatz.Visible = true;
				  lblProvisionsbetrag.Visible = true;
				  lblProvisionsart.Visible = true;
				  AdresseControl.StrasseRadTextBox.Enabled = true;
				  lblVD.Visible = true;
				  lblRA.Visible = true;
				  lblTG.Visible = true;
				  txtKundenVP.Visible = true;
				  lblKundenVP.Visible = true;
				  cboStatus.Enabled = true;
			 }
			 // Types 13, 9 and 25 receive nearly the same unlocks as type 1. For them, however,
			 // the status combo is enabled only under the ursprungsStatus condition below.
			 if ((UserContext.Current.GetBenutzertyp() == 13) || (UserContext.Current.GetBenutzertyp() == 9) || (UserContext.Current.GetBenutzertyp() == 25))
			 {
				  txtVPNr.ReadOnly = false;
				  txtUVP.ReadOnly = false;
				  cboVermittler.Enabled = true;
				  cboUntervermittler.Enabled = true;
				  cboOptin.Enabled = true;
				  chkOptinBestaetigt.Enabled = true;
				  btnVermittlerWechseln.Visible = true;
				  btnAenderungsprotokoll.Visible = true;
				  chkMangellisteGeprueft.Visible = true;
				  btnVertragsdaten.Visible = true;
				  lblUVP.Visible = true;
				  btnUVPSuchen.Visible = true;
				  btnProvisionBerechnen.Visible = true;
				  btnProvisionUebersicht.Visible = true;
				  btnProvisionStorno.Visible = true;
				  txtRD.ReadOnly = false;
				  txtVD.ReadOnly = false;
				  btnProvisionHistorie.Visible = true;
				  cboTarif.Enabled = true;
				  btnAenderungsprotokoll.Enabled = true;
				  txtTG.Enabled = true;
				  txtRA.Enabled = true;
				  txtURA.Enabled = true;
				  txtRabatt.Enabled = true;
				  txtBonus.Enabled = true;
				  txtSonderkondition.Enabled = true;
				  btnSonderfunktionen.Visible = true;
				  lblRabatt.Visible = true;
				  lblBonus.Visible = true;
				  lblSonderkondition.Visible = true;
				  lblProvisionssatz.Visible = true;
				  lblProvisionsbetrag.Visible = true;
				  lblProvisionsart.Visible = true;
				  AdresseControl.StrasseRadTextBox.Enabled = true;
				  lblVD.Visible = true;
				  lblRA.Visible = true;
				  lblTG.Visible = true;
				  lblTG_S.Visible = true;
				  lblRL_S.Visible = true;
				  txtTG_S.Visible = true;
				  txtRL_S.Visible = true;
				  txtRA_S.Visible = true;
				  lblRA_S.Visible = true;
				  txtURA_S.Visible = true;
				  lblURA_S.Visible = true;
				  txtKundenVP.Visible = true;
				  lblKundenVP.Visible = true;
				  // An ursprungsStatus that is null, empty or only whitespace counts as having no
				  // original status and unlocks cboStatus. Any other value unlocks it only if it
				  // exactly matches the one resource string.
				  if (((String.IsNullOrWhiteSpace(ursprungsStatus)) || (ursprungsStatus == StringResources.Default.Get(-62938002 ^ -62968872))))
				  {
						cboStatus.Enabled = true;
				  }
			 }
			 // Type 24 only hides the deactivate and delete buttons. The type blocks that show
			 // those buttons again (7, 20, 14) never match a type 24 user, so for that user only
			 // the login check further down touches them again.
			 if (UserContext.Current.GetBenutzertyp() == 24)
			 {
				  btnKundeDeaktivieren.Visible = false;
				  btnKundeLoeschen.Visible = false;
			 }

			 // This tests cboStatus.SelectedValue for null before reading it, like the blocks that
			 // follow. With no status selected, nothing is unlocked here.
			 if (UserContext.Current.GetBenutzertyp() == 5 && cboStatus.SelectedValue != null && cboStatus.SelectedValue.ToString() != StringResources.Default.Get(-1243378169 ^ -1243414171))
			 {
				  // For type 5, with a status selected that differs from the resource value, the
				  // sub-agent number, sub-agent combo and tariff are opened.
				  txtUVP.ReadOnly = false;
				  cboUntervermittler.Enabled = true;
				  cboTarif.Enabled = true;
			 }

			 // Type 15 locks the record whenever a status is selected and it differs from one
			 // resource value. The contract, meter, name and address fields are disabled and both
			 // agent numbers become read-only, while the two agent combos stay enabled. When the
			 // status matches, only the tariff opens. With no status selected, neither branch
			 // runs, but the change-log button is still shown.
			 if (UserContext.Current.GetBenutzertyp() == 15)
			 {
				  if (cboStatus.SelectedValue != null)
				  {
						if (cboStatus.SelectedValue.ToString() != StringResources.Default.Get(-1228253398 ^ -1228220344))
						{
							 txtVertragsnummer.Enabled = false;
							 txtZaehlernummer.Enabled = false;
							 xtxtOrdnungsnummer.Enabled = false;
							 txtZaehlerstand.Enabled = false;
							 StromJahresverbrauchLannenoTextBox.Enabled = false;
							 txtVPNr.ReadOnly = true;
							 txtUVP.ReadOnly = true;
							 cboVermittler.Enabled = true;
							 cboUntervermittler.Enabled = true;
							 FirmennameRadDropDownList.Enabled = false;
							 txtVorname.Enabled = false;
							 txtName.Enabled = false;
							 AdresseControl.StrasseRadTextBox.Enabled = false;
							 AdresseControl.HausNummerRadTextBox.Enabled = false;
							 AdresseControl.PlzRadTextBox.Enabled = false;
							 AdresseControl.OrtRadTextBox.Enabled = false;
							 AdresseControl.OrtLannenoRadDropDownList.Enabled = false;
						}
						else
						{
							 cboTarif.Enabled = true;
						}
				  }
				  btnAenderungsprotokoll.Visible = true;
			 }

			 // Types 6, 12, 23 and 11 can pick sales channel and tariff and edit the customer
			 // agent field. Types 12 and 23 also match the next block, so both blocks run for them
			 // in this order.
			 if (UserContext.Current.GetBenutzertyp() == 6 || UserContext.Current.GetBenutzertyp() == 12 || UserContext.Current.GetBenutzertyp() == 23 || (UserContext.Current.GetBenutzertyp() == 11))
			 {
				  cboVertriebskanal.Enabled = true;
				  cboTarif.Enabled = true;
				  txtKundenVP.Enabled = true;

				  // The agent fields open only when txtVPNr.Text equals this resource string
				  // exactly. In that case the search button is made visible but left disabled.
				  if ((txtVPNr.Text == StringResources.Default.Get(-2098821518 ^ -2098929766)))
				  {
						txtUVP.ReadOnly = false;
						txtVPNr.ReadOnly = false;
						lblUVP.Visible = true;
						btnUVPSuchen.Visible = true;
						btnUVPSuchen.Enabled = false;
				  }
				  txtKundenVP.Visible = true;
				  lblKundenVP.Visible = true;
			 }
			 // For types 12 and 23, the buttons for creating, copying, taking over, cancelling and
			 // printing a record are disabled.
			 if (UserContext.Current.GetBenutzertyp() == 12 || UserContext.Current.GetBenutzertyp() == 23)
			 {
				  cboVertriebskanal.Enabled = true;
				  cboTarif.Enabled = true;
				  btnNeu.Enabled = false;
				  btnKopieren.Enabled = false;
				  btnUebernehmen.Enabled = false;
				  btnStornieren.Enabled = false;
				  btnDrucken.Enabled = false;

				  // GetSparten is searched for the characters '2' and '3' anywhere in the string.
				  // For example, a value of "1,3" gives IndexOf('3') = 2, which is at least 0, so
				  // the change log is shown. A value of "23" matches on both characters.
				  if (UserContext.Current.GetSparten().IndexOf('2') >= 0 || UserContext.Current.GetSparten().IndexOf('3') >= 0)
				  {
					  btnAenderungsprotokoll.Visible = true;
				  }
			 }
			 // Type 19 loses the record buttons, including export and import, but may edit TG, the
			 // agent number and RD.
			 if (UserContext.Current.GetBenutzertyp() == 19)
			 {
				  btnNeu.Enabled = false;
				  btnKopieren.Enabled = false;
				  btnUebernehmen.Enabled = false;
				  btnStornieren.Enabled = false;
				  btnDrucken.Enabled = false;
				  btnExport.Enabled = false;
				  btnImport.Enabled = false;
				  txtTG.Enabled = true;
				  txtVPNr.ReadOnly = false;
				  txtRD.ReadOnly = false;
				  // This line writes text into txtVD and replaces whatever value was loaded into
				  // that field. It does not change a permission flag.
				  txtVD.Text = StringResources.Default.Get(1792243225 ^ 1792094191);
			 }

			 // For type 8, the login agent number is compared with txtVPNr.Text using ordinal,
			 // case-sensitive string equality.
			 if (UserContext.Current.GetBenutzertyp() == 8)
			 {
				  if (UserContext.Current.GetVpNr() == txtVPNr.Text)
				  {
						// The owner unlock only survives if the status check below does not take
						// the lock branch. When the status differs from the resource value,
						// txtUVP.ReadOnly is set back to true a few lines later. The sub-agent
						// combo stays enabled in both branches.
						txtUVP.ReadOnly = false;
						cboUntervermittler.Enabled = true;
				  }

				  if (cboStatus.SelectedValue != null)
				  {
						if (cboStatus.SelectedValue.ToString() != StringResources.Default.Get(-405444154 ^ 327199559 ^ -195736093))
						{
							 txtVertragsnummer.Enabled = false;
							 txtZaehlernummer.Enabled = false;
							 xtxtOrdnungsnummer.Enabled = false;
							 txtZaehlerstand.Enabled = false;
							 StromJahresverbrauchLannenoTextBox.Enabled = false;
							 txtVPNr.ReadOnly = true;
							 txtUVP.ReadOnly = true;
							 cboVermittler.Enabled = true;
							 cboUntervermittler.Enabled = true;
							 FirmennameRadDropDownList.Enabled = false;
							 txtVorname.Enabled = false;
							 txtName.Enabled = false;
							 AdresseControl.StrasseRadTextBox.Enabled = false;
							 AdresseControl.HausNummerRadTextBox.Enabled = false;
							 AdresseControl.PlzRadTextBox.Enabled = false;
							 AdresseControl.OrtRadTextBox.Enabled = false;
							 AdresseControl.OrtLannenoRadDropDownList.Enabled = false;
						}
						else
						{
							 cboTarif.Enabled = true;
						}
				  }
				  btnAenderungsprotokoll.Visible = true;
			 }

			 // For type 21, an owner may edit the _S fields TG_S and RA_S and sees them.
			 if (UserContext.Current.GetBenutzertyp() == 21)
			 {
				  if (UserContext.Current.GetVpNr() == txtVPNr.Text)
				  {
						txtTG_S.Enabled = true;
						txtRA_S.Enabled = true;
						txtTG_S.Visible = true;
						txtRA_S.Visible = true;
				  }

				  if (cboStatus.SelectedValue != null)
				  {
						if (cboStatus.SelectedValue.ToString() != StringResources.Default.Get(1968994023 << 4 ^ 1439162642))
						{
							 txtVertragsnummer.Enabled = false;
							 txtZaehlernummer.Enabled = false;
							 xtxtOrdnungsnummer.Enabled = false;
							 txtZaehlerstand.Enabled = false;
							 StromJahresverbrauchLannenoTextBox.Enabled = false;
							 // If the status differs from the resource value, this branch disables
							 // the _S fields that the owner check above had just enabled. For type
							 // 21, an owner can therefore edit them only with the matching status
							 // or with no status selected.
							 txtTG_S.Enabled = false;
							 txtRA_S.Enabled = false;
							 txtRL_S.Enabled = false;
							 txtURA_S.Enabled = false;
							 FirmennameRadDropDownList.Enabled = false;
							 txtVorname.Enabled = false;
							 txtName.Enabled = false;
							 AdresseControl.StrasseRadTextBox.Enabled = false;
							 AdresseControl.HausNummerRadTextBox.Enabled = false;
							 AdresseControl.PlzRadTextBox.Enabled = false;
							 AdresseControl.OrtRadTextBox.Enabled = false;
							 AdresseControl.OrtLannenoRadDropDownList.Enabled = false;
						}
						else
						{
							 cboTarif.Enabled = true;
						}
				  }
				  btnAenderungsprotokoll.Visible = true;
			 }
			 // Type 18 follows the same rules as type 8: an owner unlock of the sub-agent fields,
			 // then the lock-or-tariff decision on the status.
			 if (UserContext.Current.GetBenutzertyp() == 18)
			 {
				  if (UserContext.Current.GetVpNr() == txtVPNr.Text)
				  {
						txtUVP.ReadOnly = false;
						cboUntervermittler.Enabled = true;
				  }

				  if (cboStatus.SelectedValue != null)
				  {
						if (cboStatus.SelectedValue.ToString() != StringResources.Default.Get(unchecked(-1702924473 - -155375533) ^ -1547515498))
						{
							 txtVertragsnummer.Enabled = false;
							 txtZaehlernummer.Enabled = false;
							 xtxtOrdnungsnummer.Enabled = false;
							 txtZaehlerstand.Enabled = false;
							 StromJahresverbrauchLannenoTextBox.Enabled = false;
							 txtVPNr.ReadOnly = true;
							 txtUVP.ReadOnly = true;
							 cboVermittler.Enabled = true;
							 cboUntervermittler.Enabled = true;
							 FirmennameRadDropDownList.Enabled = false;
							 txtVorname.Enabled = false;
							 txtName.Enabled = false;
							 AdresseControl.StrasseRadTextBox.Enabled = false;
							 AdresseControl.HausNummerRadTextBox.Enabled = false;
							 AdresseControl.PlzRadTextBox.Enabled = false;
							 AdresseControl.OrtRadTextBox.Enabled = false;
							 AdresseControl.OrtLannenoRadDropDownList.Enabled = false;
						}
						else
						{
							 cboTarif.Enabled = true;
						}
				  }
				  btnAenderungsprotokoll.Visible = true;
			 }
			 // Type 16 follows the same pattern as type 8. Its status comparison uses the same key
			 // expression as the type 21 block.
			 if (UserContext.Current.GetBenutzertyp() == 16)
			 {
				  if (UserContext.Current.GetVpNr() == txtVPNr.Text)
				  {
						txtUVP.ReadOnly = false;
						cboUntervermittler.Enabled = true;
				  }

				  if (cboStatus.SelectedValue != null)
				  {
						if (cboStatus.SelectedValue.ToString() != StringResources.Default.Get(1968994023 << 4 ^ 1439162642))
						{
							 txtVertragsnummer.Enabled = false;
							 txtZaehlernummer.Enabled = false;
							 xtxtOrdnungsnummer.Enabled = false;
							 txtZaehlerstand.Enabled = false;
							 StromJahresverbrauchLannenoTextBox.Enabled = false;
							 txtVPNr.ReadOnly = true;
							 txtUVP.ReadOnly = true;
							 cboVermittler.Enabled = true;
							 cboUntervermittler.Enabled = true;
							 FirmennameRadDropDownList.Enabled = false;
							 txtVorname.Enabled = false;
							 txtName.Enabled = false;
							 AdresseControl.StrasseRadTextBox.Enabled = false;
							 AdresseControl.HausNummerRadTextBox.Enabled = false;
							 AdresseControl.PlzRadTextBox.Enabled = false;
							 AdresseControl.OrtRadTextBox.Enabled = false;
							 AdresseControl.OrtLannenoRadDropDownList.Enabled = false;
						}
						else
						{
							 cboTarif.Enabled = true;
						}
				  }
				  btnAenderungsprotokoll.Visible = true;
			 }

			 // Type 22 matches the login agent number against txtRL_S instead of txtVPNr. The _S
			 // fields are then opened only for one particular status. This first condition tests
			 // SelectedValue for null before calling ToString.
			 if (UserContext.Current.GetBenutzertyp() == 22)
			 {
				  if (UserContext.Current.GetVpNr() == txtRL_S.Text && cboStatus.SelectedValue != null && cboStatus.SelectedValue.ToString() == StringResources.Default.Get(unchecked(-(1006452533)) ^ -1006481495))
				  {
						txtTG_S.Enabled = true;
						txtRA_S.Enabled = true;
						txtRL_S.Visible = true;
						txtTG_S.Visible = true;
						lblTG_S.Visible = true;
						lblRL_S.Visible = true;
				  }

				  // For type 22, the lock branch disables the _S fields but explicitly keeps
				  // txtRL_S, txtTG_S and their labels visible, so the values can still be read.
				  if (cboStatus.SelectedValue != null)
				  {
						if (cboStatus.SelectedValue.ToString() != StringResources.Default.Get(unchecked(-1147584280 - -72898055) ^ -1074718323))
						{
							 txtVertragsnummer.Enabled = false;
							 txtZaehlernummer.Enabled = false;
							 xtxtOrdnungsnummer.Enabled = false;
							 txtZaehlerstand.Enabled = false;
							 StromJahresverbrauchLannenoTextBox.Enabled = false;
							 txtRL_S.Enabled = false;
							 txtTG_S.Enabled = false;
							 txtURA_S.Enabled = false;
							 txtRA_S.Enabled = false;
							 txtRL_S.Visible = true;
							 txtTG_S.Visible = true;
							 lblTG_S.Visible = true;
							 lblRL_S.Visible = true;
							 FirmennameRadDropDownList.Enabled = false;
							 txtVorname.Enabled = false;
							 txtName.Enabled = false;
							 AdresseControl.StrasseRadTextBox.Enabled = false;
							 AdresseControl.HausNummerRadTextBox.Enabled = false;
							 AdresseControl.PlzRadTextBox.Enabled = false;
							 AdresseControl.OrtRadTextBox.Enabled = false;
							 AdresseControl.OrtLannenoRadDropDownList.Enabled = false;
						}
						else
						{
							 cboTarif.Enabled = true;
						}
				  }
				  btnAenderungsprotokoll.Visible = true;
			 }

			 // For type 2, the unlock requires all three conditions: the user owns the record, a
			 // status is selected, and it equals the resource value. With SelectedValue null, the
			 // && chain stops before ToString is called.
			 if (UserContext.Current.GetBenutzertyp() == 2)
			 {
				  if (UserContext.Current.GetVpNr() == txtVPNr.Text && cboStatus.SelectedValue != null && cboStatus.SelectedValue.ToString() == StringResources.Default.Get(999572213 ^ 999607703))
				  {
						txtUVP.ReadOnly = false;
						cboUntervermittler.Enabled = true;
						txtTG.Enabled = true;
						txtRabatt.Enabled = true;
				  }
				  if (cboStatus.SelectedValue != null)
				  {
						if (cboStatus.SelectedValue.ToString() != StringResources.Default.Get(unchecked(867844371 - 941115020) ^ -73304603))
						{
							 txtVertragsnummer.Enabled = false;
							 txtZaehlernummer.Enabled = false;
							 xtxtOrdnungsnummer.Enabled = false;
							 txtZaehlerstand.Enabled = false;
							 StromJahresverbrauchLannenoTextBox.Enabled = false;
							 txtVPNr.ReadOnly = true;
							 txtUVP.ReadOnly = true;
							 cboVermittler.Enabled = true;
							 cboUntervermittler.Enabled = true;
							 FirmennameRadDropDownList.Enabled = false;
							 txtVorname.Enabled = false;
							 txtName.Enabled = false;
							 AdresseControl.StrasseRadTextBox.Enabled = false;
							 AdresseControl.HausNummerRadTextBox.Enabled = false;
							 AdresseControl.PlzRadTextBox.Enabled = false;
							 AdresseControl.OrtRadTextBox.Enabled = false;
							 AdresseControl.OrtLannenoRadDropDownList.Enabled = false;
						}
						else
						{
							 cboTarif.Enabled = true;
						}
				  }
				  btnAenderungsprotokoll.Visible = true;
			 }
			 // Type 17 has no owner check. A matching status opens the tariff and also URA, which
			 // the other lock-or-tariff blocks do not open.
			 if (UserContext.Current.GetBenutzertyp() == 17)
			 {
				  if (cboStatus.SelectedValue != null)
				  {
						if (cboStatus.SelectedValue.ToString() != StringResources.Default.Get(-1293483445 ^ -1293447895))
						{
							 txtVertragsnummer.Enabled = false;
							 txtZaehlernummer.Enabled = false;
							 xtxtOrdnungsnummer.Enabled = false;
							 txtZaehlerstand.Enabled = false;
							 StromJahresverbrauchLannenoTextBox.Enabled = false;
							 txtVPNr.ReadOnly = true;
							 txtUVP.ReadOnly = true;
							 cboVermittler.Enabled = true;
							 cboUntervermittler.Enabled = true;
							 FirmennameRadDropDownList.Enabled = false;
							 txtVorname.Enabled = false;
							 txtName.Enabled = false;
							 AdresseControl.StrasseRadTextBox.Enabled = false;
							 AdresseControl.HausNummerRadTextBox.Enabled = false;
							 AdresseControl.PlzRadTextBox.Enabled = false;
							 AdresseControl.OrtRadTextBox.Enabled = false;
							 AdresseControl.OrtLannenoRadDropDownList.Enabled = false;
						}
						else
						{
							 cboTarif.Enabled = true;
							 txtURA.Enabled = true;
						}
				  }
				  btnAenderungsprotokoll.Visible = true;
			 }
			 // For type 7, the status has three outcomes. If it equals the first value, the record
			 // opens broadly. If it differs from the second value, the record is locked. If it
			 // equals the second value, neither branch changes anything.
			 if (UserContext.Current.GetBenutzertyp() == 7)
			 {
				  btnKundeDeaktivieren.Visible = true;
				  btnKundeLoeschen.Visible = true;
				  btnAenderungsprotokoll.Visible = true;

				  if (cboStatus.SelectedValue != null)
				  {
						if (cboStatus.SelectedValue.ToString() == StringResources.Default.Get(~-1309064381 ^ 1309029342))
						{
							 cboVermittler.Enabled = true;
							 txtVPNr.ReadOnly = false;
							 txtUVP.ReadOnly = false;
							 cboUntervermittler.Enabled = true;
							 txtRD.ReadOnly = false;
							 txtTG.Enabled = true;
							 txtURA.Enabled = true;
							 txtRA.Enabled = true;
							 cboTarif.Enabled = true;
						}
						else if (cboStatus.SelectedValue.ToString() != StringResources.Default.Get(-110112592 ^ -382116640 ^ 274072370))
						{
							 // Unlike the lock in the type 15 block, this branch leaves
							 // FirmennameRadDropDownList as it is.
							 txtVertragsnummer.Enabled = false;
							 txtZaehlernummer.Enabled = false;
							 xtxtOrdnungsnummer.Enabled = false;
							 txtZaehlerstand.Enabled = false;
							 StromJahresverbrauchLannenoTextBox.Enabled = false;
							 txtVPNr.ReadOnly = true;
							 txtUVP.ReadOnly = true;
							 cboVermittler.Enabled = true;
							 cboUntervermittler.Enabled = true;
							 txtVorname.Enabled = false;
							 txtName.Enabled = false;
							 AdresseControl.StrasseRadTextBox.Enabled = false;
							 AdresseControl.HausNummerRadTextBox.Enabled = false;
							 AdresseControl.PlzRadTextBox.Enabled = false;
							 AdresseControl.OrtRadTextBox.Enabled = false;
							 AdresseControl.OrtLannenoRadDropDownList.Enabled = false;
						}
				  }

				  // The provision history and the provision-related labels are shown for type 7
				  // whatever the status, including when none is selected.
				  btnAenderungsprotokoll.Visible = true;
				  btnProvisionHistorie.Visible = true;
				  lblRabatt.Visible = true;
				  lblBonus.Visible = true;
				  lblSonderkondition.Visible = true;
				  lblProvisionssatz.Visible = true;
				  lblProvisionsbetrag.Visible = true;
				  lblProvisionsart.Visible = true;
			 }
			 // Type 20 uses the same three-way status handling as type 7. Here too, the lock
			 // branch does not touch FirmennameRadDropDownList.
			 if (UserContext.Current.GetBenutzertyp() == 20)
			 {
				  btnKundeDeaktivieren.Visible = true;
				  btnKundeLoeschen.Visible = true;
				  btnAenderungsprotokoll.Visible = true;

				  if (cboStatus.SelectedValue != null)
				  {
						if (cboStatus.SelectedValue.ToString() == StringResources.Default.Get(-822087818 ^ -822124524))
						{
							 cboVermittler.Enabled = true;
							 txtUVP.ReadOnly = false;
							 txtVPNr.ReadOnly = false;
							 cboUntervermittler.Enabled = true;
							 txtRD.ReadOnly = false;
							 txtTG.Enabled = true;
							 txtURA.Enabled = true;
							 txtRA.Enabled = true;
							 cboTarif.Enabled = true;
						}
						else if (cboStatus.SelectedValue.ToString() != StringResources.Default.Get(unchecked(246189880 + -1637383713) ^ -1391157643))
						{
							 txtVertragsnummer.Enabled = false;
							 txtZaehlernummer.Enabled = false;
							 xtxtOrdnungsnummer.Enabled = false;
							 txtZaehlerstand.Enabled = false;
							 StromJahresverbrauchLannenoTextBox.Enabled = false;
							 txtVPNr.ReadOnly = true;
							 txtUVP.ReadOnly = true;
							 cboVermittler.Enabled = true;
							 cboUntervermittler.Enabled = true;
							 txtVorname.Enabled = false;
							 txtName.Enabled = false;
							 AdresseControl.StrasseRadTextBox.Enabled = false;
							 AdresseControl.HausNummerRadTextBox.Enabled = false;
							 AdresseControl.PlzRadTextBox.Enabled = false;
							 AdresseControl.OrtRadTextBox.Enabled = false;
							 AdresseControl.OrtLannenoRadDropDownList.Enabled = false;
						}
				  }

				  btnAenderungsprotokoll.Visible = true;
				  btnProvisionHistorie.Visible = true;
				  lblRabatt.Visible = true;
				  lblBonus.Visible = true;
				  lblSonderkondition.Visible = true;
				  lblProvisionssatz.Visible = true;
				  lblProvisionsbetrag.Visible = true;
				  lblProvisionsart.Visible = true;
			 }

			 // Type 14 has the same three-way status handling. Its unlock branch omits RD and the
			 // tariff, and its lock branch also disables the company name.
			 if (UserContext.Current.GetBenutzertyp() == 14)
			 {
				  btnKundeDeaktivieren.Visible = true;
				  btnKundeLoeschen.Visible = true;
				  btnAenderungsprotokoll.Visible = true;
				  if (cboStatus.SelectedValue != null)
				  {
						if (cboStatus.SelectedValue.ToString() == StringResources.Default.Get(-1451290958 ^ -1451261488))
						{
							 cboVermittler.Enabled = true;
							 txtVPNr.ReadOnly = false;
							 txtUVP.ReadOnly = false;
							 cboUntervermittler.Enabled = true;
							 txtTG.Enabled = true;
							 txtURA.Enabled = true;
							 txtRA.Enabled = true;
						}
						else if (cboStatus.SelectedValue.ToString() != StringResources.Default.Get(-1924676807 ^ -1924707237))
						{
							 txtVertragsnummer.Enabled = false;
							 txtZaehlernummer.Enabled = false;
							 xtxtOrdnungsnummer.Enabled = false;
							 txtZaehlerstand.Enabled = false;
							 StromJahresverbrauchLannenoTextBox.Enabled = false;
							 txtVPNr.ReadOnly = true;
							 txtUVP.ReadOnly = true;
							 cboVermittler.Enabled = true;
							 cboUntervermittler.Enabled = true;
							 FirmennameRadDropDownList.Enabled = false;
							 txtVorname.Enabled = false;
							 txtName.Enabled = false;
							 AdresseControl.StrasseRadTextBox.Enabled = false;
							 AdresseControl.HausNummerRadTextBox.Enabled = false;
							 AdresseControl.PlzRadTextBox.Enabled = false;
							 AdresseControl.OrtRadTextBox.Enabled = false;
							 AdresseControl.OrtLannenoRadDropDownList.Enabled = false;
						}
				  }
				  btnAenderungsprotokoll.Visible = true;
			 }

			 // Type 10 locks the contract, meter and agent-number fields unconditionally, without
			 // looking at the status. It also hides the deactivate and delete buttons.
			 if (UserContext.Current.GetBenutzertyp() == 10)
			 {
				  txtVertragsnummer.Enabled = false;
				  txtZaehlernummer.Enabled = false;
				  xtxtOrdnungsnummer.Enabled = false;
				  txtZaehlerstand.Enabled = false;
				  StromJahresverbrauchLannenoTextBox.Enabled = false;
				  txtVPNr.ReadOnly = true;
				  txtUVP.ReadOnly = true;
				  cboVermittler.Enabled = true;
				  cboUntervermittler.Enabled = true;
				  btnKundeDeaktivieren.Visible = false;
				  btnKundeLoeschen.Visible = false;
			 }

			 // From here on the checks no longer depend on the user type. Because they run after
			 // the type blocks, a role setting wins wherever both touch the same control.
			 if (rollenService.HatRolle(lanneno.Rollen.Rolle.AuftragsdatumNachtragen, false))
			 {
				  dtpAuftragsdatum.Enabled = true;
			 }

			 // The checkbox is shown only with the role. The exclamation message appears only when
			 // the loaded record is already marked as blocked and the user has the role. It is
			 // shown again every time this method runs.
			 chkGesperrt.Visible = rollenService.HatRolle(lanneno.Rollen.Rolle.SperrhinweisAnzeigen, false);
			 if (chkGesperrt.Checked && rollenService.HatRolle(lanneno.Rollen.Rolle.SperrhinweisAnzeigen, false)) {
				  MessageBoxLanneno.ShowExclamationMessage(StringResources.Default.Get(1109902479 ^ 1109761675));
			 }

			 // When bearbeitungsModus equals this resource value, the legal-form fields become
			 // editable without any role check, and their visibility is left unchanged.
			 if (bearbeitungsModus == StringResources.Default.Get(unchecked(797991590 + -1682315139) ^ -884292543))
			 {
				  cboRechtsform.ReadOnly = false;
				  txtRechtsform.ReadOnly = false;
			 }
			 else
			 {
				  // The label shows with either role, while the combo and text box show only with
				  // the display role. A user who has only the edit role therefore sees the label,
				  // and the hidden combo is not read-only.
				  lblRechtsform.Visible = rollenService.HatRolle(lanneno.Rollen.Rolle.RechtsformAnzeigen, false) || rollenService.HatRolle(lanneno.Rollen.Rolle.Rechtsform_bearbeiten, false);
				  cboRechtsform.Visible = rollenService.HatRolle(lanneno.Rollen.Rolle.RechtsformAnzeigen, false);
				  txtRechtsform.Visible = rollenService.HatRolle(lanneno.Rollen.Rolle.RechtsformAnzeigen, false);
				  cboRechtsform.ReadOnly = !rollenService.HatRolle(lanneno.Rollen.Rolle.Rechtsform_bearbeiten, false);
				  txtRechtsform.ReadOnly = !rollenService.HatRolle(lanneno.Rollen.Rolle.Rechtsform_bearbeiten, false);
			 }

			 // The object-changed handler runs at this point. The role settings below are applied
			 // after it and can override what it leaves on these controls.
			 OnObjektChanged(this, new EventArgs());

			 if (rollenService.HatRolle(lanneno.Rollen.Rolle.QvStatusNachtragen, false))
			 {
				  cboQVStatus.Enabled = true;
			 }

			 if (rollenService.HatRolle(lanneno.Rollen.Rolle.GuardObjekt, false))
			 {
				  btnGuardObjekt.Visible = true;
			 }

			 if (rollenService.HatRolle(lanneno.Rollen.Rolle.InterneInfoAnzeigen, false))
			 {
				  lblIntern.Visible = true;
				  txtIntern.Visible = true;
			 }

			 // The panel's visibility and the done button's enabled state come from two separate
			 // roles. A user with the edit role but not the display role gets an enabled button
			 // inside a hidden panel.
			 bool hatDispoAuflagen = rollenService.HatRolle(lanneno.Rollen.Rolle.DispoAuflagenAnzeigen, false);

			 bool darfDispoAuflagenBearbeiten = rollenService.HatRolle(lanneno.Rollen.Rolle.DispoAuflagenBearbeiten, false);

			 pnlDispoAuflagen.Visible = hatDispoAuflagen;
			 btnDispoAuflagenErledigt.Enabled = darfDispoAuflagenBearbeiten;

			 // This role can only enable the status combo. It never disables a combo that a type
			 // block already enabled.
			 if (rollenService.HatRolle(lanneno.Rollen.Rolle.StatusAendern, false))
			 {
				  cboStatus.Enabled = true;
			 }

			 // These two login names are compared exactly, so their case must match.
			 if (((UserContext.Current.GetLogin() == StringResources.Default.Get(~-326355389 ^ 326210544)) || (UserContext.Current.GetLogin() == StringResources.Default.Get(-1714805011 ^ -1714914121))))
			 {
				  btnSonderfunktionen.Visible = true;
			 }
			 // The first login is compared exactly. The other two are upper-cased with the current
			 // culture first, so any casing of those logins matches.
			 if (((UserContext.Current.GetLogin() == StringResources.Default.Get(-1316657662 ^ -1316537242)) || (UserContext.Current.GetLogin().ToUpper() == StringResources.Default.Get(45055815 << 6 ^ -1411544256)) || (UserContext.Current.GetLogin().ToUpper() == StringResources.Default.Get(844746022 << 4 ^ 631146740))))
			 {
				  cboTarif.Enabled = true;
			 }

			 // This login check runs after types 7, 20 and 14 have shown the deactivate and delete
			 // buttons, so for this login they end up hidden.
			 if (UserContext.Current.GetLogin() == StringResources.Default.Get(-1865452101 ^ -1865601271))
			 {
				  btnKundeDeaktivieren.Visible = false;
				  btnKundeLoeschen.Visible = false;
			 }

			 // A single role decides masking for both the bank details and the order number. Both
			 // branches set the behaviour explicitly, so each call resets it.
			 if (rollenService.HatRolle(lanneno.Rollen.Rolle.OrdnungsnummerBearbeiten, false))
			 {
				  xtxtBankverbindung.Behaviour = Verwaltung.Classes.ctrlXTextbox.enumXBehaviour.UnMasked;
				  xtxtOrdnungsnummer.Behaviour = Verwaltung.Classes.ctrlXTextbox.enumXBehaviour.UnMasked;
			 }
			 else
			 {
				  xtxtBankverbindung.Behaviour = Verwaltung.Classes.ctrlXTextbox.enumXBehaviour.Masked;
				  xtxtOrdnungsnummer.Behaviour = Verwaltung.Classes.ctrlXTextbox.enumXBehaviour.Masked;
			 }

			 // This role can only make the mode and type selectors visible. Without it, they keep
			 // their previous visibility.
			 if (rollenService.HatRolle(lanneno.Rollen.Rolle.NutzungstypBearbeiten, false))
			 {
				  cboSPAModusStrom.Visible = true;
				  cboSPAModusGas.Visible = true;
				  lblSPAModusStrom.Visible = true;
				  lblSPAModusGas.Visible = true;
				  cboSpaTyp.Visible = true;
				  lblSpaTyp.Visible = true;
			 }

			 // Seeing the VIP combo and editing it depend on two separate roles.
			 lblVIP.Visible = rollenService.HatRolle(lanneno.Rollen.Rolle.VipAnzeigen, false);
			 cboVIP.Visible = rollenService.HatRolle(lanneno.Rollen.Rolle.VipAnzeigen, false);
			 cboVIP.Enabled = rollenService.HatRolle(lanneno.Rollen.Rolle.VipBearbeiten, false);

			 // For one specific status, the PlanungBearbeiten role alone decides these nine fields
			 // and overrides every type block above. For example, a type 1 user without the role
			 // ends with txtUVP read-only and txtTG disabled, although the type 1 block had opened
			 // them.
			 if (cboStatus.SelectedValue != null && cboStatus.SelectedValue.ToString() == StringResources.Default.Get(unchecked(-970003067 + 1705893083) ^ 735856124))
			 {
				  bool bol = false;
				  bool bolReadonly = true;

				  if (rollenService.HatRolle(lanneno.Rollen.Rolle.PlanungBearbeiten, false))
				  {
						bol = true;
						bolReadonly = false;
				  }

				  txtUVP.ReadOnly = bolReadonly;
				  txtVPNr.ReadOnly = bolReadonly;
				  txtRD.ReadOnly = bolReadonly;
				  txtVD.ReadOnly = bolReadonly;

				  txtTG.Enabled = bol;
				  txtRA.Enabled = bol;
				  txtURA.Enabled = bol;
				  txtRL_S.Enabled = bol;
				  txtTG_S.Enabled = bol;
			 }

			 PreisgarantieAnzeigen();

			 // EnabledInKonzern is set first and then cleared for any status other than 1, unless
			 // the user has KonzernBearbeiten. With status 1 the flag stays set whatever the
			 // roles; with status 3 and no role it is cleared.
			 ctlDistributionStamp.Rights |= DistributionStampRights.EnabledInKonzern;
			 // The cast unboxes SelectedValue, so a selected status value must be a boxed int at
			 // this point; no selection counts as a status other than 1. The string comparisons
			 // above only use ToString.
			 if (cboStatus.SelectedValue == null || (int)cboStatus.SelectedValue != 1)
			 {
				  ctlDistributionStamp.Rights &= ~DistributionStampRights.EnabledInKonzern;
				  if (rollenService.HatRolle(lanneno.Rollen.Rolle.KonzernBearbeiten, false))
				  {
						ctlDistributionStamp.Rights |= DistributionStampRights.EnabledInKonzern;
				  }
			 }

			 // The distributor and category rights are only added with |=. Rights already on the
			 // control before this call remain, except for EnabledInKonzern, which is handled
			 // above.
			 if (rollenService.HatRolle(lanneno.Rollen.Rolle.Distributorauswahl, false))
			 {
				  ctlDistributionStamp.Rights |= DistributionStampRights.EnabledInDistributorauswahl | DistributionStampRights.VisibleInDistributorauswahl;
			 }

			 if (rollenService.HatRolle(lanneno.Rollen.Rolle.BlauKategorien, false))
			 {
				  ctlDistributionStamp.Rights |= DistributionStampRights.EnabledInBuero;
				  ctlDistributionStamp.Rights |= DistributionStampRights.EnabledInPrivatkunden;
				  ctlDistributionStamp.Rights |= DistributionStampRights.EnabledInDaten;
				  ctlDistributionStamp.Rights |= DistributionStampRights.EnabledInAllenKategorien;
			 }

			 // With this role, the control's downward hierarchy search is given the value of this
			 // resource string.
			 if (rollenService.HatRolle(lanneno.Rollen.Rolle.NurEigeneHierarchie, false))
			 {
				  ctlDistributionStamp.VpidForHierarchyOnlyDownwardSearch = StringResources.Default.Get(-1924676807 ^ -1924818441);
			 }

			 btnNutzungstypUmschalten.Visible = rollenService.HatRolle(lanneno.Rollen.Rolle.NutzungstypUmschalten, false);

			 btnSonderTarif.Visible = rollenService.HatRolle(lanneno.Rollen.Rolle.SonderTarifBearbeiten, false);

			 btnZstEmailAnfordern.Visible = rollenService.HatRolle(lanneno.Rollen.Rolle.ZstEmailAnfordern, false);

			 chkMangellisteGeprueft.Enabled = rollenService.HatRolle(lanneno.Rollen.Rolle.MangellisteValidieren, false);
			 chkMybueroFreigabe.Visible = rollenService.HatRolle(lanneno.Rollen.Rolle.MybueroFreigabeAnzeigen, false);
			 chkMybueroFreigabe.Enabled = rollenService.HatRolle(lanneno.Rollen.Rolle.MybueroFreigabeBearbeiten, false);

			 btnPromobox.Visible = rollenService.HatRolle(lanneno.Rollen.Rolle.PromoboxAnzeigen, false);

			 // The churn button shows if the user has either the display role or the edit role.
			 ChurnButton.Visible = rollenService.HatRolle(lanneno.Rollen.Rolle.ChurnAnzeigen, false) || rollenService.HatRolle(lanneno.Rollen.Rolle.ChurnBearbeiten, false);

			 // A single role check drives the call buttons on all three phone controls.
			 bool hatTelefonberechtigung = rollenService.HatRolle(lanneno.Rollen.Rolle.CloudTelefonie, false);
			 TelefonNr1Control.AnrufButtonVisible = hatTelefonberechtigung;
			 TelefonNr2Control.AnrufButtonVisible = hatTelefonberechtigung;
			 TelefonNr3Control.AnrufButtonVisible = hatTelefonberechtigung;

			 btnZusatzinfo.Visible = rollenService.HatRolle(lanneno.Rollen.Rolle.ZusatzinfoAnzeigen, false);

			 // The service is created anew on each call, on top of the shared
			 // UserGroupsRepository.Current.
			 var userGroupsService = new UserGroupsService(lanneno.Data.Repositories.User.UserGroupsRepository.Current);

			 // This assignment runs after every type block and status lock, so it alone decides
			 // whether the street field is enabled. For example, a type 15 user with a locked
			 // status who is not in the VP group gets the street field back, while house number,
			 // postcode and town stay disabled.
			 AdresseControl.StrasseRadTextBox.Enabled = !userGroupsService.IsUserGruppeVP(UserContext.Current.GetIDUser());

			 btnTelVerification.Visible = rollenService.HatRolle(lanneno.Rollen.Rolle.TelefonnummernPruefung, false);

			 btnBetreiberTarifKalk.Enabled = rollenService.HatRolle(lanneno.Rollen.Rolle.BetreiberTarifKalkulation, false);
			 // The bulk-change button depends on firmaBerechtigungen rather than on a
			 // rollenService role.
			 btnMassenaenderung.Visible = firmaBerechtigungen.MassenaenderungstoolAnzeigen();

			 btnErweitert.Visible = rollenService.HatRolle(lanneno.Rollen.Rolle.ErweiterteFunktionen, false);
		}
	}
}
