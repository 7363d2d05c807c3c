/*
 * Lays out a form derived from FormMDIBase that holds one Row, plus a text box and a combo box,
 * all built in InitializeComponent; the DataManager constructor runs that layout before storing
 * the manager in D.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using JalvaTia.Lambda;
using JalvaTia.Lambda.Controls;

namespace JalvaTia.Shotoku35
{
    public class Table_HSZ900 : FormMDIBase
    {
        private System.ComponentModel.IContainer components;

        public Table_HSZ900() {
            this.InitializeComponent();
        }

		public Table_HSZ900( DataManager dataManager_ )
			: this() {
			// D is assigned only after this() has built every control.
			this.D = dataManager_;
		}


		/// <summary>
		/// 使用されているリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
		protected override void Dispose( bool disposing ) {
			if( disposing && ( components != null ) ) {
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows フォーム デザイナで生成されたコード

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		[SuppressMessage(
			"Microsoft.Globalization",
			"CA1300:SpecifyMessageBoxOptions", MessageId = "0",
			Justification = "<保留中>" )]
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( Table_HSZ900 ) );
			this.row1 = new JalvaTia.Lambda.Controls.Row();
			this.laTextBox1 = new JalvaTia.Lambda.Controls.laTextBox();
			this.laComboBox1 = new JalvaTia.Lambda.Controls.laComboBox();
			this.SuspendLayout();
			//
			// row1
			//
			this.row1.BackColor = System.Drawing.Color.LightGray;
			this.row1.CalcColor = JalvaTia.Lambda.Controls.LaColorIndex.LightGray;
			this.row1.Cells.AddRange( new JalvaTia.Lambda.Controls.Cell[] {
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells1"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells2"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells3"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells4"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells5"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells6"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells7"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells8"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells9"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells10"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells11"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells12"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells13"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells14"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells15"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells16"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells17"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells18"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells19"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells20"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells21"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells22"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells23"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells24"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells25"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells26"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells27"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells28"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells29"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells30"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells31"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells32")))} );
			this.row1.DataManager = null;
			this.row1.Editor = null;
			this.row1.FixedCells.AddRange( new JalvaTia.Lambda.Controls.FixedCell[] {
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells1"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells2"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells3"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells4"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells5"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells6"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells7"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells8"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells9"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells10"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells11"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells12"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells13"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells14"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells15"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells16"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells17"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells18"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells19"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells20"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells21"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells22"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells23"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells24"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells25"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells26"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells27"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells28"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells29"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells30"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells31"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells32"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells33"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells34"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells35"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells36"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells37"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells38"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells39"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells40"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells41"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells42"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells43"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells44"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells45"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells46"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells47"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells48"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells49"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells50"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells51"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells52"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells53"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells54"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells55"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells56"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells57"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells58"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells59"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells60"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells61"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells62"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells63"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells64"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells65"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells66"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells67"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells68"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells69"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells70"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells71"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells72"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells73"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells74"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells75"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells76"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells77"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells78"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells79"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells80"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells81"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells82"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells83"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells84"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells85"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells86"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells87"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells88")))} );
			this.row1.Font = new System.Drawing.Font( "ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 128 ) ) );
			this.row1.IsAtrCalc = false;
			this.row1.IsMoveControl = true;
			this.row1.IsScrollEx = false;
			this.row1.IsStopPaint = false;
			this.row1.Location = new System.Drawing.Point( 3, 1 );
			this.row1.MDI = null;
			this.row1.MinusCancelFNoList = ( ( System.Collections.ArrayList )( resources.GetObject( "row1.MinusCancelFNoList" ) ) );
			this.row1.Name = "row1";
			this.row1.Size = new System.Drawing.Size( 720, 470 );
			this.row1.TabIndex = 1;
			this.row1.TabStop = false;
			this.row1.Text = "row1";
			//
			// laTextBox1
			//
			this.laTextBox1.Cell = null;
			this.laTextBox1.CurrentRecordNum = 0;
			this.laTextBox1.DataItem = null;
			this.laTextBox1.IsInput = false;
			this.laTextBox1.Location = new System.Drawing.Point( 56, 73 );
			this.laTextBox1.Name = "laTextBox1";
			this.laTextBox1.Size = new System.Drawing.Size( 100, 20 );
			this.laTextBox1.TabIndex = 0;
			//
			// laComboBox1
			//
			this.laComboBox1.Cell = null;
			this.laComboBox1.CurrentRecordNum = 0;
			this.laComboBox1.DataItem = null;
			this.laComboBox1.FormattingEnabled = true;
			this.laComboBox1.IsInput = false;
			this.laComboBox1.IsNoChangeBeforeCalc = false;
			this.laComboBox1.Location = new System.Drawing.Point( 525, 12 );
			this.laComboBox1.Name = "laComboBox1";
			this.laComboBox1.Size = new System.Drawing.Size( 121, 21 );
			this.laComboBox1.TabIndex = 4;
			//
			// Table_HSZ900
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF( 7F, 13F );
			this.ClientSize = new System.Drawing.Size( 729, 476 );
			this.Controls.Add( this.laComboBox1 );
			this.Controls.Add( this.laTextBox1 );
			this.Controls.Add( this.row1 );
			this.DefaultFieldNo = "HSZ900_T_0_1_1";
			this.Name = "Table_HSZ900";
			this.Controls.SetChildIndex( this.DummyScrollControl, 0 );
			this.Controls.SetChildIndex( this.row1, 0 );
			this.Controls.SetChildIndex( this.laTextBox1, 0 );
			this.Controls.SetChildIndex( this.laComboBox1, 0 );
			this.ResumeLayout( false );
			this.PerformLayout();

		}

		#endregion

		/// <summary>
		/// Its 33 cells and 89 fixed cells are read from the form's resources, not built in code.
		/// </summary>
		private JalvaTia.Lambda.Controls.Row row1;
		private laTextBox laTextBox1;
		private laComboBox laComboBox1;
    }
}
