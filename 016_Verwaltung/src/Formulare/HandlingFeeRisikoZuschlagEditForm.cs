/*
 * Edits one handling fee or one risk surcharge row for the Abnahmestelle given by ID, in a mode
 * fixed by the constructor that was called. On load, InitControlValues fills the value spinner and
 * the two date pickers from the response passed in. On accept, WriteData sends the row through the
 * client for that mode and then sets DialogResult to OK. Both modes share the same three controls,
 * and a row with ID 0 counts as new.
 */
using Lanneno.Api.Model.Requests.HandlingFee.AbnahmestelleHandlingFee;
using Lanneno.Api.Model.Requests.RisikoZuschlag.AbnahmestelleRisikoZuschlag;
using Lanneno.Api.Model.Responses.HandlingFee;
using Lanneno.Api.Model.Responses.RisikoZuschlag;
using lanneno.enums.Abnahmestellen.DynamischeTarife;
using lanneno.Exceptions;
using Mapster;
using System;
using System.Linq;
using System.Windows.Forms;
using Verwaltung.Clients.Abnahmestellen;

namespace Verwaltung.Formulare
{
    public partial class HandlingFeeRisikoZuschlagEditForm : Form
    {
        /// <summary>
        /// Each constructor sets exactly one of the two response fields together with
        /// _dynamischeTarifeAktion, and the other stays null, so every switch branch reads only the
        /// response for its own mode.
        /// </summary>
        private readonly int _abnahmestelleID;
        private DynamischeTarifeAktion _dynamischeTarifeAktion;
        private AbnahmestelleHandlingFeeResponse _handlingFeeResponse;
        private AbnahmestelleRisikoZuschlagResponse _risikoZuschlagResponse;
        public HandlingFeeRisikoZuschlagEditForm(AbnahmestelleHandlingFeeResponse handlingFee, int asID)
        {
            InitializeComponent();

            _handlingFeeResponse = handlingFee;
            _abnahmestelleID = asID;

            _dynamischeTarifeAktion = DynamischeTarifeAktion.HandlingFee;
        }
        public HandlingFeeRisikoZuschlagEditForm(AbnahmestelleRisikoZuschlagResponse risikoZuschlag, int asID)
        {
            InitializeComponent();

            _risikoZuschlagResponse = risikoZuschlag;
            _abnahmestelleID = asID;

            _dynamischeTarifeAktion = DynamischeTarifeAktion.RisikoZuschlag;
        }
        /// <summary>
        /// Reads _handlingFeeResponse, which is null in risk surcharge mode, so this property is
        /// only usable in handling fee mode.
        /// </summary>
        public bool IsNewHandlingFeeRow { get => _handlingFeeResponse.AbnahmestelleHandlingFeeID == 0; }
        /// <summary>
        /// Reads _risikoZuschlagResponse, which is null in handling fee mode, so this property is
        /// only usable in risk surcharge mode.
        /// </summary>
        public bool IsNewRisikoZuschlagRow { get => _risikoZuschlagResponse.AbnahmestellRisikoZuschlagID == 0; }
        private void HandlingFeeRisikoZuschlagEditFormLoad(object sender, EventArgs e)
        {
            // The wait cursor is set before the controls are filled.
            Cursor.Current = Cursors.WaitCursor;
            InitControlValues();
        }
        private void BtnAcceptClick(object sender, EventArgs e)
        {
            // The wait cursor covers the synchronous client calls made by WriteData.
            Cursor.Current = Cursors.WaitCursor;
            WriteData();
        }
        /// <summary>
        /// A new row starts now and runs open-ended to DateTime.MaxValue, while an existing row
        /// shows its stored range. The date pickers are disabled and read-only, so the user cannot
        /// change these values and they are what gets saved.
        /// </summary>
        private void InitControlValues()
        {
            switch (_dynamischeTarifeAktion)
            {
                case DynamischeTarifeAktion.HandlingFee:
                    Text = Language.AppTranslation.ht_str31 + (_handlingFeeResponse.AbnahmestelleHandlingFeeID == 0 ? Language.AppTranslation.global_str01 : Language.AppTranslation.GlobalStrChange);
                    NudtnHandlingFee.Value = _handlingFeeResponse.HandlingFee;
                    dtpGueltigVon.Value = IsNewHandlingFeeRow ? DateTime.Now : _handlingFeeResponse.GueltigVon;
                    dtpGueltigBis.Value = IsNewHandlingFeeRow ? DateTime.MaxValue : _handlingFeeResponse.GueltigBis;
                    break;
                case DynamischeTarifeAktion.RisikoZuschlag:
                    Text = Language.AppTranslation.ht_str32 + (_risikoZuschlagResponse.AbnahmestellRisikoZuschlagID == 0 ? Language.AppTranslation.global_str01 : Language.AppTranslation.GlobalStrChange);
                    NudtnHandlingFee.Value = _risikoZuschlagResponse.RisikoZuschlag;
                    dtpGueltigVon.Value = IsNewRisikoZuschlagRow ? DateTime.Now : _risikoZuschlagResponse.GueltigVon;
                    dtpGueltigBis.Value = IsNewRisikoZuschlagRow ? DateTime.MaxValue : _risikoZuschlagResponse.GueltigBis;
                    break;
                default:
                    throw new UnhandledEnumValueException(_dynamischeTarifeAktion);
            }
        }
        /// <summary>
        /// DialogResult becomes OK only when the save for the current mode returns without an
        /// exception.
        /// </summary>
        private void WriteData()
        {
            switch (_dynamischeTarifeAktion)
            {
                case DynamischeTarifeAktion.HandlingFee:
                    SaveHandlingFeeTypeAsync();
                    break;
                case DynamischeTarifeAktion.RisikoZuschlag:
                    SaveRisikoZuschlagTypeAsync();
                    break;
                default:
                    throw new UnhandledEnumValueException(_dynamischeTarifeAktion);
            }
            DialogResult = DialogResult.OK;

        }
        private void SaveHandlingFeeTypeAsync()
        {
            var client = new AbnahmestellenHandlingFeeClient();
            if (_handlingFeeResponse.AbnahmestelleHandlingFeeID == 0) //new
            {
                //Alle anderen Werte auf inaktiv setzen.
                foreach (var handlingFee in client.GetHandlingFeeList(_abnahmestelleID).Where(r => r.Aktiv))
                {
                    // Every currently active row of this Abnahmestelle is deactivated and ends one
                    // second before the new row starts. For example, a new GueltigVon of 08:00:00
                    // gives the old rows a GueltigBis of 07:59:59, so the old ranges stop just
                    // before the new one.
                    handlingFee.Aktiv = false;
                    handlingFee.GueltigBis = dtpGueltigVon.Value.AddSeconds(-1);
                    client.UpdateHandlingFee(handlingFee.Adapt<UpdateAbnahmestelleHandlingFeeRequest>());
                }

                // The new row is always inserted as active, using the picker range and the spinner
                // value.
                var request = new InsertAbnahmestelleHandlingFeeRequest
                {
                    AbnahmestelleID = _abnahmestelleID,
                    GueltigVon = dtpGueltigVon.Value,
                    GueltigBis = dtpGueltigBis.Value,
                    Aktiv = true,
                    HandlingFee = NudtnHandlingFee.Value
                };

                client.CreateHandlingFee(request);
            }
            else //change
            {
                //Update Data
                var request = _handlingFeeResponse.Adapt<UpdateAbnahmestelleHandlingFeeRequest>();
                // The update request is a Mapster copy of the loaded response, so its ID and Aktiv
                // flag carry over, and only the dates and the value are overwritten.
                request.GueltigVon = dtpGueltigVon.Value;
                request.GueltigBis = dtpGueltigBis.Value;
                request.HandlingFee = NudtnHandlingFee.Value;
                client.UpdateHandlingFee(request);
            }
        }
        private void SaveRisikoZuschlagTypeAsync()
        {
            var client = new AbnahmestellenRiskSurchargeClient();
            // Follows the same flow as the handling fee save, but with the risk surcharge client
            // and request types.
            if (_risikoZuschlagResponse.AbnahmestellRisikoZuschlagID == 0) //new
            {
                foreach (var riskSurcharge in client.GetRiskSurchargeList(_abnahmestelleID).Where(r => r.Aktiv))
                {
                    riskSurcharge.Aktiv = false;
                    // The old risk surcharge rows end one second before the new start, just as in
                    // the handling fee case.
                    riskSurcharge.GueltigBis = dtpGueltigVon.Value.AddSeconds(-1);
                    client.UpdateRiskSurcharge(riskSurcharge.Adapt<UpdateAbnahmestelleRisikoZuschlagRequest>());
                }

                // In this mode the spinner named for the handling fee holds the risk surcharge
                // value.
                var request = new InsertAbnahmestelleRisikoZuschlagRequest
                {
                    AbnahmestelleID = _abnahmestelleID,
                    Aktiv = true,
                    GueltigVon = dtpGueltigVon.Value,
                    GueltigBis = dtpGueltigBis.Value,
                    RisikoZuschlag = NudtnHandlingFee.Value
                };

                client.CreateRiskSurcharge(request);
            }
            else //change
            {
                //Update Data
                var request = _risikoZuschlagResponse.Adapt<UpdateAbnahmestelleRisikoZuschlagRequest>();
                // Only the dates and the value are overwritten, and everything else keeps its
                // loaded value.
                request.GueltigVon = dtpGueltigVon.Value;
                request.GueltigBis = dtpGueltigBis.Value;
                request.RisikoZuschlag = NudtnHandlingFee.Value;
                client.UpdateRiskSurcharge(request);
            }

        }

    }
}
