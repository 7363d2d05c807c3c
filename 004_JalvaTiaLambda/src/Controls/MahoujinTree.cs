using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinTree;
using JalvaTia.VelsaLia;

namespace JalvaTia.Lambda.Controls
{
    /// <summary>
    /// Tree control that notifies when a selected node is clicked or confirmed with Enter.
    /// </summary>
    public class MahoujinTree : HandUltraTree
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public MahoujinTree()
        {
            InitializeComponent();
        }

        public MahoujinTree(IContainer container)
        {
            ///
            /// Required for Windows.Forms Class Composition Designer support
            ///
            container.Add(this);

            InitializeComponent();
        }
        #region Event

        public delegate void InvokeNodeSelect();

        /// <summary>
        /// Raised only when the user clicks a node that is already selected, or presses Enter on
        /// the selected node; it carries no arguments, so handlers read the tree's own selection.
        /// </summary>
        public event InvokeNodeSelect AfterNodeSelect;

        protected override void OnMouseClick(MouseEventArgs e)
        {
            UltraTreeNode node = this.GetNodeFromPoint(e.X, e.Y);
            // Clicking empty space returns no node and raises nothing. The event is raised before
            // the base handler runs.
            if ((node != null) && node.Selected)
            {
                if (AfterNodeSelect != null)
                {
                    AfterNodeSelect();
                }
            }
            base.OnMouseClick(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Only Enter with no modifier keys raises the event. A tree with no active node
                // raises nothing.
                if ((e.Modifiers == Keys.None) && (this.ActiveNode != null) && this.ActiveNode.Selected)
                {
                    if (AfterNodeSelect != null)
                    {
                        AfterNodeSelect();
                    }
                }
            }
            base.OnKeyDown(e);
        }
        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion
    }
}
