// The texts of this resource class were not shipped (the .resx is missing), so each property
// gives back "#" and its own name.
namespace lanneno.Data.Services.Risikomanagement
{
    internal static class Resources
    {
        internal static class Webseite
        {
            internal static string asp_counter_RisikomanagementVerwaltung_BeginningOfGap => "#" + nameof(asp_counter_RisikomanagementVerwaltung_BeginningOfGap);

            internal static string asp_counter_RisikomanagementVerwaltung_EndOfGap => "#" + nameof(asp_counter_RisikomanagementVerwaltung_EndOfGap);

            internal static string asp_counter_RisikomanagementVerwaltung_KategorieCombinationNotAlwaysActive => "#" + nameof(asp_counter_RisikomanagementVerwaltung_KategorieCombinationNotAlwaysActive);

            internal static string asp_counter_RisikomanagementVerwaltung_KategorieCombinationNotAlwaysActiveEnd => "#" + nameof(asp_counter_RisikomanagementVerwaltung_KategorieCombinationNotAlwaysActiveEnd);

            internal static string asp_counter_RisikomanagementVerwaltung_MaximumReached => "#" + nameof(asp_counter_RisikomanagementVerwaltung_MaximumReached);

            internal static string asp_counter_RisikomanagementVerwaltung_MinimumReached => "#" + nameof(asp_counter_RisikomanagementVerwaltung_MinimumReached);

            internal static string asp_counter_RisikomanagementVerwaltung_NotAllKategorieBereicheClosedTogetherKombination => "#" + nameof(asp_counter_RisikomanagementVerwaltung_NotAllKategorieBereicheClosedTogetherKombination);

            internal static string asp_counter_RisikomanagementVerwaltung_NotAllPreiseTogetherPossible => "#" + nameof(asp_counter_RisikomanagementVerwaltung_NotAllPreiseTogetherPossible);

            internal static string asp_counter_RisikomanagementVerwaltung_NotAllVerbrauchsBereicheClosedTogether => "#" + nameof(asp_counter_RisikomanagementVerwaltung_NotAllVerbrauchsBereicheClosedTogether);

            internal static string asp_counter_RisikomanagementVerwaltung_PointAfterComma => "#" + nameof(asp_counter_RisikomanagementVerwaltung_PointAfterComma);

            internal static string asp_counter_RisikomanagementVerwaltung_PreisCombinationNotAlwaysActive => "#" + nameof(asp_counter_RisikomanagementVerwaltung_PreisCombinationNotAlwaysActive);

            internal static string asp_counter_RisikomanagementVerwaltung_WhyErrorHappened => "#" + nameof(asp_counter_RisikomanagementVerwaltung_WhyErrorHappened);

            internal static string asp_counter_RisikomanagementVerwaltung_WhyMinErrorHappened => "#" + nameof(asp_counter_RisikomanagementVerwaltung_WhyMinErrorHappened);

            internal static string asp_counter_RisikomanagementVerwaltung_WithX => "#" + nameof(asp_counter_RisikomanagementVerwaltung_WithX);

            internal static string asp_counter_RisikomanagementVerwaltung_XNotReached => "#" + nameof(asp_counter_RisikomanagementVerwaltung_XNotReached);        }
    }
}
