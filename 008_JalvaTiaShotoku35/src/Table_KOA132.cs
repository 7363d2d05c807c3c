/*
 * Shows a form page with a vertical detail grid bound to the KOA2231 table, plus fixed rows, and
 * redirects keyboard focus between specific field numbers. DBReDraw prepares the table rows and
 * binds them to the grid, sorted by VIEWIDX. Calculation and button-font work are passed to static
 * helpers on Table_KOA223. The static MovingCell takes the form and row list as arguments, so the
 * same navigation rules can serve any caller. Moves it does not claim fall through to the base
 * class.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using JalvaTia.Lambda;
using JalvaTia.Lambda.Controls;
using System.Data;
//================================================
// VBのキー操作とだいぶ違うからね、
//
// KeyEventArgs.KeyCode をみて移動先を変えて
// e.Handledで制御を返してあげるイメージ↓
//
//================================================
namespace JalvaTia.Shotoku35
{
	/// <summary>
	/// Table_KOA132 の概要の説明です。
	/// </summary>
	public class Table_KOA132 : FormMDIBase
	{
		private System.ComponentModel.IContainer components;
        /// <summary>
        /// Detail grid: DBReDraw fills its meisai.DataRows, and MovingCell uses that array's length
        /// for row bounds and its footer to choose return fields.
        /// </summary>
        private JalvaTia.Lambda.Controls.RowList rowList1;
        private JalvaTia.Lambda.Controls.laTextBox laTextBox1;
        private JalvaTia.Lambda.Controls.laComboBox laComboBox1;
        private JalvaTia.Lambda.Controls.laTextBox laTextBox2;
        private JalvaTia.Lambda.Controls.laTextBox laTextBox3;
        private JalvaTia.Lambda.Controls.laComboBox laComboBox2;
        private JalvaTia.Lambda.Controls.Row row1;
        private JalvaTia.Lambda.Controls.Row row2;
        private JalvaTia.Lambda.Controls.laButton laButton1;
        private JalvaTia.Lambda.Controls.laCheckBox laCheckBox1;
        public Table_KOA132()
		{
			// この呼び出しはデザイナ、 : base必要です。
			InitializeComponent();
		}
		/// <summary>
		/// Stores the data manager in the base's D after the controls exist; DBReDraw reads D, so
		/// pages built with the parameterless constructor do not get it from here.
		/// </summary>
		public Table_KOA132(DataManager dataManager_)
		{
			// この呼び出しはデザイナ、 : base必要です。
			InitializeComponent();
			D = dataManager_;
		}
		public override void DBReDraw()
		{
            // Asks D to prepare the KOA2231 rows using the grid's design row count (8 in
            // InitializeComponent); this must run before the Select below reads that table.
            D.CreateInitDBRows("KOA2231", rowList1.DesignRowCount);
            // An empty filter in DataTable.Select returns every row, sorted ascending by VIEWIDX,
            // so grid order follows that column.
            rowList1.meisai.DataRows = D.T.Tables["KOA2231"].Select("", "VIEWIDX");
        }
        public override void FormMDIBase_BeforeCalculate(CalcEventArgs e)
        {
            // Runs the shared calculation handler from Table_KOA223, passing this form as the
            // target.
            Table_KOA223.BeforeCalculate(e, this);
        }
        //==========================================================
        // この帳票のコントロールが移動したとき
        //
        //==========================================================
        public override void FormMDIBase_MovingCell(MoveEventArgs e_)
        {
            MovingCell(e_, this, rowList1);

            // The base movement runs only when no case in MovingCell set Handled, so a redirected
            // move is not followed by the default one.
            if (!e_.Handled)
                base.FormMDIBase_MovingCell(e_);
        }
        /// <summary>
        /// この帳票のコントロールが移動したとき
        /// </summary>
        public static void MovingCell(MoveEventArgs e_, FormMDIBase mdi_, RowList rowList_)
        {
            // Any exception is caught and ignored; if it is thrown after MoveFieldNo but before
            // Handled is set, Handled stays false and the caller's base movement also runs.
            try
            {
                // FNo is the field number of the cell being left; each case checks the key, and
                // sometimes the row position, before it jumps.
                switch (e_.FNo)
                {
                    case "KOA223_D_1_C24"://減価償却資産
                        // Forward keys (Tab or Enter without Shift) from detail column C24 go to
                        // footer field KOA223_T_1_7_1.
                        if ((!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab) ||
                            (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Enter))
                        {
                            mdi_.MoveFieldNo("KOA223_T_1_7_1");
                            e_.Handled = true;
                        }
                        break;

                    case "KOA132_T_1_3_4"://繰延資産
                        if ((!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab) ||
                            (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Enter))
                        {
                            mdi_.MoveFieldNo("KOA132_T_2_1_1");
                            e_.Handled = true;
                        }
                        break;

                    case "KOA132_T_2_1_1"://摘要
                        // Backward keys (Shift+Tab, Shift+Enter, or Up with or without Shift)
                        // return to the footer, preferring T_1_7_2 when footer.IsMoveCell allows
                        // it and otherwise using T_1_7_1.
                        if ((e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab) ||
                            (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Enter) ||
                            e_.KeyEventArgs.KeyCode == Keys.Up)
                        {
                            if (rowList_.footer.IsMoveCell("KOA223_T_1_7_2"))
                            {
                                mdi_.MoveFieldNo("KOA223_T_1_7_2");
                            }
                            else
                            {
                                mdi_.MoveFieldNo("KOA223_T_1_7_1");
                            }
                            e_.Handled = true;
                        }
                        break;

                    case "KOA132_T_2_2_1"://摘要
                    case "KOA132_T_2_3_1"://摘要
                    case "KOA132_T_2_4_1"://摘要
                        // These three fields react only to Up; Shift+Tab and Shift+Enter are left
                        // to the base movement.
                        if (e_.KeyEventArgs.KeyCode == Keys.Up)
                        {
                            if (rowList_.footer.IsMoveCell("KOA223_T_1_7_2"))
                            {
                                mdi_.MoveFieldNo("KOA223_T_1_7_2");
                            }
                            else
                            {
                                mdi_.MoveFieldNo("KOA223_T_1_7_1");
                            }
                            e_.Handled = true;
                        }
                        break;

                    case "KOA223_T_1_7_1":
                        if ((e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab) ||
                            (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Enter) ||
                            e_.KeyEventArgs.KeyCode == Keys.Up)
                        {
                            // Goes back to detail column C24 through the overload that takes the
                            // row list.
                            mdi_.MoveFieldNo(rowList_, "KOA223_D_1_C24", false);
                            e_.Handled = true;
                        }
                        else if (e_.KeyEventArgs.KeyCode == Keys.Down)
                        {
                            mdi_.MoveFieldNo("KOA132_T_2_1_1");
                            e_.Handled = true;
                        }
                        break;

                    case "KOA223_T_1_7_2":
                        if (e_.KeyEventArgs.KeyCode == Keys.Up)
                        {
                            mdi_.MoveFieldNo(rowList_, "KOA223_D_1_C24", false);
                            e_.Handled = true;
                        }
                        else if (e_.KeyEventArgs.KeyCode == Keys.Down)
                        {
                            mdi_.MoveFieldNo("KOA132_T_2_1_1");
                            e_.Handled = true;
                        }
                        break;

                    case "KOA223_D_1_C2":
                    case "KOA223_D_1_C3":
                        if (e_.KeyEventArgs.KeyCode == Keys.Down)
                        {
                            // Down wraps to C1 of the next row only when a next row exists: with 8
                            // rows, index 6 moves to row 7, while index 7 fails the check and the
                            // base movement handles it.
                            if (mdi_.GetActiveRowIndex() < rowList_.meisai.DataRows.Length - 1)
                            {
                                mdi_.MoveFieldNo("KOA223_D_1_C1", mdi_.GetActiveRowIndex() + 1);
                                e_.Handled = true;
                            }
                        }
                        break;
                    // Same pattern as above: C7 wraps to C4 of the next row, and C13 to C12.
                    case "KOA223_D_1_C7":
                        if (e_.KeyEventArgs.KeyCode == Keys.Down)
                        {
                            if (mdi_.GetActiveRowIndex() < rowList_.meisai.DataRows.Length - 1)
                            {
                                mdi_.MoveFieldNo("KOA223_D_1_C4", mdi_.GetActiveRowIndex() + 1);
                                e_.Handled = true;
                            }
                        }
                        break;
                    case "KOA223_D_1_C13":
                        if (e_.KeyEventArgs.KeyCode == Keys.Down)
                        {
                            if (mdi_.GetActiveRowIndex() < rowList_.meisai.DataRows.Length - 1)
                            {
                                mdi_.MoveFieldNo("KOA223_D_1_C12", mdi_.GetActiveRowIndex() + 1);
                                e_.Handled = true;
                            }
                        }
                        break;

                    case "KOA223_D_1_C5":
                    case "KOA223_D_1_C6":
                        if (e_.KeyEventArgs.KeyCode == Keys.Up)
                        {
                            // Up wraps to C7 of the previous row only when the current index is
                            // above 0; on row 0 the key is left to the base movement.
                            if (mdi_.GetActiveRowIndex() > 0)
                            {
                                mdi_.MoveFieldNo("KOA223_D_1_C7", mdi_.GetActiveRowIndex() - 1);
                                e_.Handled = true;
                            }
                        }
                        break;
                    // Up from C1 goes to C2 of the previous row under the same index check.
                    case "KOA223_D_1_C1":
                        if (e_.KeyEventArgs.KeyCode == Keys.Up)
                        {
                            if (mdi_.GetActiveRowIndex() > 0)
                            {
                                mdi_.MoveFieldNo("KOA223_D_1_C2", mdi_.GetActiveRowIndex() - 1);
                                e_.Handled = true;
                            }
                        }
                        break;

                }
            }
            catch
            {
            }
        }
        private void Table_KOA132_Shown(object sender, System.EventArgs e)
        {
            // When the page is first shown, the vertical scroll returns to the top while the
            // horizontal part is kept.
            this.AutoScrollPosition = new Point(this.AutoScrollPosition.X, 0);
        }

        private void Table_KOA132_Load(object sender, EventArgs e)
        {

        }

        public override void DPISizeChange()
        {
            base.DPISizeChange();
        }

        private void laButton1_Click(object sender, EventArgs e)
        {
            try
            {
                // The page is expected to sit two parent levels below the main form; if either
                // parent is null or of another type, the button does nothing.
                FormMainBase mainForm = this.Parent?.Parent as FormMainBase;
                mainForm?.TyouhyouShow("KOA270_KESSAN", "国外中古建物");
            }
            catch
            {
                
            }
        }

        public override void FormMDIBase_CalculatedCell(string fno_)
        {
            base.FormMDIBase_CalculatedCell(fno_);
        }
        protected override bool IsChangeButtonFont()
        {
            // Returning true marks this page as one whose button fonts are changed; the work
            // itself is done in FormMDIBase_ChangeButtonFont.
            return true;
        }
        /// <summary>
        /// ボタンフォントを変える
        /// </summary>
        protected override void FormMDIBase_ChangeButtonFont(laButton laButton_, Cell cell_)
        {
            // Passes the button, its cell and this window's handle to the shared helper on
            // Table_KOA223.
            Table_KOA223.ChangeButtonFontSub(laButton_, cell_, this.Handle);
        }
        /// <summary>
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        protected override void Dispose(bool disposing)
		{
			// components holds the designer-created components, including laButton1, which was
			// built with this container, so disposing it releases them along with the form.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}


        #region Windows フォーム デザイナで生成されたコード
        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_KOA132));
            this.rowList1 = new JalvaTia.Lambda.Controls.RowList();
            this.laTextBox1 = new JalvaTia.Lambda.Controls.laTextBox();
            this.laComboBox1 = new JalvaTia.Lambda.Controls.laComboBox();
            this.laTextBox2 = new JalvaTia.Lambda.Controls.laTextBox();
            this.laTextBox3 = new JalvaTia.Lambda.Controls.laTextBox();
            this.laComboBox2 = new JalvaTia.Lambda.Controls.laComboBox();
            this.row1 = new JalvaTia.Lambda.Controls.Row();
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
            this.rowList1.DataRows = ((System.Data.DataRow[])(null));
            this.rowList1.DesignRowCount = 8;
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
            this.rowList1.FooterHeight = 81;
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
            this.rowList1.Size = new System.Drawing.Size(1023, 405);
            this.rowList1.TabIndex = 1;
            this.rowList1.Text = "rowList1";
            // 
            // laTextBox1
            // 
            this.laTextBox1.Cell = null;
            this.laTextBox1.CurrentRecordNum = 0;
            this.laTextBox1.DataItem = null;
            this.laTextBox1.IsInput = false;
            this.laTextBox1.Location = new System.Drawing.Point(222, 204);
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
            this.laComboBox1.Location = new System.Drawing.Point(222, 241);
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
            this.laTextBox2.Location = new System.Drawing.Point(520, 358);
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
            this.laTextBox3.Location = new System.Drawing.Point(289, 526);
            this.laTextBox3.Name = "laTextBox3";
            this.laTextBox3.Size = new System.Drawing.Size(100, 20);
            this.laTextBox3.TabIndex = 6;
            // 
            // laComboBox2
            // 
            this.laComboBox2.Cell = null;
            this.laComboBox2.CurrentRecordNum = 0;
            this.laComboBox2.DataItem = null;
            this.laComboBox2.FormattingEnabled = true;
            this.laComboBox2.IsInput = false;
            this.laComboBox2.IsNoChangeBeforeCalc = false;
            this.laComboBox2.Location = new System.Drawing.Point(289, 553);
            this.laComboBox2.Name = "laComboBox2";
            this.laComboBox2.Size = new System.Drawing.Size(121, 21);
            this.laComboBox2.TabIndex = 7;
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
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells34"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells35"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells36"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells37"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells38"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells39"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells40"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells41"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells42"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells43"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells44"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells45"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells46"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells47"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells48"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells49"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells50"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells51"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells52"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells53"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells54"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells55"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells56"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells57"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells58"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells59"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells60"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells61"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells62"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells63"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells64"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells65"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells66"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells67"))));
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
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells39"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells40"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells41"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells42"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells43"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells44"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells45"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells46"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells47"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells48"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells49"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells50"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells51"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells52"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells53"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells54"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells55"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells56"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells57"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells58"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells59"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells60"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells61"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells62"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells63"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells64"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells65"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells66"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells67"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells68"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells69"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells70"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells71"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells72"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells73"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells74"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells75"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells76"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells77"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells78"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells79"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells80"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells81"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells82"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells83"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells84"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells85"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells86"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells87"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells88"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells89"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells90"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells91"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells92"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells93"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells94"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells95"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells96"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells97"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells98"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells99"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells100"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells101"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells102"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells103"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells104"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells105"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells106"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells107"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells108"))));
            this.row1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.row1.IsAtrCalc = false;
            this.row1.IsMoveControl = true;
            this.row1.IsScrollEx = false;
            this.row1.IsStopPaint = false;
            this.row1.Location = new System.Drawing.Point(1, 445);
            this.row1.MDI = null;
            this.row1.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row1.MinusCancelFNoList")));
            this.row1.Name = "row1";
            this.row1.Size = new System.Drawing.Size(564, 953);
            this.row1.TabIndex = 2;
            this.row1.TabStop = false;
            this.row1.Text = "row1";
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
            this.row2.TabIndex = 8;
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
            this.laButton1.Location = new System.Drawing.Point(681, 386);
            this.laButton1.Name = "laButton1";
            this.laButton1.Size = new System.Drawing.Size(79, 23);
            this.laButton1.TabIndex = 13;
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
            this.laCheckBox1.Location = new System.Drawing.Point(661, 390);
            this.laCheckBox1.Name = "laCheckBox1";
            this.laCheckBox1.Size = new System.Drawing.Size(15, 14);
            this.laCheckBox1.TabIndex = 12;
            this.laCheckBox1.UseVisualStyleBackColor = true;
            // 
            // Table_KOA132
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.ClientSize = new System.Drawing.Size(985, 1078);
            this.Controls.Add(this.laButton1);
            this.Controls.Add(this.laCheckBox1);
            this.Controls.Add(this.laComboBox2);
            this.Controls.Add(this.laTextBox3);
            this.Controls.Add(this.laComboBox1);
            this.Controls.Add(this.laTextBox1);
            this.Controls.Add(this.laTextBox2);
            this.Controls.Add(this.rowList1);
            this.Controls.Add(this.row1);
            this.Controls.Add(this.row2);
            this.DefaultFieldNo = "KOA223_D_1_C1";
            this.Name = "Table_KOA132";
            this.Load += new System.EventHandler(this.Table_KOA132_Load);
            this.Shown += new System.EventHandler(this.Table_KOA132_Shown);
            this.Controls.SetChildIndex(this.row2, 0);
            this.Controls.SetChildIndex(this.row1, 0);
            this.Controls.SetChildIndex(this.rowList1, 0);
            this.Controls.SetChildIndex(this.laTextBox2, 0);
            this.Controls.SetChildIndex(this.laTextBox1, 0);
            this.Controls.SetChildIndex(this.laComboBox1, 0);
            this.Controls.SetChildIndex(this.laTextBox3, 0);
            this.Controls.SetChildIndex(this.laComboBox2, 0);
            this.Controls.SetChildIndex(this.DummyScrollControl, 0);
            this.Controls.SetChildIndex(this.laCheckBox1, 0);
            this.Controls.SetChildIndex(this.laButton1, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
