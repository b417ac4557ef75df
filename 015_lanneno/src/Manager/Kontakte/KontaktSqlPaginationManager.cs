/*
 * Adds contact filters to the generic SQL pagination base class: contact type, status and a
 * creation date range. Each property setter stores its value and raises the inherited
 * FilteringConditionChanged flag, so a change to any filter is visible to the base class.
 * GetFilteringConditions then turns the four values into SQL conditions.
 */
using System;
using System.Collections.Generic;
using lanneno.Data.Entities.Kontakt;
using lanneno.SQL;
using lanneno.SQL.Pagination;

namespace lanneno.Manager.Kontakte
{
    public class KontaktSqlPaginationManager : SqlPaginationManager<Kontakt>
    {
        public KontaktSqlPaginationManager(int maxItemsPerPage) : base(maxItemsPerPage)
        {
        }

        private DateTime? _erstelldatumBis;
        private DateTime? _erstelldatumVon;
        private long? _kontaktartID;
        private long? _statusID;

        public DateTime? ErstelldatumBis
        {
            get { return _erstelldatumBis; }
            set
            {
                _erstelldatumBis = value;
                FilteringConditionChanged = true;
            }
        }

        public DateTime? ErstelldatumVon
        {
            get { return _erstelldatumVon; }
            set
            {
                _erstelldatumVon = value;
                FilteringConditionChanged = true;
            }
        }

        public long? KontaktartID
        {
            get { return _kontaktartID; }
            set
            {
                _kontaktartID = value;
                FilteringConditionChanged = true;
            }
        }

        public long? StatusID
        {
            get { return _statusID; }
            set
            {
                _statusID = value;
                FilteringConditionChanged = true;
            }
        }

        /// <summary>
        /// Lists all four conditions on every call, whether or not a value is null. The date range
        /// is inclusive at both ends, because ErstelldatumVon maps to greater-than-or-equal and
        /// ErstelldatumBis to less-than-or-equal. A contact created exactly on either bound is
        /// therefore kept.
        /// </summary>
        protected override IList<SqlFilteringCondition> GetFilteringConditions()
        {
            return new List<SqlFilteringCondition>
            {
                new SqlFilteringCondition("KontaktartID", KontaktartID, SqlFilteringOperator.IsEqualTo),
                new SqlFilteringCondition("StatusID", StatusID, SqlFilteringOperator.IsEqualTo),
                new SqlFilteringCondition("ErstelldatumVon", ErstelldatumVon,
                    SqlFilteringOperator.IsGreaterThanOrEqualTo),
                new SqlFilteringCondition("ErstelldatumBis", ErstelldatumBis,
                    SqlFilteringOperator.IsLessThanOrEqualTo)
            };
        }
    }
}
