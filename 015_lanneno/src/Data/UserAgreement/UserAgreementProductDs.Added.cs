using System;
using System.Linq;

namespace lanneno.Data.UserAgreement
{
    // added: members 016 frmUserAgreementAdmin uses that the data set did not have.
    public partial class UserAgreementProductDs
    {
        public partial class tblUserAgreementProductDataTable
        {
            /// <summary>
            /// Removes a product agreement; with removeDetails its provision step rows go too.
            /// </summary>
            public void RemoveDetailAgreementsRow(tblUserAgreementProductRow row, bool removeDetails)
            {
                if (removeDetails)
                {
                    var percentages = ((UserAgreementProductDs)this.DataSet).tblUserAgreementProvisionStepPercentage;
                    foreach (var detail in percentages.Where(x => x.RowState != System.Data.DataRowState.Deleted && x.IDProductAgreement == row.ID).ToList())
                    {
                        detail.Delete();
                    }
                }

                row.Delete();
            }
        }

        public partial class tblUserAgreementProductRow
        {
            public DateTime DateCreated { get => (DateTime)this["DateCreated"]; set => this["DateCreated"] = value; }

            public DateTime DateChanged { get => (DateTime)this["DateChanged"]; set => this["DateChanged"] = value; }

            public int UserCreated { get => (int)this["UserCreated"]; set => this["UserCreated"] = value; }

            public int UserChanged { get => (int)this["UserChanged"]; set => this["UserChanged"] = value; }
        }

        public partial class tblUserAgreementLevelTypeStepTypeAllocationRow
        {
            /// <summary>
            /// The allocation's key, IDLevelTypeStepTypeAllocation.
            /// </summary>
            public int ID => this.IDLevelTypeStepTypeAllocation;
        }
    }
}
