using System.Data;

namespace lanneno.Extensions
{
    public static class DataViewExtensions
    {
        /// <summary>
        /// Condition will be appended to exiting filter using AND clause.
        /// </summary>
        public static void AddRowFilterANDCondition(this DataView dataView, string condition)
        {
             dataView.CombineRowfilterConditions(condition, "AND");
        }

        /// <summary>
        /// Condition will be appended to exiting filter using OR clause.
        /// </summary>
        public static void AddRowFilterORCondition(this DataView dataView, string condition)
        {
             dataView.CombineRowfilterConditions(condition, "OR");
        }

        /// <summary>
        /// The first condition becomes the whole filter; later ones are appended unparenthesised,
        /// so mixing AND and OR follows the expression's own precedence, e.g. "A OR B" plus AND C
        /// gives "A OR B AND C".
        /// </summary>
        private static void CombineRowfilterConditions(this DataView dataView, string condition, string combination)
        {
            if (string.IsNullOrEmpty(dataView.RowFilter))
            {
                dataView.RowFilter = condition;
            }
            else
            {
                dataView.RowFilter = dataView.RowFilter + " " +
                                     combination + " " + condition;
            }
        }
    }
}
