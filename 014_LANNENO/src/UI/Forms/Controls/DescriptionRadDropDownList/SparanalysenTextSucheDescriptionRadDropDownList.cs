/*
 * Drop-down that searches SpaText entries by ID or text through SpaTextService. It lists them as
 * "ID - Fußnote Kurzbeschreibung" with the full Beschreibung as the description. Each ApplySearch
 * builds the service and its Abnahmestelle dependency from shared repositories and the tariff
 * client provider, then binds the result. GetText also clears SelectedEntity whenever no bound
 * item is selected.
 */
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using lanneno.Data.Entities.SpaAnalyse;
using lanneno.Data.Services.Sparanalyse;
using lanneno.Exceptions;
using lanneno.Extensions;
using lanneno.Provider;

namespace lanneno.UI.Forms.Controls.DescriptionRadDropDownList
{
    public class SparanalysenTextSucheDescriptionRadDropDownList : DescriptionRadDropDownList<SpaText>
    {
        #region Fields

        /// <summary>
        /// One logger for all instances, handed to the Abnahmestelle service on every search.
        /// </summary>
        private static readonly ILogger logger = ServiceFactory.LoggerFactory.CreateLogger<SparanalysenTextSucheDescriptionRadDropDownList>();
        private const int searchTextLengthMinimum = 0;
        private SpaText spaText;
        /// <summary>
        /// Default binding names; the DisplayMember and ValueMember overrides below read and write
        /// these fields.
        /// </summary>
        private new string displayMember = "Beschreibung";
        private new string valueMember = "ID";

        #endregion Fields

        #region Constructors

        public SparanalysenTextSucheDescriptionRadDropDownList()
        {
            // Skipped in the designer; at run time every list item is 400 tall.
            if (!this.IsDesignMode())
            {
                DropDownListElement.ItemHeight = 400;
            }
        }

        #endregion Constructors

        #region Properties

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

        public override SpaText SelectedEntity
        {
            get { return spaText; }
            set { spaText = value; }
        }

        #endregion Properties

        #region Methods

        public override void ApplySearch()
        {
            var intId = 0;

            // Both services are rebuilt on each search, and nothing is kept between calls.
            var abnahmestelleService = new lanneno.Data.Services.Abnahmestellen.AbnahmestelleRepositoryService(
                lanneno.Data.Repositories.AS.ASRepository.Current,
                TarifzusatzClientProvider.TarifzusatzClient,
                logger);

            var spaTextService = new SpaTextService(
                lanneno.Data.Repositories.SpaAnalyse.SpaTextRepository.Current,
                abnahmestelleService);

            // With a bound item selected, GetText returns text such as "5 - Fußnote X", which does
            // not parse, so intId stays 0 and the whole string is searched as text.
            int.TryParse(GetText(), out intId);

            // Runs on the thread pool and blocks until it finishes; a null or empty list shows the
            // error item.
            var getSpaTextFn = Task.Run(() => spaTextService.SpaTextSuchen(intId, GetText()));
             getSpaTextFn.Wait();
            var list = getSpaTextFn.Result;

            DataSource = list;
            if (DataSource == null || !(DataSource as List<SpaText>).Any()) SetErrorItem();
        }

        public override string GetText()
        {
            if (SelectedItem != null && SelectedItem.DataBoundItem != null)
            {
                var spatext = (SpaText)SelectedItem.DataBoundItem;

                return $"{spatext.ID} - Fußnote {spatext.Kurzbeschreibung}";
            }
            // When nothing bound is selected, each call resets SelectedEntity to null, including
            // the two calls inside ApplySearch.
            SelectedEntity = null;
            return Text.Trim();
        }

        public override string GetDescriptionText(SpaText spaText)
        {
            // A null Beschreibung gives an empty description.
            var description = new StringBuilder(spaText.Beschreibung ?? "");
            return description.ToString();
        }

        public override string GetText(SpaText spaText)
        {
            // Same format as GetText() for a selected item, so list entries and the selected text
            // match.
            return $"{spaText.ID} - Fußnote {spaText.Kurzbeschreibung}";
        }

        #endregion Methods
    }
}
