/*
 * Company autocomplete drop-down: the typed text goes to the company API, the returned predictions
 * become the list, and each entry shows the company name with its street address as the
 * description. Init must supply the client before the first search. SSUFirmaAusgewaehlt tells
 * whether the text matches the chosen company.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Lanneno.Company.Api.Client;
using Lanneno.Company.Api.Model.Models;
using Lanneno.Company.Api.Model.Responses;
using lanneno.Extensions;

namespace lanneno.UI.Forms.Controls.DescriptionRadDropDownList
{
    public class SSUFirmensucheDescriptionRadDropDownList :
        DescriptionRadDropDownList<Company>
    {
        /// <summary>
        /// Minimum search text length of two, reported through SearchTextLengthMinimum.
        /// </summary>
        private const int searchTextLengthMinimum = 2;
        private ICompanyClient companyClient;

        public SSUFirmensucheDescriptionRadDropDownList()
        {
        }

        public override string DisplayMember { get; set; } = nameof(Company.Name);

        public override string ValueMember { get; set; } = nameof(Company.Name);

        public override int SearchTextLengthMinimum => searchTextLengthMinimum;

        public override Company SelectedEntity { get; set; }

        #region Methods

        public void Init(ICompanyClient companyClient)
        {
            this.companyClient = companyClient ?? throw new ArgumentNullException(nameof(companyClient));
        }

        public override void ApplySearch()
        {
            // Sends Text exactly as typed, without trimming, rather than GetText(), and blocks
            // until the API answers.
            var searchCompanyTask = Task.Run(async () => await this.companyClient.AutoCompleteAsync(Text));
            searchCompanyTask.Wait();
            var searchCompanyResponse = searchCompanyTask.Result;
            DataSource = searchCompanyResponse.Predictions;
            // Predictions are checked as any sequence of companies; a null or empty result shows
            // the error item.
            if (DataSource == null ||
                !(DataSource as IEnumerable<Company>).Any()) SetErrorItem();
        }

        public override string GetText()
        {
            if (SelectedItem != null && SelectedItem.DataBoundItem != null)
            {
                var company = (Company)SelectedItem.DataBoundItem;

                return company.Name;
            }

            return Text.Trim();
        }

        public override string GetText(Company company)
        {
            return company.Name;
        }

        public override string GetDescriptionText(Company company)
        {
            // The parts are joined as "Strasse HausNr, PLZ Ort": street A, number 1, code 2 and
            // town B give "A 1, 2 B".
            return company.Strasse + " " + company.HausNr + ", " + company.PLZ + " " + company.Ort;
        }

        /// <summary>
        /// True only when the base class returns a selected entity whose name equals GetText()
        /// under an ordinal, case-sensitive comparison.
        /// </summary>
        public bool SSUFirmaAusgewaehlt()
        {
            var selectedFirma = GetSelectedEntity();
            return CheckSelectedEntity(selectedFirma);
        }

        private bool CheckSelectedEntity(Company selectedFirma)
        {
            return selectedFirma != null && string.Equals(selectedFirma.Name, GetText());
        }

        #endregion Methods
    }
}
