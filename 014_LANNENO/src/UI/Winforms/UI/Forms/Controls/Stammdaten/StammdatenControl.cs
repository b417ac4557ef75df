/*
 * Hosts the customer-type selector and swaps between a business and a private sub-control beneath
 * it, gathering their data into one GeschaeftspartnerZuStammdatenRequest. Init stores the client
 * and request, fills the type list, loads the request into the selector and both sub-controls,
 * then shows the matching one, all under changeIntern so loading is not counted as an edit.
 * Choosing another type switches the visible sub-control, marks this control changed and copies
 * the type ID and matching sub-model into the request. IsChanged and CheckData combine this
 * control's own state with that of the sub-control for the selected type.
 */
using lanneno.Data.Clients.Gescheftspartner;
using Lanneno.Api.Model.Models.Geschaeftspartner.Requests;
using lanneno.Exceptions;
using lanneno.Extensions;
using lanneno.Manager;
using FluentValidation;
using System;
using Lanneno.Api.Model.Validation.Geschaeftspartner;

namespace LANNENO.UI.Winforms.UI.Forms.Controls.Stammdaten
{
    public partial class StammdatenControl : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Suppresses change tracking for this control only; each sub-control has its own flag.
        /// </summary>
        bool changeIntern;
        IGeschaeftspartnerStammdatenHelperClient client;
        public StammdatenControl()
        {
            InitializeComponent();
        }
        public bool Changed { get; set; }
        public GeschaeftspartnerZuStammdatenRequest Stammdaten { get; set; }
        public enumKundentyp OriginalKundentyp { get; set; }

        void KundenTypLannenoRadDropDownList_SelectedValueChanged(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            // Also runs when the selection is set in code during Init, where the switch still
            // takes effect but SetChangeFlag returns early.
            SwitchControl((enumKundentyp)KundenTypLannenoRadDropDownList.SelectedValue.ToInt());
            SetChangeFlag(true);
        }
        public void Init(IGeschaeftspartnerStammdatenHelperClient client, GeschaeftspartnerZuStammdatenRequest stammdaten)
        {
            bool saveChangeIntern = changeIntern;
            changeIntern = true;
            try
            {
                this.client = client;
                Stammdaten = stammdaten;
                SetDropDownSource();
                ReadData();
                // Reads Stammdaten after ReadData, which may have replaced it with a fresh
                // request.
                SwitchControl((enumKundentyp)Stammdaten.KundenTypID);
            }
            finally
            {
                changeIntern = saveChangeIntern;
            }
            SetChangeFlag(false);
        }
        public bool CheckData()
        {
            GeschaeftspartnerZuStammdatenRequestValidator validator = new GeschaeftspartnerZuStammdatenRequestValidator();
            FluentValidation.Results.ValidationResult validationResult = validator.Validate(Stammdaten);
            if (!validationResult.IsValid)
            {
                MessageBoxLanneno.ShowExclamationMessage(validationResult.ToString());
                // Request-level errors stop here, so the sub-control check runs only when the
                // request itself is valid.
                return validationResult.IsValid;
            }
            if (KundenTypLannenoRadDropDownList.SelectedValue.ToInt() == (int)enumKundentyp.Gewerbekunde)
            {
                return GewerbekundeStammdatenControl.CheckData();
            }
            else if (KundenTypLannenoRadDropDownList.SelectedValue.ToInt() == (int)enumKundentyp.Privatkunde)
            {
                return PrivatkundeStammdatenControl.CheckData();
            }
            return true;
        }

