// Stand-in for Telerik UI for WinForms (not served): group box, panel, split container and page view built on the
// Windows Forms GroupBox, Panel and TabControl.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    public enum RadGroupBoxStyle { Standard, Office }

    public enum HeaderAlignment { Near, Center, Far }

    public class RadGroupBox : GroupBox, RadControl, ISupportInitialize
    {
        private ToolTipTextNeededEventHandler toolTipTextNeeded;

        public RadGroupBox()
        {
            RootElement = new RootRadElement(this);
            ToolTipTextNeededSupport.Attach(this, null, () => toolTipTextNeeded);
        }

        public string ThemeName { get; set; }

        public RootRadElement RootElement { get; }

        public RadGroupBoxStyle GroupBoxStyle { get; set; }

        public HeaderAlignment HeaderAlignment { get; set; }

        public ContentAlignment HeaderTextAlignment { get; set; }

        public Padding HeaderMargin { get; set; }

        public string HeaderText
        {
            get => Text;
            set => Text = value;
        }

        public event ToolTipTextNeededEventHandler ToolTipTextNeeded
        {
            add => toolTipTextNeeded += value;
            remove => toolTipTextNeeded -= value;
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class RadPanel : Panel, ISupportInitialize
    {
        public RadPanel()
        {
            RootElement = new RootRadElement(this);
        }

        public string ThemeName { get; set; }

        public RootRadElement RootElement { get; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>Size share of a split panel: AutoSizeScale is added to the even share of the container.</summary>
    public class SplitPanelSizeInfo
    {
        public SizeF AutoSizeScale { get; set; }

        public Size SplitterCorrection { get; set; }
    }

    public class SplitPanel : Panel, ISupportInitialize
    {
        public SplitPanel()
        {
            RootElement = new RootRadElement(this);
        }

        public RootRadElement RootElement { get; }

        public SplitPanelSizeInfo SizeInfo { get; } = new SplitPanelSizeInfo();

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>
    /// Lays its SplitPanels side by side (Orientation.Vertical) or one above the other (Horizontal),
    /// each taking its share of the room, with SplitterWidth between them.
    /// </summary>
    public class RadSplitContainer : Panel, ISupportInitialize
    {
        private Orientation orientation = Orientation.Vertical;
        private int splitterWidth = 4;

        public RadSplitContainer()
        {
            RootElement = new RootRadElement(this);
        }

        public RootRadElement RootElement { get; }

        public Orientation Orientation
        {
            get => orientation;
            set
            {
                orientation = value;
                PerformLayout();
            }
        }

        public int SplitterWidth
        {
            get => splitterWidth;
            set
            {
                splitterWidth = value;
                PerformLayout();
            }
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            var panels = Controls.OfType<SplitPanel>().Where(p => p.Visible).ToList();
            if (panels.Count == 0) return;
            bool sideBySide = orientation == Orientation.Vertical;
            var area = DisplayRectangle;
            int total = (sideBySide ? area.Width : area.Height) - splitterWidth * (panels.Count - 1);
            int pos = sideBySide ? area.Left : area.Top;
            for (int i = 0; i < panels.Count; i++)
            {
                var scale = panels[i].SizeInfo.AutoSizeScale;
                int size = i == panels.Count - 1
                    ? (sideBySide ? area.Right : area.Bottom) - pos
                    : Math.Max(0, (int)(total * (1.0 / panels.Count + (sideBySide ? scale.Width : scale.Height))));
                panels[i].Dock = DockStyle.None;
                panels[i].Bounds = sideBySide
                    ? new Rectangle(pos, area.Top, size, area.Height)
                    : new Rectangle(area.Left, pos, area.Width, size);
                pos += size + splitterWidth;
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    [Flags]
    public enum StripViewButtons
    {
        None = 0,
        Auto = 1,
        All = -1,
    }

    public class RadPageViewStripElement : RadElement
    {
        public StripViewButtons StripButtons { get; set; }

        public bool ShowItemCloseButton { get; set; }
    }

    /// <summary>The tab of a page: Enabled enables the page, Visibility Collapsed takes the tab out of the strip.</summary>
    public class RadPageViewStripItem : RadItem
    {
        public RadPageViewStripItem(RadPageViewPage page)
        {
            Page = page;
            ValueChanged += p =>
            {
                if (p == EnabledProperty) page.Enabled = Enabled;
                if (p == VisibilityProperty) page.ApplyVisibility();
            };
        }

        internal RadPageViewPage Page { get; }
    }

    public class RadPageViewPage : TabPage
    {
        internal RadPageView Owner;

        public RadPageViewPage()
        {
            Item = new RadPageViewStripItem(this);
        }

        public RadPageViewStripItem Item { get; }

        public SizeF ItemSize { get; set; }

        public Image Image { get; set; }

        internal void ApplyVisibility()
        {
            var view = Owner ?? Parent as RadPageView;
            if (view == null) return;
            Owner = view;
            bool shown = view.TabPages.Contains(this);
            if (Item.Visibility == ElementVisibility.Visible && !shown)
            {
                int index = view.Pages.IndexOf(this);
                int at = view.TabPages.Cast<TabPage>().Count(p => view.Pages.IndexOf((RadPageViewPage)p) < index);
                view.TabPages.Insert(at, this);
            }
            else if (Item.Visibility != ElementVisibility.Visible && shown)
            {
                view.TabPages.Remove(this);
            }
        }
    }

    public class RadPageViewCancelEventArgs : CancelEventArgs
    {
        public RadPageViewCancelEventArgs(RadPageViewPage page)
        {
            Page = page;
        }

        public RadPageViewPage Page { get; }
    }

    /// <summary>All pages of a page view, including those whose tab is collapsed.</summary>
    public class RadPageViewPageCollection : IEnumerable<RadPageViewPage>
    {
        private readonly RadPageView owner;
        internal readonly List<RadPageViewPage> All = new List<RadPageViewPage>();

        public RadPageViewPageCollection(RadPageView owner)
        {
            this.owner = owner;
        }

        public int Count => All.Count;

        public RadPageViewPage this[int index] => All[index];

        public void Add(RadPageViewPage page) => owner.TabPages.Add(page);

        public void Remove(RadPageViewPage page)
        {
            All.Remove(page);
            owner.TabPages.Remove(page);
        }

        public int IndexOf(RadPageViewPage page) => All.IndexOf(page);

        public IEnumerator<RadPageViewPage> GetEnumerator() => All.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class RadPageView : TabControl, ISupportInitialize
    {
        private readonly RadPageViewStripElement stripElement = new RadPageViewStripElement();

        public RadPageView()
        {
            Pages = new RadPageViewPageCollection(this);
            RootElement = new RootRadElement(this);
            ElementTree = new ComponentElementTree(point =>
            {
                for (int i = 0; i < TabCount; i++)
                {
                    if (GetTabRect(i).Contains(point) && TabPages[i] is RadPageViewPage page) return page.Item;
                }

                return null;
            });
        }

        public RootRadElement RootElement { get; }

        public ComponentElementTree ElementTree { get; }

        public RadPageViewPageCollection Pages { get; }

        public RadPageViewPage DefaultPage { get; set; }

        public bool EnableAnalytics { get; set; }

        public RadPageViewPage SelectedPage
        {
            get => SelectedTab as RadPageViewPage;
            set => SelectedTab = value;
        }

        public event EventHandler SelectedPageChanged;

        public event EventHandler<RadPageViewCancelEventArgs> SelectedPageChanging;

        public RadElement GetChildAt(int index) => stripElement;

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is RadPageViewPage page && !Pages.All.Contains(page))
            {
                page.Owner = this;
                Pages.All.Add(page);
            }
        }

        protected override void OnSelecting(TabControlCancelEventArgs e)
        {
            var args = new RadPageViewCancelEventArgs(e.TabPage as RadPageViewPage);
            SelectedPageChanging?.Invoke(this, args);
            e.Cancel = args.Cancel;
            base.OnSelecting(e);
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            SelectedPageChanged?.Invoke(this, EventArgs.Empty);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
