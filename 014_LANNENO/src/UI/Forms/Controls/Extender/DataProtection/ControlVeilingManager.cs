/*
 * Maps WinForms control types to veiling strategies in one static table and sends each control to
 * the strategy whose key type it can be assigned to. Because the test is assignability rather than
 * exact type, a subclass of a mapped control (for example a class derived from TextBox) uses its
 * base type's strategy.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using lanneno.UI.Forms.Controls.Extender.DataProtection.ControlVeilings;

namespace lanneno.UI.Forms.Controls.Extender.DataProtection
{
    public class ControlVeilingManager
    {
        /// <summary>
        /// Filled once by the static constructor and only read afterwards, so every caller shares
        /// the same strategy instances.
        /// </summary>
        private static readonly Dictionary<Type, IControlVeiling> _controlAssignments;

        static ControlVeilingManager()
        {
            _controlAssignments = new Dictionary<Type, IControlVeiling>
            {
                { typeof(TextBox), new TextBoxVeiling() },
                { typeof(ComboBox), new ComboBoxVeiling() },
                { typeof(Label), new LabelVeiling() },
                { typeof(CheckBox), new CheckBoxVeiling() },
                { typeof(Button), new ButtonVeiling() }
            };
        }

        /// <summary>
        /// Methode verbirgt die Informationen des Controls, basierend auf der Art des Controls
        /// </summary>
        /// <param name="control">Das Control, welches verborgen werden soll</param>
        public static void ApplyVeiling(Control control)
        {
            Type controlType = control.GetType();
            // Single throws InvalidOperationException when no key matches, or when more than one
            // does, so callers should check CanDisguise first.
            _controlAssignments
                .Single(item => item.Key.IsAssignableFrom(control.GetType()))
                    .Value.Disguise(control);
        }

        public static bool CanDisguise(object control)
        {
            var types = _controlAssignments.Select(item => item.Key).ToList();
            // Uses the same assignability test as ApplyVeiling, so true means at least one key
            // matches the control's runtime type.
            return types.Any(item => item.IsAssignableFrom(control.GetType()));
        }
    }
}
