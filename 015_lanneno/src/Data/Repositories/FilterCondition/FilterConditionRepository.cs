/*
 * Loads one saved filter per form, control and user, and saves lists of filter conditions, through
 * the instance from Current.
 */
using lanneno.Data.Entities.FilterCondition;
using lanneno.SQL;
using lanneno.SQL.SQLHelpers;
using System.Collections.Generic;

namespace lanneno.Data.Repositories.FilterCondition
{
    public class FilterConditionRepository
    {
        #region Constructor

        /// <summary>
        /// Holds the one instance that Current creates on first read.
        /// </summary>
        private static FilterConditionRepository _customerWorkflowRepository;

        private FilterConditionRepository()
        {
        }

        public static FilterConditionRepository Current
        {
            get
            {
                return _customerWorkflowRepository ?? (_customerWorkflowRepository = new FilterConditionRepository());
            }
        }

        #endregion Constructor

        /// <summary>
        /// The form and control names are inserted without added quotes. The text
        /// clsConvertor.SqlStr returns is therefore placed directly as the SQL operand. GetEntity
        /// maps the row onto a single FilterCondition.
        /// </summary>
        public Entities.FilterCondition.FilterCondition Get(string formName, string controlName, long userID)
        {
            return SqlAccessor.GetEntity<Entities.FilterCondition.FilterCondition>
            (
                string.Format
                (
@"SELECT 
    [ID], [FormName], [ControlName], [UserId], [FilterText]
    ,[ModifiedFileName]
    ,[ModifiedName]
    ,[ModifiedValue]
 FROM [dbo].[FilterConditions] where FormName = {0} and ControlName = {1} and UserId = {2}",
                    clsConvertor.SqlStr(formName), clsConvertor.SqlStr(controlName), userID)
            );
        }

        /// <summary>
        /// Passes the whole list to SqlAccessor.Save in one call.
        /// </summary>
        public void Save(List<Entities.FilterCondition.FilterCondition> entities)
        {
            SqlAccessor.Save(entities);
        }
    }
}
