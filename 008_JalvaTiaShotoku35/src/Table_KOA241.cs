/*
 * An MDI form with one Row grid, whose cells and fixed cells are loaded from the form's resources,
 * and one text box that drops hyphens when bound to one field number.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using JalvaTia.Lambda;
using JalvaTia.Lambda.Controls;


namespace JalvaTia.Shotoku35
{
	public class Table_KOA241 :　FormMDIBase 
	{
		private System.ComponentModel.IContainer components;
        private Row row1;
        private laTextBox laTextBox1;

        public Table_KOA241()
		{
			InitializeComponent();
		}


        public Table_KOA241(DataManager dataManager_)
        {
            this.InitializeComponent();
            // D is set after InitializeComponent, so the controls exist before the data manager is
            // assigned.
            this.D = dataManager_;
        }



        private void laTextBox1_TextChanged(object sender, EventArgs e)
        {
        
            try
            {
                if (laTextBox1.GetFldNo() == "KOA241_T_2_5_15")
                {
                    // Setting Text raises TextChanged again; the second pass finds no hyphen and
                    // stops, so "1234-5678" becomes "12345678".
                    if (laTextBox1.Text.IndexOf("-") != -1)
                    {
                        //ﾏｲﾅﾝﾊﾞｰが記載されていた場合「-」を取り除き表示する
                        laTextBox1.Text = laTextBox1.Text.Replace("-", "");
                    }

                }

            }
            catch
            {

            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Cells and fixed cells are added in resource-key order, 70 and 140 of them.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(Table_KOA241));
            row1 = new Row();
            laTextBox1 = new laTextBox();
            base.SuspendLayout();

            // row1
            row1.BackColor = Color.LightGray;
            row1.CalcColor 
                = LaColorIndex.LightGray;
            row1.Cells.Add((Cell) manager.GetObject("row1.Cells"));
            row1.Cells.Add((Cell) manager.GetObject("row1.Cells1"));
            row1.Cells.Add((Cell) manager.GetObject("row1.Cells2"));
            row1.Cells.Add((Cell) manager.GetObject("row1.Cells3"));
            row1.Cells.Add((Cell) manager.GetObject("row1.Cells4"));
            row1.Cells.Add((Cell) manager.GetObject("row1.Cells5"));
            row1.Cells.Add((Cell) manager.GetObject("row1.Cells6"));
            row1.Cells.Add((Cell) manager.GetObject("row1.Cells7"));
            row1.Cells.Add((Cell) manager.GetObject("row1.Cells8"));
            row1.Cells.Add((Cell) manager.GetObject("row1.Cells9"));
            row1.Cells.Add((Cell) manager.GetObject("row1.Cells10"));
            row1.Cells.Add((Cell) manager.GetObject("row1.Cells11"));
            row1.Cells.Add((Cell) manager.GetObject("row1.Cells12"));
            row1.Cells.Add((Cell) manager.GetObject("row1.Cells13"));
            row1.Cells.Add((Cell) manager.GetObject("row1.Cells14"));
            row1.Cells.Add((Cell) manager.GetObject("row1.Cells15"));
            row1.Cells.Add((Cell) manager.GetObject("row1.Cells16"));
            row1.Cells.Add((Cell) manager.GetObject("row1.Cells17"));
            row1.Cells.Add((Cell) manager.GetObject("row1.Cells18"));
            row1.Cells.Add((Cell) manager.GetObject("row1.Cells19"));
            row1.Cells.Add((Cell) manager.GetObject("row1.Cells20"));
            row1.Cells.Add((Cell) manager.GetObject("row1.Cells21"));
            row1.Cells.Add((Cell) manager.GetObject("row1.Cells22"));
            row1.Cells.Add((Cell) manager.GetObject("row1.Cells23"));
            row1.Cells.Add((Cell) manager.GetObject("row1.Cells24"));
            row1.Cells.Add((Cell) manager.GetObject("row1.Cells25"));
            row1.Cells.Add((Cell) manager.GetObject("row1.Cells26"));
            row1.Cells.Add((Cell) manager.GetObject("row1.Cells27"));
            row1.Cells.Add((Cell) manager.GetObject("row1.Cells28"));
            row1.Cells.Add((Cell) manager.GetObject("row1.Cells29"));
            row1.Cells.Add((Cell) manager.GetObject("row1.Cells30"));
            row1.Cells.Add((Cell) manager.GetObject("row1.Cells31"));
            row1.Cells.Add((Cell) manager.GetObject("row1.Cells32"));
            row1.Cells.Add((Cell) manager.GetObject("row1.Cells33"));
            row1.Cells.Add((Cell) manager.GetObject("row1.Cells34"));
            row1.Cells.Add((Cell) manager.GetObject("row1.Cells35"));
            row1.Cells.Add((Cell) manager.GetObject("row1.Cells36"));
            row1.Cells.Add((Cell) manager.GetObject("row1.Cells37"));
            row1.Cells.Add((Cell) manager.GetObject("row1.Cells38"));
            row1.Cells.Add((Cell) manager.GetObject("row1.Cells39"));
            row1.Cells.Add((Cell) manager.GetObject("row1.Cells40"));
            row1.Cells.Add((Cell) manager.GetObject("row1.Cells41"));
            row1.Cells.Add((Cell) manager.GetObject("row1.Cells42"));
            row1.Cells.Add((Cell) manager.GetObject("row1.Cells43"));
            row1.Cells.Add((Cell) manager.GetObject("row1.Cells44"));
            row1.Cells.Add((Cell) manager.GetObject("row1.Cells45"));
            row1.Cells.Add((Cell) manager.GetObject("row1.Cells46"));
            row1.Cells.Add((Cell) manager.GetObject("row1.Cells47"));
            row1.Cells.Add((Cell) manager.GetObject("row1.Cells48"));
            row1.Cells.Add((Cell) manager.GetObject("row1.Cells49"));
            row1.Cells.Add((Cell) manager.GetObject("row1.Cells50"));
            row1.Cells.Add((Cell) manager.GetObject("row1.Cells51"));
            row1.Cells.Add((Cell) manager.GetObject("row1.Cells52"));
            row1.Cells.Add((Cell) manager.GetObject("row1.Cells53"));
            row1.Cells.Add((Cell) manager.GetObject("row1.Cells54"));
            row1.Cells.Add((Cell) manager.GetObject("row1.Cells55"));
            row1.Cells.Add((Cell) manager.GetObject("row1.Cells56"));
            row1.Cells.Add((Cell) manager.GetObject("row1.Cells57"));
            row1.Cells.Add((Cell) manager.GetObject("row1.Cells58"));
            row1.Cells.Add((Cell) manager.GetObject("row1.Cells59"));
            row1.Cells.Add((Cell) manager.GetObject("row1.Cells60"));
            row1.Cells.Add((Cell) manager.GetObject("row1.Cells61"));
            row1.Cells.Add((Cell) manager.GetObject("row1.Cells62"));
            row1.Cells.Add((Cell) manager.GetObject("row1.Cells63"));
            row1.Cells.Add((Cell) manager.GetObject("row1.Cells64"));
            row1.Cells.Add((Cell) manager.GetObject("row1.Cells65"));
            row1.Cells.Add((Cell) manager.GetObject("row1.Cells66"));
            row1.Cells.Add((Cell) manager.GetObject("row1.Cells67"));
            row1.Cells.Add((Cell) manager.GetObject("row1.Cells68"));
            row1.Cells.Add((Cell) manager.GetObject("row1.Cells69"));
            row1.DataManager = null;
            row1.Editor = null;
            row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells"));
            row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells1"));
            row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells2"));
            row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells3"));
            row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells4"));
            row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells5"));
            row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells6"));
            row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells7"));
            row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells8"));
            row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells9"));
            row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells10"));
            row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells11"));
            row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells12"));
            row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells13"));
            row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells14"));
            row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells15"));
            row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells16"));
            row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells17"));
            row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells18"));
            row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells19"));
            row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells20"));
            row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells21"));
            row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells22"));
            row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells23"));
            row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells24"));
            row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells25"));
            row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells26"));
            row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells27"));
            row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells28"));
            row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells29"));
            row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells30"));
            row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells31"));
            row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells32"));
            row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells33"));
            row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells34"));
            row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells35"));
            row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells36"));
            row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells37"));
            row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells38"));
            row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells39"));
            row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells40"));
            row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells41"));
            row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells42"));
            row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells43"));
            row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells44"));
            row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells45"));
            row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells46"));
            row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells47"));
            row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells48"));
            row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells49"));
            row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells50"));
            row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells51"));
            row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells52"));
            row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells53"));
            row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells54"));
            row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells55"));
            row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells56"));
            row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells57"));
            row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells58"));
            row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells59"));
            row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells60"));
            row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells61"));
            row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells62"));
            row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells63"));
            row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells64"));
            row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells65"));
            row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells66"));
            row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells67"));
            row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells68"));
            row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells69"));
            row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells70"));
            row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells71"));

            row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells72"));
            row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells73"));
            row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells74"));
            row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells75"));
            row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells76"));
            row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells77"));
            row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells78"));
            row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells79"));
            row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells80"));
            row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells81"));
            row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells82"));
            row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells83"));
            row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells84"));
            row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells85"));
            row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells86"));
            row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells87"));

            row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells88"));
            row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells89"));
            row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells90"));
            row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells91"));
            row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells92"));
            row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells93"));
            row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells94"));
            row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells95"));
            row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells96"));
            row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells97"));
            row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells98"));
            row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells99"));
            row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells100"));
            row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells101"));
            row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells102"));
            row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells103"));
            row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells104"));
            row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells105"));
            row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells106"));
            row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells107"));
            row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells108"));
            row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells109"));
            row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells110"));
            row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells111"));
            row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells112"));
            row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells113"));
            row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells114"));
            row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells115"));
            row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells116"));
            row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells117"));
            row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells118"));
            row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells119"));
            row1.FixedCells.Add((FixedCell)manager.GetObject("row1.FixedCells120"));
            row1.FixedCells.Add((FixedCell)manager.GetObject("row1.FixedCells121"));
            row1.FixedCells.Add((FixedCell)manager.GetObject("row1.FixedCells122"));
            row1.FixedCells.Add((FixedCell)manager.GetObject("row1.FixedCells123"));
            row1.FixedCells.Add((FixedCell)manager.GetObject("row1.FixedCells124"));
            row1.FixedCells.Add((FixedCell)manager.GetObject("row1.FixedCells125"));
            row1.FixedCells.Add((FixedCell)manager.GetObject("row1.FixedCells126"));
            row1.FixedCells.Add((FixedCell)manager.GetObject("row1.FixedCells127"));
            row1.FixedCells.Add((FixedCell)manager.GetObject("row1.FixedCells128"));
            row1.FixedCells.Add((FixedCell)manager.GetObject("row1.FixedCells129"));
            row1.FixedCells.Add((FixedCell)manager.GetObject("row1.FixedCells130"));
            row1.FixedCells.Add((FixedCell)manager.GetObject("row1.FixedCells131"));
            row1.FixedCells.Add((FixedCell)manager.GetObject("row1.FixedCells132"));
            row1.FixedCells.Add((FixedCell)manager.GetObject("row1.FixedCells133"));
            row1.FixedCells.Add((FixedCell)manager.GetObject("row1.FixedCells134"));
            row1.FixedCells.Add((FixedCell)manager.GetObject("row1.FixedCells135"));
            row1.FixedCells.Add((FixedCell)manager.GetObject("row1.FixedCells136"));
            row1.FixedCells.Add((FixedCell)manager.GetObject("row1.FixedCells137"));
            row1.FixedCells.Add((FixedCell)manager.GetObject("row1.FixedCells138"));
            row1.FixedCells.Add((FixedCell)manager.GetObject("row1.FixedCells139"));
            row1.Font = new Font("ＭＳ ゴシック", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (128)));
            row1.IsAtrCalc = false;
            row1.IsMoveControl = true;
            row1.IsScrollEx = false;
            row1.IsStopPaint = false;
            row1.Location = new Point(1, 1);
            row1.MDI = null;
            row1.MinusCancelFNoList = (ArrayList) manager.GetObject("row1.MinusCancelFNoList");
            row1.Name = "row1";
            row1.Size = new Size(0x2ec, 530);
            row1.TabIndex = 1;
            row1.TabStop = false;
            row1.Text = "row1";
 

            //laTextBox1
            laTextBox1.Cell = null;
            laTextBox1.CurrentRecordNum = 0;
            laTextBox1.DataItem = null;
            laTextBox1.IsInput = false;
            laTextBox1.Location = new Point(0x134, 90);
            laTextBox1.Name = "laTextBox1";   
            laTextBox1.Size = new Size(100, 20);
            laTextBox1.TabIndex = 2;
            laTextBox1.TextChanged += new EventHandler(laTextBox1_TextChanged);

            // Table_KOA241
            base.AutoScaleDimensions = new SizeF(7F, 13F);
            base.ClientSize = new Size(0x2f3, 0x21a);
            base.Controls.Add(this.laTextBox1);
            base.Controls.Add(row1);
            base.Name = "Table_KOA241";
            base.Controls.SetChildIndex(row1, 0);
            base.Controls.SetChildIndex(this.laTextBox1, 0);
            base.Controls.SetChildIndex(DummyScrollControl, 0);
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
