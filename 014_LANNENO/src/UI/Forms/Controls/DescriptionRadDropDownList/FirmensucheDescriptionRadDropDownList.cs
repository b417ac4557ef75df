using System;
using System.Collections.Generic;
using System.Linq;
using lanneno.Data.Entities.Kunden.Views;
using lanneno.Data.Models.Kunde;
using lanneno.Data.Services.Kunde;

namespace lanneno.UI.Forms.Controls.DescriptionRadDropDownList
{
    /// <summary>
    /// Drop-down that searches customer companies by member number/ID or by name through the
    /// customer service and shows each company's address under the hit.
    /// </summary>
    public class FirmensucheDescriptionRadDropDownList :
        DescriptionRadDropDownList<KundensucheView>
    {
        private IKundeService kundeService;
        private int searchTextLengthMinimum = 0;
        private new string displayMember = nameof(KundensucheView.Firma);
        private new string valueMember = nameof(KundensucheView.ID);
        private KundensucheView kundensucheView;
        private int? kundenTypID;

        public FirmensucheDescriptionRadDropDownList()
        {
        }

        public override string DisplayMember
        {
            get { return displayMember; }
            set { displayMember = value; }
        }

        public override string ValueMember
        {
            get { return valueMember; }
            set { valueMember = value; }
        }

        public override int SearchTextLengthMinimum => searchTextLengthMinimum;

        public override KundensucheView SelectedEntity
        {
            get { return kundensucheView; }
            set { kundensucheView = value; }
        }

        #region Methods

        /// <summary>
        /// Must be called before ApplySearch. A null kundenTypID searches all customer types.
        /// </summary>
        public void Init(IKundeService kundeService, int? kundenTypID = null)
        {
            this.kundeService = kundeService ?? throw new ArgumentNullException(nameof(kundeService));
            this.kundenTypID = kundenTypID;
        }

        public override void ApplySearch()
        {
            var mitgliedsnummerOrID = 0;
            int.TryParse(GetText(), out mitgliedsnummerOrID);
            var filter = new SearchKundeFilter
            {
                MitgliedsnummerOrID = mitgliedsnummerOrID,
                KundenName = GetText(),
                KundenTypID = kundenTypID
            };
            DataSource = kundeService.SearchKunde(filter);
            if (DataSource == null || !(DataSource as List<KundensucheView>).Any()) SetErrorItem();
        }

        public override string GetText()
        {
            if (SelectedItem != null && SelectedItem.DataBoundItem != null)
            {
                var kunde = (KundensucheView)SelectedItem.DataBoundItem;

                return kunde.Firma;
            }

            return Text.Trim();
        }

        public override string GetText(KundensucheView kunde)
        {
            return kunde.Firma;
        }

        public override string GetDescriptionText(KundensucheView kunde)
        {
            return kunde.ID + ", " + kunde.Strasse + " " + kunde.Hausnr + ", " + kunde.PLZ + " " + kunde.Ort;
        }

        #endregion Methods
    }
}
