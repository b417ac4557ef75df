/*
 * Walks a Windows Forms control tree, including ToolStrip items, their drop-down items and the
 * button items of Telerik RadButtonTextBox controls. GetHierachyOfControl records each named
 * element and its parent into Hierachie for the form id given at construction.
 * SetAllControlsInvisible hides everything. SetControlsVisible then shows only the elements whose
 * name and parent name appear in a supplied list. Showing never hides anything, so the hide pass
 * must run first for the list to act as a whitelist. The list is kept in _sichtbareElemente and
 * read by every show helper.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Lanneno.Api.Rest.Client;
using lanneno.Data.Entities.DSGVO;
using lanneno.Data.Repositories.DSGVO;
using lanneno.Data.Repositories.Kunden;
using lanneno.enums;
using Telerik.WinControls;
using Telerik.WinControls.UI;


namespace Verwaltung.Classes.DSGVO
{
    public class ControlsWorkflow
    {
        /// <summary>
        /// Filled by GetHierachyOfControl and never cleared, so walking the same form twice adds
        /// every element a second time.
        /// </summary>
        public List<FormularElementView> Hierachie { get; set; }

        private readonly int _idFormular;
        /// <summary>
        /// Set by SetControlsVisible before the recursive show pass; the private show helpers read
        /// it and expect it to be set.
        /// </summary>
        private List<FormularElement> _sichtbareElemente;

        public ControlsWorkflow(int idFormular)
        {
            _idFormular = idFormular;
            Hierachie = new List<FormularElementView>();
        }

        /// <summary>
        /// Depth-first: each named child is added before its own children, with the element of the
        /// enclosing control as Parent (null at the top level). Unlike the hide and show passes,
        /// this walk also descends into RadTextBox and RadButtonTextBox children.
        /// </summary>
        public void GetHierachyOfControl(Control control, FormularElementView parent = null)
        {
            foreach (Control childControl in control.Controls)
            {
                // A control with a blank name is skipped together with its whole subtree, because
                // the recursion below is never reached for it.
                if (childControl.Name.Trim() == "") continue;
                var element = new FormularElementView()
                {
                    ElementName = childControl.Name,
                    ElementText = childControl.Text.Trim(),
                    Parent = parent,
                    IDFormular = _idFormular
                };

                Hierachie.Add(element);

                // ToolStrip items are not members of Controls, so they are read separately, with
                // the strip's element as their parent.
                var childToolStrip = childControl as ToolStrip;
                if (childToolStrip != null)
                {
                    ReadToolsStripControls(childToolStrip, element);
                }

                if (childControl is RadButtonTextBox radButtonTexBox)
                {
                    ReadButtonTexBoxControls(radButtonTexBox.RightButtonItems, parent);
                    ReadButtonTexBoxControls(radButtonTexBox.LeftButtonItems, parent);
                }

                GetHierachyOfControl(childControl, element);
            }
        }

        private void ReadToolsStripControls(ToolStrip toolStripStrip, FormularElementView parent)
        {
            foreach (ToolStripItem toolStripItem in toolStripStrip.Items)
            {
                if (toolStripItem.Name.Trim() == "") continue;

                var element = new FormularElementView()
                {
                    ElementName = toolStripItem.Name,
                    ElementText = toolStripItem.Text,
                    Parent = parent,
                    IDFormular = _idFormular
                };

                Hierachie.Add(element);

                ReadTooleStripItems(toolStripItem, element);
            }
        }

        private void ReadTooleStripItems(ToolStripItem toolStripItem, FormularElementView parent)
        {
            // Only drop-down items carry child items; any other item ends the recursion here.
            if (!(toolStripItem is ToolStripDropDownItem dropDownItem)) return;

            foreach (ToolStripItem childItem in dropDownItem?.DropDownItems)
            {
                if (childItem.Name.Trim() == "") continue;

                var childElement = new FormularElementView()
                {
                    ElementName = childItem.Name,
                    ElementText = childItem.Text,
                    Parent = parent,
                    IDFormular = _idFormular
                };

                Hierachie.Add(childElement);

                ReadTooleStripItems(childItem, childElement);
            }
        }

        private void ReadButtonTexBoxControls(RadItemOwnerCollection items, FormularElementView parent)
        {
            // Blank-named button items are filtered out; these items have no children to descend
            // into.
            foreach (var radItem in items.Where(item => item.Name.Trim() != ""))
            {
                var element = new FormularElementView()
                {
                    ElementName = radItem.Name,
                    ElementText = radItem.Text,
                    Parent = parent,
                    IDFormular = _idFormular
                };

                Hierachie.Add(element);
            }
        }

        /// <summary>
        /// Compares exact runtime types, so a class derived from RadTextBox or RadButtonTextBox
        /// does not match. The hide and show passes do not descend into matching controls.
        /// </summary>
        private bool PruefenAufControlArt(Control childControl)
        {
            return childControl.GetType() == typeof(RadTextBox) ||
                   childControl.GetType() == typeof(RadButtonTextBox);
        }

        /// <summary>
        /// Hides every control, tool strip item, drop-down item and RadButtonTextBox button item,
        /// whatever its name. It recurses into all children except those of the two text box types.
        /// </summary>
        public void SetAllControlsInvisible(Control control)
        {
            foreach (Control childControl in control.Controls)
            {
                childControl.Visible = false;

                var childToolStrip = childControl as ToolStrip;

                if (childToolStrip != null)
                {
                    MakeToolStripControlsInvisible(childToolStrip);
                }

                if (childControl is RadButtonTextBox radButtonTexBox)
                {
                    MakeButtonTexBoxControlsInvisible(radButtonTexBox.RightButtonItems);
                    MakeButtonTexBoxControlsInvisible(radButtonTexBox.LeftButtonItems);
                }

                if (!PruefenAufControlArt(childControl))
                {
                    SetAllControlsInvisible(childControl);
                }
            }
        }

        private void MakeToolStripControlsInvisible(ToolStrip toolStripStrip)
        {
            foreach (ToolStripItem toolStripItem in toolStripStrip.Items)
            {
                toolStripItem.Visible = false;
                ReadToolsStripItems(toolStripItem);
            }
        }

        private void ReadToolsStripItems(ToolStripItem toolStripItem)
        {
            if (!(toolStripItem is ToolStripDropDownItem dropDownItem)) return;

            foreach (ToolStripItem childItem in dropDownItem?.DropDownItems)
            {
                childItem.Visible = false;
                ReadToolsStripItems(childItem);
            }
        }

        private void MakeButtonTexBoxControlsInvisible(RadItemOwnerCollection items)
        {
            foreach (var radItem in items)
            {
                ((RadItem)radItem).Visibility = Telerik.WinControls.ElementVisibility.Hidden;
            }
        }

        public void SetControlsVisible(List<FormularElement> sichtbareElemente, Control control)
        {
            // With an empty list nothing is shown, so after the hide pass the form stays fully
            // hidden, and _sichtbareElemente keeps its previous value.
            if (sichtbareElemente.Count == 0) return;
            _sichtbareElemente = sichtbareElemente;

            MakeChildControlVisible(control, null);
        }

        /// <summary>
        /// parent is the control whose children are being walked, or null at the top level, and is
        /// compared with each entry's ParentName.
        /// </summary>
        private void MakeChildControlVisible(Control control, Control parent = null)
        {
            foreach (Control childControl in control.Controls)
            {
                // A child is shown only when one entry matches both its name and its parent's
                // name. At the top level parent?.Name is null, so only entries whose ParentName is
                // null match. For example, a button btnSave inside panelTop needs an entry with
                // ElementName btnSave and ParentName panelTop.
                if (_sichtbareElemente.Where(formularElement =>
                        formularElement.ElementName == childControl.Name &&
                        parent?.Name == formularElement.ParentName).Any())
                {
                    childControl.Visible = true;
                }

                var childToolStrip = childControl as ToolStrip;

                if (childToolStrip != null)
                {
                    SetToolStripControlsVisible(childToolStrip);
                }

                if (childControl is RadButtonTextBox radButtonTexBox)
                {
                    SetButtonTexBoxControlsVisible(radButtonTexBox.RightButtonItems, parent);
                    SetButtonTexBoxControlsVisible(radButtonTexBox.LeftButtonItems, parent);
                }

                // Recursion continues even when this control was not shown, so listed
                // grandchildren still get Visible set.
                if (!PruefenAufControlArt(childControl))
                {
                    MakeChildControlVisible(childControl, childControl);
                }
            }
        }

        private void SetToolStripControlsVisible(ToolStrip toolStrip)
        {
            if (_sichtbareElemente.Count == 0) return;
            foreach (ToolStripItem toolStripItem in toolStrip.Items)
            {
                // Items are matched with the strip's own name as the parent; only the drop-down
                // children of a matched item are examined further.
                if (!_sichtbareElemente.Where(t => t.ElementName == toolStripItem.Name && toolStrip.Name == t.ParentName)
                        .Any()) continue;
                {
                    toolStripItem.Visible = true;
                    SetToolsStripItemsVisible(toolStripItem);
                }
            }
        }

        private void SetToolsStripItemsVisible(ToolStripItem toolStripItem)
        {
            if (!(toolStripItem is ToolStripDropDownItem dropDownItem)) return;

            foreach (ToolStripItem childItem in dropDownItem?.DropDownItems)
            {
                // The parent name for a drop-down child is the name of the item that owns the
                // drop-down.
                if (!_sichtbareElemente.Where(t => t.ElementName == childItem.Name && toolStripItem.Name == t.ParentName)
                    .Any()) continue;

                childItem.Visible = true;
                SetToolsStripItemsVisible(childItem);
            }
        }

        private void SetButtonTexBoxControlsVisible(RadItemOwnerCollection items, Control parent = null)
        {
            if (_sichtbareElemente.Count == 0) return;
            foreach (var item in items)
            {
                // Button items are matched with the name of the RadButtonTextBox's parent as the
                // parent name, not with the text box itself.
                if (_sichtbareElemente.Where(t =>
                        t.ElementName == item.Name && parent?.Name == t.ParentName).Any())
                {
                    ((RadItem)item).Visibility = Telerik.WinControls.ElementVisibility.Visible;
                }
            }
        }
    }
}
