/*
 * Builds user-agreement rows inside an UserAgreementProductDs in memory. A product agreement row
 * is added first. GenerateProductConditions then finds that row in the same dataset and copies the
 * percentage templates that fit it into provision step percentage rows.
 * GetStepAllocationsForLevelType loads a fresh lookup dataset and returns the allocations for one
 * level type.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using lanneno.Data.CommentedResult;

namespace lanneno.Data.UserAgreement {
	static public class UserAgreementProductHelper {

        static public UserAgreementProductDs.tblUserAgreementProductRow GenerateNewProductAgreement(UserAgreementProductDs dSet, long idLevelAgreement, UserAgreementReferenceType idRefType, long idUser) {
            var newRow = dSet.tblUserAgreementProduct.NewtblUserAgreementProductRow();
            newRow.IDLevelAgreement = idLevelAgreement;
            newRow.IDRefType = (int)idRefType;
            // The row is added to the table before it is returned, so it can be found later with
            // FindByID.
            dSet.tblUserAgreementProduct.AddtblUserAgreementProductRow(newRow);
            return newRow;
        }


        static public CommentedResult<UserAgreementProductDs> GenerateProductConditions(UserAgreementProductDs productDS, long idProductAgreement, int idLevelTypeStepTypeAllocation, int userID
            , DateTime effectiveFrom) {
            var result = new CommentedResult<UserAgreementProductDs>() { Result = productDS };
            // FindByID searches only this dataset, so the product row must already be in
            // productDS, for example from GenerateNewProductAgreement.
            var ProductAgreement = productDS.tblUserAgreementProduct.FindByID(idProductAgreement);
            // Failures come back as Success false plus a Comment, not as an exception. Result
            // still refers to productDS.
            if (ProductAgreement == null) {
                result.Comment = "Dont find the idProductAgreement: " + idProductAgreement.ToString() + " for creating the product conditions";
                result.Success = false;
                return result;
            }

            // This is a lazy query. The templates must match both the allocation id and the
            // product's IDRefType. Count() and the foreach each run it again.
            var templates = productDS.tblUserAgreementProvisionStepPercentageTemplates.Where(x => x.IDLevelTypeStepTypeAllocation == idLevelTypeStepTypeAllocation).Where(x => x.IDRefType == ProductAgreement.IDRefType);

            if (templates.Count() == 0) {
                result.Comment = "No Templates found, can´t generate Product Conditions";
                result.Success = false;
                return result;
            }

            // Each template produces one new row. For example, three templates yield three rows
            // that share effectiveFrom, the user ids and the product's level agreement, and each
            // row takes that template's IDProvisionType and PercentValue.
            foreach (UserAgreementProductDs.tblUserAgreementProvisionStepPercentageTemplatesRow template in templates) {
                var newRow = productDS.tblUserAgreementProvisionStepPercentage.NewtblUserAgreementProvisionStepPercentageRow();
                newRow.DateChanged = DateTime.Now;
                newRow.DateCreated = DateTime.Now;
                newRow.UserChanged = userID;
                newRow.UserCreated = userID;
                newRow.IDLevelAgreement = ProductAgreement.IDLevelAgreement;
                newRow.IDProductAgreement = ProductAgreement.ID;
                newRow.IDStepType = 1;
                newRow.IDProvisionType = template.IDProvisionType;
                newRow.IDRefType = ProductAgreement.IDRefType;
                newRow.EffectiveFrom = effectiveFrom;
                newRow.PercentValue = template.PercentValue;
                productDS.tblUserAgreementProvisionStepPercentage.AddtblUserAgreementProvisionStepPercentageRow(newRow);
            }

            // The rows exist only in productDS at this point. Nothing here saves them to the
            // database.
            result.Success = true;
            return result;
        }


        static public List<UserAgreementProductDs.tblUserAgreementLevelTypeStepTypeAllocationRow> GetStepAllocationsForLevelType(UserAgreementLevelType LevelAgreementType) {
            var PSTAS = new UserAgreementProductDs();
            // Each call builds a new dataset, fills only the lookup tables, then filters by the
            // level type's int value and sorts by IDProvisionStepType.
            new UserAgreementProductDataHandler().FillLookupTables(PSTAS);
            return PSTAS.tblUserAgreementLevelTypeStepTypeAllocation.Where(x => x.IDLevelType == (int)LevelAgreementType).OrderBy(x => x.IDProvisionStepType).ToList();
        }

    }

}
