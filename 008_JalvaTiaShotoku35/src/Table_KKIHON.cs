/*
 * Drives the basic-information input screen: three tabs (taxpayer, family, carried-forward loss)
 * whose cells are bound by field number to the DataManager D. Cell events pass through the
 * FormMDIBase overrides in order. BeforeCalculate clears or fills dependent fields before a value
 * is stored. CalculatedCell then closes child forms on the parent FormMain, restarts
 * CalcCommon.CalculateKIHONStart or updates family-related values, and MovingCell changes field
 * attributes as focus leaves a family-status cell. Field numbers are split on '_' and the fifth
 * part is read as the row sequence throughout. Static helpers read the filing kind, the ledger
 * type and the taxpayer's birthday from any DataManager.
 */
using JalvaTia.Lambda;
using JalvaTia.Lambda.Controls;
using System;
using System.Drawing;
using System.Windows.Forms;
using JalvaTia.Common;

namespace JalvaTia.Shotoku35
{
    /// <summary>
    /// 基本情報入力（配偶者、扶養親族）
    /// </summary>
    public class Table_KKIHON : FormMDIBase
    {
        /// <summary>
        /// Container for designer components; the ten laButtons are constructed with it, and
        /// Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Tab index 0, 納税者, holding row1 and the radio groups; selecting it moves to X_Number.
        /// </summary>
        private System.Windows.Forms.TabPage tabPage1;
        /// <summary>
        /// Tab index 1, 家族情報, holding row2, the declaration and 対象外 check boxes and the ten 国外
        /// buttons.
        /// </summary>
        private System.Windows.Forms.TabPage tabPage2;
        /// <summary>
        /// Tab index 2, 繰越損失, holding row3 and laTextBox3.
        /// </summary>
        private System.Windows.Forms.TabPage tabPage3;
        //納税者
        private JalvaTia.Lambda.Controls.laTextBox laTextBox1;
        private JalvaTia.Lambda.Controls.laComboBox laComboBox1;
        private JalvaTia.Lambda.Controls.laRadioGroup laRadioGroup1;
        private JalvaTia.Lambda.Controls.laRadioButton laRadioButton1;
        private JalvaTia.Lambda.Controls.laRadioButton laRadioButton2;
        private JalvaTia.Lambda.Controls.laRadioGroup laRadioGroup2;
        private JalvaTia.Lambda.Controls.laRadioButton laRadioButton3;
        private JalvaTia.Lambda.Controls.laRadioButton laRadioButton4;
        private JalvaTia.Lambda.Controls.laRadioButton laRadioButton8;
        private JalvaTia.Lambda.Controls.laRadioButton laRadioButton5;
        private JalvaTia.Lambda.Controls.laRadioGroup laRadioGroup3;
        private JalvaTia.Lambda.Controls.laRadioButton laRadioButton6;
        private JalvaTia.Lambda.Controls.laRadioButton laRadioButton7;
        private JalvaTia.Lambda.Controls.laRadioGroup laRadioGroup5;
        private JalvaTia.Lambda.Controls.laRadioButton laRadioButton11;
        private JalvaTia.Lambda.Controls.laRadioButton laRadioButton12;
        private JalvaTia.Lambda.Controls.laRadioGroup laRadioGroup4;
        private JalvaTia.Lambda.Controls.laRadioButton laRadioButton9;
        private JalvaTia.Lambda.Controls.laRadioButton laRadioButton10;
        /// <summary>
        /// Row host for the taxpayer tab; its 55 cells and 72 fixed cells are loaded from the
        /// form's resources.
        /// </summary>
        private JalvaTia.Lambda.Controls.Row row1;
        //家族情報
        private JalvaTia.Lambda.Controls.Row row2;
        private JalvaTia.Lambda.Controls.laComboBox laComboBox2;
        private JalvaTia.Lambda.Controls.laTextBox laTextBox2;
        //繰越損失
        private JalvaTia.Lambda.Controls.laTextBox laTextBox3;
        /// <summary>
        /// Row host for the loss tab, with 4 cells and 7 fixed cells.
        /// </summary>
        private JalvaTia.Lambda.Controls.Row row3;
        /// <summary>
        /// 基本情報タブコントロール
        /// </summary>
        public System.Windows.Forms.TabControl tabControl1;
        /// <summary>
        /// Fifth option, 損失震災, of laRadioGroup2, the group that also holds the hidden 一般Ａ plus 一般,
        /// 分離 and 損失.
        /// </summary>
        private JalvaTia.Lambda.Controls.laRadioButton laRadioButton13;
        //国外情報
        private JalvaTia.Lambda.Controls.laCheckBox laCheckBox2;
        private JalvaTia.Lambda.Controls.laCheckBox laCheckBox1;
        private JalvaTia.Lambda.Controls.laCheckBox laCheckBox11;
        private JalvaTia.Lambda.Controls.laCheckBox laCheckBox10;
        private JalvaTia.Lambda.Controls.laCheckBox laCheckBox9;
        private JalvaTia.Lambda.Controls.laCheckBox laCheckBox8;
        private JalvaTia.Lambda.Controls.laCheckBox laCheckBox7;
        private JalvaTia.Lambda.Controls.laCheckBox laCheckBox6;
        private JalvaTia.Lambda.Controls.laCheckBox laCheckBox5;
        private JalvaTia.Lambda.Controls.laCheckBox laCheckBox4;
        private JalvaTia.Lambda.Controls.laCheckBox laCheckBox3;
        private JalvaTia.Lambda.Controls.laCheckBox laCheckBox22;
        private JalvaTia.Lambda.Controls.laCheckBox laCheckBox21;
        private JalvaTia.Lambda.Controls.laCheckBox laCheckBox20;
        private JalvaTia.Lambda.Controls.laCheckBox laCheckBox19;
        private JalvaTia.Lambda.Controls.laCheckBox laCheckBox18;
        private JalvaTia.Lambda.Controls.laCheckBox laCheckBox17;
        private JalvaTia.Lambda.Controls.laCheckBox laCheckBox16;
        private JalvaTia.Lambda.Controls.laCheckBox laCheckBox15;
        private JalvaTia.Lambda.Controls.laCheckBox laCheckBox14;
        private JalvaTia.Lambda.Controls.laCheckBox laCheckBox13;
        private JalvaTia.Lambda.Controls.laCheckBox laCheckBox12;
        private JalvaTia.Lambda.Controls.laRadioGroup laRadioGroup7;
        private JalvaTia.Lambda.Controls.laRadioButton laRadioButton16;
        private JalvaTia.Lambda.Controls.laRadioButton laRadioButton17;
        private JalvaTia.Lambda.Controls.laRadioGroup laRadioGroup6;
        private JalvaTia.Lambda.Controls.laRadioButton laRadioButton14;
        private JalvaTia.Lambda.Controls.laRadioButton laRadioButton15;
        /// <summary>
        /// The ten 国外 buttons on the family tab; each one raises laButton_Click, which reads the
        /// row from the button's Cell.
        /// </summary>
        private JalvaTia.Lambda.Controls.laButton laButton10;
        private JalvaTia.Lambda.Controls.laButton laButton9;
        private JalvaTia.Lambda.Controls.laButton laButton8;
        private JalvaTia.Lambda.Controls.laButton laButton7;
        private JalvaTia.Lambda.Controls.laButton laButton6;
        private JalvaTia.Lambda.Controls.laButton laButton5;
        private JalvaTia.Lambda.Controls.laButton laButton4;
        private JalvaTia.Lambda.Controls.laButton laButton3;
        private JalvaTia.Lambda.Controls.laButton laButton2;
        private JalvaTia.Lambda.Controls.laButton laButton1;

        /// <summary>
        /// 扶養親族数
        /// </summary>
        public static int KKIHON_FUYOSINZOKU_COUNT = 10; // 扶養親族数

        /// <summary>
        /// Table_KKIHONクラスコンストラクタ
        /// </summary>
        public Table_KKIHON()
        {
            // Builds all controls; the DataManager overload chains here first, so the controls
            // exist before D is assigned.
            InitializeComponent();
        }

        /// <summary>
        /// Table_KKIHONクラスコンストラクタ
        /// </summary>
        /// <param name="dataManager_">データマネージャ</param>
        public Table_KKIHON(DataManager dataManager_)
            : this()
        {
            // D is the field store that every handler below reads and writes by field number.
            this.D = dataManager_;
        }

