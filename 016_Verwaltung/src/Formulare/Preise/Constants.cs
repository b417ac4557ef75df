// The texts of this resource class were not shipped, so each message gives back "#" and its own
// name.
namespace Verwaltung.Formulare.Preise
{
    internal static class Constants
    {
        internal static string MSG_ENTRIES_INVALID => "#" + nameof(MSG_ENTRIES_INVALID);

        internal static string MSG_INVALID_DATUM => "#" + nameof(MSG_INVALID_DATUM);

        internal static string MSG_NOT_BIGGER_THAN => "#" + nameof(MSG_NOT_BIGGER_THAN);

        internal static string MSG_SAVE_ENTRIES => "#" + nameof(MSG_SAVE_ENTRIES);

        // Columns of the table EnumExtensions.ToDataTableExcept builds.
        internal const string COLUMN_PROPERTY_DESCRIPTION = "Description";

        internal const string COLUMN_PROPERTY_VALUE = "ID";
    }
}
