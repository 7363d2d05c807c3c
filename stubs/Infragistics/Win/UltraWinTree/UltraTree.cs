// Stand-in for the Infragistics Windows Forms controls (Infragistics.Win.UltraWinTree), written from the project's
// own calls. The tree is a TreeView whose nodes are UltraTreeNodes (TreeNodes with a Key), with several
// selected nodes, an active node, and the selection, expand and label-edit events.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTree
{
    public enum SelectType { Default, None, Single, Extended, SingleAutoDrag, ExtendedAutoDrag }
    public enum ShowExpansionIndicator { Default, Always, Never, CheckOnExpand, CheckOnDisplay }
    public enum NodeStyle { Default, Standard, CheckBox, CheckBoxTriState, OptionButton }
    public enum ViewStyle { Default, Standard, OutlookExpress, FreeForm, Grid }

    public delegate void AfterNodeSelectEventHandler(object sender, SelectEventArgs e);
    public delegate void BeforeNodeSelectEventHandler(object sender, BeforeSelectEventArgs e);
    public delegate void BeforeNodeChangedEventHandler(object sender, CancelableNodeEventArgs e);
    public delegate void AfterNodeChangedEventHandler(object sender, NodeEventArgs e);
    public delegate void ValidateLabelEditEventHandler(object sender, ValidateLabelEditEventArgs e);

    public class NodeEventArgs : EventArgs
    {
        public NodeEventArgs(UltraTreeNode node) { TreeNode = node; }
        public UltraTreeNode TreeNode { get; }
    }

    public class CancelableNodeEventArgs : CancelEventArgs
    {
        public CancelableNodeEventArgs(UltraTreeNode node) { TreeNode = node; }
        public UltraTreeNode TreeNode { get; }
    }

    public class SelectEventArgs : EventArgs
    {
        public SelectEventArgs(SelectedNodesCollection newSelections) { NewSelections = newSelections; }
        public SelectedNodesCollection NewSelections { get; }
    }

    public class BeforeSelectEventArgs : CancelEventArgs
    {
        public BeforeSelectEventArgs(SelectedNodesCollection newSelections) { NewSelections = newSelections; }
        public SelectedNodesCollection NewSelections { get; }
    }

    public class ValidateLabelEditEventArgs : CancelEventArgs
    {
        public ValidateLabelEditEventArgs(UltraTreeNode node, string labelEditText) { Node = node; LabelEditText = labelEditText; }
        public UltraTreeNode Node { get; }
        public string LabelEditText { get; set; }
        public bool StayInEditMode { get; set; }
    }

    /// <summary>The settings of the tree's nodes.</summary>
    public class Override
    {
        public DefaultableBoolean HotTracking { get; set; }
        public DefaultableBoolean LabelEdit { get; set; }
        public Appearance NodeAppearance { get; set; } = new Appearance();
        public Appearance ActiveNodeAppearance { get; set; } = new Appearance();
        public Appearance SelectedNodeAppearance { get; set; } = new Appearance();
        public Appearance HotTrackingNodeAppearance { get; set; } = new Appearance();
        public Appearance ExpandedNodeAppearance { get; set; } = new Appearance();
        public SelectType SelectionType { get; set; }
        public ShowExpansionIndicator ShowExpansionIndicator { get; set; }
        public NodeStyle NodeStyle { get; set; }
        public int ItemHeight { get; set; }
        public int NodeSpacingAfter { get; set; }
        public int NodeSpacingBefore { get; set; }
        public DefaultableBoolean Sort { get; set; }
        public DefaultableBoolean TipStyleNode { get; set; }
    }

    /// <summary>A node: a TreeNode with a Key (its Name), nested Nodes and a selected state.</summary>
    public class UltraTreeNode : TreeNode
    {
        private TreeNodesCollection nodes;
        private Override nodeOverride;

        public UltraTreeNode() { }
        public UltraTreeNode(string key) { Name = key ?? ""; }
        public UltraTreeNode(string key, string text) : base(text) { Name = key ?? ""; }

        public string Key { get => Name; set => Name = value ?? ""; }

        public new TreeNodesCollection Nodes => nodes ?? (nodes = new TreeNodesCollection(base.Nodes, this));

        public new UltraTreeNode Parent => base.Parent as UltraTreeNode;

        public UltraTree Control => TreeView as UltraTree;

        /// <summary>Whether the node's children are shown.</summary>
        public bool Expanded
        {
            get => IsExpanded;
            set { if (value) Expand(); else Collapse(); }
        }

        /// <summary>Whether the node is among the tree's selected nodes.</summary>
        public bool Selected
        {
            get => Control != null ? Control.SelectedNodes.Contains(this) : selectedDetached;
            set
            {
                if (Control == null) { selectedDetached = value; return; }
                Control.SetSelected(this, value);
            }
        }
        private bool selectedDetached;

        public bool Enabled
        {
            get => enabled;
            set { enabled = value; ForeColor = value ? Color.Empty : SystemColors.GrayText; }
        }
        private bool enabled = true;

        public bool Visible { get; set; } = true;
        public bool HasNodes => base.Nodes.Count > 0;
        public bool IsRootLevelNode => base.Parent == null;
        public bool IsActive => Control != null && Control.ActiveNode == this;
        public int Height => Bounds.Height;
        public Rectangle UIElementRect => Bounds;
        public object DataKey { get; set; }

        public Override Override
        {
            get => nodeOverride ?? (nodeOverride = new Override());
            set => nodeOverride = value;
        }

        public void BringIntoView() { EnsureVisible(); }

        public new void Remove() { base.Remove(); }

        public void ExpandAll(ExpandAllType type) { ExpandAll(); }

        public UltraTreeNode GetSibling(NodePosition position)
        {
            TreeNode n = position == NodePosition.Next ? NextNode : position == NodePosition.Previous ? PrevNode
                : position == NodePosition.First ? (base.Parent != null ? base.Parent.FirstNode : TreeView?.Nodes.Count > 0 ? TreeView.Nodes[0] : null)
                : (base.Parent != null ? base.Parent.LastNode : TreeView?.Nodes.Count > 0 ? TreeView.Nodes[TreeView.Nodes.Count - 1] : null);
            return n as UltraTreeNode;
        }

        public override string ToString() => Text;
    }

    public enum NodePosition { First, Last, Next, Previous }
    public enum ExpandAllType { Always, OnlyNodesWithChildren }

    /// <summary>The child nodes of a tree or node.</summary>
    public class TreeNodesCollection : IEnumerable<UltraTreeNode>, IEnumerable
    {
        private readonly TreeNodeCollection nodes;
        internal TreeNodesCollection(TreeNodeCollection nodes, UltraTreeNode parent) { this.nodes = nodes; ParentNode = parent; }

        public UltraTreeNode ParentNode { get; }
        public int Count => nodes.Count;
        public UltraTreeNode this[int index] => (UltraTreeNode)nodes[index];

        public UltraTreeNode this[string key]
        {
            get
            {
                int i = nodes.IndexOfKey(key);
                if (i < 0) throw new ArgumentException("Key not found: " + key, nameof(key));
                return (UltraTreeNode)nodes[i];
            }
        }

        public UltraTreeNode Add() => Add(null, "");
        public UltraTreeNode Add(string key) => Add(key, key);

        public UltraTreeNode Add(string key, string text)
        {
            var n = new UltraTreeNode(key, text);
            nodes.Add(n);
            return n;
        }

        public UltraTreeNode Add(UltraTreeNode node) { nodes.Add(node); return node; }

        public void AddRange(UltraTreeNode[] range) { nodes.AddRange(range); }

        public UltraTreeNode Insert(int index, string key, string text)
        {
            var n = new UltraTreeNode(key, text);
            nodes.Insert(index, n);
            return n;
        }

        public void Insert(int index, UltraTreeNode node) { nodes.Insert(index, node); }

        public void Remove(UltraTreeNode node) { nodes.Remove(node); }
        public void RemoveAt(int index) { nodes.RemoveAt(index); }
        public void Clear() { nodes.Clear(); }
        public bool Exists(string key) => nodes.IndexOfKey(key) >= 0;
        public int IndexOf(UltraTreeNode node) => nodes.IndexOf(node);
        public int IndexOf(string key) => nodes.IndexOfKey(key);
        public bool Contains(UltraTreeNode node) => nodes.Contains(node);

        public IEnumerator<UltraTreeNode> GetEnumerator()
        {
            foreach (TreeNode n in nodes) if (n is UltraTreeNode u) yield return u;
        }

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>The selected nodes, in the order they were selected.</summary>
    public class SelectedNodesCollection : IEnumerable<UltraTreeNode>, IEnumerable
    {
        private readonly List<UltraTreeNode> list = new List<UltraTreeNode>();
        internal SelectedNodesCollection() { }
        internal SelectedNodesCollection(IEnumerable<UltraTreeNode> nodes) { list.AddRange(nodes); }

        public int Count => list.Count;
        public UltraTreeNode this[int index] => list[index];
        public bool Contains(UltraTreeNode node) => list.Contains(node);
        public int IndexOf(UltraTreeNode node) => list.IndexOf(node);
        internal void AddInternal(UltraTreeNode n) { if (!list.Contains(n)) list.Add(n); }
        internal bool RemoveInternal(UltraTreeNode n) => list.Remove(n);
        internal void ClearInternal() { list.Clear(); }

        /// <summary>Unselects all nodes.</summary>
        public void Clear()
        {
            foreach (UltraTreeNode n in list.ToArray()) n.Control?.PaintSelected(n, false);
            list.Clear();
        }

        public void Add(UltraTreeNode node) { node.Selected = true; }
        public void Remove(UltraTreeNode node) { node.Selected = false; }
        public UltraTreeNode[] All => list.ToArray();

        public IEnumerator<UltraTreeNode> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>The tree control, on the Windows Forms TreeView.</summary>
    public class UltraTree : TreeView, ISupportInitialize
    {
        private TreeNodesCollection nodes;
        private readonly SelectedNodesCollection selectedNodes = new SelectedNodesCollection();
        private Override treeOverride = new Override();
        private int updateDepth;
        private bool syncing;

        public UltraTree()
        {
            HideSelection = false;
        }

        public UltraTree(IContainer container) : this() { container?.Add(this); }

        public new TreeNodesCollection Nodes => nodes ?? (nodes = new TreeNodesCollection(base.Nodes, null));
        public SelectedNodesCollection SelectedNodes => selectedNodes;

        public Override Override
        {
            get => treeOverride;
            set
            {
                treeOverride = value ?? new Override();
                LabelEdit = treeOverride.LabelEdit == DefaultableBoolean.True;
                HotTracking = treeOverride.HotTracking == DefaultableBoolean.True;
            }
        }

        public new UIElementBorderStyle BorderStyle
        {
            get => borderStyle;
            set
            {
                borderStyle = value;
                base.BorderStyle = value == UIElementBorderStyle.None ? System.Windows.Forms.BorderStyle.None
                    : value == UIElementBorderStyle.Inset ? System.Windows.Forms.BorderStyle.Fixed3D : System.Windows.Forms.BorderStyle.FixedSingle;
            }
        }
        private UIElementBorderStyle borderStyle;

        public Size ExpansionIndicatorSize { get; set; } = new Size(9, 9);
        public Color NodeConnectorColor { get => LineColor; set => LineColor = value; }
        public Color ImageTransparentColor { get; set; }
        public Appearance Appearance { get; set; } = new Appearance();
        public bool UseAppStyling { get; set; } = true;
        public DefaultableBoolean UseOsThemes { get; set; }
        public ViewStyle ViewStyle { get; set; }
        public ShowExpansionIndicator ShowExpansionIndicator { get; set; }
        public bool IsUpdating => updateDepth > 0;
        public IUIElementCreationFilter CreationFilter { get; set; }
        public IUIElementDrawFilter DrawFilter { get; set; }

        /// <summary>The node that has the focus (the TreeView's selected node).</summary>
        public UltraTreeNode ActiveNode
        {
            get => SelectedNode as UltraTreeNode;
            set => SelectedNode = value;
        }

        public UltraTreeNode TopNode2 => TopNode as UltraTreeNode;

        public new event AfterNodeSelectEventHandler AfterSelect;
        public event BeforeNodeSelectEventHandler BeforeSelect2;
        public event BeforeNodeSelectEventHandler BeforeSelectNodes;
        public new event BeforeNodeChangedEventHandler BeforeExpand;
        public new event AfterNodeChangedEventHandler AfterExpand;
        public new event BeforeNodeChangedEventHandler BeforeCollapse;
        public new event AfterNodeChangedEventHandler AfterCollapse;
        public new event BeforeNodeChangedEventHandler BeforeLabelEdit;
        public new event AfterNodeChangedEventHandler AfterLabelEdit;
        public event ValidateLabelEditEventHandler ValidateLabelEdit;
        public event AfterNodeChangedEventHandler AfterActivate;
        public event UIElementEventHandler MouseEnterElement;
        public event UIElementEventHandler MouseLeaveElement;

        public void BeginUpdate2() { }

        public new void BeginUpdate() { updateDepth++; base.BeginUpdate(); }

        public new void EndUpdate()
        {
            if (updateDepth > 0) updateDepth--;
            base.EndUpdate();
        }

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>The node at the point (client coordinates), or null.</summary>
        public UltraTreeNode GetNodeFromPoint(int x, int y) => GetNodeAt(x, y) as UltraTreeNode;
        public UltraTreeNode GetNodeFromPoint(Point p) => GetNodeFromPoint(p.X, p.Y);

        /// <summary>The node with the key anywhere in the tree, or null.</summary>
        public UltraTreeNode GetNodeByKey(string key)
        {
            TreeNode[] found = base.Nodes.Find(key ?? "", true);
            foreach (TreeNode n in found) if (n is UltraTreeNode u) return u;
            return null;
        }

        public void ExpandAll(ExpandAllType type) { ExpandAll(); }

        internal void SetSelected(UltraTreeNode node, bool value)
        {
            if (value)
            {
                bool extended = treeOverride.SelectionType == SelectType.Extended || treeOverride.SelectionType == SelectType.ExtendedAutoDrag;
                if (!extended)
                {
                    foreach (UltraTreeNode n in selectedNodes.All) if (n != node) PaintSelected(n, false);
                    selectedNodes.ClearInternal();
                }
                selectedNodes.AddInternal(node);
                PaintSelected(node, true);
                if (!syncing && !extended)
                {
                    syncing = true;
                    try { SelectedNode = node; } finally { syncing = false; }
                }
            }
            else
            {
                selectedNodes.RemoveInternal(node);
                PaintSelected(node, false);
            }
        }

        /// <summary>Marks the other selected nodes (the TreeView marks its own selected node).</summary>
        internal void PaintSelected(UltraTreeNode node, bool selected)
        {
            if (selected && node != SelectedNode)
            {
                node.BackColor = SystemColors.Highlight;
                node.ForeColor = SystemColors.HighlightText;
            }
            else
            {
                node.BackColor = Color.Empty;
                node.ForeColor = node.Enabled ? Color.Empty : SystemColors.GrayText;
            }
        }

        protected override void OnBeforeSelect(TreeViewCancelEventArgs e)
        {
            base.OnBeforeSelect(e);
            if (e.Cancel || syncing || !(e.Node is UltraTreeNode n)) return;
            if (!n.Enabled) { e.Cancel = true; return; }
            var args = new BeforeSelectEventArgs(new SelectedNodesCollection(new[] { n }));
            BeforeSelectNodes?.Invoke(this, args);
            e.Cancel = args.Cancel;
        }

        protected override void OnAfterSelect(TreeViewEventArgs e)
        {
            base.OnAfterSelect(e);
            if (e.Node is UltraTreeNode n)
            {
                bool wasSyncing = syncing;
                syncing = true;
                try
                {
                    bool extended = treeOverride.SelectionType == SelectType.Extended || treeOverride.SelectionType == SelectType.ExtendedAutoDrag;
                    if (!(extended && (ModifierKeys & Keys.Control) == Keys.Control))
                    {
                        foreach (UltraTreeNode o in selectedNodes.All) if (o != n) PaintSelected(o, false);
                        selectedNodes.ClearInternal();
                    }
                    selectedNodes.AddInternal(n);
                    PaintSelected(n, true);
                }
                finally { syncing = wasSyncing; }
                AfterActivate?.Invoke(this, new NodeEventArgs(n));
                AfterSelect?.Invoke(this, new SelectEventArgs(new SelectedNodesCollection(selectedNodes.All)));
            }
        }

        protected override void OnBeforeExpand(TreeViewCancelEventArgs e)
        {
            base.OnBeforeExpand(e);
            if (e.Node is UltraTreeNode n && BeforeExpand != null)
            {
                var args = new CancelableNodeEventArgs(n);
                BeforeExpand(this, args);
                e.Cancel |= args.Cancel;
            }
        }

        protected override void OnAfterExpand(TreeViewEventArgs e)
        {
            base.OnAfterExpand(e);
            if (e.Node is UltraTreeNode n) AfterExpand?.Invoke(this, new NodeEventArgs(n));
        }

        protected override void OnBeforeCollapse(TreeViewCancelEventArgs e)
        {
            base.OnBeforeCollapse(e);
            if (e.Node is UltraTreeNode n && BeforeCollapse != null)
            {
                var args = new CancelableNodeEventArgs(n);
                BeforeCollapse(this, args);
                e.Cancel |= args.Cancel;
            }
        }

        protected override void OnAfterCollapse(TreeViewEventArgs e)
        {
            base.OnAfterCollapse(e);
            if (e.Node is UltraTreeNode n) AfterCollapse?.Invoke(this, new NodeEventArgs(n));
        }

        protected override void OnBeforeLabelEdit(NodeLabelEditEventArgs e)
        {
            base.OnBeforeLabelEdit(e);
            if (e.Node is UltraTreeNode n && BeforeLabelEdit != null)
            {
                var args = new CancelableNodeEventArgs(n);
                BeforeLabelEdit(this, args);
                e.CancelEdit |= args.Cancel;
            }
        }

        protected override void OnAfterLabelEdit(NodeLabelEditEventArgs e)
        {
            base.OnAfterLabelEdit(e);
            if (!(e.Node is UltraTreeNode n) || e.CancelEdit) return;
            if (e.Label != null && ValidateLabelEdit != null)
            {
                var v = new ValidateLabelEditEventArgs(n, e.Label);
                ValidateLabelEdit(this, v);
                if (v.Cancel)
                {
                    e.CancelEdit = true;
                    return;
                }
                if (v.StayInEditMode)
                {
                    e.CancelEdit = true;
                    BeginInvokeEdit(n);
                    return;
                }
                if (v.LabelEditText != e.Label)
                {
                    e.CancelEdit = true;
                    n.Text = v.LabelEditText;
                }
            }
            if (e.Label != null && !e.CancelEdit) n.Text = e.Label;
            AfterLabelEdit?.Invoke(this, new NodeEventArgs(n));
        }

        private void BeginInvokeEdit(UltraTreeNode n)
        {
            if (IsHandleCreated) BeginInvoke((Action)(() => n.BeginEdit()));
        }

        protected override void OnNodeMouseHover(TreeNodeMouseHoverEventArgs e)
        {
            base.OnNodeMouseHover(e);
            if (MouseEnterElement == null || !(e.Node is UltraTreeNode n)) return;
            var elem = new UIElement(null, n.Bounds) { Control = this };
            elem.AddContext(n);
            MouseEnterElement(this, new UIElementEventArgs(elem));
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            MouseLeaveElement?.Invoke(this, new UIElementEventArgs(new UIElement(null, ClientRectangle) { Control = this }));
        }
    }
}
