/*
 * Drives an input form whose detail grid is bound to rows of the "HSZ9111" table. DBReDraw ensures
 * the grid's rows exist and binds them in VIEWIDX order. When the kind column (C11) of a row
 * changes, FormMDIBase_BeforeCalculate unlocks or greys out the C12 and C8 columns of that row,
 * asking for confirmation before it clears a non-zero value. It also fills an empty C1 from the
 * chosen kind. FormMDIBase_MovingCell moves the cursor between the grid's last row and the
 * HSZ911_T_2_1_1 field below it.
 */
using System.Drawing;
using System.Windows.Forms;
using JalvaTia.Lambda;
using JalvaTia.Lambda.Controls;

namespace JalvaTia.Shotoku35 {
	/// <summary>
	/// Table_HSZ911 の概要の説明です。
	/// </summary>
	public class Table_HSZ911 : FormMDIBase {
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components;
		private JalvaTia.Lambda.Controls.Row row1;
		private JalvaTia.Lambda.Controls.RowList rowList1;
		private JalvaTia.Lambda.Controls.laComboBox laComboBox1;
		private laTextBox laTextBox1;
		private laTextBox laTextBox2;

		public Table_HSZ911() {
			// この呼び出しは、Windows フォーム デザイナで必要です。
			InitializeComponent();
		}

		/// <summary>
		/// Both DBReDraw and FormMDIBase_BeforeCalculate read D, so only this constructor leaves
		/// the form able to use data; the parameterless one leaves D unassigned.
		/// </summary>
		public Table_HSZ911(DataManager dataManager_) {
			// この呼び出しは、Windows フォーム デザイナで必要です。
			InitializeComponent();

			this.D = dataManager_;
		}

		/// <summary>
		/// DB の内容をもとに帳票を再描画する
		/// </summary>
		public override void DBReDraw() {
			// HSZ9111 レコードを作成
			D.CreateInitDBRows("HSZ9111",rowList1.DesignRowCount);

			// データソースを入力
			rowList1.meisai.DataRows = D.T.Tables["HSZ9111"].Select("","VIEWIDX");
		}

