/*
 * Binds the list grid to the KOA2431 table of the data manager and passes calculation and cell
 * moves to the shared Table_KOA243 and Table_KOA122 handlers. Only the second constructor sets D,
 * which DBReDraw uses.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;


using JalvaTia.Lambda;
using JalvaTia.Lambda.Controls;
using Infragistics.Win.UltraWinGrid;

namespace JalvaTia.Shotoku35
{
    public partial class Table_KOA122Debug : FormMDIBase
    {
        public Table_KOA122Debug()
        {
            InitializeComponent();
        }
        public Table_KOA122Debug( DataManager dataManager_ )
        {
            InitializeComponent();
            D = dataManager_;
        }

        public override void DBReDraw()
        {
            // Rows are created first, as many as the grid's design row count, so the Select below
            // returns them sorted by VIEWIDX.
            D.CreateInitDBRows( "KOA2431", rowList1.DesignRowCount );
            rowList1.meisai.DataRows = D.T.Tables["KOA2431"].Select( "", "VIEWIDX");
        }

        public override void FormMDIBase_BeforeCalculate( Lambda.Controls.CalcEventArgs e )
        {
            Table_KOA243.BeforeCalculate(e, this);
        }

        public override void FormMDIBase_MovingCell( MoveEventArgs e_ )
        {
            Table_KOA122.MovingCell( e_, this, rowList1 );

            // The base handler runs only if the shared handler left the move unhandled.
            if ( !e_.Handled )
                base.FormMDIBase_MovingCell( e_ );
        }

        private void Table_KOA122Debug_Shown(object sender, EventArgs e)
        {
            try
            {
                // At any DPI other than 96 the grid moves up 10 pixels; errors here are ignored.
                if (ControlsManager.GetInstance().DPI != 96f)
                {
                    rowList1.Location = new System.Drawing.Point(rowList1.Location.X, rowList1.Location.Y - 10);
                }
            }
            catch { }
        }
    }
}
