/*
 * Builds a form derived from FormMDIBase that holds a grid row, whose 60 cells and 36 fixed cells
 * are read from the form's resources, plus a text box and a combo box. The constructor that takes
 * a DataManager lays out the form the same way and then assigns it to D.
 */
using JalvaTia;
using JalvaTia.Lambda;
using JalvaTia.Lambda.Controls;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace JalvaTia.Shotoku35
{
	/// <summary>
	/// 業務のTable※※のデザイナーの表示コードを記述する部分クラス定義です。<br></br>
	/// ※※＝56以上のテーブルの為のクラスです。 
	/// </summary>
	public class Table_KOE050 : JalvaTia.Lambda.FormMDIBase
	{
		#region デザイナで使用されるメンバー定義 
		/// <summary>
		/// デザイナで使用されるメンバー定義です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;


		/// <summary>
		/// Grid row placed at the form's top-left; the layout code leaves its DataManager, Editor
		/// and MDI null.
		/// </summary>
		private Row row1;
		private laTextBox laTextBox1;
		private laComboBox laComboBox1;
		#endregion

		#region Table_KOE050(引数無し) 
		/// <summary>
		/// 業務のTable※※のデザイナーの表示コードを記述する部分クラス定義です。<br></br>
		/// ※※＝56以上のテーブルの為のクラスです。 
		/// </summary>
		public Table_KOE050()
		{
			InitializeComponent();
		}
		#endregion

		#region Table_KOE050(引数付き) 
		/// <summary>
		/// 業務のTable※※のデザイナーの表示コードを記述する部分クラス定義です。<br></br>
		/// ※※＝56以上のテーブルの為のクラスです。 
		/// </summary>
		/// <param name="dataManager_">データ管理オプジェクト</param>
		public Table_KOE050(DataManager dataManager_)
		{
			InitializeComponent();
			// Assigned only after InitializeComponent has created and laid out every control.
			this.D = dataManager_;
		}
		#endregion
 

		#region Dispose 
 
		/// <summary> 
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		/// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
		protected override void Dispose( bool disposing )
		{
			// The container is released only when disposing is true; otherwise control passes
			// straight to the base class.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Windows フォーム デザイナで生成されたコード 
 
		/// <summary> 
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_KOE050));
			this.row1 = new JalvaTia.Lambda.Controls.Row();
			this.laTextBox1 = new JalvaTia.Lambda.Controls.laTextBox();
			this.laComboBox1 = new JalvaTia.Lambda.Controls.laComboBox();
			this.SuspendLayout();
			// 
			// row1
			// 
			this.row1.BackColor = System.Drawing.Color.LightGray;
			this.row1.CalcColor = JalvaTia.Lambda.Controls.LaColorIndex.White;
			this.row1.Cells.AddRange(new JalvaTia.Lambda.Controls.Cell[] {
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
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells32"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells33"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells34"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells35"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells36"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells37"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells38"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells39"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells40"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells41"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells42"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells43"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells44"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells45"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells46"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells47"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells48"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells49"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells50"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells51"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells52"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells53"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells54"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells55"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells56"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells57"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells58"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells59")))});
			this.row1.DataManager = null;
			this.row1.Editor = null;
			this.row1.FixedCells.AddRange(new JalvaTia.Lambda.Controls.FixedCell[] {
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
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells35")))});
			this.row1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.row1.IsAtrCalc = false;
			this.row1.IsMoveControl = true;
			this.row1.IsScrollEx = false;
			this.row1.IsStopPaint = false;
			this.row1.Location = new System.Drawing.Point(1, 1);
			this.row1.MDI = null;
			this.row1.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row1.MinusCancelFNoList")));
			this.row1.Name = "row1";
			this.row1.Size = new System.Drawing.Size(615, 448);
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
			this.laTextBox1.Location = new System.Drawing.Point(264, 73);
			this.laTextBox1.Name = "laTextBox1";
			this.laTextBox1.Size = new System.Drawing.Size(67, 20);
			this.laTextBox1.TabIndex = 2;
			// 
			// laComboBox1
			// 
			this.laComboBox1.Cell = null;
			this.laComboBox1.CurrentRecordNum = 0;
			this.laComboBox1.DataItem = null;
			this.laComboBox1.FormattingEnabled = true;
			this.laComboBox1.IsInput = false;
			this.laComboBox1.IsNoChangeBeforeCalc = false;
			this.laComboBox1.Location = new System.Drawing.Point(264, 109);
			this.laComboBox1.Name = "laComboBox1";
			this.laComboBox1.Size = new System.Drawing.Size(121, 21);
			this.laComboBox1.TabIndex = 3;
			// 
			// Table_KOE050
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
			this.ClientSize = new System.Drawing.Size(622, 453);
			this.Controls.Add(this.laComboBox1);
			this.Controls.Add(this.laTextBox1);
			this.Controls.Add(this.row1);
			this.DefaultFieldNo = "KOE050_T_2_6_1";
			this.Name = "Table_KOE050";
			this.Controls.SetChildIndex(this.row1, 0);
			this.Controls.SetChildIndex(this.DummyScrollControl, 0);
			this.Controls.SetChildIndex(this.laTextBox1, 0);
			this.Controls.SetChildIndex(this.laComboBox1, 0);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

	}
}