        /// <summary>
        /// タブページの変更
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Exceptions are swallowed, so a failed focus move never interrupts the tab switch.
            try
            {
                // Each tab index maps to its first field: 0 to X_Number, 1 to KKIHON_T_2_1_1, 2 to
                // KKIHON_T_3_1_1; any other index does nothing.
                switch (tabControl1.SelectedIndex)
                {
                    case 0:
                        MoveFieldNo("X_Number");
                        break;
                    case 1:
                        MoveFieldNo("KKIHON_T_2_1_1");
                        break;
                    case 2:
                        MoveFieldNo("KKIHON_T_3_1_1");
                        break;
                    default:
                        break;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 背景色の変更
        /// </summary>
        private void Table_KKIHON_BackColorChanged(object sender, EventArgs e)
        {
            try
            {
                // Tab pages keep their own BackColor (LightGray from the designer), so each one is
                // copied from the form whenever the form's colour changes; pages that already
                // match are left untouched.
                foreach (TabPage crtl in tabControl1.TabPages)
                {
                    if (crtl.BackColor != BackColor)
                    {
                        crtl.BackColor = BackColor;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// フォームのロード
        /// </summary>
        private void Table_KKIHON_Load(object sender, EventArgs e)
        {
            try
            {
                //AutoScroll動作時にタブコントロールにAutoScrollプロパティがあると、
                //タブコントロール内部でAutoScroll動作を行うため、想定外の動作になる。
                //そのため、AutoScrollプロパティは使用せず、常時ダミーコントロールを
                //表示しておき、スクロールする領域を制限する。表示されているコントロールは
                //それぞれのAutoScrollプロパティで制限すことで対応する。

                //ダミーコントロールの位置を調整
                DummyScrollControl.Location = new Point(DummyScrollControl.Location.X - 4, DummyScrollControl.Location.Y - 3);
            }
            catch
            {
            }
        }

        /// <summary>
        /// 繰越損失の入力値に「-」があったら自動的に削除する
        /// </summary>
        private void laTextBox3_TextChanged(object sender, EventArgs e)
        {
            try
            {
                //繰越損失の表記は「-9,999,999」のため、一度マイナスにして、次の行でマイナスを削除する
                string strFieldNo = laTextBox3.GetFldNo();
                // Only the four loss fields KKIHON_T_3_1_1 to KKIHON_T_3_1_4 are cleaned; any
                // other field number from GetFldNo leaves the text as it is.
                if (strFieldNo == "KKIHON_T_3_1_1" || strFieldNo == "KKIHON_T_3_1_2" ||
                    strFieldNo == "KKIHON_T_3_1_3" || strFieldNo == "KKIHON_T_3_1_4")
                {
                    if (laTextBox3.Text.IndexOf("-") != -1)
                    {
                        // Example: "-1,200" becomes "1,200". Assigning Text raises TextChanged
                        // again, but that second pass finds no '-' and changes nothing.
                        laTextBox3.Text = laTextBox3.Text.Replace("-", "");
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// フィールドNO計算終了
        /// </summary>
        public override void FormMDIBase_CalculatedCell(string fno_)
        {
            // Base handling runs before any of the form-specific reactions below.
            base.FormMDIBase_CalculatedCell(fno_);

            // frmM is taken from Parent.Parent, the owner of the MDI client; if that cast yields
            // null, the first frmM call throws and the catch below ends the handler silently.
            try
            {
                //納税申告フォームに取り扱う
                FormMain frmM = this.Parent.Parent as FormMain;

                //申告区分
                if (fno_ == "X_KKIHON_T_1_22_1")
                {
                    //確定申告メニュー初期化
                    frmM.LoadMenuEx(true, false, false, false, false);

                    // GetSinkokuKind maps the stored kind to the enum, falling back to 一般. Each
                    // kind closes the KOA…_SINKOKU child forms it does not use; for example, 分離
                    // closes KOA021, 023, 027, 028 and 128 but leaves 022, 080 and 026 open.
                    switch (GetSinkokuKind(D))
                    {
                        case SinkokuKind.一般:
                            frmM.ChildFormClose("KOA022_SINKOKU");
                            frmM.ChildFormClose("KOA080_SINKOKU");
                            frmM.ChildFormClose("KOA023_SINKOKU");
                            frmM.ChildFormClose("KOA026_SINKOKU");
                            frmM.ChildFormClose("KOA027_SINKOKU");
                            frmM.ChildFormClose("KOA028_SINKOKU");
                            frmM.ChildFormClose("KOA128_SINKOKU");
                            break;
                        case SinkokuKind.分離:
                            frmM.ChildFormClose("KOA021_SINKOKU");
                            frmM.ChildFormClose("KOA023_SINKOKU");
                            frmM.ChildFormClose("KOA027_SINKOKU");
                            frmM.ChildFormClose("KOA028_SINKOKU");
                            frmM.ChildFormClose("KOA128_SINKOKU");
                            break;
                        case SinkokuKind.損失:
                            frmM.ChildFormClose("KOA021_SINKOKU");
                            frmM.ChildFormClose("KOA022_SINKOKU");
                            frmM.ChildFormClose("KOA080_SINKOKU");
                            frmM.ChildFormClose("KOA026_SINKOKU");
                            frmM.ChildFormClose("KOA128_SINKOKU");
                            break;
                        case SinkokuKind.損失震災:
                            frmM.ChildFormClose("KOA021_SINKOKU");
                            frmM.ChildFormClose("KOA022_SINKOKU");
                            frmM.ChildFormClose("KOA080_SINKOKU");
                            frmM.ChildFormClose("KOA026_SINKOKU");
                            frmM.ChildFormClose("KOA028_SINKOKU");
                            break;
                        default:
                            break;
                    }

                    //計算開始
                    CalcCommon.CalculateKIHONStart(D);
                }
                //決算区分
                else if (fno_ == "X_KKIHON_T_1_23_1")
                {
                    //決算メニュー初期化
                    frmM.KessanChange(true);

                    //青色が選択された
                    if (D[("X_KKIHON_T_1_23_1")].I == 1)
                    {
                        // A value of 1 closes the KOA2xx and KOA151/152 _KESSAN forms and KOA270.
                        // A value of 0 closes the _SYUSHI forms, KOA140_KESSAN and KOA270. Any
                        // other value closes nothing, but the menu reset, recalculation and redraw
                        // still run. GetAoSiroKubun reads this same field.
                        frmM.ChildFormClose("KOA211_KESSAN");
                        frmM.ChildFormClose("KOA212_KESSAN");

                        frmM.ChildFormClose("KOA213_KESSAN");
                        frmM.ChildFormClose("KOA214_KESSAN");
                        frmM.ChildFormClose("KOA250_KESSAN");
                        frmM.ChildFormClose("KOA241_KESSAN");
                        frmM.ChildFormClose("KOA242_KESSAN");
                        frmM.ChildFormClose("KOA243_KESSAN");
                        frmM.ChildFormClose("KOA244_KESSAN");

                        frmM.ChildFormClose("KOA221_KESSAN");
                        frmM.ChildFormClose("KOA222_KESSAN");
                        frmM.ChildFormClose("KOA223_KESSAN");
                        frmM.ChildFormClose("KOA224_KESSAN");
                        frmM.ChildFormClose("KOA151_KESSAN");
                        frmM.ChildFormClose("KOA152_KESSAN");

                        frmM.ChildFormClose("KOA270_KESSAN");
                    }
                    //白色が選択された
                    else if (D[("X_KKIHON_T_1_23_1")].I == 0)
                    {
                        frmM.ChildFormClose("KOA111_SYUSHI");
                        frmM.ChildFormClose("KOA112_SYUSHI");

                        frmM.ChildFormClose("KOA151_SYUSHI");
                        frmM.ChildFormClose("KOA152_SYUSHI");
                        frmM.ChildFormClose("KOA140_KESSAN");

                        frmM.ChildFormClose("KOA121_SYUSHI");
                        frmM.ChildFormClose("KOA122_SYUSHI");
                        frmM.ChildFormClose("KOA131_SYUSHI");
                        frmM.ChildFormClose("KOA132_SYUSHI");

                        frmM.ChildFormClose("KOA270_KESSAN");
                    }

                    //計算開始
                    CalcCommon.CalculateKIHONStart(D);

                    //メニュー再表示
                    frmM.RedrawMDIChildren();
                }
                //家族情報
                else if (fno_.IndexOf("KKIHON_T_2_1_") >= 0)
                {
                    // The 2-D list of KOB560_D_1_C1 is read, its [0,0] element is overwritten with
                    // the changed field's string, and the array is assigned back; that final
                    // assignment stores it. The substring test matches KKIHON_T_2_1_<n> but not
                    // KKIHON_T_2_12_<n>, because the '_' must follow the 1 directly.
                    string[,] txt = this.D["KOB560_D_1_C1"].L[null];
                    txt[0, 0] = this.D[fno_].S;
                    this.D["KOB560_D_1_C1"].L[null] = txt;
                }
                else if (fno_.IndexOf("KKIHON_T_2_7_") >= 0 || fno_.IndexOf("KKIHON_T_2_9_") >= 0)
                {
                    //区分
                    CalculateKKIHON.SetKubun(D);

                }
                else if (fno_.IndexOf("KKIHON_T_2_8_") >= 0)
                {
                    //不要区分
                    CalculateKKIHON.SetHuyouKubun(D);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 計算される値のチェック
        /// </summary>
        public override void FormMDIBase_BeforeCalculate(CalcEventArgs e)
        {
            try
            {
                // Changing KKIHON_T_1_5_2 blanks its _3 and _4 siblings before the new value is
                // calculated; items 9 and 12 below follow the same pattern.
                if (e.FNo == "KKIHON_T_1_5_2")
                {
                    this.D["KKIHON_T_1_5_3"].SS = String.Empty;
                    this.D["KKIHON_T_1_5_4"].SS = String.Empty;
                }

                if (e.FNo == "KKIHON_T_1_9_2")
                {
                    this.D["KKIHON_T_1_9_3"].SS = String.Empty;
                    this.D["KKIHON_T_1_9_4"].SS = String.Empty;
                }

                if (e.FNo == "KKIHON_T_1_12_2")
                {
                    this.D["KKIHON_T_1_12_3"].SS = String.Empty;
                    this.D["KKIHON_T_1_12_4"].SS = String.Empty;
                }

                //生年月日
                if (e.FNo.IndexOf("KKIHON_T_2_3_") >= 0 ||
                    e.FNo.IndexOf("KKIHON_T_2_4_") >= 0 ||
                    e.FNo.IndexOf("KKIHON_T_2_5_") >= 0 ||
                    e.FNo.IndexOf("KKIHON_T_2_6_") >= 0)
                {
                    // Sequence 1 of each of the four birth-date items is excluded from the
                    // automatic 同居 default below.
                    if (e.FNo == "KKIHON_T_2_3_1")
                    {
                        //配偶者のため、何もしない
                        return;
                    }
                    if (e.FNo == "KKIHON_T_2_4_1")
                    {
                        //配偶者のため、何もしない
                        return;
                    }
                    if (e.FNo == "KKIHON_T_2_5_1")
                    {
                        //配偶者のため、何もしない
                        return;
                    }
                    if (e.FNo == "KKIHON_T_2_6_1")
                    {
                        //配偶者のため、何もしない
                        return;
                    }

                    //配偶者または扶養親族で生年月日に正しい日付が入力されているかチェックする
                    //入力されていれば、項番は7、同居にする
                    if (GetIsDateOfBirthCheck(e.FNo, "0", false) == false &&
                        GetIsDateOfBirthCheck(e.FNo, e.Value, true))
                    {
                        // The default applies only on the change from incomplete to complete. The
                        // first check reads the stored parts alone (its "0" is ignored because
                        // isNew is false), and the second substitutes the incoming value. strSEQ
                        // is the fifth part, e.g. "3" from KKIHON_T_2_6_3, so KKIHON_T_2_7_3
                        // becomes 同居. A date that was already complete keeps whatever status was
                        // chosen.
                        string strSEQ = e.FNo.Split('_')[4];
                        this.D["KKIHON_T_2_7_" + strSEQ].SS = "同居";
                    }
                }

                // Setting KKIHON_T_2_21_<row> to "1" shows message SHOTOKU064 when KKIHON_T_2_17_
                // of the same row is already 1.
                if (e.FNo.IndexOf("KKIHON_T_2_21_") >= 0 && e.Value == "1")
                {
                    string strRow = e.FNo.Split('_')[4];
                    if (this.D["KKIHON_T_2_17_" + strRow].I == 1)
                    {
                        base.MessageMan.MessageShow("SHOTOKU064", null, true);

                        //計算値がクリアされた後で、再計算できるように、LostFocus処理が走って
                        //しまわないように抑止し、値変更後の再計算処理を走らせる
                        e.Handled = true;
                        ReDraw();
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 配偶者および扶養親族の年齢が入力されているかチェック
        /// </summary>
        /// <returns>True:入力あり　False：入力なし</returns>
        private bool GetIsDateOfBirthCheck(string fno_, string newValue_, bool isNew)
        {
            // The result stays false unless every step succeeds; any lookup or parse exception is
            // swallowed and reported as not entered.
            bool blnRes = false;
            string strSEQ = "";
            try
            {
                // Field numbers split into five parts; e.g. KKIHON_T_2_5_4 gives item "5" at index
                // 3 and sequence "4" at index 4.
                strSEQ = fno_.Split('_')[4];
                string strYear = this.D["KKIHON_T_2_3_" + strSEQ].S;
                int intEra = this.D["KKIHON_T_2_4_" + strSEQ].I;
                int intMonth = this.D["KKIHON_T_2_5_" + strSEQ].I;
                int intDay = this.D["KKIHON_T_2_6_" + strSEQ].I;

                if (isNew)
                {
                    // With isNew, the item part picks which stored piece newValue_ replaces: 3 the
                    // year text, 4 the era, 5 the month, 6 the day. A non-numeric value for items
                    // 4 to 6 makes int.Parse throw, and the result is false.
                    switch (fno_.Split('_')[3])
                    {
                        case "3":
                            strYear = newValue_;
                            break;
                        case "4":
                            intEra = int.Parse(newValue_);
                            break;
                        case "5":
                            intMonth = int.Parse(newValue_);
                            break;
                        case "6":
                            intDay = int.Parse(newValue_);
                            break;
                    }
                }

                // Complete means a non-empty year text plus era, month and day whose product is
                // positive. Era 4, month 5 and day 15 give 300, so the result is true; any of them
                // at 0 gives 0, so it is false.
                if (!string.IsNullOrEmpty(strYear) && (intEra * intMonth * intDay > 0))
                {
                    blnRes = true;
                }

            }
            catch
            { }
            return blnRes;
        }

        /// <summary>
        /// 申告区分を返す
        /// </summary>
        /// <param name="d_"></param>
		/// <returns></returns>
		public static ShinkokuKubunCD GetShinkokuKubun(DataManager d_)
        {            
            // Converts the integer stored under X_SHINKOKUKBNkubunCD through
            // LambdaMainProperty.ShinkokuKubun; this reads a different field from GetSinkokuKind.
            return LambdaMainProperty.ShinkokuKubun(d_["X_SHINKOKUKBNkubunCD"].I);
        }

        /// <summary>
        /// 青色白色区分
        /// </summary>
        public enum AoSiro
        {
            /// <summary>
            /// These numbers are labels only: GetAoSiroKubun picks a member by testing the field,
            /// not by casting the field to this enum.
            /// </summary>
            青色 = 0,
            白色 = 1,
        }

        /// <summary>
        /// 青白区分を返す
        /// </summary>
        /// <param name="d_">データマネージャ</param>
        /// <returns>青白区分</returns>
        public static AoSiro GetAoSiroKubun(DataManager d_)
        {
            // Only 0 in X_KKIHON_T_1_23_1 yields 青色; 1, 2 or any other non-zero value yields 白色.
            if (d_["X_KKIHON_T_1_23_1"].I != 0)
            {
                return AoSiro.白色;
            }
            else
            {
                return AoSiro.青色;
            }
        }

        /// <summary>
        /// 申告区分
        /// </summary>
        public enum SinkokuKind
        {
            /// <summary>
            /// These numbers are the values stored in X_KKIHON_T_1_22_1, which GetSinkokuKind
            /// compares through an int cast.
            /// </summary>
            一般 = 1,
            分離 = 2,
            損失 = 3,
            損失震災 = 4
        }

        /// <summary>
        /// 申告区分を返す
        /// </summary>
        /// <param name="d_">データマネージャ</param>
        /// <returns>申告区分</returns>
        public static SinkokuKind GetSinkokuKind(DataManager d_)
        {
            try
            {
                // A stored value outside 1 to 4, e.g. 0 for an unset field, finds no match and
                // falls through to 一般; a stored 3 returns 損失.
                int kind = d_["X_KKIHON_T_1_22_1"].I;
                foreach (SinkokuKind item in Enum.GetValues(typeof(SinkokuKind)))
                {
                    if ((int)item == kind)
                    {
                        return item;
                    }
                }

                return SinkokuKind.一般;
            }
            catch (Exception)
            {
                // Any failure reading D also yields 一般, so callers always receive one of the four
                // kinds.
                return SinkokuKind.一般;
            }
        }

        /// <summary>
        /// 納税者生年年月日
        /// </summary>
        /// <param name="d_">データマネージャ</param>
        /// <returns>生年月日</returns>
        public static DateTime GetNozeisyaBirthDay(DataManager d_)
        {
            try
            {
                // The four parts are passed as strings in era, year, month, day order; a
                // DateTime.MinValue result from Utility.WarekiToDateTime is treated as
                // unparseable.
                DateTime born = Utility.WarekiToDateTime(
                    d_["X_BIRTHDAYera"].S, d_["X_BIRTHDAYyy"].S,
                    d_["X_BIRTHDAYmm"].S, d_["X_BIRTHDAYdd"].S);
                if (born == DateTime.MinValue)
                {
                    // The unparseable case thus leaves by the same exception path as a conversion
                    // failure, so callers never receive MinValue.
                    throw new Exception();
                }
                return born;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 行の増減を行うボタンのEnabled状態を変更する
        /// </summary>
        /// <returns>ボタンのEnabled状態</returns>
        protected override RowEditState ChangeRowEditStateEx()
        {
            try
            {
                // The prefix of the form name before the first underscore is the key for the row
                // helpers. FormMain names the open form "ID_KUBUN", so "KKIHON_KIHON" gives "KKIHON".
                string myself = this.Name.Split('_')[0];
                // The active field number supplies the row sequence at index 4; shorter numbers
                // such as X_Number (two parts) return the fresh state unchanged.
                string fldNo = GetActiveFldNo();

                RowEditState state = new RowEditState();
                string[] nums = fldNo.Split('_');
                if (nums.Length < 5)
                {
                    return state;
                }

                // GetFirstElm3 and GetLastElm3 bound the editable rows for this form key; an
                // active row outside that range returns the fresh state.
                int firstRow = ShotokuUtility.GetFirstElm3(myself);
                int lastRow = ShotokuUtility.GetLastElm3(myself);
                // A non-numeric fifth part makes Convert.ToInt32 throw, which ends in the base
                // implementation after the catch.
                int activeRow = Convert.ToInt32(nums[4]);
                if (activeRow < firstRow || lastRow < activeRow)
                {
                    return state;
                }

                // The row's field list is scanned for a field with the same first, third and
                // fourth parts as the active field (the second part and the sequence are ignored);
                // one match enables every row operation at once.
                foreach (string checkFld in ShotokuUtility.GetRowFieldNo(myself, activeRow))
                {
                    string[] checkNums = checkFld.Split('_');
                    if (nums[0] == checkNums[0] &&
                        nums[2] == checkNums[2] && nums[3] == checkNums[3])
                    {
                        state.IsLength = true;
                        state.IsTop = true;
                        state.IsBottom = true;
                        state.IsInsert = true;
                        state.IsDelete = true;
                        state.IsCopy = true;
                        state.IsPaste = true;
                        break;
                    }
                }
                // Boundary trimming follows. If the range is rows 1 to 10, row 1 loses IsTop, and
                // row 10 loses IsBottom and IsInsert. IsInsert is also cleared on any row once
                // IsInputtedLastRow reports input in the last row.
                if (activeRow == firstRow)
                {
                    state.IsTop = false;
                }
                if (activeRow == lastRow)
                {
                    state.IsBottom = false;
                }

                if (ShotokuUtility.IsInputtedLastRow(myself, D) || activeRow == lastRow)
                {
                    state.IsInsert = false;
                }

                return state;
            }
            catch
            {
            }

            // Reached only after an exception above; in that case the base decides the state.
            return base.ChangeRowEditStateEx();
        }

        /// <summary>
        /// ブラシの色を変更する
        /// </summary>
        protected override void FormMDIBase_ChangeBrushColor(ref Brush brush_, Cell cell_, Graphics graphics_)
        {
            // Only cell KKIHON_T_1_3_6 is painted with a red brush; every other cell keeps the
            // brush passed in.
            if (cell_.FieldName == "KKIHON_T_1_3_6")
            {
                brush_ = new SolidBrush(Color.Red);
            }
        }

        /// <summary>
        /// ボタンコントロールにフォントを設定するか
        /// </summary>
        /// <returns>設定する場合はtrueを返す</returns>
        protected override bool IsChangeButtonFont()
        {
            // Returning true opts this form in to the FormMDIBase_ChangeButtonFont override below.
            return true;
        }

        /// <summary>
        /// ボタンコントロールにフォントを変更する
        /// </summary>
        /// <param name="laButton_">ボタンコントロール</param>
        /// <param name="cell_">セル</param>
        protected override void FormMDIBase_ChangeButtonFont(laButton laButton_, Cell cell_)
        {
            // AutoSize is turned off first, so the explicit Size set below is not resized to fit
            // the text.
            laButton_.AutoSize = false;
            // Position and size come from the cell, scaled by the ControlsManager adjustment
            // factors; e.g. a cell at X 100 with AdjustmentWidth 1.25 lands at 125. After
            // truncation, one pixel is added to both width and height.
            laButton_.Location = new System.Drawing.Point((int)(cell_.Location.X * ControlsManager.GetInstance().AdjustmentWidth), (int)(cell_.Location.Y * ControlsManager.GetInstance().AdjustmentHeight));

            laButton_.Size = new Size((int)(cell_.Size.Width * ControlsManager.GetInstance().AdjustmentWidth) + 1,
                (int)(cell_.Size.Height * ControlsManager.GetInstance().AdjustmentHeight) + 1);

            // Storing the cell links the button to its field number, which laButton_Click splits
            // to find the row; the designer leaves Cell null.
            laButton_.Cell = cell_;

            //スケーリング
            System.Drawing.Graphics g = Graphics.FromHwnd(this.Handle);

            // 120 DPI is the 125% display setting and gets an 8-point font; every other DPI,
            // including 96 and 144, gets 9 points.
            float dpiX = g.DpiX;

            //ダイアログのスケーリング設定に応じて以下の処理を条件分岐する
            if (dpiX == 120)
            {
                //表示サイズ125%

                Font currentFont = laButton_.Font;
                laButton_.Font = new Font(currentFont.FontFamily, 8);
            }
            else
            {
                //表示サイズ100%
                
                Font currentFont = laButton_.Font;
                laButton_.Font = new Font(currentFont.FontFamily, 9);
                
            }
        }

        private void laButton_Click(object sender, EventArgs e)
        {
            //セルを抜けた扱いにしてデータを確定させておく
            IInputCompo ss = base.Row.Editor as IInputCompo;
            // If the active editor is not an IInputCompo, nothing is committed and the dialog sees
            // only the values already stored in D.
            if (ss != null)
            {
                ss.LeaveCell();
            }

            // The fifth part of the button's field number, e.g. "4", is the family row sequence
            // passed to the dialog.
            string strSE = ((sender as laButton).Cell.FieldName.Split('_')[4]);

            // The using block disposes the dialog after ShowDialog returns; only OK together with
            // IsCalculated redraws every MDI child through MdiParent.
            using (Dialog_KKIHON_KokugaiNo frmDialog = new Dialog_KKIHON_KokugaiNo(D, strSE))
            {
                // ダイアログの表示
                if(frmDialog.ShowDialog() == DialogResult.OK && frmDialog.IsCalculated)
                {
                    (this.MdiParent as FormMain).RedrawMDIChildren();
                }
            }
        }

        /// <summary>
        /// Runs as focus leaves a cell; it handles only the family-status cells
        /// KKIHON_T_2_7_&lt;row&gt; when they are left forward by Tab or Enter without Shift.
        /// </summary>
        public override void FormMDIBase_MovingCell(MoveEventArgs e_)
        {
            //生年月日）（年少を含む）扶養親族等とする場合の移行
            if (e_.FNo.IndexOf("KKIHON_T_2_7_") >= 0)
            {
                if (//KeyUp -> Tab down  
                    (!e_.KeyEventArgs.Shift
                    && e_.KeyEventArgs.KeyCode == Keys.Tab)
                    //KeyUp -> Enter down
                    || (!e_.KeyEventArgs.Shift
                    && e_.KeyEventArgs.KeyCode == Keys.Return))
                {
                    // Here D still holds the old value while the combo box text holds the new
                    // choice, so the two branches detect a switch between empty or 同居 and 国外(年調あり)
                    // or 国外(年調なし).
                    if (this.D[e_.FNo].S == "" ||
                        this.D[e_.FNo].S == "同居")
                    {
                        laComboBox _lacOmBo = base.Row.Editor as laComboBox;
                        if (_lacOmBo !=null)
                        {
                            if (_lacOmBo.Text == "国外(年調あり)" || _lacOmBo.Text == "国外(年調なし)")
                            {

                                // Switching to a 国外 choice makes KKIHON_T_2_22_<row> 入力 and dims
                                // KKIHON_T_2_23_<row> with 淡色化; e.g. leaving KKIHON_T_2_7_3
                                // updates KKIHON_T_2_22_3 and KKIHON_T_2_23_3.
                                string seq = e_.FNo.Split('_')[4];

                                //国外妻課税所得
                                this.D["KKIHON_T_2_22_" + seq].A = FieldAttribute.入力;

                                //国外妻課 配偶者等所得
                                this.D["KKIHON_T_2_23_" + seq].A = FieldAttribute.淡色化;
                                
                            }
                        }
                    }
                    else if (this.D[e_.FNo].S == "国外(年調あり)" ||
                            this.D[e_.FNo].S == "国外(年調なし)")
                    {
                        laComboBox _lacOmBo = base.Row.Editor as laComboBox;
                        if (_lacOmBo != null)
                        {
                            if (_lacOmBo.Text == "" || _lacOmBo.Text == "同居")
                            {

                                // Switching back from 国外 to empty or 同居 sets both KKIHON_T_2_22_
                                // and KKIHON_T_2_23_ to 入力; a choice that stays within the same
                                // group changes no attributes.
                                string seq = e_.FNo.Split('_')[4];

                                //国外妻課税所得
                                this.D["KKIHON_T_2_22_" + seq].A = FieldAttribute.入力;

                                //国外妻課 配偶者等所得
                                this.D["KKIHON_T_2_23_" + seq].A = FieldAttribute.入力;

                            }
                        }
                    }
                   
                }
            }

        }

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // The container is released only on explicit disposal; finalizer-path calls go
            // straight to the base.
            if (disposing && (components != null))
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_KKIHON));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.laRadioGroup7 = new JalvaTia.Lambda.Controls.laRadioGroup();
            this.laRadioButton16 = new JalvaTia.Lambda.Controls.laRadioButton();
            this.laRadioButton17 = new JalvaTia.Lambda.Controls.laRadioButton();
            this.laRadioGroup6 = new JalvaTia.Lambda.Controls.laRadioGroup();
            this.laRadioButton14 = new JalvaTia.Lambda.Controls.laRadioButton();
            this.laRadioButton15 = new JalvaTia.Lambda.Controls.laRadioButton();
            this.laRadioGroup5 = new JalvaTia.Lambda.Controls.laRadioGroup();
            this.laRadioButton11 = new JalvaTia.Lambda.Controls.laRadioButton();
            this.laRadioButton12 = new JalvaTia.Lambda.Controls.laRadioButton();
            this.laRadioGroup4 = new JalvaTia.Lambda.Controls.laRadioGroup();
            this.laRadioButton9 = new JalvaTia.Lambda.Controls.laRadioButton();
            this.laRadioButton10 = new JalvaTia.Lambda.Controls.laRadioButton();
            this.laRadioGroup3 = new JalvaTia.Lambda.Controls.laRadioGroup();
            this.laRadioButton6 = new JalvaTia.Lambda.Controls.laRadioButton();
            this.laRadioButton7 = new JalvaTia.Lambda.Controls.laRadioButton();
            this.laRadioGroup2 = new JalvaTia.Lambda.Controls.laRadioGroup();
            this.laRadioButton3 = new JalvaTia.Lambda.Controls.laRadioButton();
            this.laRadioButton4 = new JalvaTia.Lambda.Controls.laRadioButton();
            this.laRadioButton8 = new JalvaTia.Lambda.Controls.laRadioButton();
            this.laRadioButton5 = new JalvaTia.Lambda.Controls.laRadioButton();
            this.laRadioButton13 = new JalvaTia.Lambda.Controls.laRadioButton();
            this.laRadioGroup1 = new JalvaTia.Lambda.Controls.laRadioGroup();
            this.laRadioButton1 = new JalvaTia.Lambda.Controls.laRadioButton();
            this.laRadioButton2 = new JalvaTia.Lambda.Controls.laRadioButton();
            this.laComboBox1 = new JalvaTia.Lambda.Controls.laComboBox();
            this.laTextBox1 = new JalvaTia.Lambda.Controls.laTextBox();
            this.row1 = new JalvaTia.Lambda.Controls.Row();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.laComboBox2 = new JalvaTia.Lambda.Controls.laComboBox();
            this.laButton10 = new JalvaTia.Lambda.Controls.laButton(this.components);
            this.laButton9 = new JalvaTia.Lambda.Controls.laButton(this.components);
            this.laButton8 = new JalvaTia.Lambda.Controls.laButton(this.components);
            this.laButton7 = new JalvaTia.Lambda.Controls.laButton(this.components);
            this.laButton6 = new JalvaTia.Lambda.Controls.laButton(this.components);
            this.laButton5 = new JalvaTia.Lambda.Controls.laButton(this.components);
            this.laButton4 = new JalvaTia.Lambda.Controls.laButton(this.components);
            this.laButton3 = new JalvaTia.Lambda.Controls.laButton(this.components);
            this.laButton2 = new JalvaTia.Lambda.Controls.laButton(this.components);
            this.laButton1 = new JalvaTia.Lambda.Controls.laButton(this.components);
            this.laCheckBox22 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.laCheckBox21 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.laCheckBox20 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.laCheckBox19 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.laCheckBox18 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.laCheckBox17 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.laCheckBox16 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.laCheckBox15 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.laCheckBox14 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.laCheckBox13 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.laCheckBox12 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.laCheckBox11 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.laCheckBox10 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.laCheckBox9 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.laCheckBox8 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.laCheckBox7 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.laCheckBox6 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.laCheckBox5 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.laCheckBox4 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.laCheckBox3 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.laCheckBox2 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.laCheckBox1 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.laTextBox2 = new JalvaTia.Lambda.Controls.laTextBox();
            this.row2 = new JalvaTia.Lambda.Controls.Row();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.laTextBox3 = new JalvaTia.Lambda.Controls.laTextBox();
            this.row3 = new JalvaTia.Lambda.Controls.Row();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.laRadioGroup7.SuspendLayout();
            this.laRadioGroup6.SuspendLayout();
            this.laRadioGroup5.SuspendLayout();
            this.laRadioGroup4.SuspendLayout();
            this.laRadioGroup3.SuspendLayout();
            this.laRadioGroup2.SuspendLayout();
            this.laRadioGroup1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1096, 665);
            this.tabControl1.TabIndex = 1;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.AutoScroll = true;
            this.tabPage1.BackColor = System.Drawing.Color.LightGray;
            this.tabPage1.Controls.Add(this.laRadioGroup7);
            this.tabPage1.Controls.Add(this.laRadioGroup6);
            this.tabPage1.Controls.Add(this.laRadioGroup5);
            this.tabPage1.Controls.Add(this.laRadioGroup4);
            this.tabPage1.Controls.Add(this.laRadioGroup3);
            this.tabPage1.Controls.Add(this.laRadioGroup2);
            this.tabPage1.Controls.Add(this.laRadioGroup1);
            this.tabPage1.Controls.Add(this.laComboBox1);
            this.tabPage1.Controls.Add(this.laTextBox1);
            this.tabPage1.Controls.Add(this.row1);
            this.tabPage1.Location = new System.Drawing.Point(4, 23);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1088, 638);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "納税者";
            // 
            // laRadioGroup7
            // 
            this.laRadioGroup7.BackColor = System.Drawing.Color.LightGray;
            this.laRadioGroup7.Cell = null;
            this.laRadioGroup7.Controls.Add(this.laRadioButton16);
            this.laRadioGroup7.Controls.Add(this.laRadioButton17);
            this.laRadioGroup7.CurrentRecordNum = 0;
            this.laRadioGroup7.DataItem = null;
            this.laRadioGroup7.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.laRadioGroup7.ForeColor = System.Drawing.Color.Black;
            this.laRadioGroup7.IsDBFirstSetting = true;
            this.laRadioGroup7.Location = new System.Drawing.Point(196, 544);
            this.laRadioGroup7.Name = "laRadioGroup7";
            this.laRadioGroup7.RadioButton.Add(this.laRadioButton16);
            this.laRadioGroup7.RadioButton.Add(this.laRadioButton17);
            this.laRadioGroup7.Size = new System.Drawing.Size(266, 19);
            this.laRadioGroup7.TabIndex = 15;
            // 
            // laRadioButton16
            // 
            this.laRadioButton16.AutoSize = true;
            this.laRadioButton16.Location = new System.Drawing.Point(6, 1);
            this.laRadioButton16.Name = "laRadioButton16";
            this.laRadioButton16.Size = new System.Drawing.Size(53, 17);
            this.laRadioButton16.TabIndex = 0;
            this.laRadioButton16.TabStop = true;
            this.laRadioButton16.Text = "該当";
            this.laRadioButton16.UseVisualStyleBackColor = true;
            // 
            // laRadioButton17
            // 
            this.laRadioButton17.AutoSize = true;
            this.laRadioButton17.Location = new System.Drawing.Point(113, 1);
            this.laRadioButton17.Name = "laRadioButton17";
            this.laRadioButton17.Size = new System.Drawing.Size(67, 17);
            this.laRadioButton17.TabIndex = 1;
            this.laRadioButton17.TabStop = true;
            this.laRadioButton17.Text = "非該当";
            this.laRadioButton17.UseVisualStyleBackColor = true;
            // 
            // laRadioGroup6
            // 
            this.laRadioGroup6.BackColor = System.Drawing.Color.LightGray;
            this.laRadioGroup6.Cell = null;
            this.laRadioGroup6.Controls.Add(this.laRadioButton14);
            this.laRadioGroup6.Controls.Add(this.laRadioButton15);
            this.laRadioGroup6.CurrentRecordNum = 0;
            this.laRadioGroup6.DataItem = null;
            this.laRadioGroup6.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.laRadioGroup6.ForeColor = System.Drawing.Color.Black;
            this.laRadioGroup6.IsDBFirstSetting = true;
            this.laRadioGroup6.Location = new System.Drawing.Point(196, 524);
            this.laRadioGroup6.Name = "laRadioGroup6";
            this.laRadioGroup6.RadioButton.Add(this.laRadioButton14);
            this.laRadioGroup6.RadioButton.Add(this.laRadioButton15);
            this.laRadioGroup6.Size = new System.Drawing.Size(266, 19);
            this.laRadioGroup6.TabIndex = 14;
            // 
            // laRadioButton14
            // 
            this.laRadioButton14.AutoSize = true;
            this.laRadioButton14.Location = new System.Drawing.Point(6, 1);
            this.laRadioButton14.Name = "laRadioButton14";
            this.laRadioButton14.Size = new System.Drawing.Size(53, 17);
            this.laRadioButton14.TabIndex = 0;
            this.laRadioButton14.TabStop = true;
            this.laRadioButton14.Text = "該当";
            this.laRadioButton14.UseVisualStyleBackColor = true;
            // 
            // laRadioButton15
            // 
            this.laRadioButton15.AutoSize = true;
            this.laRadioButton15.Location = new System.Drawing.Point(113, 1);
            this.laRadioButton15.Name = "laRadioButton15";
            this.laRadioButton15.Size = new System.Drawing.Size(67, 17);
            this.laRadioButton15.TabIndex = 1;
            this.laRadioButton15.TabStop = true;
            this.laRadioButton15.Text = "非該当";
            this.laRadioButton15.UseVisualStyleBackColor = true;
            // 
            // laRadioGroup5
            // 
            this.laRadioGroup5.BackColor = System.Drawing.Color.LightGray;
            this.laRadioGroup5.Cell = null;
            this.laRadioGroup5.Controls.Add(this.laRadioButton11);
            this.laRadioGroup5.Controls.Add(this.laRadioButton12);
            this.laRadioGroup5.CurrentRecordNum = 0;
            this.laRadioGroup5.DataItem = null;
            this.laRadioGroup5.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.laRadioGroup5.ForeColor = System.Drawing.Color.Black;
            this.laRadioGroup5.IsDBFirstSetting = true;
            this.laRadioGroup5.Location = new System.Drawing.Point(196, 604);
            this.laRadioGroup5.Name = "laRadioGroup5";
            this.laRadioGroup5.RadioButton.Add(this.laRadioButton11);
            this.laRadioGroup5.RadioButton.Add(this.laRadioButton12);
            this.laRadioGroup5.Size = new System.Drawing.Size(266, 19);
            this.laRadioGroup5.TabIndex = 13;
            // 
            // laRadioButton11
            // 
            this.laRadioButton11.AutoSize = true;
            this.laRadioButton11.Location = new System.Drawing.Point(6, 1);
            this.laRadioButton11.Name = "laRadioButton11";
            this.laRadioButton11.Size = new System.Drawing.Size(81, 17);
            this.laRadioButton11.TabIndex = 0;
            this.laRadioButton11.TabStop = true;
            this.laRadioButton11.Text = "切り捨て";
            this.laRadioButton11.UseVisualStyleBackColor = true;
            // 
            // laRadioButton12
            // 
            this.laRadioButton12.AutoSize = true;
            this.laRadioButton12.Location = new System.Drawing.Point(113, 1);
            this.laRadioButton12.Name = "laRadioButton12";
            this.laRadioButton12.Size = new System.Drawing.Size(81, 17);
            this.laRadioButton12.TabIndex = 1;
            this.laRadioButton12.TabStop = true;
            this.laRadioButton12.Text = "切り上げ";
            this.laRadioButton12.UseVisualStyleBackColor = true;
            // 
            // laRadioGroup4
            // 
            this.laRadioGroup4.BackColor = System.Drawing.Color.LightGray;
            this.laRadioGroup4.Cell = null;
            this.laRadioGroup4.Controls.Add(this.laRadioButton9);
            this.laRadioGroup4.Controls.Add(this.laRadioButton10);
            this.laRadioGroup4.CurrentRecordNum = 0;
            this.laRadioGroup4.DataItem = null;
            this.laRadioGroup4.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.laRadioGroup4.ForeColor = System.Drawing.Color.Black;
            this.laRadioGroup4.IsDBFirstSetting = true;
            this.laRadioGroup4.Location = new System.Drawing.Point(196, 564);
            this.laRadioGroup4.Name = "laRadioGroup4";
            this.laRadioGroup4.RadioButton.Add(this.laRadioButton9);
            this.laRadioGroup4.RadioButton.Add(this.laRadioButton10);
            this.laRadioGroup4.Size = new System.Drawing.Size(266, 19);
            this.laRadioGroup4.TabIndex = 12;
            // 
            // laRadioButton9
            // 
            this.laRadioButton9.AutoSize = true;
            this.laRadioButton9.Location = new System.Drawing.Point(6, 1);
            this.laRadioButton9.Name = "laRadioButton9";
            this.laRadioButton9.Size = new System.Drawing.Size(53, 17);
            this.laRadioButton9.TabIndex = 0;
            this.laRadioButton9.TabStop = true;
            this.laRadioButton9.Text = "該当";
            this.laRadioButton9.UseVisualStyleBackColor = true;
            // 
            // laRadioButton10
            // 
            this.laRadioButton10.AutoSize = true;
            this.laRadioButton10.Location = new System.Drawing.Point(113, 1);
            this.laRadioButton10.Name = "laRadioButton10";
            this.laRadioButton10.Size = new System.Drawing.Size(67, 17);
            this.laRadioButton10.TabIndex = 1;
            this.laRadioButton10.TabStop = true;
            this.laRadioButton10.Text = "非該当";
            this.laRadioButton10.UseVisualStyleBackColor = true;
            // 
            // laRadioGroup3
            // 
            this.laRadioGroup3.BackColor = System.Drawing.Color.LightGray;
            this.laRadioGroup3.Cell = null;
            this.laRadioGroup3.Controls.Add(this.laRadioButton6);
            this.laRadioGroup3.Controls.Add(this.laRadioButton7);
            this.laRadioGroup3.CurrentRecordNum = 0;
            this.laRadioGroup3.DataItem = null;
            this.laRadioGroup3.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.laRadioGroup3.ForeColor = System.Drawing.Color.Black;
            this.laRadioGroup3.IsDBFirstSetting = true;
            this.laRadioGroup3.Location = new System.Drawing.Point(196, 504);
            this.laRadioGroup3.Name = "laRadioGroup3";
            this.laRadioGroup3.RadioButton.Add(this.laRadioButton6);
            this.laRadioGroup3.RadioButton.Add(this.laRadioButton7);
            this.laRadioGroup3.Size = new System.Drawing.Size(266, 19);
            this.laRadioGroup3.TabIndex = 11;
            // 
            // laRadioButton6
            // 
            this.laRadioButton6.AutoSize = true;
            this.laRadioButton6.Location = new System.Drawing.Point(6, 1);
            this.laRadioButton6.Name = "laRadioButton6";
            this.laRadioButton6.Size = new System.Drawing.Size(53, 17);
            this.laRadioButton6.TabIndex = 0;
            this.laRadioButton6.TabStop = true;
            this.laRadioButton6.Text = "青色";
            this.laRadioButton6.UseVisualStyleBackColor = true;
            // 
            // laRadioButton7
            // 
            this.laRadioButton7.AutoSize = true;
            this.laRadioButton7.Location = new System.Drawing.Point(113, 1);
            this.laRadioButton7.Name = "laRadioButton7";
            this.laRadioButton7.Size = new System.Drawing.Size(53, 17);
            this.laRadioButton7.TabIndex = 1;
            this.laRadioButton7.TabStop = true;
            this.laRadioButton7.Text = "白色";
            this.laRadioButton7.UseVisualStyleBackColor = true;
            // 
            // laRadioGroup2
            // 
            this.laRadioGroup2.BackColor = System.Drawing.Color.LightGray;
            this.laRadioGroup2.Cell = null;
            this.laRadioGroup2.Controls.Add(this.laRadioButton3);
            this.laRadioGroup2.Controls.Add(this.laRadioButton4);
            this.laRadioGroup2.Controls.Add(this.laRadioButton8);
            this.laRadioGroup2.Controls.Add(this.laRadioButton5);
            this.laRadioGroup2.Controls.Add(this.laRadioButton13);
            this.laRadioGroup2.CurrentRecordNum = 0;
            this.laRadioGroup2.DataItem = null;
            this.laRadioGroup2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.laRadioGroup2.ForeColor = System.Drawing.Color.Black;
            this.laRadioGroup2.IsDBFirstSetting = true;
            this.laRadioGroup2.Location = new System.Drawing.Point(196, 484);
            this.laRadioGroup2.Name = "laRadioGroup2";
            this.laRadioGroup2.RadioButton.Add(this.laRadioButton3);
            this.laRadioGroup2.RadioButton.Add(this.laRadioButton4);
            this.laRadioGroup2.RadioButton.Add(this.laRadioButton8);
            this.laRadioGroup2.RadioButton.Add(this.laRadioButton5);
            this.laRadioGroup2.RadioButton.Add(this.laRadioButton13);
            this.laRadioGroup2.Size = new System.Drawing.Size(423, 18);
            this.laRadioGroup2.TabIndex = 10;
            // 
            // laRadioButton3
            // 
            this.laRadioButton3.AutoSize = true;
            this.laRadioButton3.Location = new System.Drawing.Point(350, 1);
            this.laRadioButton3.Name = "laRadioButton3";
            this.laRadioButton3.Size = new System.Drawing.Size(67, 17);
            this.laRadioButton3.TabIndex = 0;
            this.laRadioButton3.TabStop = true;
            this.laRadioButton3.Text = "一般Ａ";
            this.laRadioButton3.UseVisualStyleBackColor = true;
            this.laRadioButton3.Visible = false;
            // 
            // laRadioButton4
            // 
            this.laRadioButton4.AutoSize = true;
            this.laRadioButton4.Location = new System.Drawing.Point(6, 1);
            this.laRadioButton4.Name = "laRadioButton4";
            this.laRadioButton4.Size = new System.Drawing.Size(53, 17);
            this.laRadioButton4.TabIndex = 1;
            this.laRadioButton4.TabStop = true;
            this.laRadioButton4.Text = "一般";
            this.laRadioButton4.UseVisualStyleBackColor = true;
            // 
            // laRadioButton8
            // 
            this.laRadioButton8.AutoSize = true;
            this.laRadioButton8.Location = new System.Drawing.Point(88, 1);
            this.laRadioButton8.Name = "laRadioButton8";
            this.laRadioButton8.Size = new System.Drawing.Size(53, 17);
            this.laRadioButton8.TabIndex = 2;
            this.laRadioButton8.TabStop = true;
            this.laRadioButton8.Text = "分離";
            this.laRadioButton8.UseVisualStyleBackColor = true;
            // 
            // laRadioButton5
            // 
            this.laRadioButton5.AutoSize = true;
            this.laRadioButton5.Location = new System.Drawing.Point(170, 1);
            this.laRadioButton5.Name = "laRadioButton5";
            this.laRadioButton5.Size = new System.Drawing.Size(53, 17);
            this.laRadioButton5.TabIndex = 3;
            this.laRadioButton5.TabStop = true;
            this.laRadioButton5.Text = "損失";
            this.laRadioButton5.UseVisualStyleBackColor = true;
            // 
            // laRadioButton13
            // 
            this.laRadioButton13.AutoSize = true;
            this.laRadioButton13.Location = new System.Drawing.Point(252, 1);
            this.laRadioButton13.Name = "laRadioButton13";
            this.laRadioButton13.Size = new System.Drawing.Size(81, 17);
            this.laRadioButton13.TabIndex = 4;
            this.laRadioButton13.TabStop = true;
            this.laRadioButton13.Text = "損失震災";
            this.laRadioButton13.UseVisualStyleBackColor = true;
            // 
            // laRadioGroup1
            // 
            this.laRadioGroup1.BackColor = System.Drawing.Color.LightGray;
            this.laRadioGroup1.Cell = null;
            this.laRadioGroup1.Controls.Add(this.laRadioButton1);
            this.laRadioGroup1.Controls.Add(this.laRadioButton2);
            this.laRadioGroup1.CurrentRecordNum = 0;
            this.laRadioGroup1.DataItem = null;
            this.laRadioGroup1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.laRadioGroup1.ForeColor = System.Drawing.Color.Black;
            this.laRadioGroup1.IsDBFirstSetting = true;
            this.laRadioGroup1.Location = new System.Drawing.Point(196, 344);
            this.laRadioGroup1.Name = "laRadioGroup1";
            this.laRadioGroup1.RadioButton.Add(this.laRadioButton1);
            this.laRadioGroup1.RadioButton.Add(this.laRadioButton2);
            this.laRadioGroup1.Size = new System.Drawing.Size(266, 19);
            this.laRadioGroup1.TabIndex = 9;
            // 
            // laRadioButton1
            // 
            this.laRadioButton1.AutoSize = true;
            this.laRadioButton1.Location = new System.Drawing.Point(6, 1);
            this.laRadioButton1.Name = "laRadioButton1";
            this.laRadioButton1.Size = new System.Drawing.Size(39, 17);
            this.laRadioButton1.TabIndex = 0;
            this.laRadioButton1.TabStop = true;
            this.laRadioButton1.Text = "男";
            this.laRadioButton1.UseVisualStyleBackColor = true;
            // 
            // laRadioButton2
            // 
            this.laRadioButton2.AutoSize = true;
            this.laRadioButton2.Location = new System.Drawing.Point(113, 1);
            this.laRadioButton2.Name = "laRadioButton2";
            this.laRadioButton2.Size = new System.Drawing.Size(39, 17);
            this.laRadioButton2.TabIndex = 1;
            this.laRadioButton2.TabStop = true;
            this.laRadioButton2.Text = "女";
            this.laRadioButton2.UseVisualStyleBackColor = true;
            // 
            // laComboBox1
            // 
            this.laComboBox1.Cell = null;
            this.laComboBox1.CurrentRecordNum = 0;
            this.laComboBox1.DataItem = null;
            this.laComboBox1.FormattingEnabled = true;
            this.laComboBox1.IsInput = false;
            this.laComboBox1.IsNoChangeBeforeCalc = false;
            this.laComboBox1.Location = new System.Drawing.Point(20, 116);
            this.laComboBox1.Name = "laComboBox1";
            this.laComboBox1.Size = new System.Drawing.Size(121, 21);
            this.laComboBox1.TabIndex = 2;
            // 
            // laTextBox1
            // 
            this.laTextBox1.Cell = null;
            this.laTextBox1.CurrentRecordNum = 0;
            this.laTextBox1.DataItem = null;
            this.laTextBox1.IsInput = false;
            this.laTextBox1.Location = new System.Drawing.Point(20, 90);
            this.laTextBox1.Name = "laTextBox1";
            this.laTextBox1.Size = new System.Drawing.Size(100, 20);
            this.laTextBox1.TabIndex = 1;
            // 
            // row1
            // 
            this.row1.BackColor = System.Drawing.Color.LightGray;
            this.row1.CalcColor = ((JalvaTia.Lambda.Controls.LaColorIndex)(2));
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
            this.row1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.row1.IsAtrCalc = false;
            this.row1.IsMoveControl = true;
            this.row1.IsScrollEx = false;
            this.row1.IsStopPaint = false;
            this.row1.Location = new System.Drawing.Point(3, 3);
            this.row1.MDI = null;
            this.row1.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row1.MinusCancelFNoList")));
            this.row1.Name = "row1";
            this.row1.Size = new System.Drawing.Size(645, 657);
            this.row1.TabIndex = 0;
            this.row1.TabStop = false;
            this.row1.Text = "row1";
            // 
            // tabPage2
            // 
            this.tabPage2.AutoScroll = true;
            this.tabPage2.BackColor = System.Drawing.Color.LightGray;
            this.tabPage2.Controls.Add(this.laComboBox2);
            this.tabPage2.Controls.Add(this.laButton10);
            this.tabPage2.Controls.Add(this.laButton9);
            this.tabPage2.Controls.Add(this.laButton8);
            this.tabPage2.Controls.Add(this.laButton7);
            this.tabPage2.Controls.Add(this.laButton6);
            this.tabPage2.Controls.Add(this.laButton5);
            this.tabPage2.Controls.Add(this.laButton4);
            this.tabPage2.Controls.Add(this.laButton3);
            this.tabPage2.Controls.Add(this.laButton2);
            this.tabPage2.Controls.Add(this.laButton1);
            this.tabPage2.Controls.Add(this.laCheckBox22);
            this.tabPage2.Controls.Add(this.laCheckBox21);
            this.tabPage2.Controls.Add(this.laCheckBox20);
            this.tabPage2.Controls.Add(this.laCheckBox19);
            this.tabPage2.Controls.Add(this.laCheckBox18);
            this.tabPage2.Controls.Add(this.laCheckBox17);
            this.tabPage2.Controls.Add(this.laCheckBox16);
            this.tabPage2.Controls.Add(this.laCheckBox15);
            this.tabPage2.Controls.Add(this.laCheckBox14);
            this.tabPage2.Controls.Add(this.laCheckBox13);
            this.tabPage2.Controls.Add(this.laCheckBox12);
            this.tabPage2.Controls.Add(this.laCheckBox11);
            this.tabPage2.Controls.Add(this.laCheckBox10);
            this.tabPage2.Controls.Add(this.laCheckBox9);
            this.tabPage2.Controls.Add(this.laCheckBox8);
            this.tabPage2.Controls.Add(this.laCheckBox7);
            this.tabPage2.Controls.Add(this.laCheckBox6);
            this.tabPage2.Controls.Add(this.laCheckBox5);
            this.tabPage2.Controls.Add(this.laCheckBox4);
            this.tabPage2.Controls.Add(this.laCheckBox3);
            this.tabPage2.Controls.Add(this.laCheckBox2);
            this.tabPage2.Controls.Add(this.laCheckBox1);
            this.tabPage2.Controls.Add(this.laTextBox2);
            this.tabPage2.Controls.Add(this.row2);
            this.tabPage2.Location = new System.Drawing.Point(4, 23);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(1088, 638);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "家族情報";
            // 
            // laComboBox2
            // 
            this.laComboBox2.Cell = null;
            this.laComboBox2.CurrentRecordNum = 0;
            this.laComboBox2.DataItem = null;
            this.laComboBox2.FormattingEnabled = true;
            this.laComboBox2.IsInput = false;
            this.laComboBox2.IsNoChangeBeforeCalc = false;
            this.laComboBox2.Location = new System.Drawing.Point(240, 204);
            this.laComboBox2.Name = "laComboBox2";
            this.laComboBox2.Size = new System.Drawing.Size(121, 21);
            this.laComboBox2.TabIndex = 2;
            // 
            // laButton10
            // 
            this.laButton10.AutoSize = true;
            this.laButton10.BackColor = System.Drawing.Color.WhiteSmoke;
            this.laButton10.Cell = null;
            this.laButton10.CurrentRecordNum = 0;
            this.laButton10.DataItem = null;
            this.laButton10.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.laButton10.Location = new System.Drawing.Point(372, 282);
            this.laButton10.Name = "laButton10";
            this.laButton10.Size = new System.Drawing.Size(52, 23);
            this.laButton10.TabIndex = 34;
            this.laButton10.Text = "国 外";
            this.laButton10.UseVisualStyleBackColor = false;
            this.laButton10.Click += new System.EventHandler(this.laButton_Click);
            // 
            // laButton9
            // 
            this.laButton9.AutoSize = true;
            this.laButton9.BackColor = System.Drawing.Color.WhiteSmoke;
            this.laButton9.Cell = null;
            this.laButton9.CurrentRecordNum = 0;
            this.laButton9.DataItem = null;
            this.laButton9.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.laButton9.Location = new System.Drawing.Point(372, 260);
            this.laButton9.Name = "laButton9";
            this.laButton9.Size = new System.Drawing.Size(52, 23);
            this.laButton9.TabIndex = 33;
            this.laButton9.Text = "国 外";
            this.laButton9.UseVisualStyleBackColor = false;
            this.laButton9.Click += new System.EventHandler(this.laButton_Click);
            // 
            // laButton8
            // 
            this.laButton8.AutoSize = true;
            this.laButton8.BackColor = System.Drawing.Color.WhiteSmoke;
            this.laButton8.Cell = null;
            this.laButton8.CurrentRecordNum = 0;
            this.laButton8.DataItem = null;
            this.laButton8.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.laButton8.Location = new System.Drawing.Point(372, 242);
            this.laButton8.Name = "laButton8";
            this.laButton8.Size = new System.Drawing.Size(52, 23);
            this.laButton8.TabIndex = 32;
            this.laButton8.Text = "国 外";
            this.laButton8.UseVisualStyleBackColor = false;
            this.laButton8.Click += new System.EventHandler(this.laButton_Click);
            // 
            // laButton7
            // 
            this.laButton7.AutoSize = true;
            this.laButton7.BackColor = System.Drawing.Color.WhiteSmoke;
            this.laButton7.Cell = null;
            this.laButton7.CurrentRecordNum = 0;
            this.laButton7.DataItem = null;
            this.laButton7.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.laButton7.Location = new System.Drawing.Point(372, 222);
            this.laButton7.Name = "laButton7";
            this.laButton7.Size = new System.Drawing.Size(52, 23);
            this.laButton7.TabIndex = 31;
            this.laButton7.Text = "国 外";
            this.laButton7.UseVisualStyleBackColor = false;
            this.laButton7.Click += new System.EventHandler(this.laButton_Click);
            // 
            // laButton6
            // 
            this.laButton6.AutoSize = true;
            this.laButton6.BackColor = System.Drawing.Color.WhiteSmoke;
            this.laButton6.Cell = null;
            this.laButton6.CurrentRecordNum = 0;
            this.laButton6.DataItem = null;
            this.laButton6.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.laButton6.Location = new System.Drawing.Point(372, 204);
            this.laButton6.Name = "laButton6";
            this.laButton6.Size = new System.Drawing.Size(52, 23);
            this.laButton6.TabIndex = 30;
            this.laButton6.Text = "国 外";
            this.laButton6.UseVisualStyleBackColor = false;
            this.laButton6.Click += new System.EventHandler(this.laButton_Click);
            // 
            // laButton5
            // 
            this.laButton5.AutoSize = true;
            this.laButton5.BackColor = System.Drawing.Color.WhiteSmoke;
            this.laButton5.Cell = null;
            this.laButton5.CurrentRecordNum = 0;
            this.laButton5.DataItem = null;
            this.laButton5.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.laButton5.Location = new System.Drawing.Point(372, 182);
            this.laButton5.Name = "laButton5";
            this.laButton5.Size = new System.Drawing.Size(52, 23);
            this.laButton5.TabIndex = 29;
            this.laButton5.Text = "国 外";
            this.laButton5.UseVisualStyleBackColor = false;
            this.laButton5.Click += new System.EventHandler(this.laButton_Click);
            // 
            // laButton4
            // 
            this.laButton4.AutoSize = true;
            this.laButton4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.laButton4.Cell = null;
            this.laButton4.CurrentRecordNum = 0;
            this.laButton4.DataItem = null;
            this.laButton4.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.laButton4.Location = new System.Drawing.Point(372, 162);
            this.laButton4.Name = "laButton4";
            this.laButton4.Size = new System.Drawing.Size(52, 23);
            this.laButton4.TabIndex = 28;
            this.laButton4.Text = "国 外";
            this.laButton4.UseVisualStyleBackColor = false;
            this.laButton4.Click += new System.EventHandler(this.laButton_Click);
            // 
            // laButton3
            // 
            this.laButton3.AutoSize = true;
            this.laButton3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.laButton3.Cell = null;
            this.laButton3.CurrentRecordNum = 0;
            this.laButton3.DataItem = null;
            this.laButton3.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.laButton3.Location = new System.Drawing.Point(372, 142);
            this.laButton3.Name = "laButton3";
            this.laButton3.Size = new System.Drawing.Size(52, 23);
            this.laButton3.TabIndex = 27;
            this.laButton3.Text = "国 外";
            this.laButton3.UseVisualStyleBackColor = false;
            this.laButton3.Click += new System.EventHandler(this.laButton_Click);
            // 
            // laButton2
            // 
            this.laButton2.AutoSize = true;
            this.laButton2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.laButton2.Cell = null;
            this.laButton2.CurrentRecordNum = 0;
            this.laButton2.DataItem = null;
            this.laButton2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.laButton2.Location = new System.Drawing.Point(372, 122);
            this.laButton2.Name = "laButton2";
            this.laButton2.Size = new System.Drawing.Size(52, 23);
            this.laButton2.TabIndex = 26;
            this.laButton2.Text = "国 外";
            this.laButton2.UseVisualStyleBackColor = false;
            this.laButton2.Click += new System.EventHandler(this.laButton_Click);
            // 
            // laButton1
            // 
            this.laButton1.AutoSize = true;
            this.laButton1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.laButton1.Cell = null;
            this.laButton1.CurrentRecordNum = 0;
            this.laButton1.DataItem = null;
            this.laButton1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.laButton1.Location = new System.Drawing.Point(372, 103);
            this.laButton1.Name = "laButton1";
            this.laButton1.Size = new System.Drawing.Size(52, 23);
            this.laButton1.TabIndex = 25;
            this.laButton1.Text = "国 外";
            this.laButton1.UseVisualStyleBackColor = false;
            this.laButton1.Click += new System.EventHandler(this.laButton_Click);
            // 
            // laCheckBox22
            // 
            this.laCheckBox22.AutoSize = true;
            this.laCheckBox22.Cell = null;
            this.laCheckBox22.CurrentRecordNum = 0;
            this.laCheckBox22.DataItem = null;
            this.laCheckBox22.Location = new System.Drawing.Point(1230, 286);
            this.laCheckBox22.Name = "laCheckBox22";
            this.laCheckBox22.Size = new System.Drawing.Size(68, 17);
            this.laCheckBox22.TabIndex = 24;
            this.laCheckBox22.Text = "対象外";
            this.laCheckBox22.UseVisualStyleBackColor = true;
            // 
            // laCheckBox21
            // 
            this.laCheckBox21.AutoSize = true;
            this.laCheckBox21.Cell = null;
            this.laCheckBox21.CurrentRecordNum = 0;
            this.laCheckBox21.DataItem = null;
            this.laCheckBox21.Location = new System.Drawing.Point(1230, 266);
            this.laCheckBox21.Name = "laCheckBox21";
            this.laCheckBox21.Size = new System.Drawing.Size(68, 17);
            this.laCheckBox21.TabIndex = 23;
            this.laCheckBox21.Text = "対象外";
            this.laCheckBox21.UseVisualStyleBackColor = true;
            // 
            // laCheckBox20
            // 
            this.laCheckBox20.AutoSize = true;
            this.laCheckBox20.Cell = null;
            this.laCheckBox20.CurrentRecordNum = 0;
            this.laCheckBox20.DataItem = null;
            this.laCheckBox20.Location = new System.Drawing.Point(1230, 246);
            this.laCheckBox20.Name = "laCheckBox20";
            this.laCheckBox20.Size = new System.Drawing.Size(68, 17);
            this.laCheckBox20.TabIndex = 22;
            this.laCheckBox20.Text = "対象外";
            this.laCheckBox20.UseVisualStyleBackColor = true;
            // 
            // laCheckBox19
            // 
            this.laCheckBox19.AutoSize = true;
            this.laCheckBox19.Cell = null;
            this.laCheckBox19.CurrentRecordNum = 0;
            this.laCheckBox19.DataItem = null;
            this.laCheckBox19.Location = new System.Drawing.Point(1230, 226);
            this.laCheckBox19.Name = "laCheckBox19";
            this.laCheckBox19.Size = new System.Drawing.Size(68, 17);
            this.laCheckBox19.TabIndex = 21;
            this.laCheckBox19.Text = "対象外";
            this.laCheckBox19.UseVisualStyleBackColor = true;
            // 
            // laCheckBox18
            // 
            this.laCheckBox18.AutoSize = true;
            this.laCheckBox18.Cell = null;
            this.laCheckBox18.CurrentRecordNum = 0;
            this.laCheckBox18.DataItem = null;
            this.laCheckBox18.Location = new System.Drawing.Point(1230, 206);
            this.laCheckBox18.Name = "laCheckBox18";
            this.laCheckBox18.Size = new System.Drawing.Size(68, 17);
            this.laCheckBox18.TabIndex = 20;
            this.laCheckBox18.Text = "対象外";
            this.laCheckBox18.UseVisualStyleBackColor = true;
            // 
            // laCheckBox17
            // 
            this.laCheckBox17.AutoSize = true;
            this.laCheckBox17.Cell = null;
            this.laCheckBox17.CurrentRecordNum = 0;
            this.laCheckBox17.DataItem = null;
            this.laCheckBox17.Location = new System.Drawing.Point(1230, 186);
            this.laCheckBox17.Name = "laCheckBox17";
            this.laCheckBox17.Size = new System.Drawing.Size(68, 17);
            this.laCheckBox17.TabIndex = 19;
            this.laCheckBox17.Text = "対象外";
            this.laCheckBox17.UseVisualStyleBackColor = true;
            // 
            // laCheckBox16
            // 
            this.laCheckBox16.AutoSize = true;
            this.laCheckBox16.Cell = null;
            this.laCheckBox16.CurrentRecordNum = 0;
            this.laCheckBox16.DataItem = null;
            this.laCheckBox16.Location = new System.Drawing.Point(1230, 166);
            this.laCheckBox16.Name = "laCheckBox16";
            this.laCheckBox16.Size = new System.Drawing.Size(68, 17);
            this.laCheckBox16.TabIndex = 18;
            this.laCheckBox16.Text = "対象外";
            this.laCheckBox16.UseVisualStyleBackColor = true;
            // 
            // laCheckBox15
            // 
            this.laCheckBox15.AutoSize = true;
            this.laCheckBox15.Cell = null;
            this.laCheckBox15.CurrentRecordNum = 0;
            this.laCheckBox15.DataItem = null;
            this.laCheckBox15.Location = new System.Drawing.Point(1230, 146);
            this.laCheckBox15.Name = "laCheckBox15";
            this.laCheckBox15.Size = new System.Drawing.Size(68, 17);
            this.laCheckBox15.TabIndex = 17;
            this.laCheckBox15.Text = "対象外";
            this.laCheckBox15.UseVisualStyleBackColor = true;
            // 
            // laCheckBox14
            // 
            this.laCheckBox14.AutoSize = true;
            this.laCheckBox14.Cell = null;
            this.laCheckBox14.CurrentRecordNum = 0;
            this.laCheckBox14.DataItem = null;
            this.laCheckBox14.Location = new System.Drawing.Point(1230, 126);
            this.laCheckBox14.Name = "laCheckBox14";
            this.laCheckBox14.Size = new System.Drawing.Size(68, 17);
            this.laCheckBox14.TabIndex = 16;
            this.laCheckBox14.Text = "対象外";
            this.laCheckBox14.UseVisualStyleBackColor = true;
            // 
            // laCheckBox13
            // 
            this.laCheckBox13.AutoSize = true;
            this.laCheckBox13.Cell = null;
            this.laCheckBox13.CurrentRecordNum = 0;
            this.laCheckBox13.DataItem = null;
            this.laCheckBox13.Location = new System.Drawing.Point(1230, 106);
            this.laCheckBox13.Name = "laCheckBox13";
            this.laCheckBox13.Size = new System.Drawing.Size(68, 17);
            this.laCheckBox13.TabIndex = 15;
            this.laCheckBox13.Text = "対象外";
            this.laCheckBox13.UseVisualStyleBackColor = true;
            // 
            // laCheckBox12
            // 
            this.laCheckBox12.AutoSize = true;
            this.laCheckBox12.Cell = null;
            this.laCheckBox12.CurrentRecordNum = 0;
            this.laCheckBox12.DataItem = null;
            this.laCheckBox12.Location = new System.Drawing.Point(1230, 66);
            this.laCheckBox12.Name = "laCheckBox12";
            this.laCheckBox12.Size = new System.Drawing.Size(68, 17);
            this.laCheckBox12.TabIndex = 14;
            this.laCheckBox12.Text = "対象外";
            this.laCheckBox12.UseVisualStyleBackColor = true;
            // 
            // laCheckBox11
            // 
            this.laCheckBox11.AutoSize = true;
            this.laCheckBox11.Cell = null;
            this.laCheckBox11.CurrentRecordNum = 0;
            this.laCheckBox11.DataItem = null;
            this.laCheckBox11.Location = new System.Drawing.Point(886, 286);
            this.laCheckBox11.Name = "laCheckBox11";
            this.laCheckBox11.Size = new System.Drawing.Size(334, 17);
            this.laCheckBox11.TabIndex = 13;
            this.laCheckBox11.Text = "他の納税者の控除対象(年少)扶養親族として申告";
            this.laCheckBox11.UseVisualStyleBackColor = true;
            // 
            // laCheckBox10
            // 
            this.laCheckBox10.AutoSize = true;
            this.laCheckBox10.Cell = null;
            this.laCheckBox10.CurrentRecordNum = 0;
            this.laCheckBox10.DataItem = null;
            this.laCheckBox10.Location = new System.Drawing.Point(886, 266);
            this.laCheckBox10.Name = "laCheckBox10";
            this.laCheckBox10.Size = new System.Drawing.Size(334, 17);
            this.laCheckBox10.TabIndex = 12;
            this.laCheckBox10.Text = "他の納税者の控除対象(年少)扶養親族として申告";
            this.laCheckBox10.UseVisualStyleBackColor = true;
            // 
            // laCheckBox9
            // 
            this.laCheckBox9.AutoSize = true;
            this.laCheckBox9.Cell = null;
            this.laCheckBox9.CurrentRecordNum = 0;
            this.laCheckBox9.DataItem = null;
            this.laCheckBox9.Location = new System.Drawing.Point(886, 246);
            this.laCheckBox9.Name = "laCheckBox9";
            this.laCheckBox9.Size = new System.Drawing.Size(334, 17);
            this.laCheckBox9.TabIndex = 11;
            this.laCheckBox9.Text = "他の納税者の控除対象(年少)扶養親族として申告";
            this.laCheckBox9.UseVisualStyleBackColor = true;
            // 
            // laCheckBox8
            // 
            this.laCheckBox8.AutoSize = true;
            this.laCheckBox8.Cell = null;
            this.laCheckBox8.CurrentRecordNum = 0;
            this.laCheckBox8.DataItem = null;
            this.laCheckBox8.Location = new System.Drawing.Point(886, 226);
            this.laCheckBox8.Name = "laCheckBox8";
            this.laCheckBox8.Size = new System.Drawing.Size(334, 17);
            this.laCheckBox8.TabIndex = 10;
            this.laCheckBox8.Text = "他の納税者の控除対象(年少)扶養親族として申告";
            this.laCheckBox8.UseVisualStyleBackColor = true;
            // 
            // laCheckBox7
            // 
            this.laCheckBox7.AutoSize = true;
            this.laCheckBox7.Cell = null;
            this.laCheckBox7.CurrentRecordNum = 0;
            this.laCheckBox7.DataItem = null;
            this.laCheckBox7.Location = new System.Drawing.Point(886, 206);
            this.laCheckBox7.Name = "laCheckBox7";
            this.laCheckBox7.Size = new System.Drawing.Size(334, 17);
            this.laCheckBox7.TabIndex = 9;
            this.laCheckBox7.Text = "他の納税者の控除対象(年少)扶養親族として申告";
            this.laCheckBox7.UseVisualStyleBackColor = true;
            // 
            // laCheckBox6
            // 
            this.laCheckBox6.AutoSize = true;
            this.laCheckBox6.Cell = null;
            this.laCheckBox6.CurrentRecordNum = 0;
            this.laCheckBox6.DataItem = null;
            this.laCheckBox6.Location = new System.Drawing.Point(886, 186);
            this.laCheckBox6.Name = "laCheckBox6";
            this.laCheckBox6.Size = new System.Drawing.Size(334, 17);
            this.laCheckBox6.TabIndex = 8;
            this.laCheckBox6.Text = "他の納税者の控除対象(年少)扶養親族として申告";
            this.laCheckBox6.UseVisualStyleBackColor = true;
            // 
            // laCheckBox5
            // 
            this.laCheckBox5.AutoSize = true;
            this.laCheckBox5.Cell = null;
            this.laCheckBox5.CurrentRecordNum = 0;
            this.laCheckBox5.DataItem = null;
            this.laCheckBox5.Location = new System.Drawing.Point(886, 166);
            this.laCheckBox5.Name = "laCheckBox5";
            this.laCheckBox5.Size = new System.Drawing.Size(334, 17);
            this.laCheckBox5.TabIndex = 7;
            this.laCheckBox5.Text = "他の納税者の控除対象(年少)扶養親族として申告";
            this.laCheckBox5.UseVisualStyleBackColor = true;
            // 
            // laCheckBox4
            // 
            this.laCheckBox4.AutoSize = true;
            this.laCheckBox4.Cell = null;
            this.laCheckBox4.CurrentRecordNum = 0;
            this.laCheckBox4.DataItem = null;
            this.laCheckBox4.Location = new System.Drawing.Point(886, 146);
            this.laCheckBox4.Name = "laCheckBox4";
            this.laCheckBox4.Size = new System.Drawing.Size(334, 17);
            this.laCheckBox4.TabIndex = 6;
            this.laCheckBox4.Text = "他の納税者の控除対象(年少)扶養親族として申告";
            this.laCheckBox4.UseVisualStyleBackColor = true;
            // 
            // laCheckBox3
            // 
            this.laCheckBox3.AutoSize = true;
            this.laCheckBox3.Cell = null;
            this.laCheckBox3.CurrentRecordNum = 0;
            this.laCheckBox3.DataItem = null;
            this.laCheckBox3.Location = new System.Drawing.Point(886, 126);
            this.laCheckBox3.Name = "laCheckBox3";
            this.laCheckBox3.Size = new System.Drawing.Size(334, 17);
            this.laCheckBox3.TabIndex = 5;
            this.laCheckBox3.Text = "他の納税者の控除対象(年少)扶養親族として申告";
            this.laCheckBox3.UseVisualStyleBackColor = true;
            // 
            // laCheckBox2
            // 
            this.laCheckBox2.AutoSize = true;
            this.laCheckBox2.Cell = null;
            this.laCheckBox2.CurrentRecordNum = 0;
            this.laCheckBox2.DataItem = null;
            this.laCheckBox2.Location = new System.Drawing.Point(886, 106);
            this.laCheckBox2.Name = "laCheckBox2";
            this.laCheckBox2.Size = new System.Drawing.Size(334, 17);
            this.laCheckBox2.TabIndex = 4;
            this.laCheckBox2.Text = "他の納税者の控除対象(年少)扶養親族として申告";
            this.laCheckBox2.UseVisualStyleBackColor = true;
            // 
            // laCheckBox1
            // 
            this.laCheckBox1.AutoSize = true;
            this.laCheckBox1.Cell = null;
            this.laCheckBox1.CurrentRecordNum = 0;
            this.laCheckBox1.DataItem = null;
            this.laCheckBox1.Location = new System.Drawing.Point(886, 66);
            this.laCheckBox1.Name = "laCheckBox1";
            this.laCheckBox1.Size = new System.Drawing.Size(236, 17);
            this.laCheckBox1.TabIndex = 3;
            this.laCheckBox1.Text = "他の納税者の扶養親族として申告";
            this.laCheckBox1.UseVisualStyleBackColor = true;
            // 
            // laTextBox2
            // 
            this.laTextBox2.Cell = null;
            this.laTextBox2.CurrentRecordNum = 0;
            this.laTextBox2.DataItem = null;
            this.laTextBox2.IsInput = false;
            this.laTextBox2.Location = new System.Drawing.Point(240, 162);
            this.laTextBox2.Name = "laTextBox2";
            this.laTextBox2.Size = new System.Drawing.Size(100, 20);
            this.laTextBox2.TabIndex = 1;
            // 
            // row2
            // 
            this.row2.BackColor = System.Drawing.Color.LightGray;
            this.row2.CalcColor = ((JalvaTia.Lambda.Controls.LaColorIndex)(2));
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
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells34"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells35"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells36"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells37"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells38"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells39"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells40"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells41"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells42"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells43"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells44"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells45"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells46"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells47"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells48"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells49"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells50"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells51"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells52"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells53"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells54"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells55"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells56"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells57"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells58"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells59"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells60"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells61"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells62"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells63"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells64"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells65"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells66"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells67"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells68"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells69"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells70"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells71"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells72"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells73"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells74"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells75"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells76"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells77"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells78"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells79"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells80"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells81"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells82"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells83"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells84"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells85"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells86"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells87"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells88"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells89"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells90"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells91"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells92"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells93"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells94"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells95"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells96"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells97"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells98"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells99"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells100"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells101"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells102"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells103"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells104"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells105"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells106"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells107"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells108"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells109"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells110"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells111"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells112"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells113"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells114"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells115"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells116"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells117"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells118"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells119"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells120"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells121"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells122"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells123"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells124"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells125"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells126"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells127"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells128"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells129"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells130"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells131"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells132"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells133"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells134"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells135"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells136"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells137"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells138"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells139"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells140"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells141"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells142"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells143"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells144"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells145"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells146"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells147"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells148"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells149"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells150"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells151"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells152"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells153"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells154"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells155"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells156"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells157"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells158"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells159"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells160"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells161"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells162"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells163"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells164"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells165"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells166"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells167"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells168"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells169"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells170"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells171"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells172"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells173"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells174"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells175"))));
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
            this.row2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.row2.IsAtrCalc = false;
            this.row2.IsMoveControl = true;
            this.row2.IsScrollEx = false;
            this.row2.IsStopPaint = false;
            this.row2.Location = new System.Drawing.Point(3, 3);
            this.row2.MDI = null;
            this.row2.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row2.MinusCancelFNoList")));
            this.row2.Name = "row2";
            this.row2.Size = new System.Drawing.Size(1315, 480);
            this.row2.TabIndex = 0;
            this.row2.TabStop = false;
            this.row2.Text = "row2";
            // 
            // tabPage3
            // 
            this.tabPage3.AutoScroll = true;
            this.tabPage3.BackColor = System.Drawing.Color.LightGray;
            this.tabPage3.Controls.Add(this.laTextBox3);
            this.tabPage3.Controls.Add(this.row3);
            this.tabPage3.Location = new System.Drawing.Point(4, 23);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(1088, 638);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "繰越損失";
            // 
            // laTextBox3
            // 
            this.laTextBox3.Cell = null;
            this.laTextBox3.CurrentRecordNum = 0;
            this.laTextBox3.DataItem = null;
            this.laTextBox3.IsInput = false;
            this.laTextBox3.Location = new System.Drawing.Point(294, 30);
            this.laTextBox3.Name = "laTextBox3";
            this.laTextBox3.Size = new System.Drawing.Size(100, 20);
            this.laTextBox3.TabIndex = 1;
            this.laTextBox3.TextChanged += new System.EventHandler(this.laTextBox3_TextChanged);
            // 
            // row3
            // 
            this.row3.BackColor = System.Drawing.Color.LightGray;
            this.row3.CalcColor = ((JalvaTia.Lambda.Controls.LaColorIndex)(2));
            this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells"))));
            this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells1"))));
            this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells2"))));
            this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells3"))));
            this.row3.DataManager = null;
            this.row3.Editor = null;
            this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells"))));
            this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells1"))));
            this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells2"))));
            this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells3"))));
            this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells4"))));
            this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells5"))));
            this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells6"))));
            this.row3.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.row3.IsAtrCalc = false;
            this.row3.IsMoveControl = true;
            this.row3.IsScrollEx = false;
            this.row3.IsStopPaint = false;
            this.row3.Location = new System.Drawing.Point(3, 3);
            this.row3.MDI = null;
            this.row3.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row3.MinusCancelFNoList")));
            this.row3.Name = "row3";
            this.row3.Size = new System.Drawing.Size(508, 115);
            this.row3.TabIndex = 0;
            this.row3.TabStop = false;
            this.row3.Text = "row3";
            // 
            // Table_KKIHON
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScroll = false;
            this.ClientSize = new System.Drawing.Size(1096, 665);
            this.Controls.Add(this.tabControl1);
            this.DefaultFieldNo = "X_Number";
            this.Name = "Table_KKIHON";
            this.Load += new System.EventHandler(this.Table_KKIHON_Load);
            this.BackColorChanged += new System.EventHandler(this.Table_KKIHON_BackColorChanged);
            this.Controls.SetChildIndex(this.DummyScrollControl, 0);
            this.Controls.SetChildIndex(this.tabControl1, 0);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.laRadioGroup7.ResumeLayout(false);
            this.laRadioGroup7.PerformLayout();
            this.laRadioGroup6.ResumeLayout(false);
            this.laRadioGroup6.PerformLayout();
            this.laRadioGroup5.ResumeLayout(false);
            this.laRadioGroup5.PerformLayout();
            this.laRadioGroup4.ResumeLayout(false);
            this.laRadioGroup4.PerformLayout();
            this.laRadioGroup3.ResumeLayout(false);
            this.laRadioGroup3.PerformLayout();
            this.laRadioGroup2.ResumeLayout(false);
            this.laRadioGroup2.PerformLayout();
            this.laRadioGroup1.ResumeLayout(false);
            this.laRadioGroup1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
