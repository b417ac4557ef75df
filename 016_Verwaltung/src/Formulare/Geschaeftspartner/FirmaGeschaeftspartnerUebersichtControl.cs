/*
 * Supplies the company-assignment tab of a business partner overview. The generic base control
 * brings the grid, the menu and the reload flow, while this subclass supplies the data source, the
 * edit dialogs and the server-side deletion. Init with a partner has to come before use, because
 * GetDataSource and Edit read the stored partner. New assignments go through a selection dialog
 * and a full partner update; an existing assignment is edited in GeschaeftspartnerZuFirmaEditForm.
 */
using lanneno.Data.Entities.Geschaeftspartner;
using lanneno.Extensions;
using lanneno.Manager;
using Lanneno.Company.Api.Model.Responses;
using Lanneno.Api.Model.Models.Geschaeftspartner.Requests;
using Lanneno.Api.Model.Requests.Geschaeftspartner;
using Lanneno.Api.Model.Responses.Geschaeftspartner;
using System.Collections.Generic;
using System.Windows.Forms;
using Lanneno.Api.Model.Models.Geschaeftspartner;
using lanneno.Data.Services.Geschaeftspartner.Views;
using Verwaltung.Clients.Geschaeftspartner;
using Verwaltung.Formulare.Geschaeftspartner.Controls;
using MapsterMapper;
using lanneno.Rollen;

namespace Verwaltung.Formulare.Geschaeftspartner
{
    public class FirmaGeschaeftspartnerUebersichtControl : GeschaeftspartnerUebersichtControl<LannenoGeschaeftspartnerZuFirma, GeschaeftspartnerZuFirmaEditForm, GeschaeftspartnerZuFirmaClient, GeschaeftspartnerZuFirmaView>
    {
        #region Variables
        private LannenoGeschaeftspartner _geschaeftspartner;
        private readonly GeschaeftspartnerZuFirmaClient _geschaeftspartnerZuFirmaClient;
        private readonly GeschaeftspartnerClient _geschaeftspartnerClient;
        private readonly IMapper _mapper;
        #endregion


        #region Constructor

        public FirmaGeschaeftspartnerUebersichtControl()
        {
            // This runs in design mode as well, but the clients and mapper are created only
            // outside it and stay null in the designer.
            LannenoRadGridView.Name = GetType().Name;
            if (!this.IsDesignMode())
            {
                BerechnungStartenToolStripMenuItem.Visible = false;
                _geschaeftspartnerZuFirmaClient = new GeschaeftspartnerZuFirmaClient();
                _geschaeftspartnerClient = new GeschaeftspartnerClient();
                _mapper = MapperHelper.Mapper;
            }
        }

        #endregion

        #region Properties

        public override GeschaeftspartnerControlBezeichnung Bezeichnung => GeschaeftspartnerControlBezeichnung.Firma;

        #endregion

        #region Public Methods

        public void Init(LannenoGeschaeftspartner geschaeftspartner)
        {
            // The partner is stored before the inherited Init runs, so any loading that Init
            // triggers sees it.
            _geschaeftspartner = geschaeftspartner;
            Init();
        }
        #endregion

        #region Private Methods

        protected override List<GeschaeftspartnerZuFirmaView> GetDataSource()
        {
            // Without a partner, an empty list is bound instead of calling the client.
            if (_geschaeftspartner == null)
            {
                return new List<GeschaeftspartnerZuFirmaView>();
            }
            return _geschaeftspartnerZuFirmaClient.Get(_geschaeftspartner.GeschaeftspartnerID);

        }

        protected override void Edit(LannenoGeschaeftspartnerZuFirma geschaeftspartnerZuFirma)
        {
            // A partner ID of 0 means the partner has not been saved yet, so no assignment can
            // refer to it.
            if (_geschaeftspartner.GeschaeftspartnerID == 0)
            {
                MessageBoxLanneno.ShowExclamationMessage("Bitte zuerst den Geschaeftspartner speichern bevor Sie Firmen zuordnen.");
                return;
            }

            DialogResult result;
            
            // A GeschaeftspartnerID of 0 marks a new assignment. The partner is fetched by
            // IDPrimaryKey, its master data and company assignments are mapped into the dialog,
            // and on OK one update is sent with the fetched partner plus the dialog's complete
            // company list.
            if (geschaeftspartnerZuFirma.GeschaeftspartnerID == 0)
            {
                var geschaeftspartnerResonse = _geschaeftspartnerClient.GetGeschaeftspartner(_geschaeftspartner.IDPrimaryKey);
                using (var zuordnungenHinzufuegenForm = new ZuordnungenHinzufuegenForm(_mapper.Map<GeschaeftspartnerZuStammdatenRequest>(geschaeftspartnerResonse.GeschaeftspartnerZuStammdaten), _mapper.Map<List<GeschaeftspartnerZuFirmaView>>(geschaeftspartnerResonse.GeschaeftspartnerZuFirmen)))
                {
                    result = zuordnungenHinzufuegenForm.ShowDialog();
                    if (result == DialogResult.OK)
                    {
                        var request = new UpdateGeschaeftspartnerRequest()
                        {
                            Geschaeftspartner = _mapper.Map<GeschaeftspartnerRequest>(geschaeftspartnerResonse.Geschaeftspartner),
                            GeschaeftspartnerZuFirmen = _mapper.Map<List<GeschaeftspartnerZuFirmaRequest>>(zuordnungenHinzufuegenForm.Firmen)
                        };
                        // On error the method returns before the reload and SetButtonActivation,
                        // so the grid keeps the old rows.
                        if (_geschaeftspartnerClient.Update(request).IsError)
                        {
                            MessageBoxLanneno.ShowErrorMessage("Beim Speichern ist ein Fehler aufgetreten.");
                            return;
                        }
                    }  
                }
            }
            else
            {
                // An existing assignment is edited in its own form, and an OK result from that
                // form triggers the reload below.
                var editForm = new GeschaeftspartnerZuFirmaEditForm(geschaeftspartnerZuFirma, _geschaeftspartner.GeschaeftspartnerID);
                result = editForm.ShowDialog(this);
            }
            
            Cursor.Current = Cursors.WaitCursor;
            if (result == DialogResult.OK)
            {
                ReadData();
            }

            // This runs after either dialog, whether or not it was confirmed.
            SetButtonActivation();
        }

        protected override void Loeschen()
        {
            // Here false is passed, unlike in the ident control; on any result other than OK
            // nothing is deleted.
            var (dialogResult, zuordnungen) = LannenoRadGridView.DeleteSelectedRows<LannenoGeschaeftspartnerZuFirma>(false);
            if (dialogResult != DialogResult.OK)
            {
                return;
            }
            _geschaeftspartnerZuFirmaClient.GeschaeftspartnerZuFirmaLoeschen(zuordnungen);
            // The base step runs only after the client's deletion call has returned.
            base.Loeschen();
        }
        #endregion
    }
}