		/// <summary>
		/// 計算前
		/// </summary>
		public override void FormMDIBase_BeforeCalculate(JalvaTia.Lambda.Controls.CalcEventArgs e) {
			// noZeroFlag means the kind allows a non-zero C12 value, and noFlag means the kind is
			// blank. The other two flags hold back the C12 lock until the C8 confirmation below is
			// answered.
			bool noZeroFlag = false;
			bool noFlag = false;
			bool noZeroNoFlag = false;
			bool noZeroNoFlag2 = false;

			if(e.FNo == "HSZ911_D_1_C11") {
				int i = rowList1.meisai.CurrentRowNum;
				// 非課税財産欄に入力できる種類の場合
				switch(e.Value) {
					case "有価証券－上場株式":
					case "有価証券－非上場株式":
					case "有価証券－株式以外":
					case "匿名組合契約の出資の持分":
					case "未決済信用取引等に係る権利":
					case "未決済デリバティブ取引に係る権利":
						noZeroFlag = true;
						break;
					// 種類が空白だった場合
					case "": 
						noFlag = true;
						break;
				}

				try {
					// 行
					System.Data.DataRow dr;
					// CurrentRowNum counts from 0 and VIEWIDX from 1, so grid row 0 maps to
					// VIEWIDX 1. If no row matches, the indexer throws, the empty catch swallows
					// it, and the row is left unedited.
					dr = D.T.Tables["HSZ9111"].Select("VIEWIDX = " + (i+1))[0];

					dr.BeginEdit();

					// 非課税財産欄の入力ロック制御
					switch((FieldAttribute)dr["A_C12"]) {
						case FieldAttribute.淡色化:
							if (noZeroFlag) {
								// 入力ロック解除
								dr["A_C12"] = FieldAttribute.入力;
							}
							break;
						case FieldAttribute.入力:
							if(noZeroFlag == false) {
								// ０以外が入力されている場合
								if((decimal)dr["C12"] != 0) {
									switch(base.MessageMan.MessageShow("SHOTOKU017")) {
										case "SHOTOKU017Yes":
											// 種類が空白でコードが0ではない場合
											if (noFlag && (decimal)dr["C8"] != 0) {
												noZeroNoFlag = true;
											} else {
												dr["C12"] = 0;
												// 入力ロック
												dr["A_C12"] = FieldAttribute.淡色化;
											}
											break;
										case "SHOTOKU005No":
										default:
											// キャンセル
											e.Handled = true;
											break;
									}
								} else {
									// 種類が空白でコードが0ではない場合
									if (noFlag && (decimal)dr["C8"] != 0) {
										noZeroNoFlag2 = true;
									} else {
										// 入力ロック
										dr["A_C12"] = FieldAttribute.淡色化;
									}
								}
								
							}
							break;
					}

					// コード欄の入力ロック制御
					if(!e.Handled) {
						switch((FieldAttribute)dr["A_C8"]) {
							case FieldAttribute.淡色化:
								if (!noFlag) {
									// 入力ロック解除
									dr["A_C8"] = FieldAttribute.入力;
								}
								break;
							case FieldAttribute.入力:
								// A blank kind locks C8. It locks at once when C8 is 0, and only
								// after SHOTOKU018 is confirmed otherwise.
								if (noFlag) {
									// ０の場合
									if ((decimal)dr["C8"] == 0) {
										// 入力ロック
										dr["A_C8"] = FieldAttribute.淡色化;
									// ０以外の場合
									} else {
										switch(base.MessageMan.MessageShow("SHOTOKU018")) {
											case "SHOTOKU018Yes":
												if (noZeroNoFlag2) {
													// 非課税財産欄を入力ロック
													dr["A_C12"] = FieldAttribute.淡色化;
												}

												if (noZeroNoFlag) {
													// 非課税財産欄を0にして入力ロック
													dr["C12"] = 0;
													dr["A_C12"] = FieldAttribute.淡色化;
												}

												// 0にする
												dr["C8"] = 0;
												// 入力ロック
												dr["A_C8"] = FieldAttribute.淡色化;
												break;
											case "SHOTOKU005No":
											default:
												// キャンセル
												e.Handled = true;
												break;
										}
									}
								}
								break;
						}
					}

					// 摘要が空欄の場合は種類から設定する
					if (dr["C1"].ToString() == "") {
						switch (e.Value) {
							case "有価証券－上場株式":
								dr["C1"] = "上場株式";
								break;
							case "有価証券－非上場株式":
								dr["C1"] = "非上場株式";
								break;
							case "その他の財産－保険の契約に関する権利":
								dr["C1"] = "保険の契約に関する権利";
								break;
							case "その他の財産－株式に関する権利":
								dr["C1"] = "株式に関する権利";
								break;
							case "その他の財産－預託金等":
								dr["C1"] = "預託金等";
								break;
							case "その他の財産－組合等に対する出資":
								dr["C1"] = "組合等に対する出資";
								break;
							case "その他の財産－信託に関する権利":
								dr["C1"] = "信託に関する権利";
								break;
							case "その他の財産－無体財産権":
								dr["C1"] = "無体財産権";
								break;
							case "その他の財産－暗号資産":
								dr["C1"] = "暗号資産";
								break;
						}
					}
					dr.EndEdit();
				} catch {
				}
			}
			// Runs for every field, not only C11, and also after a cancel or a swallowed
			// exception.
			ReDraw();
		}

		#region EnterプロジェクションOCX処理
		public override void FormMDIBase_EnterCell(object sender) {
			// ドロップダウンのリストの高さを設定する
			// リストが空の場合は高さを短くする
			laComboBox1.DropDownHeight = laComboBox1.Items.Count == 0 ? 106 : 400;


			base.FormMDIBase_EnterCell(sender);
		}
		#endregion

