/*
 * Drop-down that searches Sonderkondition contracts for one product, either for a single user or
 * across all contracts, and lists them by contract name. Init stores the product, the user and the
 * scope. Each ApplySearch builds a service over the Strom, Gas and Ladetechnik user category
 * repositories, filters with the current text, and binds the result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using lanneno.Data.Entities.Kooperationen;
using lanneno.Data.Repositories;
using lanneno.Data.Repositories.Kooperationen.UserZuordnungen;
using lanneno.Data.Services.Kooperationen.UserZuordnungen;
using lanneno.Extensions;
using Microsoft.ApplicationInsights;
using Microsoft.ApplicationInsights.DataContracts;

namespace lanneno.UI.Forms.Controls.DescriptionRadDropDownList
{
    public class KooperationSucheDescriptionRadDropDownList :
        DescriptionRadDropDownList<Sonderkondition>
    {
        private int searchTextLengthMinimum = 0;
        private int produktID;
        private bool alleSonderkonditionsvertraege;
        private long userID;

        public KooperationSucheDescriptionRadDropDownList()
        {
        }

        /// <summary>
        /// No default value; both stay null until a caller sets them.
        /// </summary>
        public override string DisplayMember { get; set; }

        public override string ValueMember { get; set; }

        public override int SearchTextLengthMinimum => searchTextLengthMinimum;

        public override Sonderkondition SelectedEntity { get; set; }

        #region Methods

        /// <summary>
        /// Optional before searching; without it the filter uses product 0, user 0 and the
        /// single-user scope.
        /// </summary>
        public void Init(bool alleSonderkonditionsvertraege, int produktID, long userID)
        {
            this.alleSonderkonditionsvertraege = alleSonderkonditionsvertraege;
            this.produktID = produktID;
            this.userID = userID;
        }

        public override void ApplySearch()
        {
            // A fresh service is built on each search from the repositories' shared Current
            // instances.
            var userMitgliederkategorieService = new UserMitgliederkategorieService(
                StromUserMitgliederkategorieRepository.Current,
                GasUserMitgliederkategorieRepository.Current,
                LadetechnikUserMitgliederkategorieRepository.Current);

            var intId = 0;
            int.TryParse(GetText(), out intId);

            // UserID drops to 0 when all contracts are wanted: with the flag set and user 17, the
            // filter carries UserID 0 and AlleVertraege true. SonderkonditionID is the text parsed
            // as a number, or 0 when it doesn't parse.
            var filter = new SonderkonditionFilter
            {
                ProduktID = produktID,
                UserID = alleSonderkonditionsvertraege ? 0 : userID,
                Vertragsname = GetText(),
                SonderkonditionID = intId,
                AlleVertraege = alleSonderkonditionsvertraege
            };

            // Runs the search on the thread pool and blocks until it finishes; a null or empty
            // list shows the error item.
            var getSonderkonditionenTask = Task.Run(() => userMitgliederkategorieService.SearchSonderkondition(filter));
            getSonderkonditionenTask.Wait();
            DataSource = getSonderkonditionenTask.Result;
            if (DataSource == null || !(DataSource as List<Sonderkondition>).Any()) SetErrorItem();
        }

        public override string GetText()
        {
            if (SelectedItem != null && SelectedItem.DataBoundItem != null)
            {
                var result = (Sonderkondition)SelectedItem.DataBoundItem;
                return GetText(result);
            }
            return Text.Trim();
        }

        /// <summary>
        /// A null contract gives an empty string.
        /// </summary>
        public override string GetText(Sonderkondition sonderkondition)
        {
            if (sonderkondition == null) return string.Empty;

            return sonderkondition.Vertragsname;
        }

        public override string GetDescriptionText(Sonderkondition sonderkondition)
        {
            var description = new StringBuilder($"{sonderkondition.Vertragsname}");

            return description.ToString();
        }
        #endregion Methods
    }
}
