// Stand-in for Telerik UI for WinForms (not served): menu items and context menus, shown through a Windows Forms
// ContextMenuStrip built from the items each time the menu opens.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    public class RadMenuItem : LightVisualElement
    {
        public RadMenuItem()
        {
            Items = new RadItemOwnerCollection(null);
        }

        public RadMenuItem(string text) : this()
        {
            Text = text;
        }

        public RadItemOwnerCollection Items { get; }

        public object Tag { get; set; }

        public string KeyTip { get; set; }
    }

    public class RadMenuSeparatorItem : RadItem
    {
        public ContentAlignment TextAlignment { get; set; }

        public string AccessibleDescription { get; set; }
    }

    /// <summary>The shown menu: its entries are made from the RadItems of the owning RadContextMenu when it opens.</summary>
    public class RadDropDownMenu : ContextMenuStrip
    {
        private readonly RadContextMenu owner;

        public RadDropDownMenu(RadContextMenu owner)
        {
            this.owner = owner;
        }

        protected override void OnOpening(CancelEventArgs e)
        {
            base.Items.Clear();
            Fill(base.Items, owner.Items);
            base.OnOpening(e);
        }

        protected override void OnOpened(EventArgs e)
        {
            base.OnOpened(e);
            owner.RaiseDropDownOpened();
        }

        private static void Fill(ToolStripItemCollection target, IEnumerable<RadItem> items)
        {
            foreach (RadItem item in items)
            {
                if (item is RadMenuSeparatorItem)
                {
                    target.Add(new ToolStripSeparator { Visible = item.Visibility == ElementVisibility.Visible });
                    continue;
                }

                var menuItem = new ToolStripMenuItem(item.Text)
                {
                    Enabled = item.Enabled,
                    Name = item.Name,
                    Visible = item.Visibility == ElementVisibility.Visible,
                };
                if (item is LightVisualElement element && element.Image != null) menuItem.Image = element.Image;
                if (!item.ForeColor.IsEmpty) menuItem.ForeColor = item.ForeColor;
                if (item is RadMenuItem radMenuItem) Fill(menuItem.DropDownItems, radMenuItem.Items);
                if (menuItem.DropDownItems.Count == 0) menuItem.Click += (s, e) => item.PerformClick();
                target.Add(menuItem);
            }
        }
    }

    public class RadContextMenu : Component
    {
        public RadContextMenu()
        {
            Items = new RadItemOwnerCollection(null);
            DropDown = new RadDropDownMenu(this);
        }

        public RadContextMenu(IContainer container) : this()
        {
            container?.Add(this);
        }

        public RadItemOwnerCollection Items { get; }

        public RadDropDownMenu DropDown { get; }

        public event EventHandler DropDownOpened;

        internal void RaiseDropDownOpened() => DropDownOpened?.Invoke(this, EventArgs.Empty);

        /// <summary>Opens the menu at a screen position.</summary>
        public void Show(int x, int y) => DropDown.Show(new Point(x, y));

        protected override void Dispose(bool disposing)
        {
            if (disposing) DropDown.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>Gives controls a RadContextMenu as their context menu.</summary>
    public class RadContextMenuManager : Component
    {
        public void SetRadContextMenu(Control control, RadContextMenu contextMenu)
        {
            control.ContextMenuStrip = contextMenu?.DropDown;
        }
    }

    /// <summary>Tooltip shown at a screen position over the active form.</summary>
    public class RadToolTip : ToolTip
    {
        public void Show(string text, Point screenPosition, int duration)
        {
            var form = Form.ActiveForm;
            if (form == null) return;
            Show(text, form, form.PointToClient(screenPosition), duration);
        }
    }
}
