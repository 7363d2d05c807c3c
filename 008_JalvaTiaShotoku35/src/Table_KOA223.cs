/*
 * Runs an MDI entry form whose detail grid shows the KOA2231 rows of the shared data manager,
 * ordered by VIEWIDX, with fixed rows and a button laid out around it. The grid is rebuilt in
 * DBReDraw from the data manager held in D, which the constructor taking a DataManager assigns.
 * Cell movement and pre-calculation events go to public static helpers that take the form and grid
 * as parameters, so they act only through those arguments. BeforeCalculate fills default values
 * and shows or hides a field. The button opens a subsidiary form through the main form two parents
 * up, and the code can also close it. Button placement and font size follow the screen scaling and
 * DPI.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using System.ComponentModel;
using JalvaTia.Lambda.Controls;
using JalvaTia.Lambda;
using JalvaTia.Shotoku35;
namespace JalvaTia.Shotoku35
{
	/// <summary>
	/// Table_KOA223 の概要の説明です。
	/// </summary>
	public class Table_KOA223 : JalvaTia.Lambda.FormMDIBase
	{
		/// <summary> 
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components;

		private JalvaTia.Lambda.Controls.RowList rowList1;
		private JalvaTia.Lambda.Controls.Row row1;
		private JalvaTia.Lambda.Controls.laTextBox laTextBox1;
		private JalvaTia.Lambda.Controls.laComboBox laComboBox1;
		private JalvaTia.Lambda.Controls.laTextBox laTextBox2;
		private JalvaTia.Lambda.Controls.laComboBox laComboBox2;
		private JalvaTia.Lambda.Controls.laTextBox laTextBox3;
		private JalvaTia.Lambda.Controls.laComboBox laComboBox3;
		private JalvaTia.Lambda.Controls.Row row2;
		private JalvaTia.Lambda.Controls.laButton laButton1;
		private JalvaTia.Lambda.Controls.laCheckBox laCheckBox1;
		
		/// <summary>
		/// 基本コンストラクタ。
		/// </summary>
		public Table_KOA223()
		{
			// この呼び出しは、Windows フォーム デザイナで必要です。
			InitializeComponent();
		}
		/// <summary>
		/// Only this constructor assigns D; DBReDraw and BeforeCalculate read it.
		/// </summary>
		public Table_KOA223(DataManager dataManager_)
		{
			// この呼び出しは、Windows フォーム デザイナで必要です。
			InitializeComponent();
			//データマネージャーインスタンス
			this.D =dataManager_;
		}

		#region データベース再描画
		/// <summary>
		/// データベース再描画
		/// </summary>
		public override void DBReDraw()
		{
			//行記録件数を元の設定に戻して行を再描画
			base.D.CreateInitDBRows("KOA2231",this.rowList1.DesignRowCount);
			// An empty filter in DataTable.Select returns every row, sorted here by VIEWIDX.
			// CreateInitDBRows runs first so that the table has been reset to DesignRowCount rows
			// before the grid takes it.
			this.rowList1.meisai.DataRows = base.D.T.Tables["KOA2231"].Select("","VIEWIDX");
		}
		#endregion
		
		public override void FormMDIBase_MovingCell(MoveEventArgs e_)
		{
			// The static helper runs first, and the base movement runs only when no case here set
			// Handled.
			MovingCell(e_, this, this.rowList1);

			if (e_.Handled == false) base.FormMDIBase_MovingCell(e_);
		}

		public override void FormMDIBase_BeforeCalculate(CalcEventArgs e)
		{
			BeforeCalculate(e, this);
		}

		public static void BeforeCalculate(CalcEventArgs e, FormMDIBase mdi_)
		{
			try
			{
				// Applies only when the detail cell C7 is edited through a laTextBox, whose
				// CurrentRecordNum selects the DataRow being edited.
				if (e.FNo == "KOA223_D_1_C7" && mdi_.Row.Editor is laTextBox) //住宅用 / 取得価額
				{
					DataRow drow = ((Rows)mdi_.Row).DataRows[((laTextBox)mdi_.Row.Editor).CurrentRecordNum];
					// Because this runs before calculation, drow["C7"] still holds the old value.
					// For example, with C7 at 0 and C21 at 0, typing 500 sets C21 to 100, while
					// typing 0 leaves it alone. A DBNull in C7 or C21 makes the decimal cast
					// throw, and the outer catch then leaves the row unchanged.
					if ((decimal)drow["C7"] == 0 && e.Value != "0" && (decimal)drow["C21"] == 0) //取得価額の入力がなく、非住宅(C21)が入力されていなければ
					{
						drow.BeginEdit();
						try
						{
							// A failed assignment is swallowed here so that EndEdit still runs.
							drow["C21"] = 100;
						}
						catch { }
						drow.EndEdit();
					}
				}
				else if (e.FNo == "KOA223_T_1_2_2")  //一般/修正適用事業年度の取得価額合計
				{
					// Same pattern for a total field: when the old total is 0 and a non-zero value
					// arrives, "含める" is written only if T_1_3_5 is still an empty string.
					if (mdi_.D["KOA223_T_1_2_2"].C == 0 && e.Value != "0" && mdi_.D["KOA223_T_1_3_5"].S == "")
					{
						//修正適用事業年度の中の非住宅(KOA223_T_1_3_6)、住宅(KOA223_T_1_3_5)は未入力なら"含める"を入力する
						mdi_.D["KOA223_T_1_3_5"].SS = "含める";
					}
				}
				else if (e.FNo == "KOA223_T_1_7_1") //計算書の有無
				{
					//修正-中古住宅の追加項目の表示
					mdi_.D["KOA223_T_1_7_2"].A = (e.Value == "1") ? FieldAttribute.淡色化 : FieldAttribute.非表示;
					//修正-中古34-1修正-国外中古建物の償却計画表を閉じる
					if (e.Value == "0")
					{
						// Parent.Parent must be a FormMainBase, or nothing is closed; this closes
						// the form that laButton1_Click opens.
						FormMainBase mainForm = mdi_.Parent.Parent as FormMainBase;
						if (mainForm != null) mainForm.ChildFormClose("KOA270_KESSAN");
					}
				}
			}
			catch { }
		}
		
		public static void MovingCell(MoveEventArgs e_, FormMDIBase mdi_, RowList rowList_)
		{
			try
			{
				// Each case reacts only to the keys it tests. Setting Handled stops
				// FormMDIBase_MovingCell from also running the default move.
				switch (e_.FNo)
				{
					case "KOA223_D_1_C24": //建物 住宅用
						if ((e_.KeyEventArgs.Shift == false && e_.KeyEventArgs.KeyCode == Keys.Tab) ||
							(e_.KeyEventArgs.Shift == false && e_.KeyEventArgs.KeyCode == Keys.Enter))
						{
							// Tab or Enter leaves the grid only from its final row; on other rows
							// the default move stays inside the grid.
							if (mdi_.GetIsFinalRow() == true)
							{
								mdi_.MoveFieldNo("KOA223_T_1_1_1");
								e_.Handled = true;
							}
						}
						break;

					case "KOA223_T_1_6_7":  //建物 合計
						if ((e_.KeyEventArgs.Shift == false && e_.KeyEventArgs.KeyCode == Keys.Tab) ||
							(e_.KeyEventArgs.Shift == false && e_.KeyEventArgs.KeyCode == Keys.Enter))
						{
							mdi_.MoveFieldNo("KOA223_T_2_1_1");
							e_.Handled = true;
						}
						break;
					
					case "KOA223_T_1_7_1":
					case "KOA223_T_1_7_2":
						if (e_.KeyEventArgs.KeyCode == Keys.Down)
						{
							mdi_.MoveFieldNo("KOA223_T_2_1_1");
							e_.Handled = true;
						}
						break;

					case "KOA223_T_2_1_1": //機械及び装置 住宅用
						if ((e_.KeyEventArgs.Shift == true && e_.KeyEventArgs.KeyCode == Keys.Tab) ||
							(e_.KeyEventArgs.Shift == true && e_.KeyEventArgs.KeyCode == Keys.Enter) ||
							(e_.KeyEventArgs.KeyCode == Keys.Up))
						{
							// Going back up from any of these fields lands on the building total
							// T_1_6_7, with cmUp passed as the direction.
							mdi_.MoveFieldNo("KOA223_T_1_6_7", CellMove.cmUp);
							e_.Handled = true;
						}
						break;

					case "KOA223_T_2_2_1": //機械及び装置 飛行機
					case "KOA223_T_2_3_1": //船舶
					case "KOA223_T_2_4_1": //車両及び運搬具
					case "KOA223_T_2_5_2": //工具、器具及び備品
						if ((e_.KeyEventArgs.KeyCode == Keys.Up))
						{
							mdi_.MoveFieldNo("KOA223_T_1_6_7", CellMove.cmUp);
							e_.Handled = true;
						}
						break;

					case "KOA223_T_1_1_1": //特定資産 修正前 令42
						if ((e_.KeyEventArgs.Shift == true && e_.KeyEventArgs.KeyCode == Keys.Tab) ||
							(e_.KeyEventArgs.Shift == true && e_.KeyEventArgs.KeyCode == Keys.Enter) ||
							(e_.KeyEventArgs.KeyCode == Keys.Up))
						{
							// Returns into the grid at C24, using the overload that takes the
							// RowList.
							mdi_.MoveFieldNo(rowList_, "KOA223_D_1_C24", false);
							e_.Handled = true;
						}
						break;
					
					case "KOA223_T_1_2_2":  //特定資産 事業年度 取得価額習得価額合計
					case "KOA223_T_1_6_1":  //特定資産 事業年度 減額償却費及び通常の減価償却費の合計
						if ((e_.KeyEventArgs.KeyCode == Keys.Up))
						{
							mdi_.MoveFieldNo(rowList_, "KOA223_D_1_C24", false);
							e_.Handled = true;
						}
						break;

					case "KOA223_D_1_C2":  //証ゴード3 取得価額
					case "KOA223_D_1_C3":  //証ゴード21(非住宅)
						// Down moves to C1 of the next row only while a next row exists. With 12
						// rows and active index 11, 11 < 11 is false, so the default move applies.
						if (e_.KeyEventArgs.KeyCode == Keys.Down && mdi_.GetActiveRowIndex() < rowList_.meisai.DataRows.Length - 1)
						{
							mdi_.MoveFieldNo("KOA223_D_1_C1", mdi_.GetActiveRowIndex() + 1);
							e_.Handled = true;
						}
						break;

					case "KOA223_D_1_C7":  //証ゴード3 取得価額
						if (e_.KeyEventArgs.KeyCode == Keys.Down && mdi_.GetActiveRowIndex() < rowList_.meisai.DataRows.Length - 1)
						{
							mdi_.MoveFieldNo("KOA223_D_1_C4", mdi_.GetActiveRowIndex() + 1);
							e_.Handled = true;
						}
						break;
					
					case "KOA223_D_1_C13":
						if (e_.KeyEventArgs.KeyCode == Keys.Down && mdi_.GetActiveRowIndex() < rowList_.meisai.DataRows.Length - 1)
						{
							mdi_.MoveFieldNo("KOA223_D_1_C12", mdi_.GetActiveRowIndex() + 1);
							e_.Handled = true;
						}
						break;

					case "KOA223_D_1_C5":  //証ゴード33 適用明細書の種類
					case "KOA223_D_1_C6":  //証ゴード30 適用年月日
						if (e_.KeyEventArgs.KeyCode == Keys.Up && mdi_.GetActiveRowIndex() > 0)
						{
							// Up moves to C7 of the previous row, but not from row 0.
							mdi_.MoveFieldNo("KOA223_D_1_C7", mdi_.GetActiveRowIndex() - 1);
							e_.Handled = true;
						}
						break;

					case "KOA223_D_1_C1":  //証ゴード12 法定耐用年数
						if (e_.KeyEventArgs.KeyCode == Keys.Up && mdi_.GetActiveRowIndex() > 0)
						{
							mdi_.MoveFieldNo("KOA223_D_1_C2", mdi_.GetActiveRowIndex() - 1);
							e_.Handled = true;
						}
						break;
				}
			}
			catch { }
		}

		#region Winodws フォーム デザイナで生成されたコード 
		
		//表示完了

		private void Table_KOA223_Shown(object sender, System.EventArgs e)
		{
			//スクロールポジション０
			base.AutoScrollPosition = new Point(base.AutoScrollPosition.X, 0);
		}

		//ロード時
		private void Table_KOA223_Load(object sender, System.EventArgs e)
		{
		}


		/// <summary>
		/// DPIを変更時に実行
		/// </summary>
		public override void DPISizeChange()
		{
			// No scaling is added here beyond the base behaviour.
			base.DPISizeChange();
		}

		//付表入力ボタン(国外中古建物の償却計画表を開く)
		private void laButton1_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Opens the same form key that BeforeCalculate closes. Any failure, including a
				// missing main form, is swallowed.
				FormMainBase mainForm = base.Parent.Parent as FormMainBase;
				if (mainForm != null) mainForm.TyouhyouShow("KOA270_KESSAN", "国外中古建物");
			}
			catch { }
		}

		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_KOA223));
			this.rowList1 = new JalvaTia.Lambda.Controls.RowList();
			this.row1 = new JalvaTia.Lambda.Controls.Row();
			this.laTextBox1 = new JalvaTia.Lambda.Controls.laTextBox();
			this.laComboBox1 = new JalvaTia.Lambda.Controls.laComboBox();
			this.laTextBox2 = new JalvaTia.Lambda.Controls.laTextBox();
			this.laComboBox2 = new JalvaTia.Lambda.Controls.laComboBox();
			this.laTextBox3 = new JalvaTia.Lambda.Controls.laTextBox();
			this.laComboBox3 = new JalvaTia.Lambda.Controls.laComboBox();
			this.row2 = new JalvaTia.Lambda.Controls.Row();
			this.laButton1 = new JalvaTia.Lambda.Controls.laButton(this.components);
			this.laCheckBox1 = new JalvaTia.Lambda.Controls.laCheckBox();
			this.SuspendLayout();
			// 
			// rowList1
			// 
			this.rowList1.AlternatingRowColor = System.Drawing.Color.White;
			this.rowList1.BackColor = System.Drawing.SystemColors.HotTrack;
			this.rowList1.ColumnCursorHeight = 0;
			this.rowList1.CurrentRowNum = 0;
			this.rowList1.DataRows = null;
			this.rowList1.DesignRowCount = 12;
			this.rowList1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.rowList1.FooterCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.FooterCells"))));
			this.rowList1.FooterCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.FooterCells1"))));
			this.rowList1.FooterCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.FooterCells2"))));
			this.rowList1.FooterCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.FooterCells3"))));
			this.rowList1.FooterCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.FooterCells4"))));
			this.rowList1.FooterCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.FooterCells5"))));
			this.rowList1.FooterCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.FooterCells6"))));
			this.rowList1.FooterCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.FooterCells7"))));
			this.rowList1.FooterCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.FooterCells8"))));
			this.rowList1.FooterCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.FooterCells9"))));
			this.rowList1.FooterCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.FooterCells10"))));
			this.rowList1.FooterCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.FooterCells11"))));
			this.rowList1.FooterCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.FooterCells12"))));
			this.rowList1.FooterCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.FooterCells13"))));
			this.rowList1.FooterCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.FooterCells14"))));
			this.rowList1.FooterFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells"))));
			this.rowList1.FooterFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells1"))));
			this.rowList1.FooterFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells2"))));
			this.rowList1.FooterFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells3"))));
			this.rowList1.FooterFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells4"))));
			this.rowList1.FooterFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells5"))));
			this.rowList1.FooterFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells6"))));
			this.rowList1.FooterFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells7"))));
			this.rowList1.FooterFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells8"))));
			this.rowList1.FooterFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells9"))));
			this.rowList1.FooterFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells10"))));
			this.rowList1.FooterFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells11"))));
			this.rowList1.FooterFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells12"))));
			this.rowList1.FooterFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells13"))));
			this.rowList1.FooterFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells14"))));
			this.rowList1.FooterFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells15"))));
			this.rowList1.FooterFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells16"))));
			this.rowList1.FooterFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells17"))));
			this.rowList1.FooterFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells18"))));
			this.rowList1.FooterFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells19"))));
			this.rowList1.FooterFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells20"))));
			this.rowList1.FooterFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells21"))));
			this.rowList1.FooterFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells22"))));
			this.rowList1.FooterFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells23"))));
			this.rowList1.FooterFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells24"))));
			this.rowList1.FooterFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells25"))));
			this.rowList1.FooterFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells26"))));
			this.rowList1.FooterFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells27"))));
			this.rowList1.FooterFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells28"))));
			this.rowList1.FooterFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells29"))));
			this.rowList1.FooterFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells30"))));
			this.rowList1.FooterFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells31"))));
			this.rowList1.FooterFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells32"))));
			this.rowList1.FooterFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells33"))));
			this.rowList1.FooterFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells34"))));
			this.rowList1.FooterFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells35"))));
			this.rowList1.FooterFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells36"))));
			this.rowList1.FooterFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells37"))));
			this.rowList1.FooterFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells38"))));
			this.rowList1.FooterFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells39"))));
			this.rowList1.FooterFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells40"))));
			this.rowList1.FooterFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells41"))));
			this.rowList1.FooterFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells42"))));
			this.rowList1.FooterFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells43"))));
			this.rowList1.FooterFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells44"))));
			this.rowList1.FooterFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells45"))));
			this.rowList1.FooterFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells46"))));
			this.rowList1.FooterFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells47"))));
			this.rowList1.FooterFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells48"))));
			this.rowList1.FooterFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells49"))));
			this.rowList1.FooterFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells50"))));
			this.rowList1.FooterFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells51"))));
			this.rowList1.FooterFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells52"))));
			this.rowList1.FooterHeight = 181;
			this.rowList1.FooterWidth = 1008;
			this.rowList1.GridType = JalvaTia.Lambda.Controls.MeisaiType.縦明細;
			this.rowList1.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells"))));
			this.rowList1.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells1"))));
			this.rowList1.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells2"))));
			this.rowList1.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells3"))));
			this.rowList1.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells4"))));
			this.rowList1.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells5"))));
			this.rowList1.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells6"))));
			this.rowList1.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells7"))));
			this.rowList1.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells8"))));
			this.rowList1.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells9"))));
			this.rowList1.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells10"))));
			this.rowList1.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells11"))));
			this.rowList1.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells12"))));
			this.rowList1.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells13"))));
			this.rowList1.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells14"))));
			this.rowList1.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells15"))));
			this.rowList1.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells16"))));
			this.rowList1.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells17"))));
			this.rowList1.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells18"))));
			this.rowList1.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells19"))));
			this.rowList1.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells20"))));
			this.rowList1.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells21"))));
			this.rowList1.HeaderHeight = 41;
			this.rowList1.HeaderWidth = 1008;
			this.rowList1.Location = new System.Drawing.Point(1, 23);
			this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells"))));
			this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells1"))));
			this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells2"))));
			this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells3"))));
			this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells4"))));
			this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells5"))));
			this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells6"))));
			this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells7"))));
			this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells8"))));
			this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells9"))));
			this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells10"))));
			this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells11"))));
			this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells12"))));
			this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells13"))));
			this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells14"))));
			this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells15"))));
			this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells16"))));
			this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells17"))));
			this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells18"))));
			this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells19"))));
			this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells20"))));
			this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells21"))));
			this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells22"))));
			this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells23"))));
			this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells24"))));
			this.rowList1.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells"))));
			this.rowList1.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells1"))));
			this.rowList1.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells2"))));
			this.rowList1.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells3"))));
			this.rowList1.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells4"))));
			this.rowList1.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells5"))));
			this.rowList1.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells6"))));
			this.rowList1.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells7"))));
			this.rowList1.Name = "rowList1";
			this.rowList1.RowCursorWidth = 15;
			this.rowList1.ShowColumnCursor = false;
			this.rowList1.ShowRowCursor = true;
			this.rowList1.Size = new System.Drawing.Size(1023, 662);
			this.rowList1.TabIndex = 1;
			this.rowList1.Text = "rowList1";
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
			this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells7"))));
			this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells8"))));
			this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells9"))));
			this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells10"))));
			this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells11"))));
			this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells12"))));
			this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells13"))));
			this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells14"))));
			this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells15"))));
			this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells16"))));
			this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells17"))));
			this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells18"))));
			this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells19"))));
			this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells20"))));
			this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells21"))));
			this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells22"))));
			this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells23"))));
			this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells24"))));
			this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells25"))));
			this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells26"))));
			this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells27"))));
			this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells28"))));
			this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells29"))));
			this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells30"))));
			this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells31"))));
			this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells32"))));
			this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells33"))));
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
			this.row1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.row1.IsAtrCalc = false;
			this.row1.IsMoveControl = true;
			this.row1.IsScrollEx = false;
			this.row1.IsStopPaint = false;
			this.row1.Location = new System.Drawing.Point(1, 707);
			this.row1.MDI = null;
			this.row1.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row1.MinusCancelFNoList")));
			this.row1.Name = "row1";
			this.row1.Size = new System.Drawing.Size(547, 415);
			this.row1.TabIndex = 2;
			this.row1.TabStop = false;
			this.row1.Text = "row1";
			// 
			// laTextBox1
			// 
			this.laTextBox1.Cell = null;
			this.laTextBox1.CurrentRecordNum = 0;
			this.laTextBox1.DataItem = null;
			this.laTextBox1.IsInput = false;
			this.laTextBox1.Location = new System.Drawing.Point(308, 350);
			this.laTextBox1.Name = "laTextBox1";
			this.laTextBox1.Size = new System.Drawing.Size(100, 20);
			this.laTextBox1.TabIndex = 3;
			// 
			// laComboBox1
			// 
			this.laComboBox1.Cell = null;
			this.laComboBox1.CurrentRecordNum = 0;
			this.laComboBox1.DataItem = null;
			this.laComboBox1.FormattingEnabled = true;
			this.laComboBox1.IsInput = false;
			this.laComboBox1.IsNoChangeBeforeCalc = false;
			this.laComboBox1.Location = new System.Drawing.Point(308, 377);
			this.laComboBox1.Name = "laComboBox1";
			this.laComboBox1.Size = new System.Drawing.Size(121, 21);
			this.laComboBox1.TabIndex = 4;
			// 
			// laTextBox2
			// 
			this.laTextBox2.Cell = null;
			this.laTextBox2.CurrentRecordNum = 0;
			this.laTextBox2.DataItem = null;
			this.laTextBox2.IsInput = false;
			this.laTextBox2.Location = new System.Drawing.Point(289, 571);
			this.laTextBox2.Name = "laTextBox2";
			this.laTextBox2.Size = new System.Drawing.Size(100, 20);
			this.laTextBox2.TabIndex = 5;
			// 
			// laComboBox2
			// 
			this.laComboBox2.Cell = null;
			this.laComboBox2.CurrentRecordNum = 0;
			this.laComboBox2.DataItem = null;
			this.laComboBox2.FormattingEnabled = true;
			this.laComboBox2.IsInput = false;
			this.laComboBox2.IsNoChangeBeforeCalc = false;
			this.laComboBox2.Location = new System.Drawing.Point(289, 597);
			this.laComboBox2.Name = "laComboBox2";
			this.laComboBox2.Size = new System.Drawing.Size(121, 21);
			this.laComboBox2.TabIndex = 6;
			// 
			// laTextBox3
			// 
			this.laTextBox3.Cell = null;
			this.laTextBox3.CurrentRecordNum = 0;
			this.laTextBox3.DataItem = null;
			this.laTextBox3.IsInput = false;
			this.laTextBox3.Location = new System.Drawing.Point(272, 854);
			this.laTextBox3.Name = "laTextBox3";
			this.laTextBox3.Size = new System.Drawing.Size(100, 20);
			this.laTextBox3.TabIndex = 7;
			// 
			// laComboBox3
			// 
			this.laComboBox3.Cell = null;
			this.laComboBox3.CurrentRecordNum = 0;
			this.laComboBox3.DataItem = null;
			this.laComboBox3.FormattingEnabled = true;
			this.laComboBox3.IsInput = false;
			this.laComboBox3.IsNoChangeBeforeCalc = false;
			this.laComboBox3.Location = new System.Drawing.Point(272, 880);
			this.laComboBox3.Name = "laComboBox3";
			this.laComboBox3.Size = new System.Drawing.Size(121, 21);
			this.laComboBox3.TabIndex = 8;
			// 
			// row2
			// 
			this.row2.BackColor = System.Drawing.Color.LightGray;
			this.row2.CalcColor = JalvaTia.Lambda.Controls.LaColorIndex.LightGray;
			this.row2.DataManager = null;
			this.row2.Editor = null;
			this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells"))));
			this.row2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.row2.IsAtrCalc = false;
			this.row2.IsMoveControl = true;
			this.row2.IsScrollEx = false;
			this.row2.IsStopPaint = false;
			this.row2.Location = new System.Drawing.Point(1, 3);
			this.row2.MDI = null;
			this.row2.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row2.MinusCancelFNoList")));
			this.row2.Name = "row2";
			this.row2.Size = new System.Drawing.Size(200, 20);
			this.row2.TabIndex = 9;
			this.row2.TabStop = false;
			this.row2.Text = "row2";
			// 
			// laButton1
			// 
			this.laButton1.AutoSize = true;
			this.laButton1.BackColor = System.Drawing.Color.WhiteSmoke;
			this.laButton1.Cell = null;
			this.laButton1.CurrentRecordNum = 0;
			this.laButton1.DataItem = null;
			this.laButton1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.laButton1.Location = new System.Drawing.Point(681, 644);
			this.laButton1.Name = "laButton1";
			this.laButton1.Size = new System.Drawing.Size(79, 23);
			this.laButton1.TabIndex = 11;
			this.laButton1.Text = "付表入力";
			this.laButton1.UseVisualStyleBackColor = false;
			this.laButton1.Click += new System.EventHandler(this.laButton1_Click);
			// 
			// laCheckBox1
			// 
			this.laCheckBox1.AutoSize = true;
			this.laCheckBox1.Cell = null;
			this.laCheckBox1.CurrentRecordNum = 0;
			this.laCheckBox1.DataItem = null;
			this.laCheckBox1.Location = new System.Drawing.Point(660, 648);
			this.laCheckBox1.Name = "laCheckBox1";
			this.laCheckBox1.Size = new System.Drawing.Size(15, 14);
			this.laCheckBox1.TabIndex = 10;
			this.laCheckBox1.UseVisualStyleBackColor = true;
			// 
			// Table_KOA223
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
			this.ClientSize = new System.Drawing.Size(1014, 1061);
			this.Controls.Add(this.laButton1);
			this.Controls.Add(this.laCheckBox1);
			this.Controls.Add(this.laTextBox3);
			this.Controls.Add(this.laComboBox3);
			this.Controls.Add(this.laComboBox2);
			this.Controls.Add(this.laComboBox1);
			this.Controls.Add(this.laTextBox2);
			this.Controls.Add(this.laTextBox1);
			this.Controls.Add(this.rowList1);
			this.Controls.Add(this.row1);
			this.Controls.Add(this.row2);
			this.DefaultFieldNo = "KOA223_D_1_C1";
			this.Name = "Table_KOA223";
			this.Load += new System.EventHandler(this.Table_KOA223_Load);
			this.Shown += new System.EventHandler(this.Table_KOA223_Shown);
			this.Controls.SetChildIndex(this.row2, 0);
			this.Controls.SetChildIndex(this.row1, 0);
			this.Controls.SetChildIndex(this.rowList1, 0);
			this.Controls.SetChildIndex(this.laTextBox1, 0);
			this.Controls.SetChildIndex(this.laTextBox2, 0);
			this.Controls.SetChildIndex(this.laComboBox1, 0);
			this.Controls.SetChildIndex(this.laComboBox2, 0);
			this.Controls.SetChildIndex(this.laComboBox3, 0);
			this.Controls.SetChildIndex(this.laTextBox3, 0);
			this.Controls.SetChildIndex(this.DummyScrollControl, 0);
			this.Controls.SetChildIndex(this.laCheckBox1, 0);
			this.Controls.SetChildIndex(this.laButton1, 0);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// Adds nothing to the base handling of calculated cells.
		/// </summary>
		public override void FormMDIBase_CalculatedCell(string fno_)
		{
			base.FormMDIBase_CalculatedCell(fno_);
		}
		
		protected override bool IsChangeButtonFont()
		{
			// Always returns true for this form.
			return true;
		}
		protected override void FormMDIBase_ChangeButtonFont(laButton laButton_, Cell cell_)
		{
			// Passes this form's window handle so that the font can be chosen from its DPI.
			ChangeButtonFontSub(laButton_, cell_, base.Handle);
		}

		//ボタンの位置・サイズ・フォント設定
		public static void ChangeButtonFontSub(laButton laButton_, Cell cell_, IntPtr handle_)
		{
			laButton_.AutoSize = false;
			// Cell coordinates are multiplied by the shared adjustment factors and truncated. For
			// example, X = 100 with AdjustmentWidth 1.25 gives 125.
			laButton_.Location = new Point((int)(cell_.Location.X * ControlsManager.GetInstance().AdjustmentWidth),
										  (int)(cell_.Location.Y * ControlsManager.GetInstance().AdjustmentHeight));
			// One pixel is added to each scaled dimension.
			laButton_.Size = new System.Drawing.Size((int)(cell_.Size.Width * ControlsManager.GetInstance().AdjustmentWidth) + 1,
													(int)(cell_.Size.Height * ControlsManager.GetInstance().AdjustmentHeight) + 1);
			laButton_.Cell = cell_;

			//フォント設定
			float dx = Graphics.FromHwnd(handle_).DpiX;
			// A horizontal DPI of exactly 120 gives an 8-point font, and any other value gives 9
			// points, keeping the button's font family.
			laButton_.Font = new Font(laButton_.Font.FontFamily, (dx == 120) ? 8 : 9);
		}
	}
}
