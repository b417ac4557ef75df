/*
 * Helpers that act on a control tree: clearing data bindings of child controls, finding the
 * nearest enclosing form, restoring stored grid layouts and detecting design-time use. Form lookup
 * and layout loading climb the Parent chain, while binding clearing and grid lookup search
 * downward through Controls.
 */
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

using lanneno.Data.DataGridViewDesign;
using lanneno.UI.Forms.Controls.Grid;

namespace lanneno.Extensions;

public static class ControlExtensions
{
    /// <summary>
    /// Only the children lose their bindings, not the control passed in; with recurse set, each
    /// child that has children of its own is cleared the same way, to any depth.
    /// </summary>
    public static void ClearDatabindings(this Control control, bool recurse = false)
    {
        foreach (Control c in control.Controls)
        {
            c.DataBindings.Clear();
            if (c.Controls.Count > 0 & recurse)
            {
                c.ClearDatabindings(recurse);
            }
        }
    }

    /// <summary>
    /// Climbs Parent until a control whose type derives from Form; with no such ancestor it returns
    /// the topmost control of the chain.
    /// </summary>
    public static Control GetParentForm(this Control control)
    {
        Control tmpControl = control;

        while (!tmpControl.GetType().IsSubclassOf(typeof(Form)) && tmpControl.Parent != null)
        {
            tmpControl = tmpControl.Parent;
        }

        return tmpControl;
    }


    public static void LoadDgvLayout(this Control ctrl)
    {
        Control tmpControl = ctrl;

        while (!tmpControl.GetType().IsSubclassOf(typeof(Form)) && tmpControl.Parent != null)
        {
            tmpControl = tmpControl.Parent;
        }
        // Layouts are stored per form name, but grids are searched below ctrl rather than below
        // the form, so only grids inside ctrl get a design.
        var dt_Layout = new DataGridViewDesignDataHandler().LoadByFormName(tmpControl.Name).tblDataGridDesign;

        foreach (DataGridViewDesignDs.tblDataGridDesignRow d in dt_Layout.Rows)
        {
            if (d.DataGridViewName == null || d.DataGridViewName == string.Empty) continue;
            var ctrlS = ctrl.Controls.Find(d.DataGridViewName, true);
            if(ctrlS.Any())
            {
                var c = ctrlS.First();
                // The exact type is compared, so subclasses of LannenoCheckedDataGrid are
                // skipped.
                if (c.GetType() == typeof(LannenoCheckedDataGrid))
                {
                    var dgv = (LannenoCheckedDataGrid)c;
                    dgv.DesignXml = d.DesignData;
                    dgv.RefreshDesign();
                }
            }
        }

    }

    public static bool IsDesignMode(this IComponent component)
    {
        return component.Site?.DesignMode == true
            || LicenseManager.UsageMode == LicenseUsageMode.Designtime;

    }

}
