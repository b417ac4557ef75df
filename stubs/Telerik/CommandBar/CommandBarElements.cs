// Stand-in for Telerik UI for WinForms (not served): command bar row and strip elements. The code creates them without a command
// bar to hold them, so they only keep their values.
namespace Telerik.WinControls.UI
{
    public class CommandBarRowElement : RadElement { }

    public class CommandBarStripElement : RadElement
    {
        public string DisplayName { get; set; }
    }
}
