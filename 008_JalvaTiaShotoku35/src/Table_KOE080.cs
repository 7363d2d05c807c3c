/*
 * Binds the KOE0801 table to a row list and redirects some arrow-key moves between its fields.
 * DBReDraw has the data manager create initial KOE0801 rows for the grid's design row count, then
 * gives the list that table's rows. MovingCell sends Up from C30, C1, C2 or C3 to C5 of the row
 * above, Up from C20 and C21 to C24 and C25, and Down from C5 to C30 of the next row; every other
 * move goes to the base handler.
 */
#pragma warning disable 1591

namespace JalvaTia.Shotoku35
{
    using JalvaTia.Lambda;
    using JalvaTia.Lambda.Controls;
    using System.Data;
    using System.Windows.Forms;

    public partial class Table_KOE080 : FormMDIBase
    {
        // Methods
        public Table_KOE080()
        {
            this.InitializeComponent();
        }

        public Table_KOE080(DataManager dataManager_)
        {
            this.InitializeComponent();
            base.D = dataManager_;
        }

        public override void DBReDraw()
        {
            base.D.CreateInitDBRows("KOE0801", this.rowList1.DesignRowCount);
            // Select with an empty filter returns every row of the table, ordered by VIEWIDX.
            this.rowList1.meisai.DataRows = base.D.T.Tables["KOE0801"].Select("", "VIEWIDX");
        }

        public override void FormMDIBase_MovingCell(MoveEventArgs e_)
        {
            try
            {
                // On the first row (index 0) Up is never redirected and is left to the base
                // handler.
                if ((base.GetActiveRowIndex() > 0) && (e_.KeyEventArgs.KeyCode == Keys.Up))
                {
                    if (((e_.FNo == "KOE080_D_1_C30") || (e_.FNo == "KOE080_D_1_C1")) || ((e_.FNo == "KOE080_D_1_C2") || (e_.FNo == "KOE080_D_1_C3")))
                    {
                        this.MoveFieldNo("KOE080_D_1_C5", base.GetActiveRowIndex() - 1);
                        e_.Handled = true;
                    }
                    else if (e_.FNo == "KOE080_D_1_C20")
                    {
                        this.MoveFieldNo("KOE080_D_1_C24", base.GetActiveRowIndex() - 1);
                        e_.Handled = true;
                    }
                    else if (e_.FNo == "KOE080_D_1_C21")
                    {
                        this.MoveFieldNo("KOE080_D_1_C25", base.GetActiveRowIndex() - 1);
                        e_.Handled = true;
                    }
                }
                else if (((e_.FNo == "KOE080_D_1_C5") && (e_.KeyEventArgs.KeyCode == Keys.Down)) && (base.GetActiveRowIndex() < (this.rowList1.meisai.DataRows.Length - 1)))
                {
                    // The length check means Down from C5 on the last row is left to the base
                    // handler.
                    this.MoveFieldNo("KOE080_D_1_C30", base.GetActiveRowIndex() + 1);
                    e_.Handled = true;
                }
            }
            catch
            {
            }
            // If a redirect throws before Handled is set, the empty catch lets the base handler
            // take the move.
            if (!e_.Handled)
            {
                base.FormMDIBase_MovingCell(e_);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
