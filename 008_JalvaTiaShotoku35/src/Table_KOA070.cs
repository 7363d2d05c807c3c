/*
 * A form that arranges two fixed layout rows, a five-line detail list, four text boxes and a check
 * box, and fills the list from the KOA0901 table. The constructor that takes a DataManager stores
 * it in D, and DBReDraw needs that to prepare the table and give its rows, sorted by VIEWIDX, to
 * the list. FormMDIBase_MovingCell takes over Tab, Return and arrow moves at the edges of the list
 * and between two other fields, so focus enters and leaves the list in a fixed order.
 */
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using JalvaTia;
using JalvaTia.Lambda;
using JalvaTia.Lambda.Controls;

namespace JalvaTia.Shotoku35
{
	/// <summary>
	/// Table_KOA070 の概要の説明です。
	/// </summary>
	public class Table_KOA070 : JalvaTia.Lambda.FormMDIBase
	{
		private System.ComponentModel.IContainer components;

		// Fields of Controls

		private JalvaTia.Lambda.Controls.Row row1;
		private JalvaTia.Lambda.Controls.laTextBox laTextBox1;
		private JalvaTia.Lambda.Controls.RowList rowList1;
		private JalvaTia.Lambda.Controls.Row row2;
		private JalvaTia.Lambda.Controls.laTextBox laTextBox2;
		private JalvaTia.Lambda.Controls.laTextBox laTextBox3;
		private JalvaTia.Lambda.Controls.laTextBox laTextBox4;
		private JalvaTia.Lambda.Controls.laCheckBox laCheckBox1;

		public Table_KOA070()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();
		}

		public Table_KOA070( DataManager dataManager_ )
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();

