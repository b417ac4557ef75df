// Stand-in for Telerik UI for WinForms (not served): RadTreeView and RadTreeNode on System.Windows.Forms.TreeView/TreeNode, with
// binding to objects (DisplayMember, ChildMember), text filter, check states of parents (TriStateMode), several selected nodes
// and NodeFormatting whose node image is shown.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.Enumerations;

namespace Telerik.WinControls.UI
{
    public class RadTreeNode : TreeNode
    {
        private object value;
        public RadTreeNode() { }
        public RadTreeNode(string text) : base(text) { }

        public new RadTreeNodeCollection Nodes => new RadTreeNodeCollection(base.Nodes);
        public new RadTreeNode Parent => base.Parent as RadTreeNode;
        public object DataBoundItem { get; internal set; }
        public object Value { get => value ?? Text; set => this.value = value; }
        public bool Expanded { get => IsExpanded; set { if (value) Expand(); else Collapse(); } }

        public bool Selected
        {
            get => (TreeView as RadTreeView)?.SelectedNodes.Contains(this) ?? IsSelected;
            set { if (TreeView is RadTreeView t) t.SetSelected(this, value); }
        }

        /// <summary>On when checked; Indeterminate when only some nodes below are checked.</summary>
        public ToggleState CheckState
        {
            get
            {
                if (Checked) return ToggleState.On;
                return Descendants().Any(n => n.Checked) ? ToggleState.Indeterminate : ToggleState.Off;
            }
            set => Checked = value == ToggleState.On;
        }

        internal IEnumerable<RadTreeNode> Descendants()
        {
            foreach (RadTreeNode n in base.Nodes) { yield return n; foreach (var d in n.Descendants()) yield return d; }
        }
    }

    public class RadTreeNodeCollection : IEnumerable<RadTreeNode>
    {
        private readonly TreeNodeCollection inner;
        internal RadTreeNodeCollection(TreeNodeCollection inner) { this.inner = inner; }

        public int Count => inner.Count;
        public RadTreeNode this[int index] => (RadTreeNode)inner[index];
        public RadTreeNode this[string name] => inner.Cast<RadTreeNode>().FirstOrDefault(n => n.Name == name);
        public void Add(RadTreeNode node) => inner.Add(node);
        public RadTreeNode Add(string text) { var n = new RadTreeNode(text); inner.Add(n); return n; }
        public void Remove(RadTreeNode node) => inner.Remove(node);
        public void Clear() => inner.Clear();
        public IEnumerator<RadTreeNode> GetEnumerator() => inner.Cast<RadTreeNode>().GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class RadTreeViewElement
    {
        public enum UpdateActions { Reset, Resume, StateChanged }
        private readonly RadTreeView owner;
        internal RadTreeViewElement(RadTreeView owner) { this.owner = owner; }
        public void Update(UpdateActions action) { if (action == UpdateActions.Reset) owner.Rebuild(); }
    }

    public class TreeNodeElement
    {
        public LightVisualElement ImageElement { get; } = new LightVisualElement();
    }

    public class TreeNodeFormattingEventArgs : EventArgs
    {
        public TreeNodeFormattingEventArgs(RadTreeNode node, TreeNodeElement nodeElement) { Node = node; NodeElement = nodeElement; }
        public RadTreeNode Node { get; }
        public TreeNodeElement NodeElement { get; }
    }

    public delegate void TreeNodeFormattingEventHandler(object sender, TreeNodeFormattingEventArgs e);

    public class TreeNodeCheckedEventArgs : EventArgs
    {
        public TreeNodeCheckedEventArgs(RadTreeNode node) { Node = node; }
        public RadTreeNode Node { get; }
    }

    public delegate void TreeNodeCheckedEventHandler(object sender, TreeNodeCheckedEventArgs e);

    public class RadTreeView : TreeView, RadControl, ISupportInitialize
    {
        private readonly List<RadTreeNode> selected = new List<RadTreeNode>();
        private readonly Dictionary<Image, string> imageKeys = new Dictionary<Image, string>();
        private object dataSource;
        private string displayMember, childMember, filter;
        private bool checking;
        private ToolTipTextNeededEventHandler toolTipTextNeeded;

        public RadTreeView()
        {
            TreeViewElement = new RadTreeViewElement(this);
            HideSelection = false;
            ToolTipTextNeededSupport.Attach(this, null, () => toolTipTextNeeded);
        }

        public event ToolTipTextNeededEventHandler ToolTipTextNeeded { add => toolTipTextNeeded += value; remove => toolTipTextNeeded -= value; }
        public event TreeNodeCheckedEventHandler NodeCheckedChanged;
        public event TreeNodeFormattingEventHandler NodeFormatting;

        public string ThemeName { get; set; }
        public bool MultiSelect { get; set; }
        public bool TriStateMode { get; set; }
        public int SpacingBetweenNodes { get; set; }
        public RadTreeViewElement TreeViewElement { get; }
        public new RadTreeNodeCollection Nodes => new RadTreeNodeCollection(base.Nodes);
        public IList<RadTreeNode> SelectedNodes => selected;

        public RadContextMenu RadContextMenu { get; set; }

        public object DataSource { get => dataSource; set { dataSource = value; Rebuild(); } }
        public string DisplayMember { get => displayMember; set { displayMember = value; Rebuild(); } }
        public string ChildMember { get => childMember; set { childMember = value; Rebuild(); } }

