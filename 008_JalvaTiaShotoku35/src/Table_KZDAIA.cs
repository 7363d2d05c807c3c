/*
 * Keeps the period fields of section 5 in step with the three tax-item combo boxes in rows 9, 10
 * and 11. On load and after each combo change, SetNenbunState picks one of four layouts: it moves
 * or hides the year, month and day cells and rewrites the fixed label cells beside them. A change
 * is found by saving the field's value in beforeComboBoxText when a dropdown opens or F8 is
 * pressed, then comparing it with the new text when the dropdown closes, F8 is released, or the
 * cursor leaves the combo by arrow key. Arrow keys in the period cells are sent to the next
 * visible period cell, skipping rows 5 to 8. BeforeCalculate stops the ○9 and ○10 fields from both
 * being "1".
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using JalvaTia.Lambda;
using JalvaTia.Lambda.Controls;

namespace JalvaTia.Shotoku35
{
    public partial class Table_KZDAIA : FormMDIBase
	{
		#region フォーム固有変数

		#region コンボボックス選択判定用

		/// <summary>
		/// Combo value saved before an edit starts; null means no edit is pending. Each handler
		/// that compares against it sets it back to null afterwards, so a later event cannot
		/// compare against an old value.
		/// </summary>
		private string beforeComboBoxText;

		#endregion

		#region 年分のX座標

		/// <summary>
		/// Labels are matched by exact X offsets from these bases: 43 (年), 46, 49 (月), 52, 55 (日)
		/// and 58 (相続開始). These case labels must stay distinct, or the switches in the pattern
		/// methods will not compile.
		/// </summary>
		private const int locationX_month_base = 46; // 月分のX座標
		private const int locationX_month_invisible = 70; // 月分のX座標(非表示)
		private const int locationX_day_base = 52; // 日分のX座標
		private const int locationX_day_invisible = 80; // 日分のX座標(非表示)

		#endregion

		#endregion

		#region コンストラクタ

		public Table_KZDAIA()
		{
			InitializeComponent();
		}

		/// <summary>
		/// D is assigned only after InitializeComponent, so it is set by the time Load applies the
		/// stored combo values.
		/// </summary>
		public Table_KZDAIA(DataManager dataManager_)
		{
			InitializeComponent();
			this.D = dataManager_;
		}

		#endregion

		#region 画面固有イベント

		private void Table_KZDAIA_Load(object sender, EventArgs e)
		{
            // IsLoad_ is true, so each stored tax item sets the layout without clearing the period
            // values already saved.
            foreach (string fNo in new string[] { "KZDAIR_T_5_9_11", "KZDAIR_T_5_10_11", "KZDAIR_T_5_11_11" })
            {
                SetNenbunState(fNo, this.D[fNo].S, true);
            }
            
		}

		#region 計算前イベント

		/// <summary>計算前発生イベント</summary>
		public override void FormMDIBase_BeforeCalculate(JalvaTia.Lambda.Controls.CalcEventArgs e)
		{
            base.FormMDIBase_BeforeCalculate(e);

			// 計算時イベントではなく、計算前ですのでここにすること

			switch (e.FNo)
			{
				// When ○9 is set to "1" while ○10 is 1, ○10 is written back to "0". The ○10 case
				// mirrors this, so at most one of the pair stays on.
				case "KZDAIR_T_8_1_9": // ○9

				if (e.Value == "1")
				{
					if (this.D["KZDAIR_T_8_1_10"].I == 1)
					{
                        this.D["KZDAIR_T_8_1_10"].SS = "0";
                        return;
					}
				}
				break;

				case "KZDAIR_T_8_1_10": // ○10

				if (e.Value == "1")
				{
					if (this.D["KZDAIR_T_8_1_9"].I == 1)
					{
						this.D["KZDAIR_T_8_1_9"].SS = "0";
					}
				}
				break;
			}
		}
		#endregion
		#region 上下左右キーイベント

		public override void FormMDIBase_MovingCell(JalvaTia.Lambda.Controls.MoveEventArgs e_)
		{
            string oldValue;

			switch (e_.FNo)
			{
				
                // 「11○」「13○」「15○」項目
				case "KZDAIR_T_5_9_11":
				case "KZDAIR_T_5_10_11":
				case "KZDAIR_T_5_11_11":

                    // Handles leaving a combo by arrow key while an edit is pending. The editor
                    // text is compared with the saved value, and a changed value gets the new
                    // layout and clears the period fields.
                    oldValue = (this.Row.Editor as laComboBox).Text;

                    if (beforeComboBoxText != null && oldValue != beforeComboBoxText)
                    {
                        SetNenbunState(e_.FNo, oldValue, false);
                        beforeComboBoxText = null;
                    }

                    break;

			}

			// Any exception thrown while moving focus is caught here. The event then stays
			// unhandled, and the key falls back to its default movement.
			try
			{
				switch (e_.FNo)
				{
                    // 「1」「法人税」の年分
                    case "KZDAIR_T_5_4_4":
                    case "KZDAIR_T_5_4_5":
                    case "KZDAIR_T_5_4_106":
                    case "KZDAIR_T_5_4_7":
                    case "KZDAIR_T_5_4_8":
                    case "KZDAIR_T_5_4_9":
                        // Row 4 has no period row above it, so only Down is redirected here.
                        if (e_.KeyEventArgs.KeyCode == Keys.Down)
                        {
                            MovingCellDown(e_.FNo);
                            e_.Handled = true;
                        }
                        break;

                    // 「11○」「13○」の年分
                    case "KZDAIR_T_5_9_4":
                    case "KZDAIR_T_5_9_5":
                    case "KZDAIR_T_5_10_4":
                    case "KZDAIR_T_5_10_5":
                        if (e_.KeyEventArgs.KeyCode == Keys.Down)
                        {
                            MovingCellDown(e_.FNo);
                            e_.Handled = true;
                        }
                        else if (e_.KeyEventArgs.KeyCode == Keys.Up)
                        {
                            MovingCellUp(e_.FNo);
                            e_.Handled = true;
                        }
                        break;

                    // 「15○」の年分
                    case "KZDAIR_T_5_11_4":
                    case "KZDAIR_T_5_11_5":
                        // Row 11 is the last period row, so only Up is redirected here.
                        if (e_.KeyEventArgs.KeyCode == Keys.Up)
                        {
                            MovingCellUp(e_.FNo);
                            e_.Handled = true;
                        }
                        break;

				}
			}
            catch
            {
                
            }

		}

        /// <summary>
        /// 下ボタン押下時の動作
        /// </summary>
        private void MovingCellDown(string fieldNo_)
        {


            // For example, "KZDAIR_T_5_4_106" splits to row 4 (index 3) and column 106 (index 4).
            string[] splitFieldNo = fieldNo_.Split('_');

            int iLocationStarting = int.Parse(splitFieldNo[3]); // 開始時のY座標
            int iRecordNum        = int.Parse(splitFieldNo[4]);

            // Clamping makes row 4's columns 106 to 9 start the search at column 5, the rightmost
            // period column of rows 9 to 11.
            if (iRecordNum > 5) { iRecordNum = 5; }

            // 他のセルに移動
            for (int i = iLocationStarting + 1; i <= 11; i++)
            {
                // y座標5～8は移動しない
                if ((i < 5) || (i > 8))
                {
                    // Moves right to left to the first cell not hidden by the layout. For example,
                    // under the 年分 layout, columns 5 and 4 of a row are hidden, so the cursor
                    // lands on column 3.
                    for (int j = iRecordNum; j >= 3; j--)
                    {
                        if (this.D[string.Format("KZDAIR_T_5_{0}_{1}", i, j)].A !=
                                FieldAttribute.非表示)
                        {
                            MoveFieldNo(string.Format("KZDAIR_T_5_{0}_{1}", i, j));
                            return;
                        }
                    }
                }
            }

            // If no later period cell is visible, the cursor moves to the first field of section
            // 7.
            MoveFieldNo("KZDAIR_T_7_1_1");
        }

        /// <summary>
        /// 上ボタン押下時の動作
        /// </summary>
        private void MovingCellUp(string fieldNo_)
        {
            string[] splitFieldNo = fieldNo_.Split('_');

            int iLocationStarting = int.Parse(splitFieldNo[3]); // 開始時のY座標
            // Unlike MovingCellDown, the column is not clamped. Only columns 4 and 5 reach this
            // method, so the search starts at most at column 5.
            int iRecordNum        = int.Parse(splitFieldNo[4]);

            // 他のセルに移動
            for (int i = iLocationStarting - 1; i >= 4; i--)
            {
                // y座標5～8は移動しない
                if ((i < 5) || (i > 8))
                {

                    // Searching up from row 9 skips rows 8 to 5 and checks row 4 using these same
                    // column numbers.
                    for (int j = iRecordNum; j >= 3; j--)
                    {
                        if (this.D[string.Format("KZDAIR_T_5_{0}_{1}", i, j)].A !=
                                FieldAttribute.非表示)
                        {
                            MoveFieldNo(string.Format("KZDAIR_T_5_{0}_{1}", i, j));
                            return;
                        }
                    }
                }
            }

            // If no earlier cell is visible, the cursor moves to row 4's column 102.
            MoveFieldNo("KZDAIR_T_5_4_102");


        }
		#endregion
		#region コンボボックスKeyDown,KeyPressイベント

		#region ・DropDown

		private void laComboBox1_DropDown(object sender, EventArgs e)
		{
			string fieldName = ((laComboBox)sender).GetFldNo();

            if (fieldName == "KZDAIR_T_5_9_11" || fieldName == "KZDAIR_T_5_10_11" || fieldName == "KZDAIR_T_5_11_11")
			{
				// The stored value is saved before the list opens, so DropDownClosed can tell
				// whether the user picked a different item.
				beforeComboBoxText = this.D[fieldName].S;
			}
		}
		#endregion
		#region ・DropDownClosed

		private void laComboBox1_DropDownClosed(object sender, EventArgs e)
		{
			laComboBox comboBox = (sender as laComboBox);
			string fieldName = comboBox.GetFldNo();

            if (fieldName == "KZDAIR_T_5_9_11" || fieldName == "KZDAIR_T_5_10_11" || fieldName == "KZDAIR_T_5_11_11")
			{
				// If the user closes the list on the same item, nothing changes, so values already
				// entered are kept.
				if (comboBox.Text != beforeComboBoxText)
				{
					SetNenbunState(fieldName, comboBox.Text, false);
				}
				beforeComboBoxText = null;
			}
            
		}
		#endregion

		#region ・F8キー判定用のイベント


		private void laComboBox1_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
		{
			if (e.KeyCode == Keys.F8)
			{
				string fieldName = ((laComboBox)sender).GetFldNo();
                if (fieldName == "KZDAIR_T_5_9_11" || fieldName == "KZDAIR_T_5_10_11" || fieldName == "KZDAIR_T_5_11_11")
				{
					// F8 can change the combo value without opening the list, so the value is
					// saved here and checked in KeyUp.
					beforeComboBoxText = this.D[fieldName].S;
				}
			}

		}

		private void laComboBox1_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F8)
			{
				laComboBox comboBox = (sender as laComboBox);
				string fieldName = comboBox.GetFldNo();

                if (fieldName == "KZDAIR_T_5_9_11" || fieldName == "KZDAIR_T_5_10_11" || fieldName == "KZDAIR_T_5_11_11")
				{
					// Requires a saved value, so an F8 release with no matching press in this
					// handler does nothing.
					if (beforeComboBoxText != null && comboBox.Text != beforeComboBoxText)
					{
						SetNenbunState(fieldName, comboBox.Text, false);
					}
					beforeComboBoxText = null;
				}
			}

		}

		#endregion
		#endregion

		#region 年分重要
		private void SetNenbunState(string fieldName_, string value_, bool IsLoad_)
		{
			// Each combo row has its own label Y: row 9 is 35, row 10 is 36 and row 11 is 37. Any
			// other field keeps 0.
			int locationY = 0;
			switch (fieldName_)
			{
				case "KZDAIR_T_5_9_11":
					locationY = 35;
					break;

				case "KZDAIR_T_5_10_11":
					locationY = 36;
					break;

				case "KZDAIR_T_5_11_11":
					locationY = 37;
					break;
			}
			// The row number comes from the field name, for example 10 from "KZDAIR_T_5_10_11".
			// The row's columns 102, 3, 4 and 5 are then changed.
			int no = int.Parse(fieldName_.Split('_')[3]);

			switch (value_)
			{
				case "相続税":
					NenbunPattern1(no, locationY);
					break;

				case "贈与税":
				case "法定調書":
					NenbunPattern2(no, locationY);
					break;

				case "酒税":
				case "揮発油税及び地方揮発油税":
				case "石油ガス税":
				case "たばこ税及びたばこ特別税":
				case "石油石炭税":
				case "航空機燃料税":
					NenbunPattern3(no, locationY);
					break;

				case "納税証明書の交付請求":
				// An empty selection hides the period cells the same way a tax-payment certificate
				// request does.
				case "":
					NenbunPattern4(no, locationY);
					break;
			}

			// After a user change, the old period values no longer fit the new layout, so column
			// 102 is blanked and columns 3 to 5 are reset to "0". Then the combo value is written
			// and recalculation runs. A value not listed above changes no layout but is still
			// cleared here.
			if (!IsLoad_)
			{
				D[string.Format("KZDAIR_T_5_{0}_102", no)].SS = "";
				D[string.Format("KZDAIR_T_5_{0}_3", no)].SS = "0";
				D[string.Format("KZDAIR_T_5_{0}_4", no)].SS = "0";
				D[string.Format("KZDAIR_T_5_{0}_5", no)].SS = "0";
				D[fieldName_].SC = value_;

				this.FormMDIBase_CalculatedCell(fieldName_);
			}
		}

		private void NenbunPattern1(int no_, int locationY_)
		{
			// (年、月、日入力可)
			// ○○年1分の1
			// ○○年1月～
			// ○○年1月1日～

			D[string.Format("KZDAIR_T_5_{0}_102", no_)].A = FieldAttribute.入力;
			D[string.Format("KZDAIR_T_5_{0}_3", no_)].A = FieldAttribute.入力;

			// The month cell goes to X 46 and the day cell to X 52. Labels then read 年 at 43, 月 at
			// 49, 日 at 55 and 相続開始 at 58, and the fixed cells at 46 and 52, which sit under the
			// input cells, are blanked.
			this.GetCell(string.Format("KZDAIR_T_5_{0}_4", no_)).Location = new Point(locationX_month_base, locationY_);
			D[string.Format("KZDAIR_T_5_{0}_4", no_)].A = FieldAttribute.入力;
			
			this.GetCell(string.Format("KZDAIR_T_5_{0}_5", no_)).Location = new Point(locationX_day_base, locationY_);
			D[string.Format("KZDAIR_T_5_{0}_5", no_)].A = FieldAttribute.入力;

			foreach (FixedCell cell in this.row1.FixedCells)
			{
				if (cell.Location.Y == locationY_)
				{
					switch (cell.Location.X)
					{
						case locationX_month_base - 3:
							cell.Text = "年";
							break;

						case locationX_month_base + 3:
							cell.Text = "月";
							break;

						case locationX_day_base + 3:
							cell.Text = "日";
							break;

						case locationX_month_base + 12:
							cell.Text = "相続開始";
							break;

						case locationX_month_base:
						case locationX_day_base:
							cell.Text = "";
							break;
					}
				}
			}
		}

		private void NenbunPattern2(int no_, int locationY_)
		{
			// (年入力可)
			// ○○年分
			// ○○年～

			D[string.Format("KZDAIR_T_5_{0}_102", no_)].A = FieldAttribute.入力;
			D[string.Format("KZDAIR_T_5_{0}_3", no_)].A = FieldAttribute.入力;

			// Month and day cells are moved off to X 70 and 80 and hidden. The fixed cell at 46
			// shows 分, so the row reads as a year followed by 分.
			this.GetCell(string.Format("KZDAIR_T_5_{0}_4", no_)).Location = new Point(locationX_month_invisible, locationY_);
			D[string.Format("KZDAIR_T_5_{0}_4", no_)].A = FieldAttribute.非表示;

			this.GetCell(string.Format("KZDAIR_T_5_{0}_5", no_)).Location = new Point(locationX_day_invisible, locationY_);
			D[string.Format("KZDAIR_T_5_{0}_5", no_)].A = FieldAttribute.非表示;

			foreach (FixedCell cell in this.row1.FixedCells)
			{
				if (cell.Location.Y == locationY_)
				{
					switch (cell.Location.X)
					{
						case locationX_month_base - 3:
							cell.Text = "年";
							break;

						case locationX_month_base:
							cell.Text = "分";
							break;

						case locationX_month_base + 3:
						case locationX_day_base:
						case locationX_day_base + 3:
						case locationX_month_base + 12:
							cell.Text = "";
							break;
					}
				}
			}
		}

		private void NenbunPattern3(int no_, int locationY__)
		{
			// (月入力可)
			// ○○年1分の1
			// ○○年1月分

			D[string.Format("KZDAIR_T_5_{0}_102", no_)].A = FieldAttribute.入力;
			D[string.Format("KZDAIR_T_5_{0}_3", no_)].A = FieldAttribute.入力;

			this.GetCell(string.Format("KZDAIR_T_5_{0}_4", no_)).Location = new Point(locationX_month_base, locationY__);
			D[string.Format("KZDAIR_T_5_{0}_4", no_)].A = FieldAttribute.入力;

			// Only the day cell is hidden. The label at X 52, where the day cell would sit, shows
			// 分 after the month's 月.
			this.GetCell(string.Format("KZDAIR_T_5_{0}_5", no_)).Location = new Point(locationX_day_invisible, locationY__);
			D[string.Format("KZDAIR_T_5_{0}_5", no_)].A = FieldAttribute.非表示;

			foreach (FixedCell cell in this.row1.FixedCells)
			{
				if (cell.Location.Y == locationY__)
				{
					switch (cell.Location.X)
					{
						case locationX_month_base - 3:
							cell.Text = "年";
							break;

						case locationX_month_base + 3:
							cell.Text = "月";
							break;

						case locationX_day_base:
							cell.Text = "分";
							break;

						case locationX_month_base:
						case locationX_day_base + 3:
						case locationX_month_base + 12:
							cell.Text = "";
							break;
					}
				}
			}
		}

		private void NenbunPattern4(int no_, int locationY_)
		{
			// (入力不可)
			// ○○年1分の1
			// ○○年1月～
			// ○○年1月1日～
			// ○○年

			D[string.Format("KZDAIR_T_5_{0}_102", no_)].A = FieldAttribute.非表示;
			// All four period cells are hidden but keep their current positions. Only the labels
			// are blanked.
			D[string.Format("KZDAIR_T_5_{0}_3", no_)].A = FieldAttribute.非表示;
			D[string.Format("KZDAIR_T_5_{0}_4", no_)].A = FieldAttribute.非表示;
			D[string.Format("KZDAIR_T_5_{0}_5", no_)].A = FieldAttribute.非表示;

			foreach (FixedCell cell in this.row1.FixedCells)
			{
				if (cell.Location.Y == locationY_)
				{
					switch (cell.Location.X)
					{
						case locationX_month_base - 3:
						case locationX_month_base:
						case locationX_month_base + 3:
						case locationX_day_base:
						case locationX_day_base + 3:
						case locationX_month_base + 12:
							cell.Text = "";
							break;
					}
				}
			}
		}

        #endregion

        #endregion

    }
}
