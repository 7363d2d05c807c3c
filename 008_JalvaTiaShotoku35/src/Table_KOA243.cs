/*
 * This WinForms form shows a horizontal detail grid bound to the KOA2431 table and adds two hooks
 * that the FormMDIBase base class calls: one changes data before a calculation and one redirects
 * focus on key moves. The static BeforeCalculate and MovingCell take the form as a parameter, so
 * any FormMDIBase can use them; the instance overrides only forward to them. DBReDraw reads the
 * form's D, so D must be set first, as the DataManager constructor does. Both static hooks swallow
 * every exception, so a failure in either one is dropped and never reaches the caller.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using JalvaTia.Lambda;
using JalvaTia.Lambda.Controls;
using Hand;
using JalvaTia;

namespace JalvaTia.Shotoku35
{
	/// <summary>
	/// Summary description for Table_KOA243.
	/// </summary>
	public class Table_KOA243 : FormMDIBase
	{
        #region Constructor
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
        /// <summary>
        /// The detail grid: DBReDraw loads its meisai rows, and MovingCell gets it to check how
        /// many rows it has before moving down.
        /// </summary>
        private RowList rowList1;
        private Row row1;
        private laTextBox laTextBox1;
        private laTextBox laTextBox2;
        private laTextBox laTextBox3;
        private laComboBox laComboBox1;
        private laComboBox laComboBox2;
        private laComboBox laComboBox3;
        private Row row2;

        /// <summary>
        /// This constructor does not assign D itself, so DBReDraw needs D set some other way.
        /// </summary>
        public Table_KOA243()
		{
			InitializeComponent();
		}

        public Table_KOA243(DataManager dataManager_)
        {
            InitializeComponent();
            // D is assigned after InitializeComponent, so the designer setup never sees it.
            this.D = dataManager_;
        }
        #endregion

        #region FormMDIBase_BeforeCalculate
        public override void FormMDIBase_BeforeCalculate(CalcEventArgs e)
        {
            BeforeCalculate(e, this);
        }

        public static void BeforeCalculate(CalcEventArgs e, FormMDIBase mdi_)
        {
            try
            {
                // Runs only for field KOA243_D_1_C7 with a laTextBox editor, because the next line
                // uses that editor's CurrentRecordNum to pick the data row.
                if (e.FNo == "KOA243_D_1_C7" && mdi_.Row.Editor is laTextBox)
                {
                    // If Row is not a Rows, or the index is out of range, the exception is caught
                    // by the outer catch and nothing changes.
                    DataRow dr = ((Rows)mdi_.Row).DataRows[((laTextBox)mdi_.Row.Editor).CurrentRecordNum];

                    // Example: C7 is 0, the new value is "5" and C21 is 0, so C21 becomes 100; a
                    // nonzero C21 is never overwritten. The check compares text, so only the exact
                    // string "0" is excluded. The decimal casts throw on DBNull or on a
                    // non-decimal column, which ends the hook quietly.
                    if ((decimal)dr["C7"] == 0 && e.Value != "0" && (decimal)dr["C21"] == 0)
                    {
                        dr.BeginEdit();
                        // A failed assignment is swallowed here so that EndEdit below still runs
                        // on the row that BeginEdit opened.
                        try
                        {
                            dr["C21"] = 100;
                        }
                        catch (Exception) { }
                        dr.EndEdit();
                    }
                }
                else if (e.FNo == "KOA243_T_1_2_2" && mdi_.D["KOA243_T_1_2_2"].C == 0 && e.Value != "0" && mdi_.D["KOA243_T_1_3_5"].S == "")
                {
                    // Set only when KOA243_T_1_2_2 currently holds zero, gets a value other than
                    // "0", and KOA243_T_1_3_5 is still empty, so a value already entered is kept.
                    mdi_.D["KOA243_T_1_3_5"].SS = "含める";
                }
            }
            catch (Exception) { }
        }
        #endregion

        #region DBReDraw
        public override void DBReDraw()
        {
            // Runs before the Select below, so the query sees the rows this call prepares; the
            // count passed is the grid's DesignRowCount, which the designer sets to 11.
            D.CreateInitDBRows("KOA2431", rowList1.DesignRowCount);
            // An empty filter selects every row of KOA2431, sorted by VIEWIDX, and the result
            // becomes the grid's row array.
            rowList1.meisai.DataRows = D.T.Tables["KOA2431"].Select("", "VIEWIDX");
        }
        #endregion

        #region FormMDIBase_MovingCell
        /// <summary>
        /// 詳細リンク時のセルフォーカス移動.
        /// </summary>
        /// <param name="e_"></param>
        public override void FormMDIBase_MovingCell(MoveEventArgs e_)
        {
            // The form's own rules run first; the base movement runs only if none of them set
            // Handled.
            MovingCell(e_, this, rowList1);
            if (!e_.Handled) base.FormMDIBase_MovingCell(e_);
        }

        public static void MovingCell(MoveEventArgs e_, FormMDIBase mdi_, RowList rowList_)
        {
            try
            {
                // Fields with no case here leave Handled false, so the base class does its default
                // move.
                switch (e_.FNo)
                {
                    #region 固定部
                    case "KOA243_D_1_C24":  //"備考"
                        // Only Tab or Enter without Shift count; Shift+Tab backs out normally.
                        if ((!e_.KeyEventArgs.Shift
                                && e_.KeyEventArgs.KeyCode == Keys.Tab)
                            || (!e_.KeyEventArgs.Shift
                                && e_.KeyEventArgs.KeyCode == Keys.Enter))
                        {
                            // Leaving the last grid row jumps to the fixed field KOA243_T_1_1_1;
                            // on any other row the base moves to the next row.
                            if (mdi_.GetIsFinalRow())
                            {
                                // 一覧の最終行の場合は入力する入力項目に強制セットする。
                                mdi_.MoveFieldNo("KOA243_T_1_1_1");
                                e_.Handled = true;
                            }
                        }
                        break;
                    case "KOA243_T_1_6_5":  // 支払い調書 合計人員
                        if ((!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab)
                            || (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Enter))
                        {
                            mdi_.MoveFieldNo("KOA243_T_2_1_1");
                            e_.Handled = true;
                        }
                        break;
                    case "KOA243_T_1_3_5":  // 支払い調書 半角−チェックボックス
                        // Only the Down key is redirected from this field; other keys move as
                        // normal.
                        if (e_.KeyEventArgs.KeyCode == Keys.Down)
                        {
                            mdi_.MoveFieldNo("KOA243_T_2_1_1");
                            e_.Handled = true;
                        }
                        break;
                    case "KOA243_T_2_1_1":  //"普通徴収へ切り替える方"右端
                        // Shift+Tab, Shift+Enter or Up all go back to KOA243_T_1_6_5 with a
                        // backward move.
                        if ((e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab)
                            || (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Enter)
                            || (e_.KeyEventArgs.KeyCode == Keys.Up))
                        {
                            mdi_.MoveFieldNo("KOA243_T_1_6_5", CellMove.cmPrev);
                            e_.Handled = true;
                        }
                        break;
                    // From any of these fields, Up goes to KOA243_T_1_6_5; other keys are left to
                    // the base.
                    case "KOA243_T_2_6_1":  //特別徴収へ切り替えた方支払合計所得金額
                    case "KOA243_T_2_7_1":  //控除対象配偶者の数
                    case "KOA243_T_2_8_1":  //老人控除対象配偶者
                    case "KOA243_T_2_9_1":  //扶養親族の数
                    case "KOA243_T_2_10_1": //特定扶養親族
                    case "KOA243_T_2_11_1": //老人扶養親族
                    case "KOA243_T_2_12_1": //個人番号
                    case "KOA243_T_2_13_1": //氏名（センタリング処理）
                    case "KOA243_T_2_14_1": //生年月日
                        if (e_.KeyEventArgs.KeyCode == Keys.Up)
                        {
                            mdi_.MoveFieldNo("KOA243_T_1_6_5", CellMove.cmPrev);
                            e_.Handled = true;
                        }
                        break;
                    case "KOA243_T_1_1_1":  // 支払先
                        if ((e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab)
                            || (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Enter)
                            || (e_.KeyEventArgs.KeyCode == Keys.Up))
                        {
                            // Backing out of KOA243_D_1_C1's fixed part returns to the grid field
                            // KOA243_D_1_C24 through the overload that takes the grid.
                            mdi_.MoveFieldNo(rowList_, "KOA243_D_1_C24", false);
                            e_.Handled = true;
                        }
                        break;
                    case "KOA243_T_1_2_2":  // 受給者区分 番号
                    case "KOA243_T_1_6_1":  // 合計人員
                        if (e_.KeyEventArgs.KeyCode == Keys.Up)
                        {
                            mdi_.MoveFieldNo(rowList_, "KOA243_D_1_C24", false);
                            e_.Handled = true;
                        }
                        break;
                    #endregion
                    #region 明細部
                    case "KOA243_D_1_C2":   // 明細部　1行目　種別
                    case "KOA243_D_1_C3":   // 　　　　　　　　種目
                        if (e_.KeyEventArgs.KeyCode == Keys.Down)
                        {
                            // Example: with 11 rows and active index 3, focus moves to
                            // KOA243_D_1_C1 on row 4; at index 10 the check fails and the base
                            // handles the key.
                            if (mdi_.GetActiveRowIndex() < rowList_.meisai.DataRows.Length - 1)
                            {
                                mdi_.MoveFieldNo("KOA243_D_1_C1", mdi_.GetActiveRowIndex() + 1);
                                e_.Handled = true;
                            }
                        }
                        break;
                    case "KOA243_D_1_C7":   // 　　　　　　　　支払金額
                        if (e_.KeyEventArgs.KeyCode == Keys.Down)
                        {
                            if (mdi_.GetActiveRowIndex() < rowList_.meisai.DataRows.Length - 1)
                            {
                                // Down from the payment field goes to KOA243_D_1_C4 on the next
                                // row, and only when a next row exists.
                                mdi_.MoveFieldNo("KOA243_D_1_C4", mdi_.GetActiveRowIndex() + 1);
                                e_.Handled = true;
                            }
                        }
                        break;
                    case "KOA243_D_1_C13":  // 　　　　　　　　最終支払日
                        if (e_.KeyEventArgs.KeyCode == Keys.Down)
                        {
                            if (mdi_.GetActiveRowIndex() < rowList_.meisai.DataRows.Length - 1)
                            {
                                // Down from this field goes to KOA243_D_1_C12 on the next row,
                                // again only if one exists.
                                mdi_.MoveFieldNo("KOA243_D_1_C12", mdi_.GetActiveRowIndex() + 1);
                                e_.Handled = true;
                            }
                        }
                        break;
                    case "KOA243_D_1_C5":   // 明細部　2行目　控除等−未成年者（端）
                    case "KOA243_D_1_C6":   // 　　　　　　　　控除等−配偶者（端）
                        if (e_.KeyEventArgs.KeyCode == Keys.Up)
                        {
                            // On row 0 there is no row above, so the key is left unhandled and the
                            // base moves as it would by default.
                            if (mdi_.GetActiveRowIndex() > 0)
                            {
                                // Up from these fields goes to KOA243_D_1_C7 on the row above.
                                mdi_.MoveFieldNo("KOA243_D_1_C7", mdi_.GetActiveRowIndex() - 1);
                                e_.Handled = true;
                            }
                        }
                        break;
                    case "KOA243_D_1_C1":   // 明細部　1行目　組番号
                        if (e_.KeyEventArgs.KeyCode == Keys.Up)
                        {
                            if (mdi_.GetActiveRowIndex() > 0)
                            {
                                // Up from KOA243_D_1_C1 goes to KOA243_D_1_C2 on the previous row,
                                // the opposite of the Down rule for C2 and C3.
                                mdi_.MoveFieldNo("KOA243_D_1_C2", mdi_.GetActiveRowIndex() - 1);
                                e_.Handled = true;
                            }
                        }
                        break;
                    #endregion
                }
            }
            catch { }
        }

        #endregion


        /// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// components may be null if the designer created nothing that needed it, so it is
				// checked before being disposed.
				if (components != null) 
				{
					components.Dispose();
				}
			}
			// The base class is always called, whether disposing is true or false, so it can
			// release its own resources.
			base.Dispose( disposing );
		}

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_KOA243));
            this.rowList1 = new JalvaTia.Lambda.Controls.RowList();
            this.row1 = new JalvaTia.Lambda.Controls.Row();
            this.laTextBox1 = new JalvaTia.Lambda.Controls.laTextBox();
            this.laTextBox2 = new JalvaTia.Lambda.Controls.laTextBox();
            this.laTextBox3 = new JalvaTia.Lambda.Controls.laTextBox();
            this.laComboBox1 = new JalvaTia.Lambda.Controls.laComboBox();
            this.laComboBox2 = new JalvaTia.Lambda.Controls.laComboBox();
            this.laComboBox3 = new JalvaTia.Lambda.Controls.laComboBox();
            this.row2 = new JalvaTia.Lambda.Controls.Row();
            this.SuspendLayout();
            // 
            // rowList1
            // 
            this.rowList1.AlternatingRowColor = System.Drawing.Color.White;
            this.rowList1.BackColor = System.Drawing.SystemColors.HotTrack;
            this.rowList1.ColumnCursorHeight = 0;
            this.rowList1.CurrentRowNum = 0;
            this.rowList1.DataRows = null;
            this.rowList1.DesignRowCount = 11;
            this.rowList1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rowList1.FooterCells.Add(((Cell)(resources.GetObject("rowList1.FooterCells"))));
            this.rowList1.FooterCells.Add(((Cell)(resources.GetObject("rowList1.FooterCells1"))));
            this.rowList1.FooterCells.Add(((Cell)(resources.GetObject("rowList1.FooterCells2"))));
            this.rowList1.FooterCells.Add(((Cell)(resources.GetObject("rowList1.FooterCells3"))));
            this.rowList1.FooterCells.Add(((Cell)(resources.GetObject("rowList1.FooterCells4"))));
            this.rowList1.FooterCells.Add(((Cell)(resources.GetObject("rowList1.FooterCells5"))));
            this.rowList1.FooterCells.Add(((Cell)(resources.GetObject("rowList1.FooterCells6"))));
            this.rowList1.FooterCells.Add(((Cell)(resources.GetObject("rowList1.FooterCells7"))));
            this.rowList1.FooterCells.Add(((Cell)(resources.GetObject("rowList1.FooterCells8"))));
            this.rowList1.FooterCells.Add(((Cell)(resources.GetObject("rowList1.FooterCells9"))));
            this.rowList1.FooterCells.Add(((Cell)(resources.GetObject("rowList1.FooterCells10"))));
            this.rowList1.FooterFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.FooterFixedCells"))));
            this.rowList1.FooterFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.FooterFixedCells1"))));
            this.rowList1.FooterFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.FooterFixedCells2"))));
            this.rowList1.FooterFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.FooterFixedCells3"))));
            this.rowList1.FooterFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.FooterFixedCells4"))));
            this.rowList1.FooterFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.FooterFixedCells5"))));
            this.rowList1.FooterFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.FooterFixedCells6"))));
            this.rowList1.FooterFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.FooterFixedCells7"))));
            this.rowList1.FooterFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.FooterFixedCells8"))));
            this.rowList1.FooterFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.FooterFixedCells9"))));
            this.rowList1.FooterFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.FooterFixedCells10"))));
            this.rowList1.FooterFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.FooterFixedCells11"))));
            this.rowList1.FooterFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.FooterFixedCells12"))));
            this.rowList1.FooterFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.FooterFixedCells13"))));
            this.rowList1.FooterFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.FooterFixedCells14"))));
            this.rowList1.FooterFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.FooterFixedCells15"))));
            this.rowList1.FooterFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.FooterFixedCells16"))));
            this.rowList1.FooterFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.FooterFixedCells17"))));
            this.rowList1.FooterFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.FooterFixedCells18"))));
            this.rowList1.FooterFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.FooterFixedCells19"))));
            this.rowList1.FooterFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.FooterFixedCells20"))));
            this.rowList1.FooterFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.FooterFixedCells21"))));
            this.rowList1.FooterFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.FooterFixedCells22"))));
            this.rowList1.FooterFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.FooterFixedCells23"))));
            this.rowList1.FooterFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.FooterFixedCells24"))));
            this.rowList1.FooterFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.FooterFixedCells25"))));
            this.rowList1.FooterFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.FooterFixedCells26"))));
            this.rowList1.FooterFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.FooterFixedCells27"))));
            this.rowList1.FooterFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.FooterFixedCells28"))));
            this.rowList1.FooterFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.FooterFixedCells29"))));
            this.rowList1.FooterFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.FooterFixedCells30"))));
            this.rowList1.FooterFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.FooterFixedCells31"))));
            this.rowList1.FooterFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.FooterFixedCells32"))));
            this.rowList1.FooterFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.FooterFixedCells33"))));
            this.rowList1.FooterFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.FooterFixedCells34"))));
            this.rowList1.FooterFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.FooterFixedCells35"))));
            this.rowList1.FooterFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.FooterFixedCells36"))));
            this.rowList1.FooterFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.FooterFixedCells37"))));
            this.rowList1.FooterFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.FooterFixedCells38"))));
            this.rowList1.FooterFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.FooterFixedCells39"))));
            this.rowList1.FooterFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.FooterFixedCells40"))));
            this.rowList1.FooterFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.FooterFixedCells41"))));
            this.rowList1.FooterFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.FooterFixedCells42"))));
            this.rowList1.FooterFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.FooterFixedCells43"))));
            this.rowList1.FooterFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.FooterFixedCells44"))));
            this.rowList1.FooterFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.FooterFixedCells45"))));
            this.rowList1.FooterFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.FooterFixedCells46"))));
            this.rowList1.FooterFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.FooterFixedCells47"))));
            this.rowList1.FooterHeight = 141;
            this.rowList1.FooterWidth = 1008;
            this.rowList1.GridType = JalvaTia.Lambda.Controls.MeisaiType.横明細;
            this.rowList1.HeaderFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells"))));
            this.rowList1.HeaderFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells1"))));
            this.rowList1.HeaderFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells2"))));
            this.rowList1.HeaderFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells3"))));
            this.rowList1.HeaderFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells4"))));
            this.rowList1.HeaderFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells5"))));
            this.rowList1.HeaderFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells6"))));
            this.rowList1.HeaderFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells7"))));
            this.rowList1.HeaderFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells8"))));
            this.rowList1.HeaderFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells9"))));
            this.rowList1.HeaderFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells10"))));
            this.rowList1.HeaderFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells11"))));
            this.rowList1.HeaderFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells12"))));
            this.rowList1.HeaderFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells13"))));
            this.rowList1.HeaderFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells14"))));
            this.rowList1.HeaderFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells15"))));
            this.rowList1.HeaderFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells16"))));
            this.rowList1.HeaderFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells17"))));
            this.rowList1.HeaderFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells18"))));
            this.rowList1.HeaderFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells19"))));
            this.rowList1.HeaderFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells20"))));
            this.rowList1.HeaderFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells21"))));
            this.rowList1.HeaderHeight = 41;
            this.rowList1.HeaderWidth = 1008;
            this.rowList1.Location = new System.Drawing.Point(1, 23);
            this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells"))));
            this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells1"))));
            this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells2"))));
            this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells3"))));
            this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells4"))));
            this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells5"))));
            this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells6"))));
            this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells7"))));
            this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells8"))));
            this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells9"))));
            this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells10"))));
            this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells11"))));
            this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells12"))));
            this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells13"))));
            this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells14"))));
            this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells15"))));
            this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells16"))));
            this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells17"))));
            this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells18"))));
            this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells19"))));
            this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells20"))));
            this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells21"))));
            this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells22"))));
            this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells23"))));
            this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells24"))));
            this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells"))));
            this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells1"))));
            this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells2"))));
            this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells3"))));
            this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells4"))));
            this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells5"))));
            this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells6"))));
            this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells7"))));
            this.rowList1.Name = "rowList1";
            this.rowList1.RowCursorWidth = 15;
            this.rowList1.ShowColumnCursor = false;
            this.rowList1.ShowRowCursor = true;
            this.rowList1.Size = new System.Drawing.Size(1023, 582);
            this.rowList1.TabIndex = 1;
            this.rowList1.Text = "rowList1";
            // 
            // row1
            // 
            this.row1.BackColor = System.Drawing.Color.LightGray;
            this.row1.CalcColor = JalvaTia.Lambda.Controls.LaColorIndex.LightGray;
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells1"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells2"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells3"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells4"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells5"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells6"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells7"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells8"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells9"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells10"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells11"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells12"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells13"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells14"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells15"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells16"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells17"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells18"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells19"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells20"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells21"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells22"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells23"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells24"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells25"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells26"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells27"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells28"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells29"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells30"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells31"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells32"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells33"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells34"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells35"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells36"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells37"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells38"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells39"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells40"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells41"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells42"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells43"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells44"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells45"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells46"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells47"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells48"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells49"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells50"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells51"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells52"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells53"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells54"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells55"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells56"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells57"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells58"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells59"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells60"))));
            this.row1.DataManager = null;
            this.row1.Editor = null;
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells1"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells2"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells3"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells4"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells5"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells6"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells7"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells8"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells9"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells10"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells11"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells12"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells13"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells14"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells15"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells16"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells17"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells18"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells19"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells20"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells21"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells22"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells23"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells24"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells25"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells26"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells27"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells28"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells29"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells30"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells31"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells32"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells33"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells34"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells35"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells36"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells37"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells38"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells39"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells40"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells41"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells42"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells43"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells44"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells45"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells46"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells47"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells48"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells49"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells50"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells51"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells52"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells53"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells54"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells55"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells56"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells57"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells58"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells59"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells60"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells61"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells62"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells63"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells64"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells65"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells66"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells67"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells68"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells69"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells70"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells71"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells72"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells73"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells74"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells75"))));
            this.row1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.row1.IsAtrCalc = false;
            this.row1.IsMoveControl = true;
            this.row1.IsScrollEx = false;
            this.row1.IsStopPaint = false;
            this.row1.Location = new System.Drawing.Point(1, 627);
            this.row1.MDI = null;
            this.row1.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row1.MinusCancelFNoList")));
            this.row1.Name = "row1";
            this.row1.Size = new System.Drawing.Size(1048, 533);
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
            this.laTextBox1.Location = new System.Drawing.Point(198, 229);
            this.laTextBox1.Name = "laTextBox1";
            this.laTextBox1.Size = new System.Drawing.Size(100, 20);
            this.laTextBox1.TabIndex = 3;
            // 
            // laTextBox2
            // 
            this.laTextBox2.Cell = null;
            this.laTextBox2.CurrentRecordNum = 0;
            this.laTextBox2.DataItem = null;
            this.laTextBox2.IsInput = false;
            this.laTextBox2.Location = new System.Drawing.Point(316, 538);
            this.laTextBox2.Name = "laTextBox2";
            this.laTextBox2.Size = new System.Drawing.Size(100, 20);
            this.laTextBox2.TabIndex = 4;
            // 
            // laTextBox3
            // 
            this.laTextBox3.Cell = null;
            this.laTextBox3.CurrentRecordNum = 0;
            this.laTextBox3.DataItem = null;
            this.laTextBox3.IsInput = false;
            this.laTextBox3.Location = new System.Drawing.Point(354, 677);
            this.laTextBox3.Name = "laTextBox3";
            this.laTextBox3.Size = new System.Drawing.Size(100, 20);
            this.laTextBox3.TabIndex = 5;
            // 
            // laComboBox1
            // 
            this.laComboBox1.Cell = null;
            this.laComboBox1.CurrentRecordNum = 0;
            this.laComboBox1.DataItem = null;
            this.laComboBox1.FormattingEnabled = true;
            this.laComboBox1.IsInput = false;
            this.laComboBox1.IsNoChangeBeforeCalc = false;
            this.laComboBox1.Location = new System.Drawing.Point(354, 175);
            this.laComboBox1.Name = "laComboBox1";
            this.laComboBox1.Size = new System.Drawing.Size(121, 21);
            this.laComboBox1.TabIndex = 6;
            // 
            // laComboBox2
            // 
            this.laComboBox2.Cell = null;
            this.laComboBox2.CurrentRecordNum = 0;
            this.laComboBox2.DataItem = null;
            this.laComboBox2.FormattingEnabled = true;
            this.laComboBox2.IsInput = false;
            this.laComboBox2.IsNoChangeBeforeCalc = false;
            this.laComboBox2.Location = new System.Drawing.Point(354, 564);
            this.laComboBox2.Name = "laComboBox2";
            this.laComboBox2.Size = new System.Drawing.Size(121, 21);
            this.laComboBox2.TabIndex = 7;
            // 
            // laComboBox3
            // 
            this.laComboBox3.Cell = null;
            this.laComboBox3.CurrentRecordNum = 0;
            this.laComboBox3.DataItem = null;
            this.laComboBox3.FormattingEnabled = true;
            this.laComboBox3.IsInput = false;
            this.laComboBox3.IsNoChangeBeforeCalc = false;
            this.laComboBox3.Location = new System.Drawing.Point(354, 704);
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
            this.row2.FixedCells.Add(((FixedCell)(resources.GetObject("row2.FixedCells"))));
            this.row2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.row2.IsAtrCalc = false;
            this.row2.IsMoveControl = true;
            this.row2.IsScrollEx = false;
            this.row2.IsStopPaint = false;
            this.row2.Location = new System.Drawing.Point(1, 1);
            this.row2.MDI = null;
            this.row2.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row2.MinusCancelFNoList")));
            this.row2.Name = "row2";
            this.row2.Size = new System.Drawing.Size(407, 23);
            this.row2.TabIndex = 9;
            this.row2.TabStop = false;
            this.row2.Text = "row2";
            // 
            // Table_KOA243
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.ClientSize = new System.Drawing.Size(1061, 1033);
            this.Controls.Add(this.laComboBox3);
            this.Controls.Add(this.laComboBox1);
            this.Controls.Add(this.laComboBox2);
            this.Controls.Add(this.laTextBox3);
            this.Controls.Add(this.laTextBox2);
            this.Controls.Add(this.laTextBox1);
            this.Controls.Add(this.rowList1);
            this.Controls.Add(this.row1);
            this.Controls.Add(this.row2);
            this.DefaultFieldNo = "KOA243_D_1_C1";
            this.Name = "Table_KOA243";
            this.Controls.SetChildIndex(this.row2, 0);
            this.Controls.SetChildIndex(this.row1, 0);
            this.Controls.SetChildIndex(this.rowList1, 0);
            this.Controls.SetChildIndex(this.laTextBox1, 0);
            this.Controls.SetChildIndex(this.laTextBox2, 0);
            this.Controls.SetChildIndex(this.laTextBox3, 0);
            this.Controls.SetChildIndex(this.laComboBox2, 0);
            this.Controls.SetChildIndex(this.laComboBox1, 0);
            this.Controls.SetChildIndex(this.laComboBox3, 0);
            this.Controls.SetChildIndex(this.DummyScrollControl, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
