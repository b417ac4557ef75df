using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using lanneno.Data.UserAgreement;
using lanneno.Extensions;
using lanneno.Manager;
using Verwaltung.Session;

namespace Verwaltung.Formulare
{
    /// <summary>
    /// Methods the constructor and event pieces (frmUserAgreementAdmin.cs, .Constructors.cs, .Auto.cs) call and no piece holds:
    /// the readable ones are worked out from their callers, the others hand on to their readable twins.
    /// </summary>
    public partial class frmUserAgreementAdmin
    {
        /// <summary>
        /// Result of ValidateIdUser; the two error values make the constructor show its warning control.
        /// </summary>
        private enum ValidationErrorResponse
        {
            OK,
            NO_IDUSER_IN_TMPUSER,
            NO_IDUSER_MATCHES_IDUSER
        }

        /// <summary>
        /// No user id set gives NO_IDUSER_IN_TMPUSER; an id the loaded user view does not hold gives
        /// NO_IDUSER_MATCHES_IDUSER.
        /// </summary>
        private ValidationErrorResponse ValidateIdUser()
        {
            if (IdUser == 0)
                return ValidationErrorResponse.NO_IDUSER_IN_TMPUSER;

            if (!userAgreementDs.viewUser.Any(user => user.ID == IdUser))
                return ValidationErrorResponse.NO_IDUSER_MATCHES_IDUSER;

            return ValidationErrorResponse.OK;
        }

        /// <summary>
        /// Fills the lookup tables into the agreement data set; the data handler returns the data set to use.
        /// </summary>
        private void LoadAdded()
        {
            userAgreementDs = userAgreementDataHandler.FillLookupTables(userAgreementDs);
        }

        /// <summary>
        /// The tool tip texts of the controls were not shipped; the designer leaves them empty.
        /// </summary>
        private void UIFillToolTipTexts()
        {
        }

        /// <summary>
        /// Which controls depended on the provision type is not in the code; nothing is switched.
        /// </summary>
        private void ControlProvisionTypeBehaviour()
        {
        }

        /// <summary>
        /// Binds the agency, level and provision step grids to the current data sets (the IdUser setter replaces
        /// them) and shows the selected agency.
        /// </summary>
        private void ShowSelectedAgreement()
        {
            if (gridAgencies.DataSource != userAgreementDs.tblUserAgreementAgency)
                gridAgencies.DataSource = userAgreementDs.tblUserAgreementAgency;
            if (gridLevels.DataSource != userAgreementDs.tblUserAgreementLevel)
                gridLevels.DataSource = userAgreementDs.tblUserAgreementLevel;
            if (gridOverview.DataSource != userAgreementProductDs.tblUserAgreementProvisionStepPercentage)
                gridOverview.DataSource = userAgreementProductDs.tblUserAgreementProvisionStepPercentage;

            RefreshAgencySelection();
        }

        private void HandleLevelAgreementCellClick() => RefreshLevelSelection();

        /// <summary>
        /// Creates the provision step rows of product agreements that have none yet, from the first step allocation
        /// of their level's type, as CreateProductAgreements does.
        /// </summary>
        private void AddProductPercentageRows()
        {
            var percentages = userAgreementProductDs.tblUserAgreementProvisionStepPercentage;
            var products = userAgreementProductDs.tblUserAgreementProduct
                .Where(p => p.RowState == DataRowState.Added
                            && !percentages.Any(x => x.RowState != DataRowState.Deleted && x.IDProductAgreement == p.ID))
                .ToList();

            foreach (var product in products)
            {
                var levelRow = userAgreementDs.tblUserAgreementLevel.FindByID(product.IDLevelAgreement);
                if (levelRow == null)
                    continue;

                var stepAllocations = UserAgreementProductHelper.GetStepAllocationsForLevelType((UserAgreementLevelType)levelRow.IDLevel);
                if (stepAllocations.Count == 0)
                    continue;

                var result = UserAgreementProductHelper.GenerateProductConditions(userAgreementProductDs, product.ID, stepAllocations.First().ID,
                    UserSession.Current.GetIDUser().ToInt(), product.EffectiveFrom);
                if (result.Success)
                    userAgreementProductDs = result.Result;
                else
                    MessageBoxLanneno.ShowExclamationMessage(result.Comment);
            }
        }

        // Obfuscated names of the pieces, handed on to their readable twins.
        private void RefillLookupTexts() => DataObject();

        private void RefreshDeleteStatus() => ShowDeleteStatus();

        private void ApplyProvisionTypeBehaviour() => ControlProvisionTypeBehaviour();
    }
}
