// Stand-in for the Infragistics Windows Forms controls (Infragistics.Win.UltraWinGrid.UltraGridColumnChooser),
// written from the project's own calls. The column chooser lists the source grid's columns (those not excluded
// from the chooser) with a check box each; checking shows the column, unchecking hides it.
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    /// <summary>Lets the user choose the shown columns of a grid.</summary>
    public class UltraGridColumnChooser : UserControl
    {
        private readonly CheckedListBox list = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true, IntegralHeight = false };
        private readonly List<UltraGridColumn> columns = new List<UltraGridColumn>();
        private UltraGridBase sourceGrid;
        private bool filling;

        public UltraGridColumnChooser()
        {
            Controls.Add(list);
            list.ItemCheck += (s, e) =>
            {
                if (filling || e.Index < 0 || e.Index >= columns.Count) return;
                columns[e.Index].Hidden = e.NewValue != CheckState.Checked;
            };
        }

        /// <summary>The grid whose columns are listed.</summary>
        public UltraGridBase SourceGrid
        {
            get => sourceGrid;
            set { sourceGrid = value; Fill(); }
        }

        /// <summary>Lists the columns again (in their visible order).</summary>
        internal void Fill()
        {
            filling = true;
            try
            {
                list.Items.Clear();
                columns.Clear();
                if (sourceGrid == null || sourceGrid.DisplayLayout.Bands.Count == 0) return;
                var all = new List<UltraGridColumn>();
                foreach (UltraGridColumn c in sourceGrid.DisplayLayout.Bands[0].Columns) all.Add(c);
                all.Sort((a, b) => a.Header.VisiblePosition.CompareTo(b.Header.VisiblePosition));
                foreach (UltraGridColumn c in all)
                {
                    if (c.ExcludeFromColumnChooser == ExcludeFromColumnChooser.True) continue;
                    columns.Add(c);
                    list.Items.Add(c.Header.Caption ?? c.Key, !c.Hidden);
                }
            }
            finally { filling = false; }
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (Visible) Fill();
        }
    }
}
