// Stand-in for the Infragistics Windows Forms controls (Infragistics.Win.UltraWinTree), written from the project's
// own calls. The tree is a TreeView whose nodes are UltraTreeNodes (TreeNodes with a Key; hidden nodes stay in
// Nodes), with the selected (active) node, and the selection, expand and label-edit events.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTree
{
    /// <summary>
    /// Imitates the tree control on the Windows Forms TreeView. Each TreeNodesCollection keeps
    /// every child in its own list and mirrors only the visible ones into the TreeView's node
    /// collection, placing each one after the visible nodes that come before it. The node's Visible
    /// setter calls back into its owning collection. UltraTree overrides the TreeView's handlers to
    /// raise its own events; it refuses selection of disabled nodes and lets ValidateLabelEdit
    /// cancel or replace the edited text. Selection is the single TreeView selected node.
    /// </summary>
    public delegate void AfterNodeSelectEventHandler(object sender, SelectEventArgs e);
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

    public class ValidateLabelEditEventArgs : CancelEventArgs
    {
        public ValidateLabelEditEventArgs(UltraTreeNode node, string labelEditText) { LabelEditText = labelEditText; }
        public string LabelEditText { get; set; }
    }

    /// <summary>The settings of the tree's nodes.</summary>
    public class Override
    {
        public DefaultableBoolean HotTracking { get; set; }
        public DefaultableBoolean LabelEdit { get; set; }
        /// <summary>
        /// These appearances are only stored and never applied to drawing in this stub, unlike the
        /// library, where they style normal, selected and hot-tracked nodes.
        /// </summary>
        public Appearance NodeAppearance { get; set; } = new Appearance();
        public Appearance SelectedNodeAppearance { get; set; } = new Appearance();
        public Appearance HotTrackingNodeAppearance { get; set; } = new Appearance();
    }

    /// <summary>A node: a TreeNode with a Key (its Name), nested Nodes and a selected state.</summary>
    public class UltraTreeNode : TreeNode
    {
        private TreeNodesCollection nodes;
        private Override nodeOverride;

        public UltraTreeNode(string key) { Name = key ?? ""; }
        public UltraTreeNode(string key, string text) : base(text) { Name = key ?? ""; }

        public string Key { get => Name; set => Name = value ?? ""; }

        public new TreeNodesCollection Nodes => nodes ?? (nodes = new TreeNodesCollection(base.Nodes, this));

        public new UltraTreeNode Parent => OwnerCollection != null ? OwnerCollection.ParentNode : base.Parent as UltraTreeNode;

        /// <summary>Whether the node's children are shown.</summary>
        public bool Expanded
        {
            get => IsExpanded;
            set { if (value) Expand(); else Collapse(); }
        }

        /// <summary>Whether the node is among the tree's selected nodes.</summary>
        public bool Selected
        {
            get => TreeView != null && TreeView.SelectedNode == this;
            set
            {
                if (TreeView == null) return;
                if (value) TreeView.SelectedNode = this;
                else if (TreeView.SelectedNode == this) TreeView.SelectedNode = null;
            }
        }

        public bool Enabled
        {
            get => enabled;
            set { enabled = value; ForeColor = value ? Color.Empty : SystemColors.GrayText; }
        }
        private bool enabled = true;

        internal TreeNodesCollection OwnerCollection { get; set; }

        /// <summary>Whether the node is shown; a hidden node stays in its Nodes collection.</summary>
        public bool Visible
        {
            get => visible;
            set
            {
                if (visible == value) return;
                visible = value;
                OwnerCollection?.VisibilityChanged(this);
            }
        }
        private bool visible = true;

        /// <summary>A copy of the node (Key, Text, Tag, state, appearance) and of its child nodes.</summary>
        public new UltraTreeNode Clone()
        {
            var n = new UltraTreeNode(Key, Text)
            {
                Tag = Tag,
                visible = visible,
                enabled = enabled,
                ForeColor = ForeColor,
                BackColor = BackColor,
                NodeFont = NodeFont,
                ImageIndex = ImageIndex,
                SelectedImageIndex = SelectedImageIndex,
                ToolTipText = ToolTipText,
                Checked = Checked,
                DataKey = DataKey,
            };
            if (!string.IsNullOrEmpty(ImageKey)) n.ImageKey = ImageKey;
            if (nodeOverride != null) n.Override = nodeOverride;
            foreach (UltraTreeNode c in Nodes) n.Nodes.Add(c.Clone());
            return n;
        }
        public bool IsRootLevelNode => Parent == null;
        internal object DataKey { get; set; }

        public Override Override
        {
            get => nodeOverride ?? (nodeOverride = new Override());
            set => nodeOverride = value;
        }

        public new void Remove()
        {
            if (OwnerCollection != null) OwnerCollection.Remove(this);
            else base.Remove();
        }

        public override string ToString() => Text;
    }

    /// <summary>
    /// The child nodes of a tree or node, hidden ones included; the TreeView shows the visible ones in order.
    /// </summary>
    public class TreeNodesCollection : IEnumerable<UltraTreeNode>, IEnumerable
    {
        private readonly TreeNodeCollection view;
        private readonly List<UltraTreeNode> all = new List<UltraTreeNode>();

        internal TreeNodesCollection(TreeNodeCollection view, UltraTreeNode parent)
        {
            this.view = view;
            ParentNode = parent;
            foreach (TreeNode n in view) if (n is UltraTreeNode u) { all.Add(u); u.OwnerCollection = this; }
        }

        internal UltraTreeNode ParentNode { get; }
        public int Count => all.Count;
        public UltraTreeNode this[int index] => all[index];

        public UltraTreeNode this[string key]
        {
            get
            {
                int i = IndexOf(key);
                if (i < 0) throw new ArgumentException("Key not found: " + key, nameof(key));
                return all[i];
            }
        }
        public UltraTreeNode Add(string key) => Add(key, key);
        public UltraTreeNode Add(string key, string text) => Insert(all.Count, new UltraTreeNode(key, text));
        public UltraTreeNode Add(UltraTreeNode node) => Insert(all.Count, node);

        public UltraTreeNode Insert(int index, string key, string text) => Insert(index, new UltraTreeNode(key, text));

        internal UltraTreeNode Insert(int index, UltraTreeNode node)
        {
            node.OwnerCollection?.Remove(node);
            if (index < 0 || index > all.Count) index = all.Count;
            all.Insert(index, node);
            node.OwnerCollection = this;
            if (node.Visible) view.Insert(ViewIndex(index), node);
            return node;
        }

        /// <summary>The TreeView position of the node at the index: the visible nodes before it.</summary>
        private int ViewIndex(int index)
        {
            int v = 0;
            for (int i = 0; i < index; i++) if (all[i].Visible) v++;
            return Math.Min(v, view.Count);
        }

        internal void VisibilityChanged(UltraTreeNode node)
        {
            int i = all.IndexOf(node);
            if (i < 0) return;
            bool shown = view.Contains(node);
            if (node.Visible && !shown) view.Insert(ViewIndex(i), node);
            else if (!node.Visible && shown) view.Remove(node);
        }

        public void Remove(UltraTreeNode node)
        {
            if (!all.Remove(node)) return;
            node.OwnerCollection = null;
            if (view.Contains(node)) view.Remove(node);
        }

        public void Clear()
        {
            foreach (UltraTreeNode n in all) n.OwnerCollection = null;
            all.Clear();
            view.Clear();
        }

        public bool Exists(string key) => IndexOf(key) >= 0;
        public int IndexOf(string key) => all.FindIndex(n => string.Equals(n.Key, key, StringComparison.Ordinal));

        /// <summary>The node with the key here or below, or null.</summary>
        internal UltraTreeNode Find(string key)
        {
            foreach (UltraTreeNode n in all)
            {
                if (string.Equals(n.Key, key, StringComparison.Ordinal)) return n;
                UltraTreeNode c = n.Nodes.Find(key);
                if (c != null) return c;
            }
            return null;
        }

        public IEnumerator<UltraTreeNode> GetEnumerator() => all.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>The selected nodes (the tree's selected node, when there is one).</summary>
    public class SelectedNodesCollection : IEnumerable<UltraTreeNode>, IEnumerable
    {
        private readonly UltraTree tree;
        internal SelectedNodesCollection(UltraTree tree) { this.tree = tree; }

        private UltraTreeNode Node => tree.SelectedNode as UltraTreeNode;
        /// <summary>
        /// Count is never more than 1 in this stub, because it wraps TreeView.SelectedNode; the
        /// library's UltraTree can hold several selected nodes at once.
        /// </summary>
        public int Count => Node != null ? 1 : 0;

        public UltraTreeNode this[int index]
        {
            get
            {
                if (index != 0 || Node == null) throw new ArgumentOutOfRangeException(nameof(index));
                return Node;
            }
        }

        /// <summary>Unselects the node.</summary>
        public void Clear() { tree.SelectedNode = null; }

        public IEnumerator<UltraTreeNode> GetEnumerator()
        {
            if (Node != null) yield return Node;
        }

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>The tree control, on the Windows Forms TreeView.</summary>
    public class UltraTree : TreeView, ISupportInitialize
    {
        private TreeNodesCollection nodes;
        private readonly SelectedNodesCollection selectedNodes;
        private Override treeOverride = new Override();
        private int updateDepth;

        public UltraTree()
        {
            HideSelection = false;
            selectedNodes = new SelectedNodesCollection(this);
        }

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

        /// <summary>
        /// ExpansionIndicatorSize and ImageTransparentColor below are only stored in this stub and
        /// do not change how nodes are drawn, unlike the library.
        /// </summary>
        public Size ExpansionIndicatorSize { get; set; } = new Size(9, 9);
        public Color NodeConnectorColor { get => LineColor; set => LineColor = value; }
        public Color ImageTransparentColor { get; set; }
        public bool IsUpdating => updateDepth > 0;

        /// <summary>The node that has the focus (the TreeView's selected node).</summary>
        public UltraTreeNode ActiveNode
        {
            get => SelectedNode as UltraTreeNode;
            set => SelectedNode = value;
        }

        public new event AfterNodeSelectEventHandler AfterSelect;
        public new event BeforeNodeChangedEventHandler BeforeExpand;
        public new event AfterNodeChangedEventHandler AfterCollapse;
        public new event BeforeNodeChangedEventHandler BeforeLabelEdit;
        public new event AfterNodeChangedEventHandler AfterLabelEdit;
        public event ValidateLabelEditEventHandler ValidateLabelEdit;
        public event UIElementEventHandler MouseEnterElement;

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
        public UltraTreeNode GetNodeByKey(string key) => Nodes.Find(key);

        protected override void OnBeforeSelect(TreeViewCancelEventArgs e)
        {
            base.OnBeforeSelect(e);
            if (e.Node is UltraTreeNode n && !n.Enabled) e.Cancel = true;
        }

        /// <summary>A node is selected as the mouse goes down on its text or image, so a click handler finds it selected.</summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            TreeViewHitTestInfo hit = HitTest(e.Location);
            if (e.Button == MouseButtons.Left && hit.Node != null
                && (hit.Location == TreeViewHitTestLocations.Label || hit.Location == TreeViewHitTestLocations.Image)) SelectedNode = hit.Node;
            base.OnMouseDown(e);
        }

        protected override void OnAfterSelect(TreeViewEventArgs e)
        {
            base.OnAfterSelect(e);
            if (e.Node is UltraTreeNode) AfterSelect?.Invoke(this, new SelectEventArgs(selectedNodes));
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
                if (v.LabelEditText != e.Label)
                {
                    e.CancelEdit = true;
                    n.Text = v.LabelEditText;
                }
            }
            if (e.Label != null && !e.CancelEdit) n.Text = e.Label;
            AfterLabelEdit?.Invoke(this, new NodeEventArgs(n));
        }

        protected override void OnNodeMouseHover(TreeNodeMouseHoverEventArgs e)
        {
            base.OnNodeMouseHover(e);
            if (MouseEnterElement == null || !(e.Node is UltraTreeNode n)) return;
            var elem = new UIElement(null, n.Bounds) { Control = this };
            elem.AddContext(n);
            MouseEnterElement(this, new UIElementEventArgs(elem));
        }
    }
}
