// The texts of this resource class were not shipped, so each property gives back "#" and its own
// name.
namespace Verwaltung.Formulare.Buttons
{
    internal static class ModuleGlobals
    {
        internal static string BTN_CAP_Cancel => "#" + nameof(BTN_CAP_Cancel);

        internal static string BTN_CAP_Ok => "#" + nameof(BTN_CAP_Ok);

        internal static string TXT_CloseDialog => "#" + nameof(TXT_CloseDialog);

        internal static string TXT_FormEdit => "#" + nameof(TXT_FormEdit);

        internal static string TXT_FormNew => "#" + nameof(TXT_FormNew);

        internal static string TXT_MultiEdit => "#" + nameof(TXT_MultiEdit);

        internal static string TXT_ValidationNotize => "#" + nameof(TXT_ValidationNotize);
    }
}
