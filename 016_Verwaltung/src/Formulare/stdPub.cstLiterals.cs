namespace stdPub
{
    /// <summary>
    /// Fixed names and formats used by the savings-analysis overview.
    /// </summary>
    public static class cstLiterals
    {
        public static class DataTable
        {
            public static class SystemColumns
            {
                /// <summary>
                /// Column the overview grid sorts on, highest first.
                /// </summary>
                public const string Rank = "Rank";
            }
        }

        public static class Value
        {
            public static class Currency
            {
                public static class Euro
                {
                    /// <summary>
                    /// An amount with two decimals; the euro sign stands in the label beside the
                    /// text box.
                    /// </summary>
                    public const string WithDecimals = "{0:N2}";
                }
            }
        }
    }
}
