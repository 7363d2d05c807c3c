/*
 * An MDI child form that shows and edits the fields of the DataManager D on a grid of cells in
 * row1. When field KOA211_T_2_6_1 is recalculated, ChangeExecute greys or enables related fields,
 * sets their caption text, and on "0" zeroes one field and closes the child form "KOA140_KESSAN";
 * laButton1 opens that same child form. Both reach the main form as Parent.Parent.
 * ChangeRowEditStateEx works out which row-edit operations are allowed from the active field
 * number and the line range given by ShotokuUtility. Button appearance is handed to a helper on
 * Table_KOA211.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

using JalvaTia.Lambda;
using JalvaTia.Lambda.Controls;

using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabbedMdi;
using Infragistics.Win.UltraWinToolbars;

namespace JalvaTia.Shotoku35
{
	/// <summary>
	/// Fendevio.Lambda　本体部クラス。
	/// 　データの表示／入力を行った報酬・支払調書の個人ごとの様式（書面）を表示する
	/// </summary>
	public partial class Table_KOA111 : FormMDIBase
	{
		#region コンストラクタ

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public Table_KOA111()
		{
			InitializeComponent();
		}

		/// <summary>
		/// コンストラクタデータマネジャー指定付き
		/// </summary>
		/// <param name="dataManager_">データマネジャー</param>
		public Table_KOA111(DataManager dataManager_) :this()
		{
			// Runs after this(), so InitializeComponent has already created the controls the
			// handlers below are attached to.
			this.D = dataManager_;

            // button1 shares laButton1's handler but is hidden, so only laButton1 can be clicked.
            button1.Click += new EventHandler(laButton1_Click);
            button1.Visible = false;

            laButton1.Click += new EventHandler(laButton1_Click);
		}

        /// <summary>
        /// Asks the main form to open the child form "KOA140_KESSAN". Any exception, such as a null
        /// Parent, is swallowed, and the click then does nothing.
        /// </summary>
        void laButton1_Click(object sender, EventArgs e)
        {
            // 医師の特例付表入力ボタンがクリックされた
            try
            {
                if (this.Parent.Parent is FormMainBase)
                {
                    (this.Parent.Parent as FormMainBase).TyouhyouShow("KOA140_KESSAN", "医師付表");
                }
            }
            catch
            {
                // 処理を飛ばす
            }
        }

        public override void FormMDIBase_BeforeCalculate(CalcEventArgs e)
        {
            // The base processing runs first; the extra rule below applies only when
            // KOA211_T_2_6_1 changes, and it receives that field's new value.
            base.FormMDIBase_BeforeCalculate(e);

            // ※84A531
            if (e.FNo == "KOA211_T_2_6_1")
            {
                this.ChangeExecute(this.D, e.Value);
            }
        }

        /// <summary>
        /// ※84A531
        /// 医師の特例を有無欄の入力に従って、ボタンの表示や２行目入力項目の状態を変更する
        /// </summary>
        /// <param name="D"></param>
        /// <param name="value_">有無欄の値</param>
        private void ChangeExecute(DataManager D, string value_)
        {
            // Each branch tests value_ == "0" exactly, so any other text, including empty or null,
            // takes the non-zero side.
            try
            {
                //　当年の退職金
                D["KOA111_T_6_3_20"].A = (value_ == "0") ? FieldAttribute.淡色化 : FieldAttribute.入力;
                // These captions read as text on the button cells; on "0" they are cleared so no
                // prompt shows.
                D["KOA111_T_6_3_21"].SS = (value_ == "0") ? string.Empty : "クリックし入力画面を表示";

                // １８歳未満扶養親族の数
                D["KOA211_T_2_5_14"].A = (value_ == "0") ? FieldAttribute.淡色化 : FieldAttribute.入力;

                // 障害者等の数：「特別」の可変長属性を変更する
                D["KOA211_T_2_6_2"].A = (value_ == "0") ? FieldAttribute.未指定 : FieldAttribute.淡色化;

                // ０入力場合：文字削除
                D["KOA211_T_2_6_11"].SS = (value_ == "0") ? string.Empty : "クリックし入力";
                D["KOA211_T_2_6_12"].SS = (value_ == "0") ? string.Empty : "画面を表示";

                // ０入力場合：２０項を０にし、付表を閉じる
                if (value_ == "0")
                {
                    // Example: for "0", field 20 is greyed, its captions are cleared, its value
                    // becomes "0" and the open child form is closed.
                    D["KOA111_T_6_3_20"].SS = "0";

                    // Closing happens only when the grandparent is a FormMainBase; otherwise the
                    // field is still zeroed.
                    if (this.Parent.Parent is FormMainBase)
                    {
                        (this.Parent.Parent as FormMainBase).ChildFormClose("KOA140_KESSAN");
                    }
                }
            }
            catch
            {
                // 処理を飛ばす
            }
        }

        #endregion

        private void laTextBox1_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Strips every hyphen, e.g. "-1200" becomes "1200". Setting Text raises
                // TextChanged again, but that second pass finds no hyphen and stops.
                if (laTextBox1.GetFldNo() == "KOA111_T_6_3_20"
                    && laTextBox1.Text.IndexOf("-") != -1)
                {
                    laTextBox1.Text = laTextBox1.Text.Replace("-", string.Empty);
                }
            }
            catch
            {
                // 処理を飛ばす
            }
        }

        /// <summary>
        /// 行編集ボタンの状態をユーザー独自に判断させたい場合は オーバーライドして下さい。
        /// </summary>
        /// <returns></returns>
        protected override RowEditState ChangeRowEditStateEx()
        {
            try
            {
                // The form-name prefix before the first underscore, e.g. "KOA111_KESSAN" (the name
                // FormMain gives the open form) gives "KOA111".
                string name = this.Name.Split(new char[] { '_' })[0];
                // For example, "KOA111_T_6_3_20" splits into five parts, and arr[4] = "20" is
                // taken as the line number.
                string fldNo = this.GetActiveFldNo();

                #region 格納されるべき項目名かどうかを判断する

                RowEditState rets = new RowEditState();

                //----------------------------------

                string[] arr = fldNo.Split(new char[] { '_' });
                // Field numbers with fewer than five parts get the RowEditState exactly as it was
                // constructed.
                if (arr.Length < 5)
                {
                    return rets;
                }

                //------------------------------

                int first = ShotokuUtility.GetFirstElm3(name);
                int last = ShotokuUtility.GetLastElm3(name);

                // Throws if the fifth part is not numeric; the catch then falls back to the base
                // result.
                int iLine = Convert.ToInt32(arr[4]);
                if (iLine < first || last < iLine)
                {
                    return rets;
                }

                //------------------------------

                foreach (string s in ShotokuUtility.GetRowFieldNo(name, iLine))
                {
                    string[] arr2 = s.Split(new char[] { '_' });

                    // A row field matches when parts 0, 2 and 3 agree; part 1 and the line number
                    // are not compared.
                    if (arr[0] == arr2[0] && arr[2] == arr2[2] && arr[3] == arr2[3])
                    {
                        rets.IsLength = true;
                        rets.IsTop = true;
                        rets.IsBottom = true;
                        rets.IsInsert = true;
                        rets.IsDelete = true;
                        rets.IsCopy = true;
                        rets.IsPaste = true;

                        break;
                    }
                }

                // This check and the ones below run even when no field matched, and they can only
                // turn flags off.
                if (iLine == first)
                {
                    rets.IsTop = false;
                }

                if (iLine == last)
                {
                    rets.IsBottom = false;
                }

                // データが格納されているかどうか。
                if (ShotokuUtility.IsInputtedLastRow(name, this.D) || iLine == last)
                {
                    // Insert is refused when the last row already holds data or the cursor is on
                    // the last line.
                    rets.IsInsert = false;
                }

                #endregion

                return rets;
            }
            catch
            {
                // 処理を飛ばす
            }

            // Reached only when an exception was thrown above.
            return base.ChangeRowEditStateEx();
        }

        /// <summary>
		/// ボタンの外観を変更したい場合は必ずオーバーライドしtrueを戻して下さい。
		/// </summary>
		/// <returns></returns>
		protected override bool IsChangeButtonFont()
		{
			// Returning true makes the base call FormMDIBase_ChangeButtonFont below.
			return true;
		}

        /// <summary>
        /// ボタンの外観を変更等
        /// </summary>
        /// <param name="laButton_"></param>
        /// <param name="cell_"></param>
        protected override void FormMDIBase_ChangeButtonFont(
            JalvaTia.Lambda.Controls.laButton laButton_,
            JalvaTia.Lambda.Controls.Cell cell_)
        {
            // Uses the helper on Table_KOA211, passing this form's window handle.
            Table_KOA211.ChangeButtonFontSub(laButton_, cell_, this.Handle);
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary>
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            // components owns laButton1, which was created with it, so it is disposed here.
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// 開発者向け
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_KOA111));
            this.row1 = new JalvaTia.Lambda.Controls.Row();
            this.laTextBox1 = new JalvaTia.Lambda.Controls.laTextBox();
            this.laComboBox1 = new JalvaTia.Lambda.Controls.laComboBox();
            this.laCheckBox1 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.button1 = new System.Windows.Forms.Button();
            this.laButton1 = new JalvaTia.Lambda.Controls.laButton(this.components);
            this.SuspendLayout();
            // 
            // row1
            // 
            this.row1.BackColor = System.Drawing.Color.LightGray;
            this.row1.CalcColor = JalvaTia.Lambda.Controls.LaColorIndex.White;
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells1")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells2")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells3")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells4")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells5")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells6")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells7")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells8")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells9")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells10")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells11")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells12")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells13")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells14")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells15")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells16")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells17")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells18")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells19")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells20")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells21")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells22")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells23")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells24")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells25")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells26")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells27")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells28")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells29")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells30")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells31")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells32")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells33")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells34")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells35")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells36")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells37")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells38")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells39")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells40")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells41")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells42")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells43")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells44")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells45")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells46")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells47")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells48")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells49")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells50")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells51")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells52")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells53")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells54")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells55")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells56")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells57")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells58")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells59")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells60")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells61")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells62")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells63")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells64")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells65")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells66")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells67")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells68")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells69")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells70")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells71")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells72")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells73")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells74")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells75")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells76")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells77")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells78")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells79")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells80")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells81")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells82")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells83")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells84")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells85")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells86")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells87")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells88")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells89")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells90")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells91")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells92")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells93")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells94")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells95")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells96")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells97")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells98")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells99")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells100")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells101")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells102")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells103")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells104")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells105")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells106")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells107")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells108")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells109")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells110")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells111")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells112")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells113")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells114")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells115")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells116")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells117")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells118")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells119")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells120")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells121")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells122")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells123")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells124")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells125")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells126")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells127")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells128")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells129")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells130")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells131")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells132")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells133")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells134")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells135")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells136")));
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
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells13")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells14")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells15")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells16")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells17")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells18")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells19")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells20")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells21")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells22")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells23")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells24")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells25")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells26")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells27")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells28")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells29")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells30")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells31")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells32")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells33")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells34")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells35")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells36")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells37")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells38")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells39")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells40")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells41")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells42")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells43")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells44")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells45")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells46")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells47")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells48")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells49")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells50")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells51")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells52")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells53")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells54")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells55")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells56")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells57")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells58")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells59")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells60")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells61")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells62")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells63")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells64")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells65")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells66")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells67")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells68")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells69")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells70")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells71")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells72")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells73")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells74")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells75")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells76")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells77")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells78")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells79")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells80")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells81")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells82")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells83")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells84")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells85")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells86")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells87")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells88")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells89")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells90")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells91")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells92")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells93")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells94")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells95")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells96")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells97")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells98")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells99")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells100")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells101")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells102")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells103")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells104")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells105")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells106")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells107")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells108")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells109")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells110")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells111")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells112")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells113")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells114")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells115")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells116")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells117")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells118")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells119")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells120")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells121")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells122")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells123")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells124")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells125")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells126")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells127")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells128")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells129")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells130")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells131")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells132")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells133")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells134")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells135")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells136")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells137")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells138")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells139")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells140")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells141")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells142")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells143")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells144")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells145")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells146")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells147")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells148")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells149")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells150")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells151")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells152")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells153")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells154")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells155")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells156")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells157")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells158")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells159")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells160")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells161")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells162")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells163")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells164")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells165")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells166")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells167")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells168")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells169")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells170")));
            this.row1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.row1.IsAtrCalc = false;
            this.row1.IsMoveControl = true;
            this.row1.IsScrollEx = false;
            this.row1.IsStopPaint = false;
            this.row1.Location = new System.Drawing.Point(1, 1);
            this.row1.MDI = null;
            this.row1.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row1.MinusCancelFNoList")));
            this.row1.Name = "row1";
            this.row1.Size = new System.Drawing.Size(710, 1050);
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
            this.laTextBox1.Location = new System.Drawing.Point(272, 89);
            this.laTextBox1.Name = "laTextBox1";
            this.laTextBox1.Size = new System.Drawing.Size(100, 20);
            this.laTextBox1.TabIndex = 2;
            this.laTextBox1.TextChanged += new System.EventHandler(this.laTextBox1_TextChanged);
            // 
            // laComboBox1
            // 
            this.laComboBox1.Cell = null;
            this.laComboBox1.CurrentRecordNum = 0;
            this.laComboBox1.DataItem = null;
            this.laComboBox1.FormattingEnabled = true;
            this.laComboBox1.IsInput = false;
            this.laComboBox1.IsNoChangeBeforeCalc = false;
            this.laComboBox1.Location = new System.Drawing.Point(272, 116);
            this.laComboBox1.Name = "laComboBox1";
            this.laComboBox1.Size = new System.Drawing.Size(121, 21);
            this.laComboBox1.TabIndex = 3;
            // 
            // laCheckBox1
            // 
            this.laCheckBox1.AutoSize = true;
            this.laCheckBox1.Cell = null;
            this.laCheckBox1.CurrentRecordNum = 0;
            this.laCheckBox1.DataItem = null;
            this.laCheckBox1.Location = new System.Drawing.Point(374, 584);
            this.laCheckBox1.Name = "laCheckBox1";
            this.laCheckBox1.Size = new System.Drawing.Size(15, 14);
            this.laCheckBox1.TabIndex = 4;
            this.laCheckBox1.UseVisualStyleBackColor = true;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(545, 521);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(88, 46);
            this.button1.TabIndex = 5;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // laButton1
            // 
            this.laButton1.AutoSize = true;
            this.laButton1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.laButton1.Cell = null;
            this.laButton1.CurrentRecordNum = 0;
            this.laButton1.DataItem = null;
            this.laButton1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.laButton1.Location = new System.Drawing.Point(394, 582);
            this.laButton1.Name = "laButton1";
            this.laButton1.Size = new System.Drawing.Size(87, 23);
            this.laButton1.TabIndex = 6;
            this.laButton1.Text = "付表入力";
            this.laButton1.UseVisualStyleBackColor = false;
            // 
            // Table_KOA111
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.ClientSize = new System.Drawing.Size(719, 1058);
            this.Controls.Add(this.laButton1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.laCheckBox1);
            this.Controls.Add(this.laComboBox1);
            this.Controls.Add(this.laTextBox1);
            this.Controls.Add(this.row1);
            this.Name = "Table_KOA111";
            this.Controls.SetChildIndex(this.row1, 0);
            this.Controls.SetChildIndex(this.laTextBox1, 0);
            this.Controls.SetChildIndex(this.laComboBox1, 0);
            this.Controls.SetChildIndex(this.DummyScrollControl, 0);
            this.Controls.SetChildIndex(this.laCheckBox1, 0);
            this.Controls.SetChildIndex(this.button1, 0);
            this.Controls.SetChildIndex(this.laButton1, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
