/*
 * Builds an MDI child form holding one Row grid, whose cells and fixed cells are deserialized from
 * the form's resources, plus a text box drawn above it. The DataManager constructor also hands the
 * manager to the base D property.
 */
namespace JalvaTia.Shotoku35
{
    using JalvaTia.Lambda;
    using JalvaTia.Lambda.Controls;
    using System.ComponentModel;
    using System.Windows.Forms;

    public class Table_KOC211 : FormMDIBase
    {
        private IContainer components;
        private laTextBox laTextBox1;
        private Row row1;

        public Table_KOC211()
        {
            this.InitializeComponent();
        }

        public Table_KOC211(DataManager dataManager_)
        {
            this.InitializeComponent();
            base.D = dataManager_;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Cells are added in resource-key order, which sets their order in each collection.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_KOC211));
            this.row1 = new Row();
            this.laTextBox1 = new laTextBox();
            base.SuspendLayout();
            this.row1.BackColor = System.Drawing.Color.LightGray;
            this.row1.CalcColor = LaColorIndex.LightGray;
            this.row1.Cells.Add((Cell) resources.GetObject("row1.Cells"));
            this.row1.Cells.Add((Cell) resources.GetObject("row1.Cells1"));
            this.row1.Cells.Add((Cell) resources.GetObject("row1.Cells2"));
            this.row1.Cells.Add((Cell) resources.GetObject("row1.Cells3"));
            this.row1.Cells.Add((Cell) resources.GetObject("row1.Cells4"));
            this.row1.Cells.Add((Cell) resources.GetObject("row1.Cells5"));
            this.row1.Cells.Add((Cell) resources.GetObject("row1.Cells6"));
            this.row1.Cells.Add((Cell) resources.GetObject("row1.Cells7"));
            this.row1.Cells.Add((Cell) resources.GetObject("row1.Cells8"));
            this.row1.Cells.Add((Cell) resources.GetObject("row1.Cells9"));
            this.row1.Cells.Add((Cell) resources.GetObject("row1.Cells10"));
            this.row1.Cells.Add((Cell) resources.GetObject("row1.Cells11"));
            this.row1.Cells.Add((Cell) resources.GetObject("row1.Cells12"));
            this.row1.Cells.Add((Cell) resources.GetObject("row1.Cells13"));
            this.row1.Cells.Add((Cell) resources.GetObject("row1.Cells14"));
            this.row1.Cells.Add((Cell) resources.GetObject("row1.Cells15"));
            this.row1.Cells.Add((Cell) resources.GetObject("row1.Cells16"));
            this.row1.Cells.Add((Cell) resources.GetObject("row1.Cells17"));
            this.row1.Cells.Add((Cell) resources.GetObject("row1.Cells18"));
            this.row1.Cells.Add((Cell) resources.GetObject("row1.Cells19"));
            this.row1.Cells.Add((Cell) resources.GetObject("row1.Cells20"));
            this.row1.Cells.Add((Cell) resources.GetObject("row1.Cells21"));
            this.row1.Cells.Add((Cell) resources.GetObject("row1.Cells22"));
            this.row1.Cells.Add((Cell) resources.GetObject("row1.Cells23"));
            this.row1.Cells.Add((Cell) resources.GetObject("row1.Cells24"));
            this.row1.Cells.Add((Cell) resources.GetObject("row1.Cells25"));
            this.row1.Cells.Add((Cell) resources.GetObject("row1.Cells26"));
            this.row1.Cells.Add((Cell) resources.GetObject("row1.Cells27"));
            this.row1.Cells.Add((Cell) resources.GetObject("row1.Cells28"));
            this.row1.Cells.Add((Cell) resources.GetObject("row1.Cells29"));
            this.row1.Cells.Add((Cell) resources.GetObject("row1.Cells30"));
            this.row1.Cells.Add((Cell) resources.GetObject("row1.Cells31"));
            this.row1.Cells.Add((Cell) resources.GetObject("row1.Cells32"));
            this.row1.DataManager = null;
            this.row1.Editor = null;
            this.row1.FixedCells.Add((FixedCell) resources.GetObject("row1.FixedCells"));
            this.row1.FixedCells.Add((FixedCell) resources.GetObject("row1.FixedCells1"));
            this.row1.FixedCells.Add((FixedCell) resources.GetObject("row1.FixedCells2"));
            this.row1.FixedCells.Add((FixedCell) resources.GetObject("row1.FixedCells3"));
            this.row1.FixedCells.Add((FixedCell) resources.GetObject("row1.FixedCells4"));
            this.row1.FixedCells.Add((FixedCell) resources.GetObject("row1.FixedCells5"));
            this.row1.FixedCells.Add((FixedCell) resources.GetObject("row1.FixedCells6"));
            this.row1.FixedCells.Add((FixedCell) resources.GetObject("row1.FixedCells7"));
            this.row1.FixedCells.Add((FixedCell) resources.GetObject("row1.FixedCells8"));
            this.row1.FixedCells.Add((FixedCell) resources.GetObject("row1.FixedCells9"));
            this.row1.FixedCells.Add((FixedCell) resources.GetObject("row1.FixedCells10"));
            this.row1.FixedCells.Add((FixedCell) resources.GetObject("row1.FixedCells11"));
            this.row1.FixedCells.Add((FixedCell) resources.GetObject("row1.FixedCells12"));
            this.row1.FixedCells.Add((FixedCell) resources.GetObject("row1.FixedCells13"));
            this.row1.FixedCells.Add((FixedCell) resources.GetObject("row1.FixedCells14"));
            this.row1.FixedCells.Add((FixedCell) resources.GetObject("row1.FixedCells15"));
            this.row1.FixedCells.Add((FixedCell) resources.GetObject("row1.FixedCells16"));
            this.row1.FixedCells.Add((FixedCell) resources.GetObject("row1.FixedCells17"));
            this.row1.FixedCells.Add((FixedCell) resources.GetObject("row1.FixedCells18"));
            this.row1.FixedCells.Add((FixedCell) resources.GetObject("row1.FixedCells19"));
            this.row1.FixedCells.Add((FixedCell) resources.GetObject("row1.FixedCells20"));
            this.row1.FixedCells.Add((FixedCell) resources.GetObject("row1.FixedCells21"));
            this.row1.FixedCells.Add((FixedCell) resources.GetObject("row1.FixedCells22"));
            this.row1.FixedCells.Add((FixedCell) resources.GetObject("row1.FixedCells23"));
            this.row1.FixedCells.Add((FixedCell) resources.GetObject("row1.FixedCells24"));
            this.row1.FixedCells.Add((FixedCell) resources.GetObject("row1.FixedCells25"));
            this.row1.FixedCells.Add((FixedCell) resources.GetObject("row1.FixedCells26"));
            this.row1.FixedCells.Add((FixedCell) resources.GetObject("row1.FixedCells27"));
            this.row1.FixedCells.Add((FixedCell) resources.GetObject("row1.FixedCells28"));
            this.row1.FixedCells.Add((FixedCell) resources.GetObject("row1.FixedCells29"));
            this.row1.FixedCells.Add((FixedCell) resources.GetObject("row1.FixedCells30"));
            this.row1.FixedCells.Add((FixedCell) resources.GetObject("row1.FixedCells31"));
            this.row1.FixedCells.Add((FixedCell) resources.GetObject("row1.FixedCells32"));
            this.row1.FixedCells.Add((FixedCell) resources.GetObject("row1.FixedCells33"));
            this.row1.FixedCells.Add((FixedCell) resources.GetObject("row1.FixedCells34"));
            this.row1.FixedCells.Add((FixedCell) resources.GetObject("row1.FixedCells35"));
            this.row1.FixedCells.Add((FixedCell) resources.GetObject("row1.FixedCells36"));
            this.row1.FixedCells.Add((FixedCell) resources.GetObject("row1.FixedCells37"));
            this.row1.FixedCells.Add((FixedCell) resources.GetObject("row1.FixedCells38"));
            this.row1.FixedCells.Add((FixedCell) resources.GetObject("row1.FixedCells39"));
            this.row1.FixedCells.Add((FixedCell) resources.GetObject("row1.FixedCells40"));
            this.row1.FixedCells.Add((FixedCell) resources.GetObject("row1.FixedCells41"));
            this.row1.FixedCells.Add((FixedCell) resources.GetObject("row1.FixedCells42"));
            this.row1.FixedCells.Add((FixedCell) resources.GetObject("row1.FixedCells43"));
            this.row1.FixedCells.Add((FixedCell) resources.GetObject("row1.FixedCells44"));
            this.row1.FixedCells.Add((FixedCell) resources.GetObject("row1.FixedCells45"));
            this.row1.FixedCells.Add((FixedCell) resources.GetObject("row1.FixedCells46"));
            this.row1.FixedCells.Add((FixedCell) resources.GetObject("row1.FixedCells47"));
            this.row1.FixedCells.Add((FixedCell) resources.GetObject("row1.FixedCells48"));
            this.row1.FixedCells.Add((FixedCell) resources.GetObject("row1.FixedCells49"));
            this.row1.FixedCells.Add((FixedCell) resources.GetObject("row1.FixedCells50"));
            this.row1.FixedCells.Add((FixedCell) resources.GetObject("row1.FixedCells51"));
            this.row1.FixedCells.Add((FixedCell) resources.GetObject("row1.FixedCells52"));
            this.row1.FixedCells.Add((FixedCell) resources.GetObject("row1.FixedCells53"));
            this.row1.FixedCells.Add((FixedCell) resources.GetObject("row1.FixedCells54"));
            this.row1.FixedCells.Add((FixedCell) resources.GetObject("row1.FixedCells55"));
            this.row1.FixedCells.Add((FixedCell) resources.GetObject("row1.FixedCells56"));
            this.row1.FixedCells.Add((FixedCell) resources.GetObject("row1.FixedCells57"));
            this.row1.FixedCells.Add((FixedCell) resources.GetObject("row1.FixedCells58"));
            this.row1.FixedCells.Add((FixedCell) resources.GetObject("row1.FixedCells59"));
            this.row1.FixedCells.Add((FixedCell) resources.GetObject("row1.FixedCells60"));
            this.row1.FixedCells.Add((FixedCell) resources.GetObject("row1.FixedCells61"));
            this.row1.FixedCells.Add((FixedCell) resources.GetObject("row1.FixedCells62"));
            this.row1.FixedCells.Add((FixedCell) resources.GetObject("row1.FixedCells63"));
            this.row1.FixedCells.Add((FixedCell) resources.GetObject("row1.FixedCells64"));
            this.row1.FixedCells.Add((FixedCell) resources.GetObject("row1.FixedCells65"));
            this.row1.FixedCells.Add((FixedCell) resources.GetObject("row1.FixedCells66"));
            this.row1.FixedCells.Add((FixedCell) resources.GetObject("row1.FixedCells67"));
            this.row1.FixedCells.Add((FixedCell) resources.GetObject("row1.FixedCells68"));
            this.row1.FixedCells.Add((FixedCell) resources.GetObject("row1.FixedCells69"));
            this.row1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.row1.IsAtrCalc = false;
            this.row1.IsMoveControl = true;
            this.row1.IsScrollEx = false;
            this.row1.IsStopPaint = false;
            this.row1.Location = new System.Drawing.Point(1, 1);
            this.row1.MDI = null;
            this.row1.MinusCancelFNoList = (System.Collections.ArrayList) resources.GetObject("row1.MinusCancelFNoList");
            this.row1.Name = "row1";
            this.row1.Size = new System.Drawing.Size(790, 0x238);
            this.row1.TabIndex = 1;
            this.row1.TabStop = false;
            this.row1.Text = "row1";
            this.laTextBox1.Cell = null;
            this.laTextBox1.CurrentRecordNum = 0;
            this.laTextBox1.DataItem = null;
            this.laTextBox1.IsInput = false;
            this.laTextBox1.Location = new System.Drawing.Point(0x7c, 0x5c);
            this.laTextBox1.Name = "laTextBox1";
            this.laTextBox1.Size = new System.Drawing.Size(0x43, 20);
            this.laTextBox1.TabIndex = 2;
            base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 13f);
            base.ClientSize = new System.Drawing.Size(0x31f, 0x241);
            base.Controls.Add(this.laTextBox1);
            base.Controls.Add(this.row1);
            base.Name = "Table_KOC211";
            base.Controls.SetChildIndex(this.DummyScrollControl, 0);
            base.Controls.SetChildIndex(this.row1, 0);
            base.Controls.SetChildIndex(this.laTextBox1, 0);
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