			// データマネージャをセットする
			this.D = dataManager_ ;
		}

		public override void DBReDraw( )
		{
			// Prepares KOA0901 rows for the list's design row count, which InitializeComponent
			// sets to 5, before they are read back.
			this.D.CreateInitDBRows( "KOA0901", rowList1.DesignRowCount ) ;	
			// An empty filter selects every row, and the VIEWIDX sort sets their display order.
			this.rowList1.meisai.DataRows = this.D.T.Tables["KOA0901"].Select( "", "VIEWIDX" ) ;		
		}

		public override void FormMDIBase_MovingCell( MoveEventArgs e_ )
		{
			string fno = e_.FNo;

			switch(fno)
			{
				case "KOA090_T_1_0_1":
					{
						// Forward Tab or Return, or Down, from this field goes into the detail
						// list at its C1 column, and Handled marks the key as consumed.
						if( ( !e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab ) || ( !e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return) || e_.KeyEventArgs.KeyCode == Keys.Down )
						{
							this.MoveFieldNo( this.rowList1 , "KOA090_D_1_C1" , true );
							e_.Handled = true;
						}
					}
					goto case "dummy";
				case "KOA090_D_1_C1":
					{
						// Backward Tab or Return leaves the list only from the first row; on later
						// rows Handled stays false.
						if( ( e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab ) || ( e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return ) )
						{
							if( this.GetIsFirstRow() )
							{
								this.MoveFieldNo( "KOA090_T_1_0_1" );
								e_.Handled = true;
							}
						}
					}
					goto case "dummy";
				case "KOA090_D_1_C5":
					{
						// Forward Tab or Return from the last column leaves the list on its final
						// row and otherwise goes to C1 of the next row. With 5 data rows and
						// active index 2, 2 < 4, so focus moves to the row at index 3.
						if( ( !e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab ) || ( !e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return ) )
						{
							if( this.GetIsFinalRow() )
							{
								this.MoveFieldNo( "KOA090_T_1_3_1" );
								e_.Handled = true;
							}
							else if( this.GetActiveRowIndex() < rowList1.meisai.DataRows.Length-1 )
							{
								this.MoveFieldNo( "KOA090_D_1_C1", this.GetActiveRowIndex() + 1 );
								e_.Handled = true;
							}
						}
					}
					goto case "dummy";
				case "KOA090_T_1_3_1":
					{
						if( ( e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab ) || ( e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return ) || e_.KeyEventArgs.KeyCode == Keys.Up )
						{
							this.MoveFieldNo( rowList1 , "KOA090_D_1_C5" , false );
							e_.Handled = true;
						}
					}
					goto case "dummy";
				case "KOA090_T_1_3_5":
					{
						if( ( !e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab ) || ( !e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return) || e_.KeyEventArgs.KeyCode == Keys.Down )
						{
							this.MoveFieldNo( "KOA090_T_1_2_11" );
							e_.Handled = true;
						}
					}
					goto case "dummy";
				case "KOA090_T_1_2_11":
					{
						if( ( e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab ) || ( e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return ) || e_.KeyEventArgs.KeyCode == Keys.Up )
						{
							this.MoveFieldNo( "KOA090_T_1_3_5" );
							e_.Handled = true;
						}
					}
					goto case "dummy";
				// Every handled case jumps here and then stops, so no case runs another case's key
				// checks.
				case "dummy":
					{
					}
					break;
				default:
					{
					}
					break;
			}
		}

		#region Windows フォーム デザイナで生成されたコード 
		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only a disposing call releases the designer container, but the base call runs either
			// way.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。
		/// このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_KOA070));
			this.row1 = new JalvaTia.Lambda.Controls.Row();
			this.laTextBox1 = new JalvaTia.Lambda.Controls.laTextBox();
			this.rowList1 = new JalvaTia.Lambda.Controls.RowList();
			this.row2 = new JalvaTia.Lambda.Controls.Row();
			this.laTextBox2 = new JalvaTia.Lambda.Controls.laTextBox();
			this.laTextBox3 = new JalvaTia.Lambda.Controls.laTextBox();
			this.laTextBox4 = new JalvaTia.Lambda.Controls.laTextBox();
			this.laCheckBox1 = new JalvaTia.Lambda.Controls.laCheckBox();
			this.SuspendLayout();
			// 
			// row1
			// 
			this.row1.BackColor = System.Drawing.Color.LightGray;
			this.row1.CalcColor = JalvaTia.Lambda.Controls.LaColorIndex.LightGray;
			this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells"))));
			this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells1"))));
			this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells2"))));
			this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells3"))));
			this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells4"))));
			this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells5"))));
			this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells6"))));
			this.row1.DataManager = null;
			this.row1.Editor = null;
			this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells"))));
			this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells1"))));
			this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells2"))));
			this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells3"))));
			this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells4"))));
			this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells5"))));
			this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells6"))));
			this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells7"))));
			this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells8"))));
			this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells9"))));
			this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells10"))));
			this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells11"))));
			this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells12"))));
			this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells13"))));
			this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells14"))));
			this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells15"))));
			this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells16"))));
			this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells17"))));
			this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells18"))));
			this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells19"))));
			this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells20"))));
			this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells21"))));
			this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells22"))));
			this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells23"))));
			this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells24"))));
			this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells25"))));
			this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells26"))));
			this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells27"))));
			this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells28"))));
			this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells29"))));
			this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells30"))));
			this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells31"))));
			this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells32"))));
			this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells33"))));
			this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells34"))));
			this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells35"))));
			this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells36"))));
			this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells37"))));
			this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells38"))));
			this.row1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.row1.IsAtrCalc = false;
			this.row1.IsMoveControl = true;
			this.row1.IsScrollEx = false;
			this.row1.IsStopPaint = false;
			this.row1.Location = new System.Drawing.Point(1, 1);
			this.row1.MDI = null;
			this.row1.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row1.MinusCancelFNoList")));
			this.row1.Name = "row1";
			this.row1.Size = new System.Drawing.Size(733, 380);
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
			this.laTextBox1.Location = new System.Drawing.Point(322, 157);
			this.laTextBox1.Name = "laTextBox1";
			this.laTextBox1.Size = new System.Drawing.Size(100, 20);
			this.laTextBox1.TabIndex = 2;
			// 
			// rowList1
			// 
			this.rowList1.AlternatingRowColor = System.Drawing.Color.White;
			this.rowList1.BackColor = System.Drawing.SystemColors.HotTrack;
			this.rowList1.ColumnCursorHeight = 0;
			this.rowList1.CurrentRowNum = 0;
			this.rowList1.DataRows = null;
			this.rowList1.DesignRowCount = 5;
			this.rowList1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.rowList1.FooterCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.FooterCells"))));
			this.rowList1.FooterCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.FooterCells1"))));
			this.rowList1.FooterCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.FooterCells2"))));
			this.rowList1.FooterCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.FooterCells3"))));
			this.rowList1.FooterCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.FooterCells4"))));
			this.rowList1.FooterFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells"))));
			this.rowList1.FooterFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells1"))));
			this.rowList1.FooterFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells2"))));
			this.rowList1.FooterHeight = 41;
			this.rowList1.FooterWidth = 731;
			this.rowList1.GridType = JalvaTia.Lambda.Controls.MeisaiType.縦明細;
			this.rowList1.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells"))));
			this.rowList1.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells1"))));
			this.rowList1.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells2"))));
			this.rowList1.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells3"))));
			this.rowList1.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells4"))));
			this.rowList1.HeaderHeight = 21;
			this.rowList1.HeaderWidth = 731;
			this.rowList1.Location = new System.Drawing.Point(3, 382);
			this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells"))));
			this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells1"))));
			this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells2"))));
			this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells3"))));
			this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells4"))));
			this.rowList1.Name = "rowList1";
			this.rowList1.RowCursorWidth = 0;
			this.rowList1.ShowColumnCursor = false;
			this.rowList1.ShowRowCursor = false;
			this.rowList1.Size = new System.Drawing.Size(731, 148);
			this.rowList1.TabIndex = 3;
			this.rowList1.Text = "rowList1";
			// 
			// row2
			// 
			this.row2.BackColor = System.Drawing.Color.LightGray;
			this.row2.CalcColor = JalvaTia.Lambda.Controls.LaColorIndex.LightGray;
			this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells"))));
			this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells1"))));
			this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells2"))));
			this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells3"))));
			this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells4"))));
			this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells5"))));
			this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells6"))));
			this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells7"))));
			this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells8"))));
			this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells9"))));
			this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells10"))));
			this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells11"))));
			this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells12"))));
			this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells13"))));
			this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells14"))));
			this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells15"))));
			this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells16"))));
			this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells17"))));
			this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells18"))));
			this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells19"))));
			this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells20"))));
			this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells21"))));
			this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells22"))));
			this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells23"))));
			this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells24"))));
			this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells25"))));
			this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells26"))));
			this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells27"))));
			this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells28"))));
			this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells29"))));
			this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells30"))));
			this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells31"))));
			this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells32"))));
			this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells33"))));
			this.row2.DataManager = null;
			this.row2.Editor = null;
			this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells"))));
			this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells1"))));
			this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells2"))));
			this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells3"))));
			this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells4"))));
			this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells5"))));
			this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells6"))));
			this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells7"))));
			this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells8"))));
			this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells9"))));
			this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells10"))));
			this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells11"))));
			this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells12"))));
			this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells13"))));
			this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells14"))));
			this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells15"))));
			this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells16"))));
			this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells17"))));
			this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells18"))));
			this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells19"))));
			this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells20"))));
			this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells21"))));
			this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells22"))));
			this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells23"))));
			this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells24"))));
			this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells25"))));
			this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells26"))));
			this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells27"))));
			this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells28"))));
			this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells29"))));
			this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells30"))));
			this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells31"))));
			this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells32"))));
			this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells33"))));
			this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells34"))));
			this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells35"))));
			this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells36"))));
			this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells37"))));
			this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells38"))));
			this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells39"))));
			this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells40"))));
			this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells41"))));
			this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells42"))));
			this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells43"))));
			this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells44"))));
			this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells45"))));
			this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells46"))));
			this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells47"))));
			this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells48"))));
			this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells49"))));
			this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells50"))));
			this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells51"))));
			this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells52"))));
			this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells53"))));
			this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells54"))));
			this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells55"))));
			this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells56"))));
			this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells57"))));
			this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells58"))));
			this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells59"))));
			this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells60"))));
			this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells61"))));
			this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells62"))));
			this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells63"))));
			this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells64"))));
			this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells65"))));
			this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells66"))));
			this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells67"))));
			this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells68"))));
			this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells69"))));
			this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells70"))));
			this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells71"))));
			this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells72"))));
			this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells73"))));
			this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells74"))));
			this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells75"))));
			this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells76"))));
			this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells77"))));
			this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells78"))));
			this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells79"))));
			this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells80"))));
			this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells81"))));
			this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells82"))));
			this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells83"))));
			this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells84"))));
			this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells85"))));
			this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells86"))));
			this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells87"))));
			this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells88"))));
			this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells89"))));
			this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells90"))));
			this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells91"))));
			this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells92"))));
			this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells93"))));
			this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells94"))));
			this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells95"))));
			this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells96"))));
			this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells97"))));
			this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells98"))));
			this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells99"))));
			this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells100"))));
			this.row2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.row2.IsAtrCalc = false;
			this.row2.IsMoveControl = true;
			this.row2.IsScrollEx = false;
			this.row2.IsStopPaint = false;
			this.row2.Location = new System.Drawing.Point(1, 532);
			this.row2.MDI = null;
			this.row2.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row2.MinusCancelFNoList")));
			this.row2.Name = "row2";
			this.row2.Size = new System.Drawing.Size(810, 650);
			this.row2.TabIndex = 4;
			this.row2.TabStop = false;
			this.row2.Text = "row2";
			// 
			// laTextBox2
			// 
			this.laTextBox2.Cell = null;
			this.laTextBox2.CurrentRecordNum = 0;
			this.laTextBox2.DataItem = null;
			this.laTextBox2.IsInput = false;
			this.laTextBox2.Location = new System.Drawing.Point(298, 430);
			this.laTextBox2.Name = "laTextBox2";
			this.laTextBox2.Size = new System.Drawing.Size(100, 20);
			this.laTextBox2.TabIndex = 5;
			// 
			// laTextBox3
			// 
			this.laTextBox3.Cell = null;
			this.laTextBox3.CurrentRecordNum = 0;
			this.laTextBox3.DataItem = null;
			this.laTextBox3.IsInput = false;
			this.laTextBox3.Location = new System.Drawing.Point(351, 507);
			this.laTextBox3.Name = "laTextBox3";
			this.laTextBox3.Size = new System.Drawing.Size(100, 20);
			this.laTextBox3.TabIndex = 6;
			// 
			// laTextBox4
			// 
			this.laTextBox4.Cell = null;
			this.laTextBox4.CurrentRecordNum = 0;
			this.laTextBox4.DataItem = null;
			this.laTextBox4.IsInput = false;
			this.laTextBox4.Location = new System.Drawing.Point(321, 788);
			this.laTextBox4.Name = "laTextBox4";
			this.laTextBox4.Size = new System.Drawing.Size(100, 20);
			this.laTextBox4.TabIndex = 7;
			// 
			// laCheckBox1
			// 
			this.laCheckBox1.AutoSize = true;
			this.laCheckBox1.Cell = null;
			this.laCheckBox1.CurrentRecordNum = 0;
			this.laCheckBox1.DataItem = null;
			this.laCheckBox1.Location = new System.Drawing.Point(508, 363);
			this.laCheckBox1.Name = "laCheckBox1";
			this.laCheckBox1.Size = new System.Drawing.Size(222, 17);
			this.laCheckBox1.TabIndex = 8;
			this.laCheckBox1.Text = "分離課税配当等の明細印刷あり";
			this.laCheckBox1.UseVisualStyleBackColor = true;
			// 
			// Table_KOA070
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
			this.ClientSize = new System.Drawing.Size(851, 986);
			this.Controls.Add(this.laTextBox4);
			this.Controls.Add(this.laTextBox3);
			this.Controls.Add(this.laCheckBox1);
			this.Controls.Add(this.laTextBox2);
			this.Controls.Add(this.laTextBox1);
			this.Controls.Add(this.rowList1);
			this.Controls.Add(this.row1);
			this.Controls.Add(this.row2);
			this.DefaultFieldNo = "KOA090_T_1_1_1";
			this.Name = "Table_KOA070";
			this.Controls.SetChildIndex(this.row2, 0);
			this.Controls.SetChildIndex(this.row1, 0);
			this.Controls.SetChildIndex(this.rowList1, 0);
			this.Controls.SetChildIndex(this.laTextBox1, 0);
			this.Controls.SetChildIndex(this.laTextBox2, 0);
			this.Controls.SetChildIndex(this.laCheckBox1, 0);
			this.Controls.SetChildIndex(this.laTextBox3, 0);
			this.Controls.SetChildIndex(this.laTextBox4, 0);
			this.Controls.SetChildIndex(this.DummyScrollControl, 0);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