        /// <summary>Shows only the nodes whose text contains the filter, with their parents.</summary>
        public object Filter { get => filter; set { filter = value?.ToString(); Rebuild(); } }

        public void BeginInit() { }
        public void EndInit() { }

        private IEnumerable<RadTreeNode> AllNodes() => base.Nodes.Cast<RadTreeNode>().SelectMany(n => new[] { n }.Concat(n.Descendants()));

        public RadTreeNode[] FindNodes(string name) => AllNodes().Where(n => n.Name == name || (string.IsNullOrEmpty(n.Name) && n.Text == name)).ToArray();
        public RadTreeNode[] FindNodes(Predicate<RadTreeNode> match) => AllNodes().Where(n => match(n)).ToArray();
        public void BringIntoView(RadTreeNode node) => node?.EnsureVisible();
        public void SelectAll() { foreach (var n in AllNodes()) SetSelected(n, true); }
        public void ClearSelection() { foreach (var n in selected.ToList()) SetSelected(n, false); }

        internal void SetSelected(RadTreeNode node, bool value)
        {
            if (value && !selected.Contains(node)) { if (!MultiSelect) ClearSelection(); selected.Add(node); SelectedNode = node; }
            else if (!value) selected.Remove(node);
            node.BackColor = value && MultiSelect ? SystemColors.Highlight : Color.Empty;
            node.ForeColor = value && MultiSelect ? SystemColors.HighlightText : Color.Empty;
        }

        protected override void OnAfterSelect(TreeViewEventArgs e)
        {
            if (e.Node is RadTreeNode n)
            {
                if (!MultiSelect || (ModifierKeys & Keys.Control) == 0) ClearSelection();
                if (!selected.Contains(n)) SetSelected(n, true);
            }
            base.OnAfterSelect(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (e.Button == MouseButtons.Right && RadContextMenu != null && ContextMenuStrip == null) RadContextMenu.DropDown.Show(this, e.Location);
        }

        protected override void OnAfterCheck(TreeViewEventArgs e)
        {
            base.OnAfterCheck(e);
            if (!(e.Node is RadTreeNode n)) return;
            if (TriStateMode && !checking)
            {
                checking = true;
                foreach (var d in n.Descendants()) d.Checked = n.Checked;
                checking = false;
            }
            if (!checking)
            {
                Format(n);
                NodeCheckedChanged?.Invoke(this, new TreeNodeCheckedEventArgs(n));
            }
        }

        /// <summary>Makes the nodes of the data source again (or formats the nodes there are).</summary>
        internal void Rebuild()
        {
            if (dataSource != null)
            {
                BeginUpdate();
                selected.Clear();
                base.Nodes.Clear();
                if (dataSource is IEnumerable items) foreach (var item in items) AddBound(base.Nodes, item, 0);
                EndUpdate();
            }
            if (!string.IsNullOrEmpty(filter)) ApplyFilter(base.Nodes);
            foreach (var n in AllNodes()) Format(n);
        }

        private static string Member(string members, int level)
        {
            if (string.IsNullOrEmpty(members)) return null;
            var parts = members.Split('\\');
            return parts[Math.Min(level, parts.Length - 1)];
        }

        private static object Read(object item, string member)
        {
            if (item == null || string.IsNullOrEmpty(member)) return null;
            var p = TypeDescriptor.GetProperties(item).Find(member, true);
            return p?.GetValue(item);
        }

        private void AddBound(TreeNodeCollection nodes, object item, int level)
        {
            var text = Read(item, Member(displayMember, level));
            var node = new RadTreeNode(Convert.ToString(text ?? item)) { DataBoundItem = item };
            nodes.Add(node);
            if (level < 32 && Read(item, Member(childMember, level)) is IEnumerable children && !(children is string))
                foreach (var child in children) AddBound(node.Nodes_(), child, level + 1);
        }

        private bool ApplyFilter(TreeNodeCollection nodes)
        {
            bool any = false;
            foreach (var n in nodes.Cast<RadTreeNode>().ToList())
            {
                bool childMatch = ApplyFilter(n.Nodes_());
                if (childMatch || n.Text.IndexOf(filter, StringComparison.CurrentCultureIgnoreCase) >= 0) any = true;
                else nodes.Remove(n);
            }
            return any;
        }

        private void Format(RadTreeNode node)
        {
            if (NodeFormatting == null) return;
            var element = new TreeNodeElement();
            NodeFormatting(this, new TreeNodeFormattingEventArgs(node, element));
            var image = element.ImageElement.Image;
            if (image == null) { node.ImageKey = node.SelectedImageKey = "none"; return; }
            if (ImageList == null) { ImageList = new ImageList { ColorDepth = ColorDepth.Depth32Bit, ImageSize = new Size(16, 16) }; ImageList.Images.Add("none", new Bitmap(16, 16)); }
            if (!imageKeys.TryGetValue(image, out var key)) { key = "i" + imageKeys.Count; imageKeys[image] = key; ImageList.Images.Add(key, image); }
            node.ImageKey = node.SelectedImageKey = key;
        }
    }

    internal static class TreeNodeExtensions
    {
        /// <summary>The WinForms child nodes of a node.</summary>
        internal static TreeNodeCollection Nodes_(this TreeNode node) => node.Nodes;
    }
}
