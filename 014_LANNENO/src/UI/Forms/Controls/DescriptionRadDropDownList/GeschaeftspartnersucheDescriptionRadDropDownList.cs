/*
 * Drop-down that looks up business partners through the REST client by number or name and shows
 * each match's name, with its number and validity period as the description. Init must supply the
 * client first. ApplySearch then reads the typed or selected text, runs the search and binds the
 * result, and the text and description methods format each entry.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Lanneno.Api.Rest.Client;
using lanneno.Data.Entities.Geschaeftspartner;
using lanneno.Exceptions;
using lanneno.Extensions;

namespace lanneno.UI.Forms.Controls.DescriptionRadDropDownList
{
    public class GeschaeftspartnersucheDescriptionRadDropDownList :
        DescriptionRadDropDownList<LannenoGeschaeftspartner>
    {
        private IMelnorioClient melnorioClient;
        private int searchTextLengthMinimum = 0;
        /// <summary>
        /// Default binding names; the DisplayMember and ValueMember overrides below read and write
        /// these fields.
        /// </summary>
        private new string displayMember = "GeschaeftspartnerName";
        private new string valueMember = "GeschaeftspartnerID";
        private LannenoGeschaeftspartner geschaeftspartner;
        private int? kundenTypID;

        public GeschaeftspartnersucheDescriptionRadDropDownList()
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

        /// <summary>
        /// Zero, so there is no minimum search text length.
        /// </summary>
        public override int SearchTextLengthMinimum => searchTextLengthMinimum;

        public override LannenoGeschaeftspartner SelectedEntity
        {
            get { return geschaeftspartner; }
            set { geschaeftspartner = value; }
        }

        #region Methods

        /// <summary>
        /// Must be called before ApplySearch, which dereferences melnorioClient. A null kundenTypID is
        /// passed on to the search unchanged.
        /// </summary>
        public void Init(IMelnorioClient melnorioClient, int? kundenTypID = null)
        {
            this.melnorioClient = melnorioClient ?? throw new ArgumentNullException(nameof(melnorioClient));
            this.kundenTypID = kundenTypID;
        }

        /// <summary>
        /// Blocks until the search returns. The text is sent both as a number and as a name: "1234"
        /// searches ID 1234 and name "1234", while "Meier" fails to parse and sends ID 0. A null or
        /// empty result shows the error item.
        /// </summary>
        public override void ApplySearch()
        {
            var intId = 0;
            int.TryParse(GetText(), out intId);
            var searchTask = melnorioClient.LannenoGeschaeftspartner_GeschaeftspartnerSuchenAnhandIdOderNameAsync(intId, GetText(), kundenTypID);
            searchTask.Wait();
            var gpSuche = searchTask.Result;
            DataSource = gpSuche;
            if (DataSource == null || !(DataSource as List<LannenoGeschaeftspartner>).Any()) SetErrorItem();
        }

        /// <summary>
        /// With a bound item selected this returns that item's name instead of the typed text, so a
        /// repeated search uses the selected partner's name.
        /// </summary>
        public override string GetText()
        {
            if (SelectedItem != null && SelectedItem.DataBoundItem != null)
            {
                var gsp = (LannenoGeschaeftspartner)SelectedItem.DataBoundItem;

                return (gsp as LannenoGeschaeftspartner).GeschaeftspartnerName;
            }

            return Text.Trim();
        }

        public override string GetText(LannenoGeschaeftspartner geschaeftspartner)
        {
            return geschaeftspartner.GeschaeftspartnerName;
        }

        /// <summary>
        /// The dates use the current culture's short date format; for example, ID 42 gives "42,
        /// Gültig von " followed by both dates.
        /// </summary>
        public override string GetDescriptionText(LannenoGeschaeftspartner geschaeftspartner)
        {
            var description = new StringBuilder(string.Format("{0}, Gültig von {1:d} bis {2:d}", geschaeftspartner.GeschaeftspartnerID,
                geschaeftspartner.GueltigVon, geschaeftspartner.GueltigBis));
            return description.ToString();
        }

        #endregion Methods
    }
}
