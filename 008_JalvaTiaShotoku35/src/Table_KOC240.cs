/*
 * A data-entry form with a fixed header row, a six-line detail list, check boxes, text boxes and a
 * lower row (row2). DBReDraw prepares table KOC2401 in the DataManager D and binds its rows,
 * ordered by VIEWIDX, to the detail list. FormMDIBase_MovingCell redirects some key presses so the
 * cursor moves between the detail list and the row2 fields. D must be set before DBReDraw runs.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using JalvaTia.Lambda;
using JalvaTia.Lambda.Controls;


namespace JalvaTia.Shotoku35 {
	// その他

	/// <summary>
	/// KOC240 の概要の説明です。
	/// </summary>
	public class Table_KOC240 : FormMDIBase {

		private System.ComponentModel.IContainer components;
		private JalvaTia.Lambda.Controls.Row row1;
		private JalvaTia.Lambda.Controls.RowList rowList1;
		private JalvaTia.Lambda.Controls.laCheckBox laCheckBox1;
		private JalvaTia.Lambda.Controls.laCheckBox laCheckBox2;
		private JalvaTia.Lambda.Controls.laCheckBox laCheckBox3;
		private JalvaTia.Lambda.Controls.laCheckBox laCheckBox4;
		private JalvaTia.Lambda.Controls.laCheckBox laCheckBox5;
		private JalvaTia.Lambda.Controls.laCheckBox laCheckBox6;
		private JalvaTia.Lambda.Controls.laTextBox laTextBox1;
		private JalvaTia.Lambda.Controls.Row row2;
		private JalvaTia.Lambda.Controls.laTextBox laTextBox2;

		public Table_KOC240() {
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();
		}

		public Table_KOC240( DataManager dataManager_ ) {
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();
			// DBReDraw reads D, so this constructor is the one that leaves the form ready to load
			// data.
			this.D = dataManager_;
		}


		// =========================================================================
		// DBからデータを取得して再表示
		// =========================================================================
		public override void DBReDraw() {

			// Passes the list's design row count, which InitializeComponent sets to 6.
			D.CreateInitDBRows( "KOC2401", rowList1.DesignRowCount );	// 帳票テーブルを初期化
			// DataTable.Select with an empty filter returns every row of the table, sorted
			// ascending by VIEWIDX.
			rowList1.meisai.DataRows = D.T.Tables["KOC2401"].Select("", "VIEWIDX");

		}

		public override void FormMDIBase_MovingCell( MoveEventArgs e_ ) {

			// Any exception is swallowed. If MoveFieldNo throws, Handled is still false and the
			// key keeps its default behaviour.
			try {

			// Fields not listed here, and keys not matched within a case, leave Handled false.
			switch ( e_.FNo ) {
				case "KOC240_D_1_C2":
				case "KOC240_D_1_C7":
				case "KOC240_D_1_C10":
					if ( (e_.KeyEventArgs.KeyCode == Keys.Down )
					 && GetIsFinalRow()
					   ) {
						MoveFieldNo( "KOC240_T_1_1_1" ); e_.Handled = true;
					}
					break;
				case "KOC240_D_1_C8":
					if ( e_.KeyEventArgs.KeyCode == Keys.Down ) {
						if ( GetIsFinalRow() ) {
							MoveFieldNo( "KOC240_T_1_1_1" ); e_.Handled = true;
						} else {
							// On a row that is not the last, Down goes to C4 of the next row. From
							// active row 2 the cursor lands on row 3.
							MoveFieldNo( "KOC240_D_1_C4", GetActiveRowIndex() + 1 ); e_.Handled = true;
						}
					}
					break;
				case "KOC240_D_1_C12":
					// && binds tighter than ||, so this tests for Tab without Shift or Enter
					// without Shift.
					if ( (e_.KeyEventArgs.KeyCode == Keys.Tab )
					 && !e_.KeyEventArgs.Shift
					  || ( e_.KeyEventArgs.KeyCode == Keys.Enter )
					 && !e_.KeyEventArgs.Shift
					   ) {
						if ( GetIsFinalRow() ) {
							MoveFieldNo( "KOC240_T_1_1_1" ); e_.Handled = true;
						}
					} else if ( e_.KeyEventArgs.KeyCode == Keys.Down ) {
						if ( GetIsFinalRow() ) {
							// Down from C12 on the final row targets T_1_1_2, unlike the Tab and
							// Enter path, which targets T_1_1_1.
							MoveFieldNo( "KOC240_T_1_1_2" ); e_.Handled = true;
						} else {
							MoveFieldNo( "KOC240_D_1_C11", GetActiveRowIndex() + 1 ); e_.Handled = true;
						}
					}
					break;
				case "KOC240_T_1_1_1":
					if ( (e_.KeyEventArgs.KeyCode == Keys.Tab )
					 && e_.KeyEventArgs.Shift
					  || ( e_.KeyEventArgs.KeyCode == Keys.Enter )
					 && e_.KeyEventArgs.Shift
					   ) {
						// Shift+Tab or Shift+Enter steps back from the first lower field into C12
						// of the detail list.
						MoveFieldNo( rowList1,"KOC240_D_1_C12", false ); e_.Handled = true;
					} else if ( e_.KeyEventArgs.KeyCode == Keys.Up ) {
						MoveFieldNo( rowList1,"KOC240_D_1_C2", false ); e_.Handled = true;
					}
					break;
				case "KOC240_T_1_1_2":
					if ( e_.KeyEventArgs.KeyCode == Keys.Up ) {
						MoveFieldNo( rowList1, "KOC240_D_1_C12", false ); e_.Handled = true;
					}
					break;
			}

			} catch {}

		}

		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if( disposing && components != null ) {
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region コンポーネント デザイナで生成されたコード
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_KOC240));
			this.row1 = new JalvaTia.Lambda.Controls.Row();
			this.rowList1 = new JalvaTia.Lambda.Controls.RowList();
			this.laCheckBox1 = new JalvaTia.Lambda.Controls.laCheckBox();
			this.laCheckBox2 = new JalvaTia.Lambda.Controls.laCheckBox();
			this.laCheckBox3 = new JalvaTia.Lambda.Controls.laCheckBox();
			this.laCheckBox4 = new JalvaTia.Lambda.Controls.laCheckBox();
			this.laCheckBox5 = new JalvaTia.Lambda.Controls.laCheckBox();
			this.laCheckBox6 = new JalvaTia.Lambda.Controls.laCheckBox();
			this.laTextBox1 = new JalvaTia.Lambda.Controls.laTextBox();
			this.row2 = new JalvaTia.Lambda.Controls.Row();
			this.laTextBox2 = new JalvaTia.Lambda.Controls.laTextBox();
			this.SuspendLayout();
			// 
			// row1
			// 
			this.row1.BackColor = System.Drawing.Color.LightGray;
			this.row1.CalcColor = JalvaTia.Lambda.Controls.LaColorIndex.White;
			this.row1.DataManager = ( (JalvaTia.Lambda.DataManager)( null ) );
			this.row1.Editor = null;
			this.row1.FixedCells.Add(( (JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject( "row1.FixedCells" )) ));
			this.row1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( System.Byte)( 128 ) ) );
			this.row1.IsAtrCalc = false;
			this.row1.IsMoveControl = true;
			this.row1.IsScrollEx = false;
			this.row1.IsStopPaint = false;
			this.row1.Location = new System.Drawing.Point(1, 1);
			this.row1.MDI = ( (JalvaTia.Lambda.FormMDIBase)( null ) );
			this.row1.MinusCancelFNoList = ( (System.Collections.ArrayList)(resources.GetObject( "row1.MinusCancelFNoList" )) );
			this.row1.Name = "row1";
			this.row1.Size = new System.Drawing.Size(325, 19);
			this.row1.TabIndex = 1;
			this.row1.TabStop = false;
			this.row1.Text = "row1";
			// 
			// rowList1
			// 
			this.rowList1.AlternatingRowColor = System.Drawing.Color.Cornsilk;
			this.rowList1.BackColor = System.Drawing.SystemColors.HotTrack;
			this.rowList1.ColumnCursorHeight = 0;
			this.rowList1.CurrentRowNum = 0;
			this.rowList1.DataRows = ( (System.Data.DataRow[])( null ) );
			this.rowList1.DesignRowCount = 6;
			this.rowList1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( System.Byte)( 128 ) ) );
			this.rowList1.FooterHeight = 1;
			this.rowList1.FooterWidth = 510;
			this.rowList1.GridType = JalvaTia.Lambda.Controls.MeisaiType.縦明細;
			this.rowList1.HeaderFixedCells.Add(( (JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject( "rowList1.HeaderFixedCells" )) ));
			this.rowList1.HeaderFixedCells.Add(( (JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject( "rowList1.HeaderFixedCells1" )) ));
			this.rowList1.HeaderFixedCells.Add(( (JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject( "rowList1.HeaderFixedCells2" )) ));
			this.rowList1.HeaderFixedCells.Add(( (JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject( "rowList1.HeaderFixedCells3" )) ));
			this.rowList1.HeaderFixedCells.Add(( (JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject( "rowList1.HeaderFixedCells4" )) ));
			this.rowList1.HeaderFixedCells.Add(( (JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject( "rowList1.HeaderFixedCells5" )) ));
			this.rowList1.HeaderFixedCells.Add(( (JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject( "rowList1.HeaderFixedCells6" )) ));
			this.rowList1.HeaderFixedCells.Add(( (JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject( "rowList1.HeaderFixedCells7" )) ));
			this.rowList1.HeaderFixedCells.Add(( (JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject( "rowList1.HeaderFixedCells8" )) ));
			this.rowList1.HeaderFixedCells.Add(( (JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject( "rowList1.HeaderFixedCells9" )) ));
			this.rowList1.HeaderFixedCells.Add(( (JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject( "rowList1.HeaderFixedCells10" )) ));
			this.rowList1.HeaderFixedCells.Add(( (JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject( "rowList1.HeaderFixedCells11" )) ));
			this.rowList1.HeaderHeight = 41;
			this.rowList1.HeaderWidth = 510;
			this.rowList1.Location = new System.Drawing.Point(1, 22);
			this.rowList1.MeisaiCells.Add(( (JalvaTia.Lambda.Controls.Cell)(resources.GetObject( "rowList1.MeisaiCells" )) ));
			this.rowList1.MeisaiCells.Add(( (JalvaTia.Lambda.Controls.Cell)(resources.GetObject( "rowList1.MeisaiCells1" )) ));
			this.rowList1.MeisaiCells.Add(( (JalvaTia.Lambda.Controls.Cell)(resources.GetObject( "rowList1.MeisaiCells2" )) ));
			this.rowList1.MeisaiCells.Add(( (JalvaTia.Lambda.Controls.Cell)(resources.GetObject( "rowList1.MeisaiCells3" )) ));
			this.rowList1.MeisaiCells.Add(( (JalvaTia.Lambda.Controls.Cell)(resources.GetObject( "rowList1.MeisaiCells4" )) ));
			this.rowList1.MeisaiCells.Add(( (JalvaTia.Lambda.Controls.Cell)(resources.GetObject( "rowList1.MeisaiCells5" )) ));
			this.rowList1.MeisaiCells.Add(( (JalvaTia.Lambda.Controls.Cell)(resources.GetObject( "rowList1.MeisaiCells6" )) ));
			this.rowList1.MeisaiCells.Add(( (JalvaTia.Lambda.Controls.Cell)(resources.GetObject( "rowList1.MeisaiCells7" )) ));
			this.rowList1.MeisaiCells.Add(( (JalvaTia.Lambda.Controls.Cell)(resources.GetObject( "rowList1.MeisaiCells8" )) ));
			this.rowList1.MeisaiCells.Add(( (JalvaTia.Lambda.Controls.Cell)(resources.GetObject( "rowList1.MeisaiCells9" )) ));
			this.rowList1.MeisaiCells.Add(( (JalvaTia.Lambda.Controls.Cell)(resources.GetObject( "rowList1.MeisaiCells10" )) ));
			this.rowList1.MeisaiCells.Add(( (JalvaTia.Lambda.Controls.Cell)(resources.GetObject( "rowList1.MeisaiCells11" )) ));
			this.rowList1.MeisaiFixedCells.Add(( (JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject( "rowList1.MeisaiFixedCells" )) ));
			this.rowList1.MeisaiFixedCells.Add(( (JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject( "rowList1.MeisaiFixedCells1" )) ));
			this.rowList1.MeisaiFixedCells.Add(( (JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject( "rowList1.MeisaiFixedCells2" )) ));
			this.rowList1.MeisaiFixedCells.Add(( (JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject( "rowList1.MeisaiFixedCells3" )) ));
			this.rowList1.MeisaiFixedCells.Add(( (JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject( "rowList1.MeisaiFixedCells4" )) ));
			this.rowList1.MeisaiFixedCells.Add(( (JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject( "rowList1.MeisaiFixedCells5" )) ));
			this.rowList1.MeisaiFixedCells.Add(( (JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject( "rowList1.MeisaiFixedCells6" )) ));
			this.rowList1.Name = "rowList1";
			this.rowList1.RowCursorWidth = 15;
			this.rowList1.ShowColumnCursor = false;
			this.rowList1.ShowRowCursor = true;
			this.rowList1.Size = new System.Drawing.Size(525, 343);
			this.rowList1.TabIndex = 2;
			this.rowList1.Text = "rowList1";
			// 
			// laCheckBox1
			// 
			this.laCheckBox1.AutoSize = true;
			this.laCheckBox1.Cell = ( (JalvaTia.Lambda.Controls.Cell)( null ) );
			this.laCheckBox1.CurrentRecordNum = 0;
			this.laCheckBox1.DataItem = ( (JalvaTia.Lambda.DataItem)( null ) );
			this.laCheckBox1.Location = new System.Drawing.Point(20, 66);
			this.laCheckBox1.Name = "laCheckBox1";
			this.laCheckBox1.Size = new System.Drawing.Size(54, 17);
			this.laCheckBox1.TabIndex = 3;
			this.laCheckBox1.Text = "土地";
			this.laCheckBox1.UseVisualStyleBackColor = true;
			// 
			// laCheckBox2
			// 
			this.laCheckBox2.AutoSize = true;
			this.laCheckBox2.Cell = ( (JalvaTia.Lambda.Controls.Cell)( null ) );
			this.laCheckBox2.CurrentRecordNum = 0;
			this.laCheckBox2.DataItem = ( (JalvaTia.Lambda.DataItem)( null ) );
			this.laCheckBox2.Location = new System.Drawing.Point(20, 89);
			this.laCheckBox2.Name = "laCheckBox2";
			this.laCheckBox2.Size = new System.Drawing.Size(54, 17);
			this.laCheckBox2.TabIndex = 4;
			this.laCheckBox2.Text = "建物";
			this.laCheckBox2.UseVisualStyleBackColor = true;
			// 
			// laCheckBox3
			// 
			this.laCheckBox3.AutoSize = true;
			this.laCheckBox3.Cell = ( (JalvaTia.Lambda.Controls.Cell)( null ) );
			this.laCheckBox3.CurrentRecordNum = 0;
			this.laCheckBox3.DataItem = ( (JalvaTia.Lambda.DataItem)( null ) );
			this.laCheckBox3.Location = new System.Drawing.Point(82, 66);
			this.laCheckBox3.Name = "laCheckBox3";
			this.laCheckBox3.Size = new System.Drawing.Size(40, 17);
			this.laCheckBox3.TabIndex = 5;
			this.laCheckBox3.Text = "措";
			this.laCheckBox3.UseVisualStyleBackColor = true;
			// 
			// laCheckBox4
			// 
			this.laCheckBox4.AutoSize = true;
			this.laCheckBox4.Cell = ( (JalvaTia.Lambda.Controls.Cell)( null ) );
			this.laCheckBox4.CurrentRecordNum = 0;
			this.laCheckBox4.DataItem = ( (JalvaTia.Lambda.DataItem)( null ) );
			this.laCheckBox4.Location = new System.Drawing.Point(128, 65);
			this.laCheckBox4.Name = "laCheckBox4";
			this.laCheckBox4.Size = new System.Drawing.Size(40, 17);
			this.laCheckBox4.TabIndex = 6;
			this.laCheckBox4.Text = "震";
			this.laCheckBox4.UseVisualStyleBackColor = true;
			// 
			// laCheckBox5
			// 
			this.laCheckBox5.AutoSize = true;
			this.laCheckBox5.Cell = ( (JalvaTia.Lambda.Controls.Cell)( null ) );
			this.laCheckBox5.CurrentRecordNum = 0;
			this.laCheckBox5.DataItem = ( (JalvaTia.Lambda.DataItem)( null ) );
			this.laCheckBox5.Location = new System.Drawing.Point(172, 66);
			this.laCheckBox5.Name = "laCheckBox5";
			this.laCheckBox5.Size = new System.Drawing.Size(82, 17);
			this.laCheckBox5.TabIndex = 7;
			this.laCheckBox5.Text = "譲渡資産";
			this.laCheckBox5.UseVisualStyleBackColor = true;
			// 
			// laCheckBox6
			// 
			this.laCheckBox6.Cell = ( (JalvaTia.Lambda.Controls.Cell)( null ) );
			this.laCheckBox6.CurrentRecordNum = 0;
			this.laCheckBox6.DataItem = ( (JalvaTia.Lambda.DataItem)( null ) );
			this.laCheckBox6.Location = new System.Drawing.Point(172, 89);
			this.laCheckBox6.Name = "laCheckBox6";
			this.laCheckBox6.Size = new System.Drawing.Size(124, 30);
			this.laCheckBox6.TabIndex = 8;
			this.laCheckBox6.Text = "買換(代替･交換\r\n取得)資産";
			this.laCheckBox6.UseVisualStyleBackColor = true;
			// 
			// laTextBox1
			// 
			this.laTextBox1.Cell = ( (JalvaTia.Lambda.Controls.Cell)( null ) );
			this.laTextBox1.CurrentRecordNum = 0;
			this.laTextBox1.DataItem = ( (JalvaTia.Lambda.DataItem)( null ) );
			this.laTextBox1.IsInput = false;
			this.laTextBox1.Location = new System.Drawing.Point(407, 71);
			this.laTextBox1.Name = "laTextBox1";
			this.laTextBox1.Size = new System.Drawing.Size(67, 20);
			this.laTextBox1.TabIndex = 9;
			// 
			// row2
			// 
			this.row2.BackColor = System.Drawing.Color.LightGray;
			this.row2.CalcColor = JalvaTia.Lambda.Controls.LaColorIndex.White;
			this.row2.Cells.Add(( (JalvaTia.Lambda.Controls.Cell)(resources.GetObject( "row2.Cells" )) ));
			this.row2.Cells.Add(( (JalvaTia.Lambda.Controls.Cell)(resources.GetObject( "row2.Cells1" )) ));
			this.row2.Cells.Add(( (JalvaTia.Lambda.Controls.Cell)(resources.GetObject( "row2.Cells2" )) ));
			this.row2.DataManager = ( (JalvaTia.Lambda.DataManager)( null ) );
			this.row2.Editor = null;
			this.row2.FixedCells.Add(( (JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject( "row2.FixedCells" )) ));
			this.row2.FixedCells.Add(( (JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject( "row2.FixedCells1" )) ));
			this.row2.FixedCells.Add(( (JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject( "row2.FixedCells2" )) ));
			this.row2.FixedCells.Add(( (JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject( "row2.FixedCells3" )) ));
			this.row2.FixedCells.Add(( (JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject( "row2.FixedCells4" )) ));
			this.row2.FixedCells.Add(( (JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject( "row2.FixedCells5" )) ));
			this.row2.FixedCells.Add(( (JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject( "row2.FixedCells6" )) ));
			this.row2.FixedCells.Add(( (JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject( "row2.FixedCells7" )) ));
			this.row2.FixedCells.Add(( (JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject( "row2.FixedCells8" )) ));
			this.row2.FixedCells.Add(( (JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject( "row2.FixedCells9" )) ));
			this.row2.FixedCells.Add(( (JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject( "row2.FixedCells10" )) ));
			this.row2.FixedCells.Add(( (JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject( "row2.FixedCells11" )) ));
			this.row2.FixedCells.Add(( (JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject( "row2.FixedCells12" )) ));
			this.row2.FixedCells.Add(( (JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject( "row2.FixedCells13" )) ));
			this.row2.FixedCells.Add(( (JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject( "row2.FixedCells14" )) ));
			this.row2.FixedCells.Add(( (JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject( "row2.FixedCells15" )) ));
			this.row2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( System.Byte)( 128 ) ) );
			this.row2.IsAtrCalc = false;
			this.row2.IsMoveControl = true;
			this.row2.IsScrollEx = false;
			this.row2.IsStopPaint = false;
			this.row2.Location = new System.Drawing.Point(1, 378);
			this.row2.MDI = ( (JalvaTia.Lambda.FormMDIBase)( null ) );
			this.row2.MinusCancelFNoList = ( (System.Collections.ArrayList)(resources.GetObject( "row2.MinusCancelFNoList" )) );
			this.row2.Name = "row2";
			this.row2.Size = new System.Drawing.Size(583, 93);
			this.row2.TabIndex = 10;
			this.row2.TabStop = false;
			this.row2.Text = "row2";
			// 
			// laTextBox2
			// 
			this.laTextBox2.Cell = ( (JalvaTia.Lambda.Controls.Cell)( null ) );
			this.laTextBox2.CurrentRecordNum = 0;
			this.laTextBox2.DataItem = ( (JalvaTia.Lambda.DataItem)( null ) );
			this.laTextBox2.IsInput = false;
			this.laTextBox2.Location = new System.Drawing.Point(425, 411);
			this.laTextBox2.Name = "laTextBox2";
			this.laTextBox2.Size = new System.Drawing.Size(67, 20);
			this.laTextBox2.TabIndex = 11;
			// 
			// Table_KOC240
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
			this.ClientSize = new System.Drawing.Size(594, 481);
			this.Controls.Add(this.laTextBox2);
			this.Controls.Add(this.row2);
			this.Controls.Add(this.laTextBox1);
			this.Controls.Add(this.laCheckBox6);
			this.Controls.Add(this.laCheckBox5);
			this.Controls.Add(this.laCheckBox4);
			this.Controls.Add(this.laCheckBox3);
			this.Controls.Add(this.laCheckBox2);
			this.Controls.Add(this.laCheckBox1);
			this.Controls.Add(this.rowList1);
			this.Controls.Add(this.row1);
			this.DefaultFieldNo = "KOC240_D_1_C1";
			this.Name = "Table_KOC240";
			this.Controls.SetChildIndex(this.DummyScrollControl, 0);
			this.Controls.SetChildIndex(this.row1, 0);
			this.Controls.SetChildIndex(this.rowList1, 0);
			this.Controls.SetChildIndex(this.laCheckBox1, 0);
			this.Controls.SetChildIndex(this.laCheckBox2, 0);
			this.Controls.SetChildIndex(this.laCheckBox3, 0);
			this.Controls.SetChildIndex(this.laCheckBox4, 0);
			this.Controls.SetChildIndex(this.laCheckBox5, 0);
			this.Controls.SetChildIndex(this.laCheckBox6, 0);
			this.Controls.SetChildIndex(this.laTextBox1, 0);
			this.Controls.SetChildIndex(this.row2, 0);
			this.Controls.SetChildIndex(this.laTextBox2, 0);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

	}
}
