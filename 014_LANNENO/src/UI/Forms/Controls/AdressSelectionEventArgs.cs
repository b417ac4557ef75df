namespace lanneno.UI.Forms.Controls
{
    /// <summary>
    /// <para>
    /// DE: Die Filterfunktion wurde an Keyfields aus der DB gekoppelt. Diese werden hier in der enum
    /// </para>
    /// </summary>
    public enum LannenoFilterOperator
    {
        /// <summary>
        /// The Description holds the operator text written into the query; changing it changes the
        /// generated filter.
        /// </summary>
        [System.ComponentModel.Description("=")]
        Equal,
        [System.ComponentModel.Description(">")]
        Greater,
        [System.ComponentModel.Description(">=")]
        GreaterOrEqual,
        [System.ComponentModel.Description("<")]
        Lower,
        [System.ComponentModel.Description("<=")]
        LowerOrEqual,
        [System.ComponentModel.Description("!=")]
        NotEqual,
        /// <summary>
        /// LIKE matches text patterns, unlike the comparison operators above it.
        /// </summary>
        [System.ComponentModel.Description("LIKE")]
        Like,
        /// <summary>
        /// And and Or join conditions instead of comparing a field with a value.
        /// </summary>
        [System.ComponentModel.Description("AND")]
        And,
        [System.ComponentModel.Description("OR")]
        Or,
    }

    /// <summary>
    /// DE: Wird von allen Addon-Modulen geworfen, wenn eine Adresse im Datenbaum des Addonmoduls selektiert wird.
    /// </summary>
    public delegate void AdressSelectionEventHandler(object sender, AdressSelectionEventArgs a);
}
