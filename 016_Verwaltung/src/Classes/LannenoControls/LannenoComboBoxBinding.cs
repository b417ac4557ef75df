namespace Verwaltung.Classes.LannenoControls
{
    /// <summary>
    /// Binding a combo box to a lookup table, as the legacy fill helpers do it.
    /// </summary>
    public static class LannenoComboBoxBinding
    {
        /// <summary>
        /// Binds the combo box to the data source, with the text and value columns; the selection is the caller's.
        /// </summary>
        public static void Bind(this LannenoComboBox combo, object dataSource, string displayMember, string valueMember)
        {
            combo.DataSource = null;
            combo.DisplayMember = displayMember;
            combo.ValueMember = valueMember;
            combo.DataSource = dataSource;
        }
    }
}
