/*
 * Applies one access level to any control. Hidden, and any value not listed, makes the control
 * invisible and disabled. canSee shows it read-only, and canEdit shows it enabled and editable.
 * ReadOnly is set through reflection, so every control type with a public ReadOnly property gets
 * it, and controls without one skip that step.
 */
using System.Reflection;
using System.Windows.Forms;

namespace Verwaltung.Classes.userRights
{
    public static class clsBasicUserRights
    {
        public static void setRigths(Control ctrl, enumBasicUserRights userRights)
        {
            PropertyInfo readOnlyProperty = ctrl.GetType().GetProperty("ReadOnly");
            bool isTextBoxControl = typeof(TextBoxBase).IsAssignableFrom(ctrl.GetType());
            switch (userRights)
            {
                case enumBasicUserRights.hidden:
                    ctrl.Visible = false;
                    ctrl.Enabled = false;
                    if (readOnlyProperty != null)
                    {
                        readOnlyProperty.SetValue(ctrl, true);
                    }
                    break;
                case enumBasicUserRights.canSee:
                    ctrl.Visible = true;
                    // Read-only text boxes stay enabled so their text can still be selected; other
                    // controls are disabled.
                    if (isTextBoxControl)
                    {
                        ctrl.Enabled = true;
                    }
                    else
                    {
                        ctrl.Enabled = false;
                    }
                    if (readOnlyProperty != null)
                    {
                        readOnlyProperty.SetValue(ctrl, true);
                    }
                    break;
                case enumBasicUserRights.canEdit:
                    ctrl.Visible = true;
                    ctrl.Enabled = true;
                    if (readOnlyProperty != null)
                    {
                        readOnlyProperty.SetValue(ctrl, false);
                    }
                    break;
                default:
                    ctrl.Visible = false;
                    ctrl.Enabled = false;
                    if (readOnlyProperty != null)
                    {
                        readOnlyProperty.SetValue(ctrl, true);
                    }
                    break;
            }
        }

    }
}
