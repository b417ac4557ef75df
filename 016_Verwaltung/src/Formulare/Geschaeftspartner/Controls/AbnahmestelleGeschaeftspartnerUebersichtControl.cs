/*
 * Lists, adds, edits and deletes the Abnahmestelle assignments of one Geschaeftspartner in a grid.
 * The partner is handed over through Init, and GetDataSource loads its assignments through the
 * assignment client. Edit either opens a selection dialog for new assignments, which saves the
 * whole partner through the partner client, or opens an edit form for an existing assignment, then
 * reloads on OK. Loeschen asks for confirmation when risk calculations exist for the selected rows
 * before deleting them.
 */
using lanneno.Data.Entities.Geschaeftspartner;
using lanneno.Data.Services.Geschaeftspartner.Views;
using lanneno.Extensions;
using lanneno.Manager;
using Mapster;
using MapsterMapper;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Verwaltung.Clients.Geschaeftspartner;
using Verwaltung.Clients.Risikomanagement;

namespace Verwaltung.Formulare.Geschaeftspartner.Controls
{
    public class AbnahmestelleGeschaeftspartnerUebersichtControl : GeschaeftspartnerUebersichtControl<
        LannenoGeschaeftspartnerZuAbnahmestelle,
        GeschaeftspartnerZuAbnahmestelleEditForm,
        GeschaeftspartnerZuAbnahmestelleClient,
        GeschaeftspartnerZuAbnahmestelleView
    >
    {
        #region Felder

        /// <summary>
        /// Partner whose assignments are shown; null until Init(geschaeftspartner) is called.
        /// </summary>
        private LannenoGeschaeftspartner _geschaeftspartner;

        private readonly GeschaeftspartnerZuAbnahmestelleClient _geschaeftspartnerZuAbnahmestelleClient;

        private readonly GeschaeftspartnerClient _geschaeftspartnerClient;

        private readonly IMapper _mapper;

        #endregion Felder

        #region Properties

        public override GeschaeftspartnerControlBezeichnung Bezeichnung => GeschaeftspartnerControlBezeichnung.Abnahmestelle;

        #endregion Properties

        #region Konstruktoren

        /// <summary>
        /// In design mode the clients and mapper are never created and stay null, so the designer
        /// can build the control without them.
        /// </summary>
        public AbnahmestelleGeschaeftspartnerUebersichtControl()
        {
            LannenoRadGridView.Name = "AbnahmestelleGeschaeftspartnerUebersichtControl";

            //Damit es im VS Designer keine Fehler gibt
            if (!this.IsDesignMode())
            {
                BerechnungStartenToolStripMenuItem.Visible = false;

                _geschaeftspartnerZuAbnahmestelleClient = new GeschaeftspartnerZuAbnahmestelleClient();
                _geschaeftspartnerClient = new GeschaeftspartnerClient();
                _mapper = Verwaltung.Clients.MapperClientFactory.Mapper;
            }
        }

        #endregion Konstruktoren

        #region Methoden

        /// <summary>
        /// GetDataSource reads _geschaeftspartner, so it is assigned before the parameterless Init
        /// runs.
        /// </summary>
        public void Init(LannenoGeschaeftspartner geschaeftspartner)
        {
            _geschaeftspartner = geschaeftspartner;
            Init();
        }

        protected override List<GeschaeftspartnerZuAbnahmestelleView> GetDataSource()
        {
            // Without a partner the grid gets an empty list instead of a client call.
            if (_geschaeftspartner == null)
                return new List<GeschaeftspartnerZuAbnahmestelleView>();

            return _geschaeftspartnerZuAbnahmestelleClient.Get(_geschaeftspartner.IDPrimaryKey);
        }

        protected override void Edit(LannenoGeschaeftspartnerZuAbnahmestelle geschaeftspartnerZuAbnahmestelle)
        {
            // A primary key of 0 means no saved partner, so nothing can be assigned or edited yet.
            if (_geschaeftspartner.IDPrimaryKey == 0)
            {
                MessageBoxLanneno.ShowExclamationMessage("Es ist kein Geschäftspartner ausgewählt.");
                return;
            }

            DialogResult result;
            // A GeschaeftspartnerID of 0 marks a new assignment. The selection dialog is used
            // instead of the single-item edit form.
            if (geschaeftspartnerZuAbnahmestelle.GeschaeftspartnerID == 0)
            {
                var response = _geschaeftspartnerClient.GetGeschaeftspartner(_geschaeftspartner.IDPrimaryKey);
                // The current assignments are passed to the dialog along with the partner's
                // Stammdaten, so it knows what is already linked.
                var existingGeschaeftspartnerAbnahmestelle = response.GeschaeftspartnerZuAbnahmestellen.Adapt<List<GeschaeftspartnerZuAbnahmestelleView>>(_mapper.Config);

                using var abnahmestellenForm = new ZuordnungenHinzufuegenForm(_mapper.Map<Lanneno.Api.Model.Models.Geschaeftspartner.Requests.GeschaeftspartnerZuStammdatenRequest>(response.GeschaeftspartnerZuStammdaten), existingGeschaeftspartnerAbnahmestelle);
                result = abnahmestellenForm.ShowDialog();
                if (result == DialogResult.OK)
                {
                    // The update carries the partner itself plus the full list returned by the
                    // dialog, so the saved assignments are replaced by that list.
                    Lanneno.Api.Model.Requests.Geschaeftspartner.UpdateGeschaeftspartnerRequest updateRequest = new Lanneno.Api.Model.Requests.Geschaeftspartner.UpdateGeschaeftspartnerRequest()
                    {
                        Geschaeftspartner = _mapper.Map<Lanneno.Api.Model.Models.Geschaeftspartner.Requests.GeschaeftspartnerRequest>(response.Geschaeftspartner),
                        GeschaeftspartnerZuAbnahmestellen = abnahmestellenForm.Abnahmestellen.Adapt<List<Lanneno.Api.Model.Models.Geschaeftspartner.Requests.GeschaeftspartnerZuAbnahmestelleRequest>>(_mapper.Config)
                    };

                    var updateResponse = _geschaeftspartnerClient.Update(updateRequest);
                    if (updateResponse.IsError)
                    {
                        // On a failed save the method returns before the grid is reloaded or the
                        // buttons are updated.
                        MessageBoxLanneno.ShowErrorMessage("Es trat ein Fehler beim Speichern der Abnahmestellen auf.");
                        return;
                    }
                }
            }
            else
            {
                var editForm = new GeschaeftspartnerZuAbnahmestelleEditForm(geschaeftspartnerZuAbnahmestelle, _geschaeftspartner.GeschaeftspartnerID);
                result = editForm.ShowDialog(this);
            }

            // The reload only runs when either dialog returned OK. Button states are refreshed in
            // every case that reaches here.
            Cursor.Current = Cursors.WaitCursor;
            if (result == DialogResult.OK)
                ReadData();

            SetButtonActivation();
        }

        protected override void Loeschen()
        {
            RisikoManagementClient risikoManagementClient = new RisikoManagementClient();

            var list = GetSelectedEntities();
            // isValid turns false only if the user declines the risk warning. loeschenAbgebrochen
            // becomes false once that warning has been shown, and it is passed on to
            // DeleteSelectedRows.
            bool isValid = true;
            bool loeschenAbgebrochen = true;

            // The check uses the assignment IDs of the selected entities. If none have risk
            // calculations, no question is asked.
            if (risikoManagementClient.RisikoBerechnungenVorhanden(list.Select(e => e.GeschaeftspartnerZuAbnahmestelleID).ToList()))
            {
                isValid = MessageBoxLanneno.ShowQuestionMessage("Es sind bestehende Risikoberechnungen vorhanden, die beim Löschen derselben gelöscht werden. Trotzdem löschen?") == DialogResult.Yes;
                loeschenAbgebrochen = false;
            }

            if (isValid)
            {
                (var okOutput, var entities) = LannenoRadGridView.DeleteSelectedRows<LannenoGeschaeftspartnerZuAbnahmestelle>(loeschenAbgebrochen);
                if (okOutput != DialogResult.OK)
                    return;

                // The partner ID is taken from the first deleted row, and the IDs come from the
                // selection read before the grid deletion.
                _geschaeftspartnerZuAbnahmestelleClient.GeschaeftspartnerZuAbnahmestelleKomplettLoeschen(entities[0].GeschaeftspartnerID, list.Select(e => e.GeschaeftspartnerZuAbnahmestelleID));
                base.Loeschen();
            }
        }

        #endregion Methoden
    }
}
