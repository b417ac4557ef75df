// Stand-in for Telerik UI for WinForms (not served): event arguments and delegates shared by several controls.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Telerik.WinControls
{
    public class ToolTipTextNeededEventArgs : EventArgs
    {
        public string ToolTipText { get; set; }
    }

    public delegate void ToolTipTextNeededEventHandler(object sender, ToolTipTextNeededEventArgs e);

    public class TextChangingEventArgs : CancelEventArgs
    {
        public TextChangingEventArgs(string newValue)
        {
            NewValue = newValue;
        }

        public string NewValue { get; }
    }

    public delegate void TextChangingEventHandler(object sender, TextChangingEventArgs e);

    /// <summary>
    /// Raises ToolTipTextNeeded when the mouse rests on a control and shows the text the handlers give.
    /// </summary>
    internal static class ToolTipTextNeededSupport
    {
        private static readonly ToolTip toolTip = new ToolTip();

        public static void Attach(Control control, object sender, Func<ToolTipTextNeededEventHandler> handler)
        {
            control.MouseHover += (s, e) =>
            {
                var h = handler();
                if (h == null) return;
                var args = new ToolTipTextNeededEventArgs();
                h(sender ?? control, args);
                if (!string.IsNullOrEmpty(args.ToolTipText))
                {
                    toolTip.SetToolTip(control, args.ToolTipText);
                }
                else
                {
                    toolTip.SetToolTip(control, null);
                }
            };
        }
    }
}

namespace Telerik.WinControls
{
    /// <summary>
    /// Common type of the controls that raise ToolTipTextNeeded. The controls here derive from different
    /// Windows Forms controls (Label, TextBox, DateTimePicker ...), so the common type is an interface.
    /// </summary>
    public interface RadControl
    {
        event ToolTipTextNeededEventHandler ToolTipTextNeeded;
    }
}

namespace Telerik.WinControls.Enumerations
{
    public enum ToggleState { Off, On, Indeterminate }
}

namespace Telerik.WinControls.UI
{
    using Telerik.WinControls.Enumerations;

    public class StateChangedEventArgs : EventArgs
    {
        public StateChangedEventArgs(ToggleState toggleState)
        {
            ToggleState = toggleState;
        }

        public ToggleState ToggleState { get; }
    }

    public delegate void StateChangedEventHandler(object sender, StateChangedEventArgs args);

}

namespace Telerik.WinControls.UI.Data
{
    public class PositionChangedEventArgs : EventArgs
    {
    }

    public delegate void PositionChangedEventHandler(object sender, PositionChangedEventArgs e);

    public class PositionChangingCancelEventArgs : CancelEventArgs
    {
    }

    public delegate void PositionChangingEventHandler(object sender, PositionChangingCancelEventArgs e);

    public class ValueChangedEventArgs : EventArgs
    {
        public ValueChangedEventArgs(object newValue)
        {
            NewValue = newValue;
        }

        public object NewValue { get; }
    }
}
