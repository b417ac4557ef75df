/*
 * Maintains the surcharge (Aufschlag) entries of one Abnahmestelle for either Strom or Gas in a
 * modal dialog, and for Strom also its handling fees and risk surcharges. The constructor stores
 * the context, then sets role-dependent visibility and the form width. Load fills the surcharge
 * grid (with first-sale data), the handling-fee and risk-surcharge grids and the
 * Leistungsentgeltart drop-down from their clients. Saving validates the input, has the client
 * check the value against limits, then writes the surcharge and the Leistungsentgeltart. It then
 * raises change events and makes the parent form reload via ReadDataAufschlaege, so InitForm must
 * have been called first. A dirty flag, ignored while loading, decides whether closing asks to
 * save.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Lanneno.Api.Model.Requests.HandlingFee.AbnahmestelleHandlingFee;
using Lanneno.Api.Model.Requests.RisikoZuschlag.AbnahmestelleRisikoZuschlag;
using Lanneno.Api.Model.Responses.HandlingFee;
using Lanneno.Api.Model.Responses.RisikoZuschlag;
using lanneno.Abnahmestellen.Aufschlaege;
using lanneno.Data.Enums;
using lanneno.Extensions;
using lanneno.Manager;
using lanneno.Rollen;
using lanneno.UI.Forms.Controls.Grid;
using Microsoft.Extensions.Logging;
using Verwaltung.Classes;
using Verwaltung.Classes.Abnahmestellen;
using Verwaltung.Clients.Abnahmestellen;

#nullable enable

namespace Verwaltung;

/// <summary>
/// TEntity is the surcharge entity type the Aufschlag client reads and deletes; it must implement
/// IAbrechnungsaufschlag so FillGrid can fill Leistungsentgelt from LeistungsentgeltArtID.
/// </summary>
public class frmPreisliste<TEntity> : Form
	where TEntity : class, lanneno.Data.Entities.Abrechnung.Interfaces.IAbrechnungsaufschlag
{
	private static readonly Microsoft.Extensions.Logging.ILogger Logger = lanneno.ServiceFactory.LoggerFactory.CreateLogger<frmPreisliste<TEntity>>();
	private readonly MelnorioClientWrapper _melnorioClientWrapper;
	private readonly AufschlagClient _aufschlagClient = new();
	private readonly RollenManager _rollenManager = new();
	private readonly AbnahmestellenHandlingFeeClient _abnahmestellenHandlingFeeService = new();
	private readonly AbnahmestellenRiskSurchargeClient _abnahmestellenRiskSurchargeService = new();
	/// <summary>
	/// Parent forms set by the InitForm overloads; NotifyAbnahmestelleChanged calls
	/// ReadDataAufschlaege on the one matching _product, so that overload must run before any save
	/// or delete.
	/// </summary>
	private frmStromAS? _strompreislist;
	private frmGasAS? _gaspreislist;

	private readonly lanneno.enums.AS.AbnahmestellenStatus _status;
	private readonly enumProduct _product;
	private readonly int? _customerCategoryId;
	private readonly long? _annualConsumption;
	private readonly long _abnahmestellenId;
	/// <summary>
	/// While true, SetDirty ignores every call, so grid refills don't count as user edits.
	/// </summary>
	private bool _isLoading;
	/// <summary>
	/// Set by edits to spinAufschlag or dtpGueltigAb, cleared after a reload or save; CheckCancel
	/// reads it when the form closes.
	/// </summary>
	private bool _isDirty;
	private readonly GasAbnahmestelleClient _gasAbnahmestellenService;
	private readonly StromAbnahmestelleClient _stromAbnahmestellenService;

	private System.ComponentModel.IContainer? components;
	private GroupBox grpAufschlaege;
	private Telerik.WinControls.UI.RadButton btnAbbrechen;
	public Label VonLabel;
	private Label lblAufschlag;
	private Label lblEinheit;
	private Telerik.WinControls.UI.RadButton btnSpeichern;
	private Telerik.WinControls.UI.RadButton btnLoeschen;
	private GroupBox grpFirstSale;
	private Telerik.WinControls.UI.RadButton btnLeistungsentgelt;
	private LannenoRadGridView gridFirstSale;
	private LannenoRadGridView gridStrom;
	private LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker dtpGueltigAb;
	private Telerik.WinControls.UI.RadSpinEditor spinAufschlag;
	private Telerik.WinControls.UI.RadLabel lblKeineFirstSaleDaten;
	private LannenoRadGridView gridGas;
	private Label lblLeistungsentgeltart;
	private Telerik.WinControls.UI.RadDropDownList lannenoRadDropDownListLeistungsentgeltart;
	private GroupBox grpHandlingFee;
	private LannenoRadGridView RadGridViewHandlingFee;
	private GroupBox grpRisikoZuschlag;
	private LannenoRadGridView RadGridViewRisikoZuschlag;
	private MenuStrip menuHandlingFee;
	private ToolStripMenuItem mnuHandlingFeeHinzufuegen;
	private ToolStripMenuItem mnuHandlingFeeBearbeiten;
	private ToolStripMenuItem mnuHandlingFeeLoeschen;
	private ToolStripMenuItem mnuHandlingFeeAktualisieren;
	private MenuStrip menuRisikoZuschlag;
	private ToolStripMenuItem mnuRisikoZuschlagHinzufuegen;
	private ToolStripMenuItem mnuRisikoZuschlagBearbeiten;
	private ToolStripMenuItem mnuRisikoZuschlagLoeschen;
	private ToolStripMenuItem mnuRisikoZuschlagAktualisieren;

	public event EventHandler<EventArgs>? Changed;
	public event GasAsChangedEventHandler? GasAsChanged;
	public event StromAsChangedEventHandler? StromAsChanged;

	/// <summary>
	/// Both product grids sit at the same spot in grpAufschlaege; FillGrid makes only the one
	/// returned here visible, and delete and FillGrid act on it alone.
	/// </summary>
	public LannenoRadGridView AusgewaehltesGrid
	{
		get
		{
			switch (_product)
			{
				case enumProduct.Strom: return gridStrom;
				case enumProduct.Gas: return gridGas;
				default: throw new lanneno.Exceptions.UnhandledEnumValueException(_product);
			}
		}
	}

	/// <summary>
	/// InitializeComponent must run first because AusgewaehltesGrid, Berechtigungen and
	/// SetColumnsForProduct all touch designer-created controls; without a melnorioClient argument
	/// the global client is wrapped instead.
	/// </summary>
	public frmPreisliste(lanneno.enums.AS.AbnahmestellenStatus status, enumProduct produkt, int? kategorieId,
		long? summeJahresVerbrauch, long asid, Lanneno.Api.Rest.Client.IMelnorioClient? melnorioClient = null)
	{
		InitializeComponent();

		_status = status;
		_product = produkt;
		_customerCategoryId = kategorieId;
		_annualConsumption = summeJahresVerbrauch;
		_abnahmestellenId = asid;
		_melnorioClientWrapper = melnorioClient != null
			? new MelnorioClientWrapper(melnorioClient)
			: new MelnorioClientWrapper(GlobalVariables.MelnorioClient);

		// Single selection so delete acts on exactly one row, overriding the designer's
		// MultiSelect setting.
		AusgewaehltesGrid.MultiSelect = false;

		_gasAbnahmestellenService = new GasAbnahmestelleClient();
		_stromAbnahmestellenService = new StromAbnahmestelleClient();

		Berechtigungen();
		SetColumnsForProduct();
	}

	/// <summary>
	/// The drop-down width is computed only after FillLeistungsentgeltarten has bound the items,
	/// because CalculateDropDownWidth measures those items.
	/// </summary>
	private void frmPreisliste_Load(object eventSender, EventArgs eventArgs)
	{
		System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
		FillGrid();
		FillHandlingFeeGrid();
		FillRiskSurchargeGrid();
		FillLeistungsentgeltarten();
		lannenoRadDropDownListLeistungsentgeltart.DropDownMinSize = new Size
		{
			Width = CalculateDropDownWidth(lannenoRadDropDownListLeistungsentgeltart)
		};
	}

	private void frmPreisliste_FormClosing(object eventSender, FormClosingEventArgs eventArgs)
	{
		// Closing proceeds only when CheckCancel returns true, whether it was started by a button
		// setting DialogResult or by the window's close box.
		eventArgs.Cancel = !CheckCancel();
	}

	private void btnAbbrechen_Click(object eventSender, EventArgs eventArgs)
	{
		System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
		// Setting DialogResult closes the modal dialog, which passes through FormClosing and so
		// through the unsaved-changes prompt.
		DialogResult = DialogResult.Cancel;
	}

	private void btnLoeschen_Click(object eventSender, EventArgs eventArgs)
	{
		System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

		// Checked before the question, so the user is not asked to confirm deleting nothing.
		if (AusgewaehltesGrid.CurrentRow == null)
		{
			MessageBoxLanneno.ShowExclamationMessage("Es ist keine Zeile ausgwählt.");
			return;
		}

		var result = MessageBoxLanneno.ShowQuestionMessage("Möchten Sie die ausgewählte Zeile löschen?");
		if (result == DialogResult.No)
		{
			return;
		}

		// Deletes first, then notifies listeners and the parent form, then reloads the grid; the
		// reload also clears the dirty flag.
		_aufschlagClient.DeleteAufschlag(AusgewaehltesGrid.GetSelectedEntityOfType<TEntity>(), _product);

		NotifyAbnahmestelleChanged();
		FillGrid();
	}

	private void btnSpeichern_Click(object? sender, EventArgs e)
	{
		System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

		// Only a successful WriteData sets OK; WriteData already cleared the dirty flag, so the
		// close that follows does not prompt again.
		if (WriteData())
		{
			DialogResult = DialogResult.OK;
		}
	}

	private void btnLeistungsentgelt_Click(object eventSender, EventArgs eventArgs)
	{
		System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

		// Disabled while the variant dialog is open and re-enabled after it closes, whatever its
		// result; only OK triggers the change notification.
		btnLeistungsentgelt.Enabled = false;
		using (Verwaltung.Formulare.frmPreisliste_Zweite leistungsentgeltVarianten =
		       new(_status, _abnahmestellenId, _product))
		{
			if (leistungsentgeltVarianten.ShowDialog() == DialogResult.OK)
			{
				System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
				NotifyAbnahmestelleChanged();
			}
		}

		btnLeistungsentgelt.Enabled = true;
	}

	private void btnAddHandlingFee_Click(object sender, EventArgs e)
	{
		System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
		// Adding passes a new, empty response object to the same edit form used for editing.
		OpenHandlingFeeRiskSurchargeEditForm(new AbnahmestelleHandlingFeeResponse());
	}

	private void btnEditHandlingFee_Click(object sender, EventArgs e)
	{
		System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
		OpenHandlingFeeRiskSurchargeEditForm(RadGridViewHandlingFee.GetSelectedEntityOfType<AbnahmestelleHandlingFeeResponse>());
	}

	private void btnDeleteHandlingFee_Click(object sender, EventArgs e)
	{
		// Relies on CurrentRowChanged, which enables this menu item only while a bound row is
		// current.
		var selectedHandlingFee = RadGridViewHandlingFee.GetSelectedEntityOfType<AbnahmestelleHandlingFeeResponse>();

		if (lanneno.Manager.MessageBoxLanneno.ShowQuestionMessage(string.Format("Soll der Eintrag '{0}' wirklich gelöscht werden?",
			    selectedHandlingFee.HandlingFee)) !=
		    DialogResult.Yes)
			return;

		System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

		// The request copies every field of the selected row into an update request, which the
		// delete call takes.
		var handlingFeeClient = new AbnahmestellenHandlingFeeClient();

		handlingFeeClient.DeleteHandlingFee(new UpdateAbnahmestelleHandlingFeeRequest()
		{
			AbnahmestelleHandlingFeeID = selectedHandlingFee.AbnahmestelleHandlingFeeID,
			AbnahmestelleID = selectedHandlingFee.AbnahmestelleID,
			Aktiv = selectedHandlingFee.Aktiv,
			GueltigBis = selectedHandlingFee.GueltigBis,
			GueltigVon = selectedHandlingFee.GueltigVon,
			HandlingFee = selectedHandlingFee.HandlingFee
		});

		FillHandlingFeeGrid();
	}

	private void btnRefreshHandlingFee_Click(object sender, EventArgs e)
	{
		System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
		FillHandlingFeeGrid();
	}

	private void RadGridViewHandlingFee_CellDoubleClick(object sender, Telerik.WinControls.UI.GridViewCellEventArgs e)
	{
		// Ignores double clicks when no data-bound row is current.
		if (RadGridViewHandlingFee.CurrentRow?.DataBoundItem == null)
		{
			return;
		}

		System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
		OpenHandlingFeeRiskSurchargeEditForm(RadGridViewHandlingFee.GetSelectedEntityOfType<AbnahmestelleHandlingFeeResponse>());
	}

	private void RadGridViewHandlingFee_CurrentRowChanged(object sender, Telerik.WinControls.UI.CurrentRowChangedEventArgs e)
	{
		// Edit and delete are enabled only for a bound row; adding and refreshing need no
		// selection.
		bool hasSelection = RadGridViewHandlingFee.CurrentRow?.DataBoundItem != null;
		mnuHandlingFeeBearbeiten.Enabled = hasSelection;
		mnuHandlingFeeLoeschen.Enabled = hasSelection;
	}

	private void btnAddRiskSurcharge_Click(object sender, EventArgs e)
	{
		System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
		OpenRiskSurchargeEditForm(new AbnahmestelleRisikoZuschlagResponse());
	}

	private void btnEditRiskSurcharge_Click(object sender, EventArgs e)
	{
		System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
		OpenRiskSurchargeEditForm(RadGridViewRisikoZuschlag.GetSelectedEntityOfType<AbnahmestelleRisikoZuschlagResponse>());
	}

	private void btnDeleteRiskSurcharge_Click(object sender, EventArgs e)
	{
		var selectedRiskSurcharge = RadGridViewRisikoZuschlag.GetSelectedEntityOfType<AbnahmestelleRisikoZuschlagResponse>();

		if (lanneno.Manager.MessageBoxLanneno.ShowQuestionMessage(string.Format("",
			    selectedRiskSurcharge.RisikoZuschlag)) !=
		    DialogResult.Yes)
			return;

		System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

		var riskSurchargeClient = new AbnahmestellenRiskSurchargeClient();

		riskSurchargeClient.DeleteRiskSurcharge(new UpdateAbnahmestelleRisikoZuschlagRequest()
		{
			AbnahmestelleID = selectedRiskSurcharge.AbnahmestelleID,
			AbnahmestellRisikoZuschlagID = selectedRiskSurcharge.AbnahmestellRisikoZuschlagID,
			Aktiv = selectedRiskSurcharge.Aktiv,
			GueltigVon = selectedRiskSurcharge.GueltigVon,
			GueltigBis = selectedRiskSurcharge.GueltigBis,
			RisikoZuschlag = selectedRiskSurcharge.RisikoZuschlag
		});

		FillRiskSurchargeGrid();
	}

	private void btnRefreshRiskSurcharge_Click(object sender, EventArgs e)
	{
		System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
		FillRiskSurchargeGrid();
	}

	private void RadGridViewRisikoZuschlag_CellDoubleClick(object sender, Telerik.WinControls.UI.GridViewCellEventArgs e)
	{
		if (RadGridViewRisikoZuschlag.CurrentRow?.DataBoundItem == null)
		{
			return;
		}

		System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
		OpenRiskSurchargeEditForm(RadGridViewRisikoZuschlag.GetSelectedEntityOfType<AbnahmestelleRisikoZuschlagResponse>());
	}

	private void RadGridViewRisikoZuschlag_CurrentRowChanged(object sender, Telerik.WinControls.UI.CurrentRowChangedEventArgs e)
	{
		bool hasSelection = RadGridViewRisikoZuschlag.CurrentRow?.DataBoundItem != null;
		mnuRisikoZuschlagBearbeiten.Enabled = hasSelection;
		mnuRisikoZuschlagLoeschen.Enabled = hasSelection;
	}

	/// <summary>
	/// The ref parameter only passes the reference in; the form is kept for
	/// NotifyAbnahmestelleChanged.
	/// </summary>
	public void InitForm(ref frmGasAS objGasFormPapa)
	{
		_gaspreislist = objGasFormPapa;
	}

	public void InitForm(ref frmStromAS objFormPapa)
	{
		_strompreislist = objFormPapa;
	}

	/// <summary>
	/// The input controls for a new surcharge follow AufschlagManager's check for the current
	/// status; delete, handling-fee, risk-surcharge and variant controls each follow their own
	/// role. Without the HandlingFeeRisikoZuschlagBearbeiten role both menus are disabled as a
	/// whole, so refresh is unavailable as well.
	/// </summary>
	private void Berechtigungen()
	{
		var aufschlagManager = new AufschlagManager(_rollenManager.HatRolle(Rolle.AufschlaegeBearbeiten, false));
		bool leistungsentgeltBearbeitenErlaubt = aufschlagManager.LeistungsentgeltBearbeitenErlaubt(_status);
		btnSpeichern.Visible = leistungsentgeltBearbeitenErlaubt;
		lblAufschlag.Visible = leistungsentgeltBearbeitenErlaubt;
		spinAufschlag.Visible = leistungsentgeltBearbeitenErlaubt;
		lblEinheit.Visible = leistungsentgeltBearbeitenErlaubt;
		VonLabel.Visible = leistungsentgeltBearbeitenErlaubt;
		dtpGueltigAb.Visible = leistungsentgeltBearbeitenErlaubt;
		btnLoeschen.Visible = _rollenManager.HatRolle(Rolle.AufschlaegeLoeschen, false);
		mnuHandlingFeeLoeschen.Visible = _rollenManager.HatRolle(Rolle.HandlingFeeRisikoZuschlagLoeschen, false);
		mnuRisikoZuschlagLoeschen.Visible = _rollenManager.HatRolle(Rolle.HandlingFeeRisikoZuschlagLoeschen, false);
		mnuHandlingFeeHinzufuegen.Visible = _rollenManager.HatRolle(Rolle.HandlingFeeRisikoZuschlagBearbeiten, false);
		mnuRisikoZuschlagHinzufuegen.Visible = _rollenManager.HatRolle(Rolle.HandlingFeeRisikoZuschlagBearbeiten, false);
		menuHandlingFee.Enabled = _rollenManager.HatRolle(Rolle.HandlingFeeRisikoZuschlagBearbeiten, false);
		menuRisikoZuschlag.Enabled = _rollenManager.HatRolle(Rolle.HandlingFeeRisikoZuschlagBearbeiten, false);
		btnLeistungsentgelt.Visible = _rollenManager.HatRolle(Rolle.LeistungsentgeltVariantenAnzeigen, false)
		                              || _rollenManager.HatRolle(Rolle.LeistungsentgeltVariantenBearbeiten, false);
	}

	/// <summary>
	/// Saves and restores the previous _isLoading value so a nested call can't clear the flag
	/// early; SetDirty(false) runs after the restore so it takes effect unless an outer loading
	/// phase is still active.
	/// </summary>
	private void FillGrid()
	{
		bool wasLoading = _isLoading;
		_isLoading = true;
		try
		{
			gridStrom.Visible = _product == enumProduct.Strom;
			gridGas.Visible = _product == enumProduct.Gas;

			// Waits synchronously for the Leistungsentgelte, then maps each surcharge's
			// LeistungsentgeltArtID to its Bezeichnung; an ID without a match leaves
			// Leistungsentgelt null.
			var leistungsentgelte = _melnorioClientWrapper.GetLeistungsentgelteAsync().Result;
			List<TEntity> aufschlaege = _aufschlagClient.GetAufschlaege<TEntity>(_abnahmestellenId.ToLong(), _product);
			foreach (var aufschlag in aufschlaege)
			{
				aufschlag.Leistungsentgelt = leistungsentgelte
					.FirstOrDefault(x => x.LeistungsentgeltArtID == aufschlag.LeistungsentgeltArtID)?.Bezeichnung;
			}

			AusgewaehltesGrid.DataSource = aufschlaege;
			// First-sale data is reloaded on every grid refresh; its own failures are caught
			// inside ReadFirstSaleData and don't stop the refresh.
			ReadFirstSaleData();
		}
		finally
		{
			_isLoading = wasLoading;
		}

		SetDirty(false);
	}

	private void FillHandlingFeeGrid()
	{
		// The long id is cast to int because the handling-fee client takes an int; the list is
		// wrapped in a BindingList before binding.
		var handlingFees = new BindingList<AbnahmestelleHandlingFeeResponse>(
			_abnahmestellenHandlingFeeService.GetHandlingFeeList((int)_abnahmestellenId));
		RadGridViewHandlingFee.DataSource = handlingFees;
		RadGridViewHandlingFee.AllowEditRow = true;
	}

	private void FillRiskSurchargeGrid()
	{
		List<AbnahmestelleRisikoZuschlagResponse> riskSurcharges =
			_abnahmestellenRiskSurchargeService.GetRiskSurchargeList((int)_abnahmestellenId);
		RadGridViewRisikoZuschlag.AllowEditRow = true;
		RadGridViewRisikoZuschlag.DataSource = riskSurcharges;
	}

	/// <summary>
	/// Shows the hint label instead of the grid when the client returns null or an empty list, or
	/// throws; the exception is logged and not rethrown, so the rest of the loading continues.
	/// </summary>
	private void ReadFirstSaleData()
	{
		try
		{
			var firstSaleClient = new Verwaltung.Clients.FirstSale.Aufschlag.AufschlagClient();
			var aufschlaege = firstSaleClient.GetFirstSaleAufschlaege(_abnahmestellenId);
			if (aufschlaege == null || !aufschlaege.Any())
			{
				lblKeineFirstSaleDaten.Visible = true;
				gridFirstSale.Visible = false;
				return;
			}

			lblKeineFirstSaleDaten.Visible = false;
			gridFirstSale.Visible = true;
			gridFirstSale.DataSource = aufschlaege;
		}
		catch (Exception ex)
		{
			Logger.LogError(ex, "", new object[] { "", ex.Message });
			lblKeineFirstSaleDaten.Visible = true;
			gridFirstSale.Visible = false;
		}
	}

	/// <summary>
	/// The handling-fee and risk-surcharge groups show only for Strom and only with the display
	/// role. Strom gets width 1310 to fit the right column (x 649 + width 633 = 1282); Gas gets
	/// 665, which fits only the left column (12 + 627 = 639).
	/// </summary>
	private void SetColumnsForProduct()
	{
		bool isStrom = _product == enumProduct.Strom;
		grpHandlingFee.Visible = isStrom && _rollenManager.HatRolle(Rolle.HandlingFeeRisikoZuschlagAnzeigen, false);
		grpRisikoZuschlag.Visible = isStrom && _rollenManager.HatRolle(Rolle.HandlingFeeRisikoZuschlagAnzeigen, false);

		switch (_product)
		{
			case enumProduct.Strom:
				Width = 1310;
				return;
			case enumProduct.Gas:
				Width = 665;
				return;
			default:
				throw new lanneno.Exceptions.UnhandledEnumValueException(_product);
		}
	}

	/// <summary>
	/// Both checks use NullableValue, so a cleared control counts as missing; the first missing
	/// field gets the focus and stops further checks.
	/// </summary>
	private bool ValidateInput()
	{
		if (!spinAufschlag.NullableValue.HasValue)
		{
			MessageBoxLanneno.ShowExclamationMessage("");
			spinAufschlag.Focus();
			return false;
		}

		if (!dtpGueltigAb.NullableValue.HasValue)
		{
			MessageBoxLanneno.ShowExclamationMessage("");
			dtpGueltigAb.Focus();
			return false;
		}

		return true;
	}

	/// <summary>
	/// Order: validate, check limits, write the surcharge, write the Leistungsentgeltart, then
	/// notify and reload. UeberschreitetGrenzen and Fehler stop before anything is written; Warnung
	/// writes only after a Yes; Gueltig writes directly.
	/// </summary>
	private bool WriteData()
	{
		if (!ValidateInput())
		{
			return false;
		}

		AufschlagResultItem pruefung = _aufschlagClient.AufschlagPruefen(_product, _customerCategoryId, _annualConsumption,
			spinAufschlag.Value.ToDecimal());

		switch (pruefung.AufschlagResult)
		{
			case AufschlagResult.UeberschreitetGrenzen:
				MessageBoxLanneno.ShowExclamationMessage(string.Format("", _product.ToDescription(),
					pruefung.MinimalerAufschlag, pruefung.MaximalerAufschlag));
				return false;
			case AufschlagResult.Warnung:
			case AufschlagResult.Gueltig:
				if (pruefung.AufschlagResult == AufschlagResult.Warnung &&
				    MessageBoxLanneno.ShowQuestionMessage(string.Format("", _product.ToDescription(),
					    pruefung.MinimalerAufschlag, pruefung.MaximalerAufschlag)) != DialogResult.Yes)
				{
					return false;
				}

				// GueltigAb goes through FirstDayOfMonth and Date, so the time part of the picked
				// value is dropped.
				_aufschlagClient.InsertUpdateAbschlaege(new lanneno.Data.Models.Aufschlag.UpdateAufschlag
				{
					GueltigAb = dtpGueltigAb.Value.FirstDayOfMonth().Date,
					Produkt = _product,
					MitgliederKategorieID = _customerCategoryId,
					SummeJahresVerbrauch = _annualConsumption,
					AufschlagsWert = spinAufschlag.Value.ToDecimal(),
					AsId = _abnahmestellenId.ToLong(),
					Leistungsentgelt = (LeistungsentgeltArt)lannenoRadDropDownListLeistungsentgeltart.SelectedValue,
					UserId = GlobalVariables.GetIDUser()
				});
				break;
			case AufschlagResult.Fehler:
				MessageBoxLanneno.ShowExclamationMessage("");
				return false;
			default:
				throw new lanneno.Exceptions.UnhandledEnumValueException(pruefung.AufschlagResult);
		}

		// If the surcharge was written but this second update fails, the surcharge stays saved, no
		// change events fire and the dialog stays open.
		if (!SaveLeistungsentgeltArt())
		{
			MessageBoxLanneno.ShowErrorMessage("");
			return false;
		}

		NotifyAbnahmestelleChanged();
		// Changed is raised after the product-specific event and the parent reload, and before
		// this form's own grid is refilled.
		Changed?.Invoke(this, new EventArgs());
		FillGrid();
		SetDirty(false);
		return true;
	}

	/// <summary>
	/// Reads the product's Abnahmestelle record, sets its LeistungsentgeltArtID from the drop-down
	/// and writes it back; a read error becomes the result, so the update is skipped.
	/// </summary>
	private bool SaveLeistungsentgeltArt()
	{
		ErrorOr.ErrorOr<ErrorOr.Updated> result = default;

		switch (_product)
		{
			case enumProduct.Strom:
				var stromAs = _stromAbnahmestellenService.GetStromAS(_abnahmestellenId.ToLong());
				if (!stromAs.IsError)
				{
					stromAs.Value.LeistungsentgeltArtID = lannenoRadDropDownListLeistungsentgeltart.SelectedValue.ToIntNullableAware();
					result = _stromAbnahmestellenService.UpdateStromAS(stromAs.Value);
				}
				else
				{
					result = stromAs.Errors;
				}

				break;
			case enumProduct.Gas:
				var gasAs = _gasAbnahmestellenService.GetGasAS(_abnahmestellenId.ToLong());
				if (!gasAs.IsError)
				{
					gasAs.Value.LeistungsentgeltArtID = lannenoRadDropDownListLeistungsentgeltart.SelectedValue.ToIntNullableAware();
					result = _gasAbnahmestellenService.UpdateGasAS(gasAs.Value);
				}
				else
				{
					result = gasAs.Errors;
				}

				break;
		}

		return !result.IsError;
	}

	/// <summary>
	/// Yes saves and lets the form close only if saving succeeded; No discards the input; Cancel
	/// keeps the form open. Without unsaved changes there is no prompt.
	/// </summary>
	private bool CheckCancel()
	{
		if (_isDirty)
		{
			DialogResult result = MessageBoxLanneno.ShowQuestionMessage("", MessageBoxButtons.YesNoCancel);
			switch (result)
			{
				case DialogResult.Cancel:
					return false;
				case DialogResult.Yes:
					return WriteData();
				case DialogResult.No:
					return true;
				default:
					throw new lanneno.Exceptions.UnhandledEnumValueException(result);
			}
		}

		return true;
	}

	/// <summary>
	/// Calls during a loading phase are dropped, so bound values don't mark the form as edited.
	/// </summary>
	private void SetDirty(bool isDirty)
	{
		if (_isLoading)
		{
			return;
		}

		_isDirty = isDirty;
	}

	private void Input_ValueChanged(object sender, EventArgs e)
	{
		SetDirty(true);
	}

	/// <summary>
	/// Raises the product's event with the id as a string, then makes the parent form reload its
	/// surcharges.
	/// </summary>
	private void NotifyAbnahmestelleChanged()
	{
		switch (_product)
		{
			case enumProduct.Strom:
				StromAsChanged?.Invoke(this, new EventArgsStromAsChanged(_abnahmestellenId.ToString()));
				_strompreislist.ReadDataAufschlaege(true);
				return;
			case enumProduct.Gas:
				GasAsChanged?.Invoke(this, new EventArgsGasAsChanged(_abnahmestellenId.ToString()));
				_gaspreislist.ReadDataAufschlaege(true);
				return;
			default:
				throw new lanneno.Exceptions.UnhandledEnumValueException(_product);
		}
	}

	/// <summary>
	/// Preselects the entry with ID 3 using Single, which throws unless exactly one entry has that
	/// ID; a null list leaves the selection null.
	/// </summary>
	private void FillLeistungsentgeltarten()
	{
		var leistungsentgelte = _melnorioClientWrapper.GetLeistungsentgelteAsync().Result;
		lannenoRadDropDownListLeistungsentgeltart.DataSource = leistungsentgelte;
		lannenoRadDropDownListLeistungsentgeltart.FitItemsToSize = false;
		lannenoRadDropDownListLeistungsentgeltart.DisplayMember = "Bezeichnung";
		lannenoRadDropDownListLeistungsentgeltart.ValueMember = "LeistungsentgeltArtID";
		lannenoRadDropDownListLeistungsentgeltart.SelectedValue =
			leistungsentgelte?.Single(x => x.LeistungsentgeltArtID == 3).LeistungsentgeltArtID;
	}

	/// <summary>
	/// Measures each item's text with a temporary Label's PreferredWidth and returns the largest;
	/// an empty list yields 0.
	/// </summary>
	private int CalculateDropDownWidth(Telerik.WinControls.UI.RadDropDownList dropDownList)
	{
		int maxWidth = 0;
		int width;
		Label label = new Label();
		foreach (Telerik.WinControls.UI.RadListDataItem item in dropDownList.Items)
		{
			label.Text = item.ToString();
			width = label.PreferredWidth;
			if (width > maxWidth)
			{
				maxWidth = width;
			}
		}

		label.Dispose();
		return maxWidth;
	}

	/// <summary>
	/// Checks the edit role again because the grid double click reaches here even when the menu is
	/// disabled; the grid is reloaded only after OK.
	/// </summary>
	private void OpenHandlingFeeRiskSurchargeEditForm(AbnahmestelleHandlingFeeResponse handlingFee)
	{
		if (!_rollenManager.HatRolle(Rolle.HandlingFeeRisikoZuschlagBearbeiten, false))
		{
			return;
		}

		using (var editForm = new Verwaltung.Formulare.HandlingFeeRisikoZuschlagEditForm(handlingFee, (int)_abnahmestellenId))
		{
			if (editForm.ShowDialog(this) == DialogResult.OK)
			{
				System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
				FillHandlingFeeGrid();
			}
		}
	}

	/// <summary>
	/// Uses the same edit form class as handling fees, here given a risk-surcharge response; only
	/// the risk-surcharge grid is reloaded after OK.
	/// </summary>
	private void OpenRiskSurchargeEditForm(AbnahmestelleRisikoZuschlagResponse riskSurcharge)
	{
		if (!_rollenManager.HatRolle(Rolle.HandlingFeeRisikoZuschlagBearbeiten, false))
		{
			return;
		}

		using (var editForm = new Verwaltung.Formulare.HandlingFeeRisikoZuschlagEditForm(riskSurcharge, (int)_abnahmestellenId))
		{
			if (editForm.ShowDialog(this) == DialogResult.OK)
			{
				System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
				FillRiskSurchargeGrid();
			}
		}
	}

	/// <summary>
	/// Disposes the designer container, which holds the grids created with it.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}

		base.Dispose(disposing);
	}

	/// <summary>
	/// The left column holds the surcharge and first-sale groups, the right column the handling-fee
	/// and risk-surcharge groups, and the action buttons run along the bottom edge. The
	/// ValueChanged events of spinAufschlag and dtpGueltigAb both feed Input_ValueChanged for dirty
	/// tracking.
	/// </summary>
	private void InitializeComponent()
	{
		components = new System.ComponentModel.Container();
		Telerik.WinControls.UI.TableViewDefinition tableViewDefinitionGas = new Telerik.WinControls.UI.TableViewDefinition();
		Telerik.WinControls.UI.TableViewDefinition tableViewDefinitionStrom = new Telerik.WinControls.UI.TableViewDefinition();
		Telerik.WinControls.UI.TableViewDefinition tableViewDefinitionFirstSale = new Telerik.WinControls.UI.TableViewDefinition();
		Telerik.WinControls.UI.TableViewDefinition tableViewDefinitionHandlingFee = new Telerik.WinControls.UI.TableViewDefinition();
		Telerik.WinControls.UI.TableViewDefinition tableViewDefinitionRisikoZuschlag = new Telerik.WinControls.UI.TableViewDefinition();
		grpAufschlaege = new GroupBox();
		gridGas = new LannenoRadGridView(components);
		gridStrom = new LannenoRadGridView(components);
		btnAbbrechen = new Telerik.WinControls.UI.RadButton();
		VonLabel = new Label();
		lblAufschlag = new Label();
		lblEinheit = new Label();
		btnSpeichern = new Telerik.WinControls.UI.RadButton();
		btnLoeschen = new Telerik.WinControls.UI.RadButton();
		grpFirstSale = new GroupBox();
		lblKeineFirstSaleDaten = new Telerik.WinControls.UI.RadLabel();
		gridFirstSale = new LannenoRadGridView(components);
		btnLeistungsentgelt = new Telerik.WinControls.UI.RadButton();
		spinAufschlag = new Telerik.WinControls.UI.RadSpinEditor();
		lblLeistungsentgeltart = new Label();
		lannenoRadDropDownListLeistungsentgeltart = new Telerik.WinControls.UI.RadDropDownList();
		grpHandlingFee = new GroupBox();
		menuHandlingFee = new MenuStrip();
		mnuHandlingFeeHinzufuegen = new ToolStripMenuItem();
		mnuHandlingFeeBearbeiten = new ToolStripMenuItem();
		mnuHandlingFeeLoeschen = new ToolStripMenuItem();
		mnuHandlingFeeAktualisieren = new ToolStripMenuItem();
		RadGridViewHandlingFee = new LannenoRadGridView(components);
		grpRisikoZuschlag = new GroupBox();
		menuRisikoZuschlag = new MenuStrip();
		mnuRisikoZuschlagHinzufuegen = new ToolStripMenuItem();
		mnuRisikoZuschlagBearbeiten = new ToolStripMenuItem();
		mnuRisikoZuschlagLoeschen = new ToolStripMenuItem();
		mnuRisikoZuschlagAktualisieren = new ToolStripMenuItem();
		RadGridViewRisikoZuschlag = new LannenoRadGridView(components);
		dtpGueltigAb = new LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker();
		grpAufschlaege.SuspendLayout();
		((ISupportInitialize)gridGas).BeginInit();
		((ISupportInitialize)gridGas.MasterTemplate).BeginInit();
		((ISupportInitialize)gridStrom).BeginInit();
		((ISupportInitialize)gridStrom.MasterTemplate).BeginInit();
		((ISupportInitialize)btnAbbrechen).BeginInit();
		((ISupportInitialize)btnSpeichern).BeginInit();
		((ISupportInitialize)btnLoeschen).BeginInit();
		grpFirstSale.SuspendLayout();
		((ISupportInitialize)lblKeineFirstSaleDaten).BeginInit();
		((ISupportInitialize)gridFirstSale).BeginInit();
		((ISupportInitialize)gridFirstSale.MasterTemplate).BeginInit();
		((ISupportInitialize)btnLeistungsentgelt).BeginInit();
		((ISupportInitialize)spinAufschlag).BeginInit();
		((ISupportInitialize)lannenoRadDropDownListLeistungsentgeltart).BeginInit();
		grpHandlingFee.SuspendLayout();
		menuHandlingFee.SuspendLayout();
		((ISupportInitialize)RadGridViewHandlingFee).BeginInit();
		((ISupportInitialize)RadGridViewHandlingFee.MasterTemplate).BeginInit();
		grpRisikoZuschlag.SuspendLayout();
		menuRisikoZuschlag.SuspendLayout();
		((ISupportInitialize)RadGridViewRisikoZuschlag).BeginInit();
		((ISupportInitialize)RadGridViewRisikoZuschlag.MasterTemplate).BeginInit();
		((ISupportInitialize)dtpGueltigAb).BeginInit();
		SuspendLayout();
		// 
		// grpAufschlaege
		// 
		grpAufschlaege.Controls.Add(gridGas);
		grpAufschlaege.Controls.Add(gridStrom);
		grpAufschlaege.Location = new Point(12, 66);
		grpAufschlaege.Name = "grpAufschlaege";
		grpAufschlaege.Size = new Size(627, 286);
		grpAufschlaege.TabIndex = 1;
		grpAufschlaege.TabStop = false;
		grpAufschlaege.Text = "";
		// 
		// gridGas
		// 
		gridGas.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
		gridGas.AutoLayout = false;
		gridGas.HierachyLevel = 0;
		gridGas.IDColumnName = null;
		gridGas.Location = new Point(8, 24);
		gridGas.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
		gridGas.MasterTemplate.AllowAddNewRow = false;
		gridGas.MasterTemplate.AllowDeleteRow = false;
		gridGas.MasterTemplate.AllowEditRow = false;
		gridGas.MasterTemplate.AllowRowResize = false;
		gridGas.MasterTemplate.ClipboardCopyMode = Telerik.WinControls.UI.GridViewClipboardCopyMode.Disable;
		gridGas.MasterTemplate.EnableFiltering = true;
		gridGas.MasterTemplate.EnableGrouping = false;
		gridGas.MasterTemplate.MultiSelect = true;
		gridGas.MasterTemplate.ViewDefinition = tableViewDefinitionGas;
		gridGas.Name = "gridGas";
		gridGas.ReadOnly = true;
		gridGas.SelectedTemplate = null;
		gridGas.ShowAssignedColumnsOnly = false;
		gridGas.Size = new Size(611, 252);
		gridGas.TabIndex = 208;
		gridGas.TitleText = "";
		// 
		// gridStrom
		// 
		gridStrom.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
		gridStrom.AutoLayout = false;
		gridStrom.HierachyLevel = 0;
		gridStrom.IDColumnName = null;
		gridStrom.Location = new Point(8, 24);
		gridStrom.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
		gridStrom.MasterTemplate.AllowAddNewRow = false;
		gridStrom.MasterTemplate.AllowDeleteRow = false;
		gridStrom.MasterTemplate.AllowEditRow = false;
		gridStrom.MasterTemplate.AllowRowResize = false;
		gridStrom.MasterTemplate.ClipboardCopyMode = Telerik.WinControls.UI.GridViewClipboardCopyMode.Disable;
		gridStrom.MasterTemplate.EnableFiltering = true;
		gridStrom.MasterTemplate.EnableGrouping = false;
		gridStrom.MasterTemplate.MultiSelect = true;
		gridStrom.MasterTemplate.ViewDefinition = tableViewDefinitionStrom;
		gridStrom.Name = "gridStrom";
		gridStrom.ReadOnly = true;
		gridStrom.SelectedTemplate = null;
		gridStrom.ShowAssignedColumnsOnly = false;
		gridStrom.Size = new Size(611, 252);
		gridStrom.TabIndex = 207;
		gridStrom.TitleText = "";
		// 
		// btnAbbrechen
		// 
		btnAbbrechen.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
		btnAbbrechen.DialogResult = DialogResult.Cancel;
		btnAbbrechen.Location = new Point(1182, 684);
		btnAbbrechen.Name = "btnAbbrechen";
		btnAbbrechen.Size = new Size(100, 32);
		btnAbbrechen.TabIndex = 202;
		btnAbbrechen.Text = "";
		btnAbbrechen.Click += new EventHandler(btnAbbrechen_Click);
		// 
		// VonLabel
		// 
		VonLabel.Font = new Font("", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
		VonLabel.Location = new Point(9, 36);
		VonLabel.Name = "VonLabel";
		VonLabel.Size = new Size(35, 21);
		VonLabel.TabIndex = 205;
		VonLabel.Text = "";
		// 
		// lblAufschlag
		// 
		lblAufschlag.AutoSize = true;
		lblAufschlag.Font = new Font("", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
		lblAufschlag.ImeMode = ImeMode.NoControl;
		lblAufschlag.Location = new Point(9, 10);
		lblAufschlag.Margin = new Padding(3, 4, 3, 3);
		lblAufschlag.Name = "lblAufschlag";
		lblAufschlag.Size = new Size(93, 14);
		lblAufschlag.TabIndex = 206;
		lblAufschlag.Text = "";
		// 
		// lblEinheit
		// 
		lblEinheit.AutoSize = true;
		lblEinheit.Font = new Font("", 8.25f);
		lblEinheit.ImeMode = ImeMode.NoControl;
		lblEinheit.Location = new Point(216, 10);
		lblEinheit.Margin = new Padding(3, 4, 3, 3);
		lblEinheit.Name = "lblEinheit";
		lblEinheit.Size = new Size(29, 14);
		lblEinheit.TabIndex = 208;
		lblEinheit.Text = "";
		lblEinheit.TextAlign = ContentAlignment.TopCenter;
		// 
		// btnSpeichern
		// 
		btnSpeichern.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
		btnSpeichern.DialogResult = DialogResult.Cancel;
		btnSpeichern.Location = new Point(1076, 684);
		btnSpeichern.Name = "btnSpeichern";
		btnSpeichern.Size = new Size(100, 32);
		btnSpeichern.TabIndex = 209;
		btnSpeichern.Text = "";
		btnSpeichern.Visible = false;
		btnSpeichern.Click += new EventHandler(btnSpeichern_Click);
		// 
		// btnLoeschen
		// 
		btnLoeschen.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
		btnLoeschen.DialogResult = DialogResult.None;
		btnLoeschen.Location = new Point(175, 684);
		btnLoeschen.Name = "btnLoeschen";
		btnLoeschen.Size = new Size(100, 32);
		btnLoeschen.TabIndex = 210;
		btnLoeschen.Text = "";
		btnLoeschen.Visible = false;
		btnLoeschen.Click += new EventHandler(btnLoeschen_Click);
		// 
		// grpFirstSale
		// 
		grpFirstSale.BackColor = Color.FromArgb(192, 255, 192);
		grpFirstSale.Controls.Add(lblKeineFirstSaleDaten);
		grpFirstSale.Controls.Add(gridFirstSale);
		grpFirstSale.Location = new Point(12, 375);
		grpFirstSale.Name = "grpFirstSale";
		grpFirstSale.Size = new Size(627, 286);
		grpFirstSale.TabIndex = 211;
		grpFirstSale.TabStop = false;
		grpFirstSale.Text = "";
		// 
		// lblKeineFirstSaleDaten
		// 
		lblKeineFirstSaleDaten.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		lblKeineFirstSaleDaten.AutoSize = false;
		lblKeineFirstSaleDaten.BackColor = Color.White;
		lblKeineFirstSaleDaten.Font = new Font("", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
		lblKeineFirstSaleDaten.Location = new Point(8, 19);
		lblKeineFirstSaleDaten.Name = "lblKeineFirstSaleDaten";
		lblKeineFirstSaleDaten.Size = new Size(611, 68);
		lblKeineFirstSaleDaten.TabIndex = 229;
		lblKeineFirstSaleDaten.Text = "";
		lblKeineFirstSaleDaten.TextAlignment = ContentAlignment.TopLeft;
		// 
		// gridFirstSale
		// 
		gridFirstSale.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
		gridFirstSale.AutoLayout = false;
		gridFirstSale.HierachyLevel = 0;
		gridFirstSale.IDColumnName = null;
		gridFirstSale.Location = new Point(8, 19);
		gridFirstSale.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
		gridFirstSale.MasterTemplate.AllowAddNewRow = false;
		gridFirstSale.MasterTemplate.AllowDeleteRow = false;
		gridFirstSale.MasterTemplate.AllowEditRow = false;
		gridFirstSale.MasterTemplate.AllowRowResize = false;
		gridFirstSale.MasterTemplate.ClipboardCopyMode = Telerik.WinControls.UI.GridViewClipboardCopyMode.Disable;
		gridFirstSale.MasterTemplate.EnableFiltering = true;
		gridFirstSale.MasterTemplate.EnableGrouping = false;
		gridFirstSale.MasterTemplate.MultiSelect = true;
		gridFirstSale.MasterTemplate.ViewDefinition = tableViewDefinitionFirstSale;
		gridFirstSale.Name = "gridFirstSale";
		gridFirstSale.SelectedTemplate = null;
		gridFirstSale.ShowAssignedColumnsOnly = false;
		gridFirstSale.Size = new Size(615, 261);
		gridFirstSale.TabIndex = 0;
		gridFirstSale.TitleText = "";
		// 
		// btnLeistungsentgelt
		// 
		btnLeistungsentgelt.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
		btnLeistungsentgelt.DialogResult = DialogResult.Cancel;
		btnLeistungsentgelt.Location = new Point(12, 684);
		btnLeistungsentgelt.Name = "btnLeistungsentgelt";
		btnLeistungsentgelt.Size = new Size(157, 32);
		btnLeistungsentgelt.TabIndex = 212;
		btnLeistungsentgelt.Text = "";
		btnLeistungsentgelt.Visible = false;
		btnLeistungsentgelt.Click += new EventHandler(btnLeistungsentgelt_Click);
		// 
		// spinAufschlag
		// 
		spinAufschlag.DecimalPlaces = 4;
		spinAufschlag.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
		spinAufschlag.Location = new Point(110, 8);
		spinAufschlag.Name = "spinAufschlag";
		spinAufschlag.Size = new Size(100, 20);
		spinAufschlag.TabIndex = 228;
		spinAufschlag.ValueChanged += new EventHandler(Input_ValueChanged);
		// 
		// lblLeistungsentgeltart
		// 
		lblLeistungsentgeltart.AutoSize = true;
		lblLeistungsentgeltart.Font = new Font("", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
		lblLeistungsentgeltart.ImeMode = ImeMode.NoControl;
		lblLeistungsentgeltart.Location = new Point(272, 10);
		lblLeistungsentgeltart.Margin = new Padding(3, 4, 3, 3);
		lblLeistungsentgeltart.Name = "lblLeistungsentgeltart";
		lblLeistungsentgeltart.Size = new Size(117, 14);
		lblLeistungsentgeltart.TabIndex = 229;
		lblLeistungsentgeltart.Text = "";
		// 
		// lannenoRadDropDownListLeistungsentgeltart
		// 
		lannenoRadDropDownListLeistungsentgeltart.DropDownAnimationEnabled = true;
		lannenoRadDropDownListLeistungsentgeltart.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
		lannenoRadDropDownListLeistungsentgeltart.Location = new Point(398, 8);
		lannenoRadDropDownListLeistungsentgeltart.Name = "lannenoRadDropDownListLeistungsentgeltart";
		lannenoRadDropDownListLeistungsentgeltart.Size = new Size(129, 20);
		lannenoRadDropDownListLeistungsentgeltart.TabIndex = 230;
		// 
		// grpHandlingFee
		// 
		grpHandlingFee.Controls.Add(menuHandlingFee);
		grpHandlingFee.Controls.Add(RadGridViewHandlingFee);
		grpHandlingFee.Location = new Point(649, 66);
		grpHandlingFee.Name = "grpHandlingFee";
		grpHandlingFee.Size = new Size(633, 286);
		grpHandlingFee.TabIndex = 231;
		grpHandlingFee.TabStop = false;
		grpHandlingFee.Text = "";
		// 
		// menuHandlingFee
		// 
		menuHandlingFee.BackColor = Color.White;
		menuHandlingFee.Items.AddRange(new ToolStripItem[]
		{
			mnuHandlingFeeHinzufuegen, mnuHandlingFeeBearbeiten, mnuHandlingFeeLoeschen, mnuHandlingFeeAktualisieren
		});
		menuHandlingFee.Location = new Point(3, 16);
		menuHandlingFee.Name = "menuHandlingFee";
		menuHandlingFee.Size = new Size(627, 24);
		menuHandlingFee.TabIndex = 209;
		menuHandlingFee.Text = "";
		// 
		// mnuHandlingFeeHinzufuegen
		// 
		mnuHandlingFeeHinzufuegen.Image = Verwaltung.Properties.Resources.icon_add;
		mnuHandlingFeeHinzufuegen.MergeAction = MergeAction.Remove;
		mnuHandlingFeeHinzufuegen.Name = "mnuHandlingFeeHinzufuegen";
		mnuHandlingFeeHinzufuegen.Size = new Size(57, 20);
		mnuHandlingFeeHinzufuegen.Text = "";
		mnuHandlingFeeHinzufuegen.Visible = false;
		mnuHandlingFeeHinzufuegen.Click += new EventHandler(btnAddHandlingFee_Click);
		// 
		// mnuHandlingFeeBearbeiten
		// 
		mnuHandlingFeeBearbeiten.Enabled = false;
		mnuHandlingFeeBearbeiten.Image = Verwaltung.Properties.Resources.icon_edit;
		mnuHandlingFeeBearbeiten.MergeAction = MergeAction.Remove;
		mnuHandlingFeeBearbeiten.Name = "mnuHandlingFeeBearbeiten";
		mnuHandlingFeeBearbeiten.Size = new Size(91, 20);
		mnuHandlingFeeBearbeiten.Text = "";
		mnuHandlingFeeBearbeiten.Click += new EventHandler(btnEditHandlingFee_Click);
		// 
		// mnuHandlingFeeLoeschen
		// 
		mnuHandlingFeeLoeschen.Enabled = false;
		mnuHandlingFeeLoeschen.Image = Verwaltung.Properties.Resources.icon_delete;
		mnuHandlingFeeLoeschen.MergeAction = MergeAction.Remove;
		mnuHandlingFeeLoeschen.Name = "mnuHandlingFeeLoeschen";
		mnuHandlingFeeLoeschen.Size = new Size(79, 20);
		mnuHandlingFeeLoeschen.Text = "";
		mnuHandlingFeeLoeschen.Click += new EventHandler(btnDeleteHandlingFee_Click);
		// 
		// mnuHandlingFeeAktualisieren
		// 
		mnuHandlingFeeAktualisieren.Image = Verwaltung.Properties.Resources.icon_refresh;
		mnuHandlingFeeAktualisieren.MergeAction = MergeAction.Remove;
		mnuHandlingFeeAktualisieren.Name = "mnuHandlingFeeAktualisieren";
		mnuHandlingFeeAktualisieren.Size = new Size(103, 20);
		mnuHandlingFeeAktualisieren.Text = "";
		mnuHandlingFeeAktualisieren.Click += new EventHandler(btnRefreshHandlingFee_Click);
		// 
		// RadGridViewHandlingFee
		// 
		RadGridViewHandlingFee.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
		RadGridViewHandlingFee.AutoLayout = false;
		RadGridViewHandlingFee.HierachyLevel = 0;
		RadGridViewHandlingFee.IDColumnName = null;
		RadGridViewHandlingFee.Location = new Point(8, 44);
		RadGridViewHandlingFee.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
		RadGridViewHandlingFee.MasterTemplate.AllowAddNewRow = false;
		RadGridViewHandlingFee.MasterTemplate.AllowDeleteRow = false;
		RadGridViewHandlingFee.MasterTemplate.AllowEditRow = false;
		RadGridViewHandlingFee.MasterTemplate.AllowRowResize = false;
		RadGridViewHandlingFee.MasterTemplate.ClipboardCopyMode = Telerik.WinControls.UI.GridViewClipboardCopyMode.Disable;
		RadGridViewHandlingFee.MasterTemplate.EnableFiltering = true;
		RadGridViewHandlingFee.MasterTemplate.EnableGrouping = false;
		RadGridViewHandlingFee.MasterTemplate.MultiSelect = true;
		RadGridViewHandlingFee.MasterTemplate.ViewDefinition = tableViewDefinitionHandlingFee;
		RadGridViewHandlingFee.Name = "RadGridViewHandlingFee";
		RadGridViewHandlingFee.ReadOnly = true;
		RadGridViewHandlingFee.SelectedTemplate = null;
		RadGridViewHandlingFee.ShowAssignedColumnsOnly = false;
		RadGridViewHandlingFee.Size = new Size(615, 233);
		RadGridViewHandlingFee.TabIndex = 208;
		RadGridViewHandlingFee.TitleText = "";
		RadGridViewHandlingFee.CurrentRowChanged += new Telerik.WinControls.UI.CurrentRowChangedEventHandler(RadGridViewHandlingFee_CurrentRowChanged);
		RadGridViewHandlingFee.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(RadGridViewHandlingFee_CellDoubleClick);
		// 
		// grpRisikoZuschlag
		// 
		grpRisikoZuschlag.Controls.Add(menuRisikoZuschlag);
		grpRisikoZuschlag.Controls.Add(RadGridViewRisikoZuschlag);
		grpRisikoZuschlag.Location = new Point(649, 375);
		grpRisikoZuschlag.Name = "grpRisikoZuschlag";
		grpRisikoZuschlag.Size = new Size(633, 286);
		grpRisikoZuschlag.TabIndex = 232;
		grpRisikoZuschlag.TabStop = false;
		grpRisikoZuschlag.Text = "";
		// 
		// menuRisikoZuschlag
		// 
		menuRisikoZuschlag.BackColor = Color.White;
		menuRisikoZuschlag.Items.AddRange(new ToolStripItem[]
		{
			mnuRisikoZuschlagHinzufuegen, mnuRisikoZuschlagBearbeiten, mnuRisikoZuschlagLoeschen, mnuRisikoZuschlagAktualisieren
		});
		menuRisikoZuschlag.Location = new Point(3, 16);
		menuRisikoZuschlag.Name = "menuRisikoZuschlag";
		menuRisikoZuschlag.Size = new Size(627, 24);
		menuRisikoZuschlag.TabIndex = 210;
		menuRisikoZuschlag.Text = "";
		// 
		// mnuRisikoZuschlagHinzufuegen
		// 
		mnuRisikoZuschlagHinzufuegen.Image = Verwaltung.Properties.Resources.icon_add;
		mnuRisikoZuschlagHinzufuegen.MergeAction = MergeAction.Remove;
		mnuRisikoZuschlagHinzufuegen.Name = "mnuRisikoZuschlagHinzufuegen";
		mnuRisikoZuschlagHinzufuegen.Size = new Size(57, 20);
		mnuRisikoZuschlagHinzufuegen.Text = "";
		mnuRisikoZuschlagHinzufuegen.Visible = false;
		mnuRisikoZuschlagHinzufuegen.Click += new EventHandler(btnAddRiskSurcharge_Click);
		// 
		// mnuRisikoZuschlagBearbeiten
		// 
		mnuRisikoZuschlagBearbeiten.Enabled = false;
		mnuRisikoZuschlagBearbeiten.Image = Verwaltung.Properties.Resources.icon_edit;
		mnuRisikoZuschlagBearbeiten.MergeAction = MergeAction.Remove;
		mnuRisikoZuschlagBearbeiten.Name = "mnuRisikoZuschlagBearbeiten";
		mnuRisikoZuschlagBearbeiten.Size = new Size(91, 20);
		mnuRisikoZuschlagBearbeiten.Text = "";
		mnuRisikoZuschlagBearbeiten.Click += new EventHandler(btnEditRiskSurcharge_Click);
		// 
		// mnuRisikoZuschlagLoeschen
		// 
		mnuRisikoZuschlagLoeschen.Enabled = false;
		mnuRisikoZuschlagLoeschen.Image = Verwaltung.Properties.Resources.icon_delete;
		mnuRisikoZuschlagLoeschen.MergeAction = MergeAction.Remove;
		mnuRisikoZuschlagLoeschen.Name = "mnuRisikoZuschlagLoeschen";
		mnuRisikoZuschlagLoeschen.Size = new Size(79, 20);
		mnuRisikoZuschlagLoeschen.Text = "";
		mnuRisikoZuschlagLoeschen.Click += new EventHandler(btnDeleteRiskSurcharge_Click);
		// 
		// mnuRisikoZuschlagAktualisieren
		// 
		mnuRisikoZuschlagAktualisieren.Image = Verwaltung.Properties.Resources.icon_refresh;
		mnuRisikoZuschlagAktualisieren.MergeAction = MergeAction.Remove;
		mnuRisikoZuschlagAktualisieren.Name = "mnuRisikoZuschlagAktualisieren";
		mnuRisikoZuschlagAktualisieren.Size = new Size(103, 20);
		mnuRisikoZuschlagAktualisieren.Text = "";
		mnuRisikoZuschlagAktualisieren.Click += new EventHandler(btnRefreshRiskSurcharge_Click);
		// 
		// RadGridViewRisikoZuschlag
		// 
		RadGridViewRisikoZuschlag.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
		RadGridViewRisikoZuschlag.AutoLayout = false;
		RadGridViewRisikoZuschlag.HierachyLevel = 0;
		RadGridViewRisikoZuschlag.IDColumnName = null;
		RadGridViewRisikoZuschlag.Location = new Point(8, 44);
		RadGridViewRisikoZuschlag.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
		RadGridViewRisikoZuschlag.MasterTemplate.AllowAddNewRow = false;
		RadGridViewRisikoZuschlag.MasterTemplate.AllowDeleteRow = false;
		RadGridViewRisikoZuschlag.MasterTemplate.AllowEditRow = false;
		RadGridViewRisikoZuschlag.MasterTemplate.AllowRowResize = false;
		RadGridViewRisikoZuschlag.MasterTemplate.ClipboardCopyMode = Telerik.WinControls.UI.GridViewClipboardCopyMode.Disable;
		RadGridViewRisikoZuschlag.MasterTemplate.EnableFiltering = true;
		RadGridViewRisikoZuschlag.MasterTemplate.EnableGrouping = false;
		RadGridViewRisikoZuschlag.MasterTemplate.MultiSelect = true;
		RadGridViewRisikoZuschlag.MasterTemplate.ViewDefinition = tableViewDefinitionRisikoZuschlag;
		RadGridViewRisikoZuschlag.Name = "RadGridViewRisikoZuschlag";
		RadGridViewRisikoZuschlag.ReadOnly = true;
		RadGridViewRisikoZuschlag.SelectedTemplate = null;
		RadGridViewRisikoZuschlag.ShowAssignedColumnsOnly = false;
		RadGridViewRisikoZuschlag.Size = new Size(615, 233);
		RadGridViewRisikoZuschlag.TabIndex = 208;
		RadGridViewRisikoZuschlag.TitleText = "";
		RadGridViewRisikoZuschlag.CurrentRowChanged += new Telerik.WinControls.UI.CurrentRowChangedEventHandler(RadGridViewRisikoZuschlag_CurrentRowChanged);
		RadGridViewRisikoZuschlag.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(RadGridViewRisikoZuschlag_CellDoubleClick);
		// 
		// dtpGueltigAb
		// 
		dtpGueltigAb.CustomFormat = "";
		dtpGueltigAb.Format = DateTimePickerFormat.Custom;
		dtpGueltigAb.Location = new Point(110, 34);
		dtpGueltigAb.Name = "dtpGueltigAb";
		dtpGueltigAb.NullText = "";
		dtpGueltigAb.Size = new Size(135, 18);
		dtpGueltigAb.TabIndex = 227;
		dtpGueltigAb.TabStop = false;
		dtpGueltigAb.Value = new DateTime(0L);
		dtpGueltigAb.ValueChanged += new EventHandler(Input_ValueChanged);
		// 
		// frmPreisliste
		// 
		AutoScaleDimensions = new SizeF(6f, 13f);
		AutoScaleMode = AutoScaleMode.Font;
		BackColor = Color.White;
		CancelButton = btnAbbrechen;
		ClientSize = new Size(1294, 728);
		Controls.Add(grpRisikoZuschlag);
		Controls.Add(grpHandlingFee);
		Controls.Add(lannenoRadDropDownListLeistungsentgeltart);
		Controls.Add(lblLeistungsentgeltart);
		Controls.Add(spinAufschlag);
		Controls.Add(dtpGueltigAb);
		Controls.Add(btnLeistungsentgelt);
		Controls.Add(grpFirstSale);
		Controls.Add(btnLoeschen);
		Controls.Add(btnSpeichern);
		Controls.Add(lblAufschlag);
		Controls.Add(lblEinheit);
		Controls.Add(VonLabel);
		Controls.Add(btnAbbrechen);
		Controls.Add(grpAufschlaege);
		FormBorderStyle = FormBorderStyle.FixedSingle;
		MaximizeBox = false;
		MinimizeBox = false;
		Name = "frmPreisliste";
		ShowIcon = false;
		StartPosition = FormStartPosition.CenterParent;
		Text = "";
		FormClosing += new FormClosingEventHandler(frmPreisliste_FormClosing);
		Load += new EventHandler(frmPreisliste_Load);
		grpAufschlaege.ResumeLayout(false);
		((ISupportInitialize)gridGas.MasterTemplate).EndInit();
		((ISupportInitialize)gridGas).EndInit();
		((ISupportInitialize)gridStrom.MasterTemplate).EndInit();
		((ISupportInitialize)gridStrom).EndInit();
		((ISupportInitialize)btnAbbrechen).EndInit();
		((ISupportInitialize)btnSpeichern).EndInit();
		((ISupportInitialize)btnLoeschen).EndInit();
		grpFirstSale.ResumeLayout(false);
		((ISupportInitialize)lblKeineFirstSaleDaten).EndInit();
		((ISupportInitialize)gridFirstSale.MasterTemplate).EndInit();
		((ISupportInitialize)gridFirstSale).EndInit();
		((ISupportInitialize)btnLeistungsentgelt).EndInit();
		((ISupportInitialize)spinAufschlag).EndInit();
		((ISupportInitialize)lannenoRadDropDownListLeistungsentgeltart).EndInit();
		grpHandlingFee.ResumeLayout(false);
		grpHandlingFee.PerformLayout();
		menuHandlingFee.ResumeLayout(false);
		menuHandlingFee.PerformLayout();
		((ISupportInitialize)RadGridViewHandlingFee.MasterTemplate).EndInit();
		((ISupportInitialize)RadGridViewHandlingFee).EndInit();
		grpRisikoZuschlag.ResumeLayout(false);
		grpRisikoZuschlag.PerformLayout();
		menuRisikoZuschlag.ResumeLayout(false);
		menuRisikoZuschlag.PerformLayout();
		((ISupportInitialize)RadGridViewRisikoZuschlag.MasterTemplate).EndInit();
		((ISupportInitialize)RadGridViewRisikoZuschlag).EndInit();
		((ISupportInitialize)dtpGueltigAb).EndInit();
		ResumeLayout(false);
		PerformLayout();
	}
}