        public void SetData()
        {
            if (changeIntern)
            {
                return;
            }
            // Only the sub-model for the selected type is stored; the other sub-model field is
            // left as it is.
            Stammdaten.KundenTypID = KundenTypLannenoRadDropDownList.SelectedValue.ToInt();
            if (Stammdaten.KundenTypID == (int)enumKundentyp.Gewerbekunde)
            {
                Stammdaten.GewerbekundeStammdaten = GewerbekundeStammdatenControl.Gewerbekunde;
            }
            else if (Stammdaten.KundenTypID == (int)enumKundentyp.Privatkunde)
            {
                Stammdaten.PrivatkundeStammdaten = PrivatkundeStammdatenControl.Privatkunde;
            }
        }
        public bool IsChanged()
        {
            enumKundentyp kundentyp = (enumKundentyp)KundenTypLannenoRadDropDownList.SelectedValue.ToInt();
            bool KundetypChanged;
            switch (kundentyp)
            {
                case enumKundentyp.Gewerbekunde:
                    KundetypChanged = GewerbekundeStammdatenControl.Changed;
                    break;
                case enumKundentyp.Privatkunde:
                    KundetypChanged = PrivatkundeStammdatenControl.Changed;
                    break;
                default:
                    // Any selected value other than the two types throws here.
                    throw new UnhandledEnumValueException(kundentyp);
            }
            return Changed || KundetypChanged;
        }
        public void SetKundentypDropDown(bool changeKundenTyp)
        {
            KundenTypLannenoRadDropDownList.Enabled = changeKundenTyp;
        }
        public void ResetChanged()
        {
            Changed = false;
            PrivatkundeStammdatenControl.Changed = false;
            GewerbekundeStammdatenControl.Changed = false;
        }
        public void ResetControls(GeschaeftspartnerZuStammdatenRequest geschaeftspartnerZuStammdatenRequest)
        {
            Stammdaten = geschaeftspartnerZuStammdatenRequest;
            PrivatkundeStammdatenControl.Privatkunde = Stammdaten.PrivatkundeStammdaten;
            GewerbekundeStammdatenControl.Gewerbekunde = Stammdaten.GewerbekundeStammdaten;
            // ReadData in the sub-controls does not clear Changed, so ResetChanged follows; the
            // type selector is not reloaded.
            PrivatkundeStammdatenControl.ReadData();
            GewerbekundeStammdatenControl.ReadData();
            ResetChanged();
        }
        void ReadData()
        {
            // A request with both IDs 0 is replaced by a new one with KundenTypID 1 and the
            // selector is left unset; otherwise the stored type is selected.
            if (Stammdaten.GeschaeftspartnerID == 0 && Stammdaten.KundenTypID == 0)
            {
                Stammdaten = new GeschaeftspartnerZuStammdatenRequest() { KundenTypID = 1 };
            }
            else
            {
                KundenTypLannenoRadDropDownList.SelectedValue = Stammdaten.KundenTypID;
            }
            OriginalKundentyp = (enumKundentyp)Stammdaten.KundenTypID;
            // Both sub-controls are initialised whatever the type, so a later switch needs no
            // reload.
            PrivatkundeStammdatenControl.Init(Stammdaten.PrivatkundeStammdaten, client);
            GewerbekundeStammdatenControl.Init(Stammdaten.GewerbekundeStammdaten, client);
        }
        void SwitchControl(enumKundentyp kundentyp)
        {
            // Any type other than Gewerbekunde shows the private control; only the two known types
            // change the height, 55 for business and 115 for private.
            bool gewerbe = kundentyp == enumKundentyp.Gewerbekunde;
            GewerbekundeStammdatenControl.Visible = gewerbe;
            PrivatkundeStammdatenControl.Visible = !gewerbe;
            switch (kundentyp)
            {
                case enumKundentyp.Gewerbekunde:
                    Height = 55;
                    break;
                case enumKundentyp.Privatkunde:
                    Height = 115;
                    break;
            }
        }
        void SetChangeFlag(bool changed)
        {
            if (changeIntern)
            {
                return;
            }
            Changed = changed;
            if (Changed)
            {
                SetData();
            }
        }
        void SetDropDownSource()
        {
            // The Invalid member is left out; Description is shown and ID is the selected value.
            KundenTypLannenoRadDropDownList.DataSource = enumKundentyp.Invalid.ToDataTableExcept(new System.Collections.Generic.List<string>() { enumKundentyp.Invalid.ToString() });
            KundenTypLannenoRadDropDownList.DisplayMember = "Description";
            KundenTypLannenoRadDropDownList.ValueMember = "ID";
        }
    }
}
