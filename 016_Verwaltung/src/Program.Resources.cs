// The texts of this resource class were not shipped, so each added property gives back "#" and
// its own name.
namespace Verwaltung
{
    static partial class Program
    {
        /// <summary>
        /// The part's resources as the forms reach them through Program (Program.Resources.X):
        /// everything of Verwaltung.Properties.Resources, plus the message texts only reached
        /// this way.
        /// </summary>
        internal class Resources : Verwaltung.Properties.Resources
        {
            internal static string PflichtfeldMsg => "#" + nameof(PflichtfeldMsg);
        }
    }
}
