using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using Telerik.WinControls.UI;

namespace Verwaltung.Formulare
{
    /// <summary>
    /// Enables or disables an entry of a grid's context menu by its text (frmUserAgreementAdmin: the delete entry of
    /// the provision step grid). The state is kept per grid and applied to the menu each time it opens.
    /// </summary>
    internal static class GridContextMenuItemExtensions
    {
        private static readonly ConditionalWeakTable<RadGridView, Dictionary<string, bool>> States =
            new ConditionalWeakTable<RadGridView, Dictionary<string, bool>>();

        public static void SetCustomContextMenuItemEnabled(this RadGridView grid, string text, bool enabled)
        {
            var states = States.GetValue(grid, g =>
            {
                var map = new Dictionary<string, bool>();
                g.ContextMenuOpening += (sender, e) => Apply(e.ContextMenu, map);
                return map;
            });
            states[text] = enabled;
        }

        private static void Apply(RadDropDownMenu menu, Dictionary<string, bool> states)
        {
            if (menu == null)
                return;

            foreach (var item in menu.Items.OfType<RadMenuItem>())
            {
                if (states.TryGetValue(item.Text, out var enabled))
                    item.Enabled = enabled;
            }
        }
    }
}
