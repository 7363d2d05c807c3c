/*
 * An MDI child form that lists the rows of the data manager's KOB5601 table in a vertical detail
 * list, between two fixed header rows, and lets the user import rows through a dialog or clear
 * them all. DBReDraw fills the list from D, which the second constructor assigns. Both button
 * handlers follow one order: stop if D is read-only, have the main form leave the current editor
 * cell, change the data, run CalculateKIHONStart, redraw every MDI child, then move focus to the
 * first detail cell. FormMDIBase_MovingCell overrides keyboard moves between header fields and
 * detail cells, and the button-font override sizes buttons to their cells.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

using JalvaTia.Lambda;
using JalvaTia.Lambda.Controls;
using JalvaTia.Common;


namespace JalvaTia.Shotoku35
{
	/// <summary>
	/// Table_KOB560 の概要の説明です。
	/// </summary>
	public class Table_KOB560 : FormMDIBase
	{
		/// <summary> 
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components;
        /// <summary>
        /// Detail list of KOB5601 rows, filled by DBReDraw and used as the target of most
        /// MoveFieldNo calls below.
        /// </summary>
        private RowList rowList1;
        private laTextBox laTextBox1;
        private laComboBox laComboBox1;
        private laTextBox laTextBox2;
        private laCheckBox laCheckBox1;
        private laCheckBox laCheckBox2;
        private laCheckBox laCheckBox3;
        private laCheckBox laCheckBox4;
        private Row row1;
        private Row row2;
        private laTextBox laTextBox3;
        private laTextBox laTextBox4;
        private laButton laButton1;
        private laButton laButton2;
        
		/// <summary>
		/// Unlike the other constructor, this one does not assign D, which DBReDraw and both button
		/// handlers read.
		/// </summary>
		public Table_KOB560()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();
		}

        public Table_KOB560(DataManager dataManager_)
        {
            //
            // Windows フォーム デザイナ サポートに必要です。
            //
            InitializeComponent();
            // D is assigned after InitializeComponent, so the designer setup runs without it.
            this.D = dataManager_;

        }
        #region メソッド

        //次の表示
        private void Table_KOB560_Shown(object sender, EventArgs e)
        {
            // 最後に画面をスクロールバーを一番上にあげておく
            this.AutoScrollPosition = new Point(this.AutoScrollPosition.X, 0);
        }

        public override void DBReDraw()
        {
            // Prepares KOB5601 rows using the list's design row count, 13 as set in
            // InitializeComponent, before they are selected.
            D.CreateInitDBRows("KOB5601", rowList1.DesignRowCount);
            // An empty filter selects all rows, sorted ascending by VIEWIDX, so the display order
            // follows VIEWIDX and not the order of insertion.
            this.rowList1.meisai.DataRows = D.T.Tables["KOB5601"].Select("", "VIEWIDX");
            
        }

        /// <summary>
        /// セルが移動した時の処理です。
        /// </summary>
        /// <param name="e_"></param>
        public override void FormMDIBase_MovingCell(MoveEventArgs e_)
        {
            // The empty catch swallows any error; if it happens before Handled is set, Handled
            // stays false and the default move goes ahead.
            try
            {
                // FNo names the field being left; any field not listed keeps Handled false and
                // gets the default move.
                switch (e_.FNo)
                {
                    case "KOB560_D_1_C1":
                        // && binds tighter than ||, so this reads as Shift+Tab or Shift+Return; on
                        // rows other than the first, nothing is handled.
                        if ((e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab
                            || e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return))
                        {
                            //ヘッダフィールドへ移動
                            if (GetIsFirstRow())
                            {
                                this.MoveFieldNo("KOB560_T_1_0_2");
                                e_.Handled = true;
                            }
                        }
                        //上ボタンだった場合、先頭の場合
                        else if (e_.KeyEventArgs.KeyCode == Keys.Up && GetIsFirstRow())
                        {
                            //情報
                            MoveFieldNo("KOB560_T_1_0_0");
                            e_.Handled = true;
                        }
                        break;

                    // Up from the first row of columns C6 to C9 goes to header field
                    // KOB560_T_1_0_2.
                    case "KOB560_D_1_C6":
                    case "KOB560_D_1_C7":
                    case "KOB560_D_1_C8":
                    case "KOB560_D_1_C9":
                        //上ボタンだった場合、先頭の場合
                        if (e_.KeyEventArgs.KeyCode == Keys.Up && GetIsFirstRow())
                        {
                            //ヘッダ
                            MoveFieldNo("KOB560_T_1_0_2");
                            e_.Handled = true;
                        }
                        break;

                    // Down from either of these header fields enters the detail list at C1.
                    case "KOB560_T_1_0_0":
                    case "KOB560_T_1_0_1":
                        //下ボタンだった場合
                        if (e_.KeyEventArgs.KeyCode == Keys.Down)
                        {
                            //明細へ
                            MoveFieldNo(this.rowList1, "KOB560_D_1_C1");
                            e_.Handled = true;
                        }
                        break;
                    case "KOB560_T_1_0_2":
                        // Plain Tab or Return moves forward into C1; Down goes to C8 instead.
                        if ((!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab
                            || !e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return))
                        {
                            this.MoveFieldNo(this.rowList1, "KOB560_D_1_C1");
                            e_.Handled = true;
                        }
                        //明細へ移動
                        else if (e_.KeyEventArgs.KeyCode == Keys.Down)
                        {
                            MoveFieldNo(this.rowList1, "KOB560_D_1_C8");
                            e_.Handled = true;
                        }
                        break;
                    // Same as KOB560_T_1_0_2, except that Down goes to C9.
                    case "KOB560_T_1_0_100":
                        if ((!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab
                            || !e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return))
                        {
                            //明細へ移動
                            MoveFieldNo(this.rowList1, "KOB560_D_1_C1");
                            e_.Handled = true;
                        }
                        else if (e_.KeyEventArgs.KeyCode == Keys.Down)
                        {
                            //明細へ移動
                            MoveFieldNo(this.rowList1, "KOB560_D_1_C9");
                            e_.Handled = true;
                        }
                        break;
                }
            }
            catch
            {
            }
        }

        #endregion

        #region アクション
        private void buttonImport_Click(object sender, EventArgs e)
        {
            // When read-only, the handler returns before it touches the editor or opens the
            // dialog.
            if (this.D.IsReadOnly)
            {
                return;
            }

            ((FormMain)this.MdiParent).RowEditorLeaveCell();

            // The using block disposes the dialog; only an OK result leads to recalculation.
            using (Dialog_KOB560 f = new Dialog_KOB560(D, MessageMan))
            {
                if (f.ShowDialog() == DialogResult.OK)
                {
                    // Recalculation runs before the redraw, so that every open child form shows
                    // the updated values.
                    CalcCommon.CalculateKIHONStart(D);

                    ((FormMain)MdiParent).RedrawMDIChildren();
                    
                    // エディターの初期表示位置へ移動する。
                    MoveFieldNo(this.rowList1, "KOB560_D_1_C1");
                }

            }
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            if (this.D.IsReadOnly)
            {
                return;
            }

            ((FormMain)this.MdiParent).RowEditorLeaveCell();

            // Only the answer "SHOTOKUYes" to message SHOTOKU065 goes on to delete.
            if (MessageMan.MessageShow("SHOTOKU065") == "SHOTOKUYes")
            {
                try
                {
                    // Events stay off while rows are cleared; the finally block turns them back
                    // on, even after the early return or an exception.
                    D.InvokeEvent = false;
                    //テーブル内に１行以上データが無ければ、処理を抜ける
                    if (!D.IsExistTableData("KOB5601", new List<string>()))
                    {
                        // With no data rows, the handler returns without clearing or
                        // recalculating.
                        return;
                    }

                    // Removes every row of KOB5601, not only the selected one.
                    this.D.T.Tables["KOB5601"].Rows.Clear();

                    CalcCommon.CalculateKIHONStart(D);

                    ((FormMain)MdiParent).RedrawMDIChildren();
                    this.MoveFieldNo(this.rowList1, "KOB560_D_1_C1");
                }
                catch
                { }
                finally
                {
                    D.InvokeEvent = true;
                }
            }
        }
        /// <summary>
        /// Returning true opts this form into the button-font change supplied by the override
        /// below.
        /// </summary>
        protected override bool IsChangeButtonFont()
        {
            return true;
        }
        protected override void FormMDIBase_ChangeButtonFont(laButton laButton_, Cell cell_)
        {
            laButton_.AutoSize = false;
            // Cell coordinates are scaled and truncated; for example, X 100 with AdjustmentWidth
            // 1.25 gives 125.
            laButton_.Location = new Point((int)(cell_.Location.X * ControlsManager.GetInstance().AdjustmentWidth)
                                                , (int)(cell_.Location.Y * ControlsManager.GetInstance().AdjustmentHeight));
            // One pixel is added after truncation; for example, width 91 times 1.25 is 113.75,
            // which truncates to 113 and becomes 114.
            laButton_.Size = new Size((int)(cell_.Size.Width * ControlsManager.GetInstance().AdjustmentWidth) + 1
                                                , (int)(cell_.Size.Height * ControlsManager.GetInstance().AdjustmentHeight) + 1);

            laButton_.Cell = cell_;        // セルを設定

            float dpiX = Graphics.FromHwnd(this.Handle).DpiX;            // DPI サイズを取得
            // Exactly 120 DPI gets 8 pt; every other DPI gets 9 pt.
            laButton_.Font = new Font(laButton_.Font.FontFamily, (dpiX == 120) ? 8f : 9f);
        }
        #endregion

        #region イニシャライズ・終了処理
        /// <summary> 
		/// 使用されているリソースに後処理を行います。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components holds laButton1 and laButton2, which were created with it, so disposing
			// it releases them.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			// The base class is disposed whether disposing is true or false.
			base.Dispose( disposing );
		}

		#region Windows フォーム デザイナ で生成されたコード 
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_KOB560));
            this.rowList1 = new JalvaTia.Lambda.Controls.RowList();
            this.laTextBox1 = new JalvaTia.Lambda.Controls.laTextBox();
            this.laComboBox1 = new JalvaTia.Lambda.Controls.laComboBox();
            this.laTextBox2 = new JalvaTia.Lambda.Controls.laTextBox();
            this.laCheckBox1 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.laCheckBox2 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.laCheckBox3 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.laCheckBox4 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.row1 = new JalvaTia.Lambda.Controls.Row();
            this.row2 = new JalvaTia.Lambda.Controls.Row();
            this.laTextBox3 = new JalvaTia.Lambda.Controls.laTextBox();
            this.laTextBox4 = new JalvaTia.Lambda.Controls.laTextBox();
            this.laButton1 = new JalvaTia.Lambda.Controls.laButton(this.components);
            this.laButton2 = new JalvaTia.Lambda.Controls.laButton(this.components);
            this.SuspendLayout();
            // 
            // DummyScrollControl
            // 
            this.DummyScrollControl.Location = new System.Drawing.Point(-2, 147);
            // 
            // rowList1
            // 
            this.rowList1.AlternatingRowColor = System.Drawing.Color.Cornsilk;
            this.rowList1.BackColor = System.Drawing.SystemColors.HotTrack;
            this.rowList1.ColumnCursorHeight = 0;
            this.rowList1.CurrentRowNum = 0;
            this.rowList1.DataRows = ((System.Data.DataRow[])(null));
            this.rowList1.DesignRowCount = 13;
            this.rowList1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
            this.rowList1.FooterCells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.FooterCells")));
            this.rowList1.FooterCells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.FooterCells1")));
            this.rowList1.FooterFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells")));
            this.rowList1.FooterFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells1")));
            this.rowList1.FooterFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells2")));
            this.rowList1.FooterFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells3")));
            this.rowList1.FooterHeight = 41;
            this.rowList1.FooterWidth = 691;
            this.rowList1.GridType = JalvaTia.Lambda.Controls.MeisaiType.縦明細;
            this.rowList1.HeaderFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells")));
            this.rowList1.HeaderFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells1")));
            this.rowList1.HeaderFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells2")));
            this.rowList1.HeaderFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells3")));
            this.rowList1.HeaderFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells4")));
            this.rowList1.HeaderFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells5")));
            this.rowList1.HeaderFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells6")));
            this.rowList1.HeaderFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells7")));
            this.rowList1.HeaderHeight = 41;
            this.rowList1.HeaderWidth = 691;
            this.rowList1.Location = new System.Drawing.Point(10, 166);
            this.rowList1.MeisaiCells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells")));
            this.rowList1.MeisaiCells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells1")));
            this.rowList1.MeisaiCells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells2")));
            this.rowList1.MeisaiCells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells3")));
            this.rowList1.MeisaiCells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells4")));
            this.rowList1.MeisaiCells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells5")));
            this.rowList1.MeisaiCells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells6")));
            this.rowList1.MeisaiCells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells7")));
            this.rowList1.MeisaiFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells")));
            this.rowList1.MeisaiFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells1")));
            this.rowList1.MeisaiFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells2")));
            this.rowList1.MeisaiFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells3")));
            this.rowList1.Name = "rowList1";
            this.rowList1.RowCursorWidth = 15;
            this.rowList1.ShowColumnCursor = false;
            this.rowList1.ShowRowCursor = true;
            this.rowList1.Size = new System.Drawing.Size(706, 562);
            this.rowList1.TabIndex = 1;
            this.rowList1.Text = "rowList1";
            // 
            // laTextBox1
            // 
            this.laTextBox1.Cell = null;
            this.laTextBox1.CurrentRecordNum = 0;
            this.laTextBox1.DataItem = null;
            this.laTextBox1.IsInput = false;
            this.laTextBox1.Location = new System.Drawing.Point(207, 12);
            this.laTextBox1.Name = "laTextBox1";
            this.laTextBox1.Size = new System.Drawing.Size(100, 20);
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
            this.laComboBox1.Location = new System.Drawing.Point(249, 372);
            this.laComboBox1.Name = "laComboBox1";
            this.laComboBox1.Size = new System.Drawing.Size(121, 21);
            this.laComboBox1.TabIndex = 3;
            // 
            // laTextBox2
            // 
            this.laTextBox2.Cell = null;
            this.laTextBox2.CurrentRecordNum = 0;
            this.laTextBox2.DataItem = null;
            this.laTextBox2.IsInput = false;
            this.laTextBox2.Location = new System.Drawing.Point(303, 262);
            this.laTextBox2.Name = "laTextBox2";
            this.laTextBox2.Size = new System.Drawing.Size(100, 20);
            this.laTextBox2.TabIndex = 4;
            // 
            // laCheckBox1
            // 
            this.laCheckBox1.AutoSize = true;
            this.laCheckBox1.Cell = null;
            this.laCheckBox1.CurrentRecordNum = 0;
            this.laCheckBox1.DataItem = null;
            this.laCheckBox1.Location = new System.Drawing.Point(308, 210);
            this.laCheckBox1.Name = "laCheckBox1";
            this.laCheckBox1.Size = new System.Drawing.Size(96, 17);
            this.laCheckBox1.TabIndex = 5;
            this.laCheckBox1.Text = "診療・治療";
            this.laCheckBox1.UseVisualStyleBackColor = true;
            // 
            // laCheckBox2
            // 
            this.laCheckBox2.AutoSize = true;
            this.laCheckBox2.Cell = null;
            this.laCheckBox2.CurrentRecordNum = 0;
            this.laCheckBox2.DataItem = null;
            this.laCheckBox2.Location = new System.Drawing.Point(406, 211);
            this.laCheckBox2.Name = "laCheckBox2";
            this.laCheckBox2.Size = new System.Drawing.Size(82, 17);
            this.laCheckBox2.TabIndex = 6;
            this.laCheckBox2.Text = "介護保険";
            this.laCheckBox2.UseVisualStyleBackColor = true;
            // 
            // laCheckBox3
            // 
            this.laCheckBox3.AutoSize = true;
            this.laCheckBox3.Cell = null;
            this.laCheckBox3.CurrentRecordNum = 0;
            this.laCheckBox3.DataItem = null;
            this.laCheckBox3.Location = new System.Drawing.Point(308, 228);
            this.laCheckBox3.Name = "laCheckBox3";
            this.laCheckBox3.Size = new System.Drawing.Size(96, 17);
            this.laCheckBox3.TabIndex = 7;
            this.laCheckBox3.Text = "医薬品購入";
            this.laCheckBox3.UseVisualStyleBackColor = true;
            // 
            // laCheckBox4
            // 
            this.laCheckBox4.AutoSize = true;
            this.laCheckBox4.Cell = null;
            this.laCheckBox4.CurrentRecordNum = 0;
            this.laCheckBox4.DataItem = null;
            this.laCheckBox4.Location = new System.Drawing.Point(406, 228);
            this.laCheckBox4.Name = "laCheckBox4";
            this.laCheckBox4.Size = new System.Drawing.Size(68, 17);
            this.laCheckBox4.TabIndex = 8;
            this.laCheckBox4.Text = "その他";
            this.laCheckBox4.UseVisualStyleBackColor = true;
            // 
            // row1
            // 
            this.row1.BackColor = System.Drawing.Color.LightGray;
            this.row1.CalcColor = JalvaTia.Lambda.Controls.LaColorIndex.LightGray;
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells1")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells2")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells3")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells4")));
            this.row1.DataManager = null;
            this.row1.Editor = null;
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells1")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells2")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells3")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells4")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells5")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells6")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells7")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells8")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells9")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells10")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells11")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells12")));
            this.row1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
            this.row1.IsAtrCalc = false;
            this.row1.IsMoveControl = true;
            this.row1.IsScrollEx = false;
            this.row1.IsStopPaint = false;
            this.row1.Location = new System.Drawing.Point(1, 1);
            this.row1.MDI = null;
            this.row1.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row1.MinusCancelFNoList")));
            this.row1.Name = "row1";
            this.row1.Size = new System.Drawing.Size(675, 162);
            this.row1.TabIndex = 9;
            this.row1.TabStop = false;
            this.row1.Text = "row1";
            // 
            // row2
            // 
            this.row2.BackColor = System.Drawing.Color.LightGray;
            this.row2.CalcColor = JalvaTia.Lambda.Controls.LaColorIndex.LightGray;
            this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells")));
            this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells1")));
            this.row2.DataManager = null;
            this.row2.Editor = null;
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells1")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells2")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells3")));
            this.row2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
            this.row2.IsAtrCalc = false;
            this.row2.IsMoveControl = true;
            this.row2.IsScrollEx = false;
            this.row2.IsStopPaint = false;
            this.row2.Location = new System.Drawing.Point(25, 746);
            this.row2.MDI = null;
            this.row2.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row2.MinusCancelFNoList")));
            this.row2.Name = "row2";
            this.row2.Size = new System.Drawing.Size(706, 44);
            this.row2.TabIndex = 10;
            this.row2.TabStop = false;
            this.row2.Text = "row2";
            // 
            // laTextBox3
            // 
            this.laTextBox3.Cell = null;
            this.laTextBox3.CurrentRecordNum = 0;
            this.laTextBox3.DataItem = null;
            this.laTextBox3.IsInput = false;
            this.laTextBox3.Location = new System.Drawing.Point(303, 700);
            this.laTextBox3.Name = "laTextBox3";
            this.laTextBox3.Size = new System.Drawing.Size(100, 20);
            this.laTextBox3.TabIndex = 11;
            // 
            // laTextBox4
            // 
            this.laTextBox4.Cell = null;
            this.laTextBox4.CurrentRecordNum = 0;
            this.laTextBox4.DataItem = null;
            this.laTextBox4.IsInput = false;
            this.laTextBox4.Location = new System.Drawing.Point(101, 750);
            this.laTextBox4.Name = "laTextBox4";
            this.laTextBox4.Size = new System.Drawing.Size(100, 20);
            this.laTextBox4.TabIndex = 12;
            // 
            // laButton1
            // 
            this.laButton1.AutoSize = true;
            this.laButton1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.laButton1.Cell = null;
            this.laButton1.CurrentRecordNum = 0;
            this.laButton1.DataItem = null;
            this.laButton1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
            this.laButton1.Location = new System.Drawing.Point(398, 120);
            this.laButton1.Name = "laButton1";
            this.laButton1.Size = new System.Drawing.Size(91, 23);
            this.laButton1.TabIndex = 13;
            this.laButton1.Text = "取込";
            this.laButton1.UseVisualStyleBackColor = false;
            this.laButton1.Click += new System.EventHandler(this.buttonImport_Click);
            // 
            // laButton2
            // 
            this.laButton2.AutoSize = true;
            this.laButton2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.laButton2.Cell = null;
            this.laButton2.CurrentRecordNum = 0;
            this.laButton2.DataItem = null;
            this.laButton2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
            this.laButton2.Location = new System.Drawing.Point(398, 140);
            this.laButton2.Name = "laButton2";
            this.laButton2.Size = new System.Drawing.Size(91, 23);
            this.laButton2.TabIndex = 14;
            this.laButton2.Text = "削除";
            this.laButton2.UseVisualStyleBackColor = false;
            this.laButton2.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // Table_KOB560
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.ClientSize = new System.Drawing.Size(844, 751);
            this.Controls.Add(this.laButton2);
            this.Controls.Add(this.laButton1);
            this.Controls.Add(this.laTextBox4);
            this.Controls.Add(this.laTextBox3);
            this.Controls.Add(this.row2);
            this.Controls.Add(this.laTextBox1);
            this.Controls.Add(this.row1);
            this.Controls.Add(this.laCheckBox4);
            this.Controls.Add(this.laCheckBox3);
            this.Controls.Add(this.laCheckBox2);
            this.Controls.Add(this.laCheckBox1);
            this.Controls.Add(this.laTextBox2);
            this.Controls.Add(this.laComboBox1);
            this.Controls.Add(this.rowList1);
            this.DefaultFieldNo = "KOB560_T_1_0_0";
            this.Name = "Table_KOB560";
            this.Shown += new System.EventHandler(this.Table_KOB560_Shown);
            this.Controls.SetChildIndex(this.rowList1, 0);
            this.Controls.SetChildIndex(this.laComboBox1, 0);
            this.Controls.SetChildIndex(this.laTextBox2, 0);
            this.Controls.SetChildIndex(this.DummyScrollControl, 0);
            this.Controls.SetChildIndex(this.laCheckBox1, 0);
            this.Controls.SetChildIndex(this.laCheckBox2, 0);
            this.Controls.SetChildIndex(this.laCheckBox3, 0);
            this.Controls.SetChildIndex(this.laCheckBox4, 0);
            this.Controls.SetChildIndex(this.row1, 0);
            this.Controls.SetChildIndex(this.laTextBox1, 0);
            this.Controls.SetChildIndex(this.row2, 0);
            this.Controls.SetChildIndex(this.laTextBox3, 0);
            this.Controls.SetChildIndex(this.laTextBox4, 0);
            this.Controls.SetChildIndex(this.laButton1, 0);
            this.Controls.SetChildIndex(this.laButton2, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
        #endregion

    }
}