		public override void FormMDIBase_MovingCell(MoveEventArgs e_) {
			try {
				switch(e_.FNo) {
					case "HSZ911_D_1_C10": 
						// 最終行で Tab,Enterキー,↓
						if(GetIsFinalRow()) {
							// Tab or Enter without Shift, or the Down key, on the last row leave
							// the grid for the field below. Down alone does the same from the
							// columns in the next case.
							if((!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab) || (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return) || e_.KeyEventArgs.KeyCode == Keys.Down) {
								MoveFieldNo("HSZ911_T_2_1_1");
								e_.Handled = true;
							}
						}
						break;
					// 最終行で↓
					case "HSZ911_D_1_C1":
					case "HSZ911_D_1_C2":
					case "HSZ911_D_1_C4":
					case"HSZ911_D_1_C6":
					case"HSZ911_D_1_C7":
					case"HSZ911_D_1_C8":
						if(GetIsFinalRow()) {
							if(e_.KeyEventArgs.KeyCode == Keys.Down) {
								MoveFieldNo("HSZ911_T_2_1_1");
								e_.Handled = true;
							}
						}
						break;
					case "HSZ911_T_2_1_1":
						// Shift+Tab,Shift+Enter
						if (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab ||
							e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return) {
							// Shift+Tab or Shift+Enter return to C10, the column that Tab leaves
							// the grid from. Up returns to C1.
							base.MoveFieldNo(rowList1, "HSZ911_D_1_C10", false);
							e_.Handled = true;
						// ↑
						} else if (e_.KeyEventArgs.KeyCode == Keys.Up) {
							base.MoveFieldNo(rowList1, "HSZ911_D_1_C1", false);
							e_.Handled = true;
						}
						break;
				}
			} catch {
			}
			
			// The base navigation runs only when no case above moved the cursor.
			if(!e_.Handled) {
				base.FormMDIBase_MovingCell(e_);
			}
		}
		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if(components != null) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows フォーム デザイナで生成されたコード 
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_HSZ911));
			this.row1 = new JalvaTia.Lambda.Controls.Row();
			this.rowList1 = new JalvaTia.Lambda.Controls.RowList();
			this.laComboBox1 = new JalvaTia.Lambda.Controls.laComboBox();
			this.laTextBox1 = new JalvaTia.Lambda.Controls.laTextBox();
			this.laTextBox2 = new JalvaTia.Lambda.Controls.laTextBox();
			this.SuspendLayout();
			// 
			// row1
			// 
			this.row1.BackColor = System.Drawing.Color.LightGray;
			this.row1.CalcColor = JalvaTia.Lambda.Controls.LaColorIndex.LightGray;
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells1")));
			this.row1.DataManager = null;
			this.row1.Editor = null;
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells")));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells1")));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells2")));
			this.row1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.row1.IsAtrCalc = false;
			this.row1.IsMoveControl = true;
			this.row1.IsScrollEx = false;
			this.row1.IsStopPaint = false;
			this.row1.Location = new System.Drawing.Point(1, 453);
			this.row1.MDI = null;
			this.row1.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row1.MinusCancelFNoList")));
			this.row1.Name = "row1";
			this.row1.Size = new System.Drawing.Size(771, 146);
			this.row1.TabIndex = 2;
			this.row1.TabStop = false;
			this.row1.Text = "row1";
			// 
			// rowList1
			// 
			this.rowList1.AlternatingRowColor = System.Drawing.Color.Cornsilk;
			this.rowList1.BackColor = System.Drawing.SystemColors.HotTrack;
			this.rowList1.ColumnCursorHeight = 0;
			this.rowList1.CurrentRowNum = 0;
			this.rowList1.DataRows = null;
			this.rowList1.DesignRowCount = 11;
			this.rowList1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.rowList1.FooterHeight = 1;
			this.rowList1.FooterWidth = 789;
			this.rowList1.GridType = JalvaTia.Lambda.Controls.MeisaiType.縦明細;
			this.rowList1.HeaderFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells")));
			this.rowList1.HeaderFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells1")));
			this.rowList1.HeaderFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells2")));
			this.rowList1.HeaderFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells3")));
			this.rowList1.HeaderFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells4")));
			this.rowList1.HeaderFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells5")));
			this.rowList1.HeaderFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells6")));
			this.rowList1.HeaderFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells7")));
			this.rowList1.HeaderFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells8")));
			this.rowList1.HeaderFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells9")));
			this.rowList1.HeaderHeight = 41;
			this.rowList1.HeaderWidth = 789;
			this.rowList1.Location = new System.Drawing.Point(1, 1);
			this.rowList1.MeisaiCells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells")));
			this.rowList1.MeisaiCells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells1")));
			this.rowList1.MeisaiCells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells2")));
			this.rowList1.MeisaiCells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells3")));
			this.rowList1.MeisaiCells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells4")));
			this.rowList1.MeisaiCells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells5")));
			this.rowList1.MeisaiCells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells6")));
			this.rowList1.MeisaiCells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells7")));
			this.rowList1.MeisaiCells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells8")));
			this.rowList1.MeisaiCells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells9")));
			this.rowList1.MeisaiCells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells10")));
			this.rowList1.MeisaiCells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells11")));
			this.rowList1.MeisaiFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells")));
			this.rowList1.MeisaiFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells1")));
			this.rowList1.Name = "rowList1";
			this.rowList1.RowCursorWidth = 15;
			this.rowList1.ShowColumnCursor = false;
			this.rowList1.ShowRowCursor = true;
			this.rowList1.Size = new System.Drawing.Size(804, 443);
			this.rowList1.TabIndex = 3;
			this.rowList1.Text = "rowList1";
			// 
			// laComboBox1
			// 
			this.laComboBox1.Cell = null;
			this.laComboBox1.CurrentRecordNum = 0;
			this.laComboBox1.DataItem = null;
			this.laComboBox1.FormattingEnabled = true;
			this.laComboBox1.IsInput = false;
			this.laComboBox1.IsNoChangeBeforeCalc = false;
			this.laComboBox1.Location = new System.Drawing.Point(374, 48);
			this.laComboBox1.Name = "laComboBox1";
			this.laComboBox1.Size = new System.Drawing.Size(121, 21);
			this.laComboBox1.TabIndex = 4;
			// 
			// laTextBox1
			// 
			this.laTextBox1.Cell = null;
			this.laTextBox1.CurrentRecordNum = 0;
			this.laTextBox1.DataItem = null;
			this.laTextBox1.IsInput = false;
			this.laTextBox1.Location = new System.Drawing.Point(374, 75);
			this.laTextBox1.Name = "laTextBox1";
			this.laTextBox1.Size = new System.Drawing.Size(100, 20);
			this.laTextBox1.TabIndex = 5;
			// 
			// laTextBox2
			// 
			this.laTextBox2.Cell = null;
			this.laTextBox2.CurrentRecordNum = 0;
			this.laTextBox2.DataItem = null;
			this.laTextBox2.IsInput = false;
			this.laTextBox2.Location = new System.Drawing.Point(414, 550);
			this.laTextBox2.Name = "laTextBox2";
			this.laTextBox2.Size = new System.Drawing.Size(100, 20);
			this.laTextBox2.TabIndex = 6;
			// 
			// Table_HSZ911
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
			this.ClientSize = new System.Drawing.Size(825, 602);
			this.Controls.Add(this.laTextBox2);
			this.Controls.Add(this.laTextBox1);
			this.Controls.Add(this.laComboBox1);
			this.Controls.Add(this.rowList1);
			this.Controls.Add(this.row1);
			this.DefaultFieldNo = "HSZ911_D_1_C11";
			this.Name = "Table_HSZ911";
			this.Controls.SetChildIndex(this.DummyScrollControl, 0);
			this.Controls.SetChildIndex(this.row1, 0);
			this.Controls.SetChildIndex(this.rowList1, 0);
			this.Controls.SetChildIndex(this.laComboBox1, 0);
			this.Controls.SetChildIndex(this.laTextBox1, 0);
			this.Controls.SetChildIndex(this.laTextBox2, 0);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
