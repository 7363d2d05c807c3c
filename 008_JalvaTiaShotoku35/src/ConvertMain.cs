/*
 * Runs the data-conversion steps for the income-tax (payment) data in the DataManager passed to
 * each public entry point. Henkan converts loaded data: it stamps header fields, greys out fields,
 * copies the KOC020/KOC021/KOC022 calculation settings into new KOC0201 parent rows and KOC0202
 * child rows, trims over-long text, and then hands off to ConvertYomikomi. Kurikoshi, JunbiSakusei
 * and the two JunKaku methods share one pattern: a pre-step that may reveal the KOS040 menu, a
 * ConvertKurikoshi run with a ConvertType, and a post-step that clears unknown city codes. Open
 * migrates old data and, for 2022 files, rebuilds the MainMenu table from an embedded XML. Open
 * also fills the static isSelectedMenuKOC020 flags that Henkan reads later, so Open must run
 * before Henkan. The Gengo helpers convert a Heisei year and month into era text and year numbers.
 */
using System;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using JalvaTia.Lambda;
using JalvaTia.Lambda.Controls;
using JalvaTia.VelsaLia;

namespace JalvaTia.Shotoku35
{
    /// <summary>
    /// 所得税（納付）変換クラス
    /// </summary>
    public static class ConvertMain
    {
        /// <summary>
        /// SHOTOKU069適用するフラグ
        /// </summary>
        private static bool isSHOTOKU069;

        /// <summary>
        /// Exposes the static flag that HenkanMaeshoriShushi sets when a text field is too long.
        /// The flag is static, so it holds for the whole process. Nothing in this class clears it;
        /// it goes back to false only when a caller assigns false here.
        /// </summary>
        public static bool IsSHOTOKU069
        {
            get { return ConvertMain.isSHOTOKU069;}
            set { ConvertMain.isSHOTOKU069 = value;}
        }

        #region convert
        /// <summary>
        /// 変換データを抽出する
        /// </summary>
        /// <param name="D"></param>
        public static void Henkan(DataManager D)
        {
            // Stamps the header fields, runs three preparation steps on D, and then calls
            // ConvertYomikomi.Execute. Any exception goes to the caller.
            try
            {
                // Every conversion entry point that calls ConvertKurikoshi (except JunbiSakusei
                // and JunKakuSakuseiTounen) writes these same fields first. The status is reset to
                // 作成中 on each conversion.
                D["X_Nendo"].SS = D.Edition.ToString();
                D["X_Ban"].SS = D.Ban.ToString();
                D["X_Version"].SS = D.Version.ToString();
                D["X_JUNBI"].S = "";
                D["X_STATUS"].SS = DataStatusType.作成中.ToString();

                // Both this step and ConvertYomikomiTenki read isSelectedMenuKOC020, which only
                // MatchingVersion fills during Open. If Open has not run in this process, or the
                // file edition was not "2022", all three flags stay false and both steps do
                // nothing.
                ConvertYomikomiZokuseiHenkou(D);
                ConvertYomikomiTenki(D);
                // The long-text trimming runs after the settings have been copied into rows and
                // before ConvertYomikomi.Execute, so Execute sees the rewritten text.
                HenkanMaeshoriShushi(D);

                ConvertYomikomi.Execute(D);
            }
            catch
            {
                // Rethrows with the original stack trace, so callers see the failure from the
                // inner step unchanged.
                throw;
            }
        }

        /// <summary>
        /// One flag for each calculation form. Index 0 is KOC020, 1 is KOC021 and 2 is KOC022, each
        /// as selected under KEISAN. MatchingVersion writes them, and ConvertYomikomiZokuseiHenkou
        /// and ConvertYomikomiTenki read them. Because the array is static, the values stay between
        /// calls.
        /// </summary>
        private static bool[] isSelectedMenuKOC020 = new bool[3];

        /// <summary>
        /// 変換・前処理・主従変更
        /// </summary>
        /// <param name="D"></param>
        private static void HenkanMaeshoriShushi(DataManager D)
        {
            // Carriage returns and line feeds are removed before measuring, so only the text
            // itself counts toward the size limit.
            string tmpTenShu2022 = D["KOA112_T_6_1_1"].S.Replace("\r", "").Replace("\n", "");
            string tmpGenShu2022 = D["KOA152_T_6_1_1"].S.Replace("\r", "").Replace("\n", "");
            // The limit is 14 lines of 40 each, which is 560. The size is measured by
            // ShotokuUtility.GetStringByteSize, not by character count. A value measuring 561
            // enters this block, and one measuring exactly 560 does not.
            if (ShotokuUtility.GetStringByteSize(tmpTenShu2022) > 14 * 40
                || ShotokuUtility.GetStringByteSize(tmpGenShu2022) > 14 * 40)
            {
                if (!isSHOTOKU069)
                {
                    // Once set, the flag stays true for the rest of the process. Callers can read
                    // it through IsSHOTOKU069 to learn that some text was rewritten.
                    isSHOTOKU069 = true;
                }
                // A single Cell carries the 40-per-line and 14-line limits. MultiInputCheckStr
                // applies those limits to the text, and its result replaces the stored field.
                Row row = new Row();
                Cell main = new Cell();
                main.MaxInt = 40;
                main.MaxLine = 14;
                if (ShotokuUtility.GetStringByteSize(tmpTenShu2022) > 14 * 40)
                {
                    // Each field is tested again, so only the field that is over the limit is
                    // rewritten. The other field keeps its stored value, including any line breaks
                    // it had.
                    D["KOA112_T_6_1_1"].SS = row.MultiInputCheckStr(main, tmpTenShu2022);
                }
                if (ShotokuUtility.GetStringByteSize(tmpGenShu2022) > 14 * 40)
                {
                    D["KOA152_T_6_1_1"].SS = row.MultiInputCheckStr(main, tmpGenShu2022);
                }
            }
        }

        /// <summary>
        /// 属性変更対応
        /// </summary>
        /// <param name="D">DataManager</param>
        private static void ConvertYomikomiZokuseiHenkou(DataManager D)
        {
            // If any one of the three calculation forms is selected, the four spouse-related
            // fields on KOA021 are set to 淡色化. Otherwise their attributes are left as they are.
            if (isSelectedMenuKOC020[0] == true || isSelectedMenuKOC020[1] == true
                || isSelectedMenuKOC020[2] == true)
            {
                D["KOA021_T_2_1_9"].A = FieldAttribute.淡色化; /// 配偶者等での給与の支払を受けるかの属性 
                D["KOA021_T_2_1_10"].A = FieldAttribute.淡色化; /// 配偶者等の所得となる2000万円以下の給与所得の有無の属性 
                D["KOA021_T_2_2_9"].A = FieldAttribute.淡色化; /// 配偶者等での給与の支払を受けるかの属性 
                D["KOA021_T_2_2_10"].A = FieldAttribute.淡色化; /// 配偶者等の所得となる2000万円以下の給与所得の有無の属性
            }
        }

        /// <summary>
        /// 「源泉徴収簿兼賃金台帳」の計算設定から個々人の源泉徴収簿兼賃金台帳に展開
        /// </summary>
        /// <param name="D">DataManager</param>
        private static void ConvertYomikomiTenki(DataManager D)
        {
            // Handles each of the three forms in turn. Each selected form gets a new parent row of
            // its own; for example, flags true, false, true produce two new KOC0201 rows, filled
            // from KOC020 and KOC022.
            for (int i = 0; i < isSelectedMenuKOC020.Length; i++)
            {
                // Both tables must exist in D.T, or the form is skipped with no error. AddNewValue
                // is told whether KOC0201 is empty so it can pick the first VIEWIDX, and it
                // returns the VIEWIDX that TenkiKOC020 then fills.
                if (isSelectedMenuKOC020[i] && D.T.Tables["KOC0201"] != null
                    && D.T.Tables["KOC0202"] != null)
                {
                    //	   設定データ追加
                    int viewIdx = AddNewValue(D.T.Tables["KOC0201"].Rows.Count == 0, D);
                    // The index i also selects the source keys, so i must stay within 0 to 2 to
                    // match the KOC02{i} field names.
                    TenkiKOC020(D, viewIdx, i);
                }
            }
        }

        /// <summary>
        /// 「源泉徴収簿兼賃金台帳」の計算設定から個々人の源泉徴収簿兼賃金台帳に明細値展開
        /// </summary>
        /// <param name="D">DataManager</param>
        /// <param name="viewIdx_">KOC0201のVIEWIDX</param>
        /// <param name="i_">0:主　1：従１　２：従２</param>
        private static void TenkiKOC020(DataManager D, int viewIdx_, int i_)
        {
            // Finds the parent row that AddNewValue just created by its VIEWIDX.
            DataRow[] rows = D.T.Tables["KOC0201"].Select(string.Format("VIEWIDX = '{0}'", viewIdx_));
            // If no row has that VIEWIDX, neither the parent nor any child row is written.
            if (rows.Length != 0)
            {
                // All parent columns are written inside one BeginEdit/EndEdit pair, so the row is
                // validated and raises its change events once, at EndEdit.
                rows[0].BeginEdit();
                // Every source key is "KOC02" plus the form index plus the suffix. For example, i_
                // = 2 gives "KOC022_T_1_1_1". Columns get .S, .I or .C values depending on the
                // column, so a new mapping must use the accessor that matches the column type.
                rows[0]["C1001"] = D[string.Format("KOC02{0}_T_1_1_1", i_)].S;  //雇用区分№
                rows[0]["C1002"] = D[string.Format("KOC02{0}_T_1_2_1", i_)].S;  //年調過不足税額精算義過・不足対象区分
                rows[0]["C1003"] = D[string.Format("KOC02{0}_T_1_3_1", i_)].S;  //年調過不足税額精算義過・不足対象区分2
                rows[0]["C1004"] = D[string.Format("KOC02{0}_T_1_4_1", i_)].S;  //年調過不足税額精算義過・不足対象区分3
                rows[0]["C1005"] = D[string.Format("KOC02{0}_T_1_1_2", i_)].S; //所属
                rows[0]["C1011"] = D[string.Format("KOC02{0}_T_1_1_3", i_)].S; //役職
                rows[0]["C1012"] = D[string.Format("KOC02{0}_T_1_2_3", i_)].S; //事務
                rows[0]["C1013"] = D[string.Format("KOC02{0}_T_1_3_3", i_)].S; //内容区分
                rows[0]["C1021"] = D[string.Format("KOC02{0}_T_1_101_4", i_)].I; //性別
                rows[0]["C1022"] = D[string.Format("KOC02{0}_T_1_1_4", i_)].S; //生年月日
                rows[0]["C1023"] = D[string.Format("KOC02{0}_T_1_2_4", i_)].I; //生年和暦
                rows[0]["C1024"] = D[string.Format("KOC02{0}_T_1_3_4", i_)].I; //生年年
                rows[0]["C1025"] = D[string.Format("KOC02{0}_T_1_4_4", i_)].I; //生年月
                rows[0]["C1026"] = D[string.Format("KOC02{0}_T_1_111_4", i_)].I; //生年月日
                rows[0]["C1027"] = D[string.Format("KOC02{0}_T_1_11_4", i_)].S; //給与支払開始日文字列
                rows[0]["C1028"] = D[string.Format("KOC02{0}_T_1_12_4", i_)].I; //給与支払開始日和暦
                rows[0]["C1029"] = D[string.Format("KOC02{0}_T_1_13_4", i_)].I; //給与支払開始日年
                rows[0]["C1030"] = D[string.Format("KOC02{0}_T_1_14_4", i_)].I; //給与支払開始日月
                rows[0]["C1031"] = D[string.Format("KOC02{0}_T_1_121_4", i_)].I; //給与支払開始日日
                rows[0]["C1032"] = D[string.Format("KOC02{0}_T_1_21_4", i_)].S; //支給終了日文字列
                rows[0]["C1033"] = D[string.Format("KOC02{0}_T_1_22_4", i_)].I; //支給終了日和暦
                rows[0]["C1034"] = D[string.Format("KOC02{0}_T_1_23_4", i_)].I; //支給終了日年
                rows[0]["C1035"] = D[string.Format("KOC02{0}_T_1_24_4", i_)].I; //支給終了日月
                // These five columns are stored as byte, so the integer value from .I is cast to
                // byte before it is assigned.
                rows[0]["C1041"] = (byte)D[string.Format("KOC02{0}_T_1_1_5", i_)].I;
                rows[0]["C1042"] = (byte)D[string.Format("KOC02{0}_T_1_1_6", i_)].I;
                rows[0]["C1043"] = (byte)D[string.Format("KOC02{0}_T_1_1_7", i_)].I;
                rows[0]["C1044"] = (byte)D[string.Format("KOC02{0}_T_1_1_8", i_)].I;
                rows[0]["C1045"] = (byte)D[string.Format("KOC02{0}_T_1_1_9", i_)].I;
                rows[0]["C1046"] = D[string.Format("KOC02{0}_T_1_2_9", i_)].S; //備考文字列
                rows[0]["C1051"] = D[string.Format("KOC02{0}_T_1_103_5", i_)].I; //期間1和暦
                rows[0]["C1057"] = D[string.Format("KOC02{0}_T_1_103_6", i_)].I;//期間2和暦
                rows[0]["C1063"] = D[string.Format("KOC02{0}_T_1_103_7", i_)].I;//期間3和暦
                rows[0]["C1069"] = D[string.Format("KOC02{0}_T_1_103_8", i_)].I;//期間4和暦
                rows[0]["C1052"] = D[string.Format("KOC02{0}_T_1_3_5", i_)].S; //期間1年文字列
                rows[0]["C1053"] = D[string.Format("KOC02{0}_T_1_4_5", i_)].I; //期間1年年
                rows[0]["C1054"] = D[string.Format("KOC02{0}_T_1_5_5", i_)].I; //期間1年月数
                rows[0]["C1055"] = D[string.Format("KOC02{0}_T_1_6_5", i_)].I; //期間1年日数
                // Totals columns (the …_7_x and …_8_x keys) are read with .C rather than .I,
                // matching how the other sums are stored in this row.
                rows[0]["C1056"] = D[string.Format("KOC02{0}_T_1_7_5", i_)].C; //期間1年計
                rows[0]["C1058"] = D[string.Format("KOC02{0}_T_1_3_6", i_)].S; //期間2年文字列
                rows[0]["C1059"] = D[string.Format("KOC02{0}_T_1_4_6", i_)].I; //期間2年年
                rows[0]["C1060"] = D[string.Format("KOC02{0}_T_1_5_6", i_)].I; //期間2年月数
                rows[0]["C1061"] = D[string.Format("KOC02{0}_T_1_6_6", i_)].I; //期間2年日数
                rows[0]["C1062"] = D[string.Format("KOC02{0}_T_1_7_6", i_)].C; //期間2年計
                rows[0]["C1064"] = D[string.Format("KOC02{0}_T_1_3_7", i_)].S; //期間3年文字列
                rows[0]["C1065"] = D[string.Format("KOC02{0}_T_1_4_7", i_)].I; //期間3年年
                rows[0]["C1066"] = D[string.Format("KOC02{0}_T_1_5_7", i_)].I; //期間3年月数
                rows[0]["C1067"] = D[string.Format("KOC02{0}_T_1_6_7", i_)].I; //期間3年日数
                rows[0]["C1068"] = D[string.Format("KOC02{0}_T_1_7_7", i_)].C; //期間3年計
                rows[0]["C1070"] = D[string.Format("KOC02{0}_T_1_3_8", i_)].S; //期間4年文字列
                rows[0]["C1071"] = D[string.Format("KOC02{0}_T_1_4_8", i_)].I; //期間4年年
                rows[0]["C1072"] = D[string.Format("KOC02{0}_T_1_5_8", i_)].I; //期間4年月数
                rows[0]["C1073"] = D[string.Format("KOC02{0}_T_1_6_8", i_)].I; //期間4年日数
                rows[0]["C1074"] = D[string.Format("KOC02{0}_T_1_7_8", i_)].C; //期間4年計
                rows[0]["C1075"] = D[string.Format("KOC02{0}_T_1_7_9", i_)].C; //計
                // For this total and the later ones (A_C1300, A_C1351, A_C1354, A_C1600, A_C2500),
                // the field attribute is copied next to the value. This way the row keeps the same
                // display state, such as greyed out, as the source field.
                rows[0]["A_C1075"] = D[string.Format("KOC02{0}_T_1_7_9", i_)].A; //計
                rows[0]["C1116"] = D[string.Format("KOC02{0}_T_2_1_2", i_)].S; //2年
                rows[0]["C1131"] = D[string.Format("KOC02{0}_T_2_1_3", i_)].S; //3年
                rows[0]["C1146"] = D[string.Format("KOC02{0}_T_2_1_4", i_)].S; //4年
                rows[0]["C1102"] = D[string.Format("KOC02{0}_T_2_2_1", i_)].S; //1月
                rows[0]["C1117"] = D[string.Format("KOC02{0}_T_2_2_2", i_)].S; //2月
                rows[0]["C1132"] = D[string.Format("KOC02{0}_T_2_2_3", i_)].S; //3月
                rows[0]["C1147"] = D[string.Format("KOC02{0}_T_2_2_4", i_)].S; //4月
                rows[0]["C1103"] = D[string.Format("KOC02{0}_T_2_3_1", i_)].S; //1和暦
                rows[0]["C1118"] = D[string.Format("KOC02{0}_T_2_3_2", i_)].S; //2和暦
                rows[0]["C1133"] = D[string.Format("KOC02{0}_T_2_3_3", i_)].S; //3和暦
                rows[0]["C1148"] = D[string.Format("KOC02{0}_T_2_3_4", i_)].S; //4和暦
                rows[0]["C1104"] = D[string.Format("KOC02{0}_T_2_104_1", i_)].I; //1年
                rows[0]["C1119"] = D[string.Format("KOC02{0}_T_2_104_2", i_)].I; //2年
                rows[0]["C1134"] = D[string.Format("KOC02{0}_T_2_104_3", i_)].I; //3年
                rows[0]["C1149"] = D[string.Format("KOC02{0}_T_2_104_4", i_)].I; //4年
                rows[0]["C1105"] = D[string.Format("KOC02{0}_T_2_4_1", i_)].S; //1年支払期日
                rows[0]["C1106"] = D[string.Format("KOC02{0}_T_2_5_1", i_)].I; //1月支払日数
                rows[0]["C1107"] = D[string.Format("KOC02{0}_T_2_6_1", i_)].I; //1勤務実日数
                rows[0]["C1108"] = D[string.Format("KOC02{0}_T_2_7_1", i_)].I; //1有給日数
                rows[0]["C1109"] = D[string.Format("KOC02{0}_T_2_8_1", i_)].C; //1計
                rows[0]["C1120"] = D[string.Format("KOC02{0}_T_2_4_2", i_)].S; //2年支払期日
                rows[0]["C1121"] = D[string.Format("KOC02{0}_T_2_5_2", i_)].I; //2月支払日数
                rows[0]["C1122"] = D[string.Format("KOC02{0}_T_2_6_2", i_)].I; //2勤務実日数
                rows[0]["C1123"] = D[string.Format("KOC02{0}_T_2_7_2", i_)].I; //2有給日数
                rows[0]["C1124"] = D[string.Format("KOC02{0}_T_2_8_2", i_)].C; //2計
                rows[0]["C1135"] = D[string.Format("KOC02{0}_T_2_4_3", i_)].S; //3年支払期日
                rows[0]["C1136"] = D[string.Format("KOC02{0}_T_2_5_3", i_)].I; //3月支払日数
                rows[0]["C1137"] = D[string.Format("KOC02{0}_T_2_6_3", i_)].I; //3勤務実日数
                rows[0]["C1138"] = D[string.Format("KOC02{0}_T_2_7_3", i_)].I; //3有給日数
                rows[0]["C1139"] = D[string.Format("KOC02{0}_T_2_8_3", i_)].C; //3計
                rows[0]["C1150"] = D[string.Format("KOC02{0}_T_2_4_4", i_)].S; //4年支払期日
                rows[0]["C1151"] = D[string.Format("KOC02{0}_T_2_5_4", i_)].I; //4月支払日数
                rows[0]["C1152"] = D[string.Format("KOC02{0}_T_2_6_4", i_)].I; //4勤務実日数
                rows[0]["C1153"] = D[string.Format("KOC02{0}_T_2_7_4", i_)].I; //4有給日数
                rows[0]["C1154"] = D[string.Format("KOC02{0}_T_2_8_4", i_)].C; //4計
                rows[0]["C1300"] = D[string.Format("KOC02{0}_T_2_8_5", i_)].C; //合計
                rows[0]["A_C1300"] = D[string.Format("KOC02{0}_T_2_8_5", i_)].A;
                rows[0]["C1351"] = D[string.Format("KOC02{0}_T_2_2_7", i_)].C; //証紙退職所得者
                rows[0]["A_C1351"] = D[string.Format("KOC02{0}_T_2_2_7", i_)].A;
                rows[0]["C1352"] = D[string.Format("KOC02{0}_T_2_3_7", i_)].C; //証紙一般
                rows[0]["C1353"] = D[string.Format("KOC02{0}_T_2_8_6", i_)].S; //支払日数
                rows[0]["C1354"] = D[string.Format("KOC02{0}_T_2_8_7", i_)].C;
                rows[0]["A_C1354"] = D[string.Format("KOC02{0}_T_2_8_7", i_)].A;

                // Block of T_3 keys. It has three periods of year, month, era, payment date, day
                // counts and a total, parallel to the T_2 block above.
                rows[0]["C1401"] = D[string.Format("KOC02{0}_T_3_1_1", i_)].S; //1年
                rows[0]["C1402"] = D[string.Format("KOC02{0}_T_3_2_1", i_)].S; //1月
                rows[0]["C1403"] = D[string.Format("KOC02{0}_T_3_3_1", i_)].S; //1和暦
                rows[0]["C1416"] = D[string.Format("KOC02{0}_T_3_1_2", i_)].S; //2年
                rows[0]["C1417"] = D[string.Format("KOC02{0}_T_3_2_2", i_)].S; //2月
                rows[0]["C1418"] = D[string.Format("KOC02{0}_T_3_3_2", i_)].S; //2和暦
                rows[0]["C1431"] = D[string.Format("KOC02{0}_T_3_1_3", i_)].S; //3年
                rows[0]["C1432"] = D[string.Format("KOC02{0}_T_3_2_3", i_)].S; //3月
                rows[0]["C1433"] = D[string.Format("KOC02{0}_T_3_3_3", i_)].S; //3和暦
                rows[0]["C1404"] = D[string.Format("KOC02{0}_T_3_104_1", i_)].I; //1年
                rows[0]["C1419"] = D[string.Format("KOC02{0}_T_3_104_2", i_)].I; //2年
                rows[0]["C1434"] = D[string.Format("KOC02{0}_T_3_104_3", i_)].I; //3年
                rows[0]["C1405"] = D[string.Format("KOC02{0}_T_3_4_1", i_)].S; //1年支払期日
                rows[0]["C1406"] = D[string.Format("KOC02{0}_T_3_5_1", i_)].I; //1月支払日数
                rows[0]["C1407"] = D[string.Format("KOC02{0}_T_3_6_1", i_)].I; //1勤務実日数
                rows[0]["C1408"] = D[string.Format("KOC02{0}_T_3_7_1", i_)].I; //1有給日数
                rows[0]["C1409"] = D[string.Format("KOC02{0}_T_3_8_1", i_)].C; //1計
                rows[0]["C1420"] = D[string.Format("KOC02{0}_T_3_4_2", i_)].S; //2年支払期日
                rows[0]["C1421"] = D[string.Format("KOC02{0}_T_3_5_2", i_)].I; //2月支払日数
                rows[0]["C1422"] = D[string.Format("KOC02{0}_T_3_6_2", i_)].I; //2勤務実日数
                rows[0]["C1423"] = D[string.Format("KOC02{0}_T_3_7_2", i_)].I; //2有給日数
                rows[0]["C1424"] = D[string.Format("KOC02{0}_T_3_8_2", i_)].C; //2計
                rows[0]["C1435"] = D[string.Format("KOC02{0}_T_3_4_3", i_)].S; //3年支払期日
                rows[0]["C1436"] = D[string.Format("KOC02{0}_T_3_5_3", i_)].I; //3月支払日数
                rows[0]["C1437"] = D[string.Format("KOC02{0}_T_3_6_3", i_)].I; //3勤務実日数
                rows[0]["C1438"] = D[string.Format("KOC02{0}_T_3_7_3", i_)].I; //3有給日数
                rows[0]["C1439"] = D[string.Format("KOC02{0}_T_3_8_3", i_)].C; //3計
                rows[0]["C1600"] = D[string.Format("KOC02{0}_T_3_8_4", i_)].C; //合計
                rows[0]["A_C1600"] = D[string.Format("KOC02{0}_T_3_8_4", i_)].A;
                // Block of T_5 keys. It has two periods with start, end and total sub-blocks
                // (C2001–C2044), followed by four more periods (C2301–C2354) and a grand total in
                // C2500.
                rows[0]["C2001"] = D[string.Format("KOC02{0}_T_5_1_1", i_)].S; //1和暦
                rows[0]["C2002"] = D[string.Format("KOC02{0}_T_5_2_1", i_)].S; //2和暦
                rows[0]["C2003"] = D[string.Format("KOC02{0}_T_5_3_1", i_)].S; //3和暦
                rows[0]["C2004"] = D[string.Format("KOC02{0}_T_5_4_1", i_)].S; //4和暦
                rows[0]["C2026"] = D[string.Format("KOC02{0}_T_5_1_2", i_)].S; //2年
                rows[0]["C2027"] = D[string.Format("KOC02{0}_T_5_2_2", i_)].S; //3年
                rows[0]["C2028"] = D[string.Format("KOC02{0}_T_5_3_2", i_)].S; //4年
                rows[0]["C2029"] = D[string.Format("KOC02{0}_T_5_4_2", i_)].S; //5年
                rows[0]["C2005"] = D[string.Format("KOC02{0}_T_5_105_1", i_)].I; //1年
                rows[0]["C2030"] = D[string.Format("KOC02{0}_T_5_105_2", i_)].I; //2年
                rows[0]["C2006"] = D[string.Format("KOC02{0}_T_5_5_1", i_)].S; //1年開始日
                rows[0]["C2007"] = D[string.Format("KOC02{0}_T_5_6_1", i_)].I; //1月数
                rows[0]["C2008"] = D[string.Format("KOC02{0}_T_5_7_1", i_)].I; //1勤務実日数
                rows[0]["C2009"] = D[string.Format("KOC02{0}_T_5_8_1", i_)].I; //1無給日数
                rows[0]["C2031"] = D[string.Format("KOC02{0}_T_5_5_2", i_)].S; //2年開始日
                rows[0]["C2032"] = D[string.Format("KOC02{0}_T_5_6_2", i_)].I; //2月数
                rows[0]["C2033"] = D[string.Format("KOC02{0}_T_5_7_2", i_)].I; //2勤務実日数
                rows[0]["C2034"] = D[string.Format("KOC02{0}_T_5_8_2", i_)].I; //2無給日数
                rows[0]["C2010"] = D[string.Format("KOC02{0}_T_5_109_1", i_)].I; //1年計
                rows[0]["C2035"] = D[string.Format("KOC02{0}_T_5_109_2", i_)].I; //2年計
                rows[0]["C2011"] = D[string.Format("KOC02{0}_T_5_9_1", i_)].S; //1年終了日
                rows[0]["C2012"] = D[string.Format("KOC02{0}_T_5_10_1", i_)].I; //1月数
                rows[0]["C2013"] = D[string.Format("KOC02{0}_T_5_11_1", i_)].I; //1勤務実日数
                rows[0]["C2014"] = D[string.Format("KOC02{0}_T_5_12_1", i_)].I; //1無給日数
                rows[0]["C2036"] = D[string.Format("KOC02{0}_T_5_9_2", i_)].S; //2年終了日
                rows[0]["C2037"] = D[string.Format("KOC02{0}_T_5_10_2", i_)].I; //2月数
                rows[0]["C2038"] = D[string.Format("KOC02{0}_T_5_11_2", i_)].I; //2勤務実日数
                rows[0]["C2039"] = D[string.Format("KOC02{0}_T_5_12_2", i_)].I; //2無給日数
                rows[0]["C2015"] = D[string.Format("KOC02{0}_T_5_113_1", i_)].I; //1年計
                rows[0]["C2040"] = D[string.Format("KOC02{0}_T_5_113_2", i_)].I; //2年計
                rows[0]["C2016"] = D[string.Format("KOC02{0}_T_5_13_1", i_)].S; //1年計月数
                rows[0]["C2017"] = D[string.Format("KOC02{0}_T_5_14_1", i_)].I; //1月数
                rows[0]["C2018"] = D[string.Format("KOC02{0}_T_5_15_1", i_)].I; //1勤務実日数
                rows[0]["C2019"] = D[string.Format("KOC02{0}_T_5_16_1", i_)].I; //1無給日数
                rows[0]["C2041"] = D[string.Format("KOC02{0}_T_5_13_2", i_)].S; //2年計月数
                rows[0]["C2042"] = D[string.Format("KOC02{0}_T_5_14_2", i_)].I; //2月数
                rows[0]["C2043"] = D[string.Format("KOC02{0}_T_5_15_2", i_)].I; //2勤務実日数
                rows[0]["C2044"] = D[string.Format("KOC02{0}_T_5_16_2", i_)].I; //2無給日数
                rows[0]["C2301"] = D[string.Format("KOC02{0}_T_5_1_3", i_)].S; //3和暦
                rows[0]["C2302"] = D[string.Format("KOC02{0}_T_5_2_3", i_)].S; //4和暦
                rows[0]["C2303"] = D[string.Format("KOC02{0}_T_5_3_3", i_)].S; //5和暦
                rows[0]["C2316"] = D[string.Format("KOC02{0}_T_5_1_4", i_)].S; //3年
                rows[0]["C2317"] = D[string.Format("KOC02{0}_T_5_2_4", i_)].S; //4年
                rows[0]["C2318"] = D[string.Format("KOC02{0}_T_5_3_4", i_)].S; //5年
                rows[0]["C2331"] = D[string.Format("KOC02{0}_T_5_1_5", i_)].S; //3月
                rows[0]["C2332"] = D[string.Format("KOC02{0}_T_5_2_5", i_)].S; //4月
                rows[0]["C2333"] = D[string.Format("KOC02{0}_T_5_3_5", i_)].S; //5月
                rows[0]["C2346"] = D[string.Format("KOC02{0}_T_5_1_6", i_)].S; //3日
                rows[0]["C2347"] = D[string.Format("KOC02{0}_T_5_2_6", i_)].S; //4日
                rows[0]["C2348"] = D[string.Format("KOC02{0}_T_5_3_6", i_)].S; //5日
                rows[0]["C2304"] = D[string.Format("KOC02{0}_T_5_104_3", i_)].I; //3年
                rows[0]["C2319"] = D[string.Format("KOC02{0}_T_5_104_4", i_)].I; //4年
                rows[0]["C2334"] = D[string.Format("KOC02{0}_T_5_104_5", i_)].I; //5年
                rows[0]["C2349"] = D[string.Format("KOC02{0}_T_5_104_6", i_)].I; //6年
                rows[0]["C2305"] = D[string.Format("KOC02{0}_T_5_4_3", i_)].S; //3年開始日
                rows[0]["C2306"] = D[string.Format("KOC02{0}_T_5_5_3", i_)].I; //3月数
                rows[0]["C2307"] = D[string.Format("KOC02{0}_T_5_6_3", i_)].I; //3勤務実日数
                rows[0]["C2308"] = D[string.Format("KOC02{0}_T_5_7_3", i_)].I; //3無給日数
                rows[0]["C2309"] = D[string.Format("KOC02{0}_T_5_8_3", i_)].C; //3計
                rows[0]["C2320"] = D[string.Format("KOC02{0}_T_5_4_4", i_)].S; //4年開始日
                rows[0]["C2321"] = D[string.Format("KOC02{0}_T_5_5_4", i_)].I; //4月数
                rows[0]["C2322"] = D[string.Format("KOC02{0}_T_5_6_4", i_)].I; //4勤務実日数
                rows[0]["C2323"] = D[string.Format("KOC02{0}_T_5_7_4", i_)].I; //4無給日数
                rows[0]["C2324"] = D[string.Format("KOC02{0}_T_5_8_4", i_)].C; //4計
                rows[0]["C2335"] = D[string.Format("KOC02{0}_T_5_4_5", i_)].S; //5年開始日
                rows[0]["C2336"] = D[string.Format("KOC02{0}_T_5_5_5", i_)].I; //5月数
                rows[0]["C2337"] = D[string.Format("KOC02{0}_T_5_6_5", i_)].I; //5勤務実日数
                rows[0]["C2338"] = D[string.Format("KOC02{0}_T_5_7_5", i_)].I; //5無給日数
                rows[0]["C2339"] = D[string.Format("KOC02{0}_T_5_8_5", i_)].C; //5計
                rows[0]["C2350"] = D[string.Format("KOC02{0}_T_5_4_6", i_)].S; //6年開始日
                rows[0]["C2351"] = D[string.Format("KOC02{0}_T_5_5_6", i_)].I; //6月数
                rows[0]["C2352"] = D[string.Format("KOC02{0}_T_5_6_6", i_)].I; //6勤務実日数
                rows[0]["C2353"] = D[string.Format("KOC02{0}_T_5_7_6", i_)].I; //6無給日数
                rows[0]["C2354"] = D[string.Format("KOC02{0}_T_5_8_6", i_)].C; //6計
                rows[0]["C2500"] = D[string.Format("KOC02{0}_T_5_8_7", i_)].C; //合計
                rows[0]["A_C2500"] = D[string.Format("KOC02{0}_T_5_8_7", i_)].A;
                // Commits the parent row before the child rows are read. The child lookup below
                // uses this row's C1.
                rows[0].EndEdit();

                // Child rows are linked to the parent through C1. The cast requires C1 to hold an
                // int; SetRelationNo has already given this row a non-zero C1 during AddNewValue.
                DataRow[] childRows = D.T.Tables["KOC0202"].Select(string.Format("C1 = '{0}'", (int)rows[0]["C1"]));
                foreach (DataRow childRow in childRows)
                {
                    childRow.BeginEdit();
                    // C3 selects which block of source keys a child receives. AddNewValueSub
                    // creates children with C3 = 1, 2, 3 and 4, so each new parent has exactly one
                    // child for each case.
                    switch ((int)childRow["C3"])
                    {
                        // Case 1 reads the T_4 keys ending in _1 and _2, and case 2 reads the same
                        // keys ending in _3 and _4. In each pair, the C2xx columns take the first
                        // key and the C1xx columns take the second.
                        case 1://源泉1回目
                            childRow["C103"] = (byte)D[string.Format("KOC02{0}_T_4_1_1", i_)].I;  //支給合計金額
                            childRow["C104"] = (byte)D[string.Format("KOC02{0}_T_4_3_1", i_)].I; //給与支払りつき
                            childRow["C106"] = D[string.Format("KOC02{0}_T_4_2_1", i_)].I; //給与金額
                            childRow["C107"] = D[string.Format("KOC02{0}_T_4_4_1", i_)].I; //しゅう
                            childRow["C108"] = D[string.Format("KOC02{0}_T_4_2_2", i_)].I; //賃金金額
                            childRow["C109"] = D[string.Format("KOC02{0}_T_4_4_2", i_)].I; //しゅう
                            childRow["C220"] = D[string.Format("KOC02{0}_T_4_5_1", i_)].C; //課税所得
                            childRow["C120"] = D[string.Format("KOC02{0}_T_4_5_2", i_)].C; //課税所得
                            // The attributes of C120, C140 and C160 are always set to 淡色化 here,
                            // whatever the source says. C290 and C190 copy the source field
                            // attributes instead.
                            childRow["A_C120"] = FieldAttribute.淡色化;
                            childRow["C244"] = D[string.Format("KOC02{0}_T_4_6_1", i_)].S; //控除額
                            childRow["C144"] = D[string.Format("KOC02{0}_T_4_6_2", i_)].S; //控除額
                            childRow["C240"] = D[string.Format("KOC02{0}_T_4_7_1", i_)].C; //非課税所得額
                            childRow["C140"] = D[string.Format("KOC02{0}_T_4_7_2", i_)].C; //非課税所得額
                            childRow["A_C140"] = FieldAttribute.淡色化;
                            childRow["C260"] = D[string.Format("KOC02{0}_T_4_8_1", i_)].C; //課税給与額
                            childRow["C160"] = D[string.Format("KOC02{0}_T_4_8_2", i_)].C; //課税給与額
                            childRow["A_C160"] = FieldAttribute.淡色化;
                            childRow["C280"] = D[string.Format("KOC02{0}_T_4_9_1", i_)].C; //源泉徴収額
                            childRow["C180"] = D[string.Format("KOC02{0}_T_4_9_2", i_)].C; //源泉徴収額
                            childRow["C290"] = D[string.Format("KOC02{0}_T_4_10_1", i_)].C; //摘要
                            childRow["A_C290"] = D[string.Format("KOC02{0}_T_4_10_1", i_)].A;
                            childRow["C190"] = D[string.Format("KOC02{0}_T_4_10_2", i_)].C; //摘要
                            childRow["A_C190"] = D[string.Format("KOC02{0}_T_4_10_2", i_)].A;
                            break;

                        case 2://源泉２回目
                            childRow["C103"] = (byte)D[string.Format("KOC02{0}_T_4_1_3", i_)].I;  //支給合計金額
                            childRow["C104"] = (byte)D[string.Format("KOC02{0}_T_4_3_3", i_)].I; //給与支払りつき
                            childRow["C106"] = D[string.Format("KOC02{0}_T_4_2_3", i_)].I; //給与金額
                            childRow["C107"] = D[string.Format("KOC02{0}_T_4_4_3", i_)].I; //しゅう
                            childRow["C108"] = D[string.Format("KOC02{0}_T_4_2_4", i_)].I; //賃金金額
                            childRow["C109"] = D[string.Format("KOC02{0}_T_4_4_4", i_)].I; //しゅう
                            childRow["C220"] = D[string.Format("KOC02{0}_T_4_5_3", i_)].C; //課税所得
                            childRow["C120"] = D[string.Format("KOC02{0}_T_4_5_4", i_)].C; //課税所得
                            childRow["A_C120"] = FieldAttribute.淡色化;
                            childRow["C244"] = D[string.Format("KOC02{0}_T_4_6_3", i_)].S; //控除額
                            childRow["C144"] = D[string.Format("KOC02{0}_T_4_6_4", i_)].S; //控除額
                            childRow["C240"] = D[string.Format("KOC02{0}_T_4_7_3", i_)].C; //非課税所得額
                            childRow["C140"] = D[string.Format("KOC02{0}_T_4_7_4", i_)].C; //非課税所得額
                            childRow["A_C140"] = FieldAttribute.淡色化;
                            childRow["C260"] = D[string.Format("KOC02{0}_T_4_8_3", i_)].C; //課税給与額
                            childRow["C160"] = D[string.Format("KOC02{0}_T_4_8_4", i_)].C; //課税給与額
                            childRow["A_C160"] = FieldAttribute.淡色化;
                            childRow["C280"] = D[string.Format("KOC02{0}_T_4_9_3", i_)].C; //源泉徴収額
                            childRow["C180"] = D[string.Format("KOC02{0}_T_4_9_4", i_)].C; //源泉徴収額
                            childRow["C290"] = D[string.Format("KOC02{0}_T_4_10_3", i_)].C; //摘要
                            childRow["A_C290"] = D[string.Format("KOC02{0}_T_4_10_3", i_)].A;
                            childRow["C190"] = D[string.Format("KOC02{0}_T_4_10_4", i_)].C; //摘要
                            childRow["A_C190"] = D[string.Format("KOC02{0}_T_4_10_4", i_)].A;
                            break;

                        // Case 3 fills the child from the T_6 keys ending in _1 and _2. Only C160
                        // is forced to 淡色化, and C190 takes its attribute from the source.
                        case 3:
                            childRow["C101"] = D[string.Format("KOC02{0}_T_6_1_1", i_)].S; //人数
                            childRow["C106"] = D[string.Format("KOC02{0}_T_6_2_1", i_)].I; //給与、賃金の支払を受けた金額　給与金額
                            childRow["C107"] = D[string.Format("KOC02{0}_T_6_3_1", i_)].I; //給与、賃金の支払を受けた金額　租税公課等の金額
                            childRow["C108"] = D[string.Format("KOC02{0}_T_6_2_2", i_)].I; //給与、賃金の支払を受けた金額　賃金金額
                            childRow["C109"] = D[string.Format("KOC02{0}_T_6_3_2", i_)].I; //給与、賃金の支払を受けた金額　租税公課等の金額
                            childRow["C120"] = D[string.Format("KOC02{0}_T_6_4_1", i_)].C; //課税所得
                            childRow["C143"] = D[string.Format("KOC02{0}_T_6_5_1", i_)].S; //控除額
                            childRow["C144"] = D[string.Format("KOC02{0}_T_6_6_1", i_)].S; //控除額
                            childRow["C140"] = D[string.Format("KOC02{0}_T_6_7_1", i_)].C; //その他非課税所得額
                            childRow["C160"] = D[string.Format("KOC02{0}_T_6_8_1", i_)].C; //課税給与額
                            childRow["A_C160"] = FieldAttribute.淡色化;
                            childRow["C180"] = D[string.Format("KOC02{0}_T_6_9_1", i_)].C; //源泉徴収額
                            childRow["C190"] = D[string.Format("KOC02{0}_T_6_10_1", i_)].C; //摘要
                            childRow["A_C190"] = D[string.Format("KOC02{0}_T_6_10_1", i_)].A;
                            break;

                        // Case 4 reads the T_6 keys ending in _3 and _4. C103 and C104 are byte
                        // columns, like in cases 1 and 2.
                        case 4:
                            childRow["C101"] = D[string.Format("KOC02{0}_T_6_1_3", i_)].S; //人数
                            childRow["C103"] = (byte)D[string.Format("KOC02{0}_T_6_2_3", i_)].I;  //人数
                            childRow["C104"] = (byte)D[string.Format("KOC02{0}_T_6_2_4", i_)].I; //人数
                            childRow["C106"] = D[string.Format("KOC02{0}_T_6_3_3", i_)].I; //給与、賃金の支払を受けた金額　所得金額
                            childRow["C108"] = D[string.Format("KOC02{0}_T_6_3_4", i_)].I; //給与、賃金の支払を受けた金額　賃金金額
                            childRow["C120"] = D[string.Format("KOC02{0}_T_6_4_3", i_)].C; //課税所得
                            childRow["C143"] = D[string.Format("KOC02{0}_T_6_5_3", i_)].S; //控除額
                            childRow["C144"] = D[string.Format("KOC02{0}_T_6_6_3", i_)].S; //控除額
                            childRow["C140"] = D[string.Format("KOC02{0}_T_6_7_3", i_)].C; //その他非課税所得額
                            childRow["C160"] = D[string.Format("KOC02{0}_T_6_8_3", i_)].C; //課税給与額
                            childRow["A_C160"] = FieldAttribute.淡色化;
                            childRow["C180"] = D[string.Format("KOC02{0}_T_6_9_3", i_)].C; //源泉徴収額
                            childRow["C190"] = D[string.Format("KOC02{0}_T_6_10_3", i_)].C; //摘要
                            childRow["A_C190"] = D[string.Format("KOC02{0}_T_6_10_3", i_)].A;
                            break;
                        // A child whose C3 is outside 1 to 4 is opened and closed for editing with
                        // no values changed.
                        default:
                            break;
                    }
                    childRow.EndEdit();
                }
            }
        }

        /// <summary>
        /// 「源泉徴収簿兼賃金台帳」の計算設定から
        /// 「源泉徴収簿兼賃金台帳」に1行追加
        /// </summary>
        /// <returns></returns>
        private static int AddNewValue(bool rowsCountZero_, DataManager D)
        {
            // The first row of an empty KOC0201 table gets VIEWIDX 1.
            int viewIdx = 1;
            if (rowsCountZero_)
            {
                D.CreateInitDBRows("KOC0201", viewIdx);
            }
            else
            {
                // Otherwise the new VIEWIDX is one more than the largest present. For example,
                // with existing values 1, 2 and 5, the new row gets 6, and gaps are not reused.
                viewIdx = (int)D.T.Tables["KOC0201"].Compute("Max(VIEWIDX)", "") + 1;
                D.CreateInitDBRows("KOC0201", viewIdx);
            }

            // After the row is created, every KOC0201 row whose C1 is still 0 is given a free
            // number and its four child rows. This must happen before TenkiKOC020, which looks up
            // children by C1.
            SetRelationNo(D);
            return viewIdx;
        }

        /// <summary>
        /// 「源泉徴収簿兼賃金台帳」の計算設定からC1=0をC1=の新規番号変更
        /// </summary>
        private static void SetRelationNo(DataManager D)
        {
            // Takes every KOC0201 row sorted by C1 and handles each one whose C1 is 0.
            DataRow[] rows = D.T.Tables["KOC0201"].Select("", "C1");
            for (int i1 = 0; i1 < rows.Length; i1++)
            {
                if ((int)rows[i1]["C1"] == 0)
                {
                    int unUsedRelationNo = 0;
                    // The rows with a non-zero C1 are queried again on each pass. That way, a
                    // number given to an earlier row in this loop counts as used, and two rows
                    // never get the same new number.
                    unUsedRelationNo = GetUnUsedNo(D.T.Tables["KOC0201"].Select("C1 <> '0'", "C1"), D);
                    rows[i1].BeginEdit();
                    // The row gets its new number before its children are created, so both sides
                    // use the same C1.
                    rows[i1]["C1"] = unUsedRelationNo;
                    rows[i1].EndEdit();
                    // Each newly numbered parent gets four KOC0202 child rows that carry its C1.
                    AddNewValueSub(unUsedRelationNo, D);
                }
            }
        }

        /// <summary>
        /// 「源泉徴収簿兼賃金台帳」の計算設定から
        /// 「源泉徴収簿兼賃金台帳」に1行追加
        /// </summary>
        /// <param name="relationNo_">C1</param>
        private static void AddNewValueSub(int relationNo_, DataManager D)
        {
            int maxRow = 0;
            DataRow row;
            // The new child VIEWIDX values continue after the largest one present, or start at 1
            // when KOC0202 is empty.
            maxRow = (D.T.Tables["KOC0202"].Rows.Count == 0) ? 0 : (int)D.T.Tables["KOC0202"].Compute("Max(VIEWIDX)", "");
            // Creates one child for each C3 value, 1 to 4, to match the four cases in TenkiKOC020.
            // For example, with a maximum VIEWIDX of 8, the new children get VIEWIDX 9 to 12.
            for (int i1 = 1; i1 <= 4; i1++)
            {
                maxRow++;
                row = D.T.Tables["KOC0202"].NewRow();
                row.BeginEdit();
                row["VIEWIDX"] = maxRow;
                row["C1"] = relationNo_;
                row["C3"] = i1;
                // C2 is set to 1 on every child created here.
                row["C2"] = 1;
                row.EndEdit();
                // Each row is added to the table only after it is fully filled, so it enters the
                // table complete.
                D.T.Tables["KOC0202"].Rows.Add(row);
            }
        }

        /// <summary>
        /// 未使用データ取得
        /// </summary>
        /// <param name="rows_">DataRows</param>
        /// <returns>未使用集</returns>
        private static int GetUnUsedNo(DataRow[] rows_, DataManager D)
        {
            // rows_ holds the non-zero C1 values sorted in ascending order. If there is no gap,
            // the next number after a dense run of 1..n is n + 1.
            int unUsedRelationNo = rows_.Length + 1;
            try
            {
                // Compares each position with the value stored there. For C1 values 1, 2, 4,
                // position 3 holds 4, so the number 3 is a candidate.
                for (int i1 = 1; i1 <= rows_.Length; i1++)
                {
                    if ((int)rows_[i1 - 1]["C1"] != i1)
                    {
                        // A gap number is used only if no KOC0202 child row already carries it.
                        // Otherwise the search goes on to the next position.
                        if (D.T.Tables["KOC0202"].Select(string.Format("C1 = '{0}'", i1)).Length == 0)
                        {
                            return i1;
                        }
                    }
                }

                // If child rows already use the count + 1 number, the number is taken instead from
                // the largest C1 in KOC0202, plus one. For example, with parents 1 and 2 and
                // children carrying C1 3 and 5, the result is 6.
                if (D.T.Tables["KOC0202"].Select(string.Format("C1 = '{0}'", unUsedRelationNo)).Length != 0)
                {
                    unUsedRelationNo = (int)D.T.Tables["KOC0202"].Compute("Max(C1)", "") + 1;
                }
            }
            catch { }

            // Any exception caught inside the search leaves the candidate as it was at that point,
            // and that value is returned.
            return unUsedRelationNo;
        }
        #endregion

        #region kurikoshi
        /// <summary>
        /// 繰越
        /// </summary>
        /// <param name="D">DataManager</param>
        public static void Kurikoshi(DataManager D)
        {
            // Carry-forward: stamps the header fields, runs the menu pre-step, converts with
            // ConvertType.繰越, and then clears unknown city codes.
            try
            {
                D["X_Nendo"].SS = D.Edition.ToString();
                D["X_Ban"].SS = D.Ban.ToString();
                D["X_Version"].SS = D.Version.ToString();
                D["X_JUNBI"].S = "";
                D["X_STATUS"].SS = DataStatusType.作成中.ToString();

                // The menu pre-step runs before the carry-forward conversion, so KOS040 can be
                // made visible before Execute runs.
                ConvertMaeShori(D);

                ConvertKurikoshi.Execute(D, ConvertType.繰越);

                // The post-step runs after Execute, so it checks the city codes as they stand
                // after conversion.
                ConvertAtoShori(D);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 準備作成
        /// </summary>
        /// <param name="D">DataManager</param>
        public static void JunbiSakusei(DataManager D)
        {
            // Unlike Kurikoshi, this sets X_JUNBI to "準備" and leaves X_Nendo, X_Ban and X_Version
            // unchanged. It then runs the same pre-step, Execute and post-step, with
            // ConvertType.準備.
            try
            {
                D["X_JUNBI"].S = "準備";
                D["X_STATUS"].SS = DataStatusType.作成中.ToString();

                ConvertMaeShori(D);

                ConvertKurikoshi.Execute(D, ConvertType.準備);

                ConvertAtoShori(D);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 修正データから繰越態様選択に戻る
        /// </summary>
        /// <param name="D">DataManager</param>
        public static void Syusei(DataManager D)
        {
            try
            {
                // Hands D straight to ConvertSyusei.Execute. No header fields and no pre- or
                // post-step are applied here.
                ConvertSyusei.Execute(D);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 準確用前年
        /// </summary>
        /// <param name="D">DataManager</param>
        public static void JunKakuSakuseiZennen(DataManager D)
        {
            try
            {
                // Same sequence as Kurikoshi, but the conversion uses ConvertType.準確前年.
                D["X_Nendo"].SS = D.Edition.ToString();
                D["X_Ban"].SS = D.Ban.ToString();
                D["X_Version"].SS = D.Version.ToString();
                D["X_JUNBI"].S = "";
                D["X_STATUS"].SS = DataStatusType.作成中.ToString();

                ConvertMaeShori(D);

                ConvertKurikoshi.Execute(D, ConvertType.準確前年);

                ConvertAtoShori(D);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 準確用当年
        /// </summary>
        /// <param name="D">DataManager</param>
        public static void JunKakuSakuseiTounen(DataManager D)
        {
            try
            {
                // Resets only X_JUNBI and the status. The year, edition and version fields keep
                // their current values before the 準確当年 conversion.
                D["X_JUNBI"].S = "";
                D["X_STATUS"].SS = DataStatusType.作成中.ToString();

                ConvertMaeShori(D);

                ConvertKurikoshi.Execute(D, ConvertType.準確当年);

                ConvertAtoShori(D);
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region junkakuHenkan
        /// <summary>
        /// 準確変なんデータ→所得税納付へ変換
        /// </summary>
        /// <param name="D">DataManager</param>
        public static void JunKakuHenkan(DataManager D)
        {
            try
            {
                // Only the status is reset before ConvertJunkakuHenkan.Execute runs. There is no
                // pre-step or post-step.
                D["X_STATUS"].SS = DataStatusType.作成中.ToString();

                ConvertJunkakuHenkan.Execute(D);
            }

            catch
            {
                throw;
            }
        }
        #endregion

        #region 前処理後処理
        /// <summary>
        /// 前処理
        /// </summary>
        /// <param name="D">DataManager</param>
        private static void ConvertMaeShori(DataManager D)
        {
            // Acts only when the KOS030 calculation form is selected.
            if (MenuUtility.IsFormSelected(D, "KOS030", "KEISAN"))
            {
                // Either of the two KOS03x amounts must be non-zero; when both are 0, the menu is
                // left as it is.
                if (D["KOS031_T_1_13_9"].C != 0 || D["KOS032_T_1_6_1"].C != 0)
                {
                    DataRow[] rows = D.T.Tables["MainMenu"].Select("ID = 'KOS040' AND KUBUN = 'KEISAN'");
                    // Only a KOS040 entry that is present and currently hidden is changed. Once it
                    // is visible, later calls skip the whole block, so SortOrderInsert runs at
                    // most once for it.
                    if (rows.Length != 0 && (bool)rows[0]["VISIBLE"] == false)
                    {
                        rows[0].BeginEdit();
                        rows[0]["VISIBLE"] = true;
                        rows[0].EndEdit();

                        // Every child entry of KOS040 under KEISAN is made visible as well, so the
                        // revealed entry does not appear without its sub-items.
                        foreach (DataRow row in D.T.Tables["MainMenu"].Select("PARENT_ID = 'KOS040' AND PARENT_KUBUN = 'KEISAN'"))
                        {
                            row.BeginEdit();
                            row["VISIBLE"] = true;
                            row.EndEdit();
                        }

                        // Passes KOS040 and KOS030 to SortOrderInsert so the newly shown entry
                        // gets a place in the KEISAN ordering.
                        MenuUtility.SortOrderInsert(D, "KOS040", "KOS030", "KEISAN", "MainMenu");
                    }
                }
            }
        }

        /// <summary>
        /// 後処理
        /// </summary>
        /// <param name="D">DataManager</param>
        public static void ConvertAtoShori(DataManager D)
        {
            // The non-short-circuit | is needed so that all three fields are checked and each
            // unknown code is cleared, even after the first one fails. A single SHOTOKU008 message
            // is shown if any of them failed.
            if (!CheckCityCodeAndName(D, "KKIHON_T_1_5_3") | !CheckCityCodeAndName(D, "KKIHON_T_1_9_3") | !CheckCityCodeAndName(D, "KKIHON_T_1_12_3"))
            {
                D.ProgressDialog2.MessageShow(D.MessageManKobetu, "SHOTOKU008", null);
            }
        }

        /// <summary>
        /// コード入力した場合、地方団体検索にて見つからない時は空欄にする
        /// </summary>
        /// <param name="D">DataManager</param>
        public static bool CheckCityCodeAndName(DataManager D, string fieldName_)
        {
            try
            {
                // Splits the value at the full-width colon. The part before the first colon is
                // taken as the city code.
                string[] buf = D[fieldName_].S.Split('：');
                if (buf.Length != 0)
                {
                    // An empty code part passes without a lookup, so blank fields count as valid.
                    if (!string.IsNullOrEmpty(buf[0]))
                    {
                        var masterFL = new JalvaTia.Athena.DenshiMaster2.MasterFileLibrary();
                        // A new MasterFileLibrary instance is created for each checked field.
                        if (!masterFL.IsExistCityCode(buf[0]))
                        {
                            // The whole field is emptied, not just the code part, and false tells
                            // the caller to show the message.
                            D[fieldName_].SS = "";
                            return false;
                        }
                    }
                }
                // Reached when the code is found, or when there is no code to check.
                return true;
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region open
        /// <summary>
        /// Open
        /// </summary>
        /// <param name="D">DataManager</param>
        public static void Open(DataManager D)
        {
            // Opening a file runs only MatchingVersion. Any exception is rethrown to the caller.
            try
            {
                MatchingVersion(D);
            }
            catch
            {
                throw;
            }
        }

        #region
        private static void MatchingVersion(DataManager D)
        {
            try
            {
                // If any tables are present in D.OldT, the data is moved into D.T before the menu
                // work below reads D.T.
                if (D.OldT.Tables.Count > 0)
                {
                    MoveToNewDB(D);
                }

                // All menu rebuilding, the KOC020 flag refresh and the KOF field writes happen
                // only for edition "2022". For other editions, isSelectedMenuKOC020 keeps whatever
                // values an earlier call left.
                if (D.FileEdition == "2022")
                {
                    MainMenuDataSet mainMenuDataSet = new MainMenuDataSet();
                    System.Reflection.Assembly assembly;
                    
                    // アセンブリを取得
                    assembly = System.Reflection.Assembly.GetExecutingAssembly();

                    mainMenuDataSet.Clear();

                    // The reference menu is read from the embedded resource MenuData.xml as UTF-8.
                    // It is later used both to sync D's MainMenu and to look up default SORT
                    // values.
                    StreamReader rd = new StreamReader(assembly.GetManifestResourceStream("JalvaTia.Shotoku35.MenuData.xml"), Encoding.GetEncoding("UTF-8"));
                    mainMenuDataSet.ReadXml(rd);

                    //メニューの計算オン・オフの確認
                    for (int idx = 0; idx <= 2; idx++)
                    {
                        // Records whether each of KOC020, KOC021 and KOC022 is selected under
                        // KEISAN. This is read before the menu rows are changed below, and Henkan
                        // reads these flags later.
                        isSelectedMenuKOC020[idx] = MenuUtility.IsFormSelected(D, string.Format("KOC02{0}", idx), "KEISAN");
                    }

                    //メニュー「計算」/「源泉徴収簿兼賃金台帳」が「表示」になっていない場合
                    if (D.T.Tables["MainMenu"].Select("ID = 'KOC020' AND VISIBLE = false").Length != 0)
                    {
                        // If KOC020 is hidden but KOC021 or KOC022 is visible, KOC020 takes the
                        // slot of the first visible one, by SORT.
                        DataRow[] rowss = D.T.Tables["MainMenu"].Select("ID IN ('KOC021', 'KOC022') AND VISIBLE = true", "SORT");
                        if (rowss.Length != 0)
                        {
                            int sortNumber = (int)rowss[0]["SORT"];

                            // Frees that slot by moving every level-1 KEISAN entry at or after it
                            // down one place. For example, if KOC021 is at 7, entries 7, 8 and 9
                            // become 8, 9 and 10.
                            rowss = D.T.Tables["MainMenu"].Select("KUBUN = 'KEISAN' AND LEVEL = '1'", "SORT");
                            for (int idx = 0; idx < rowss.Length; idx++)
                            {
                                if ((int)rowss[idx]["SORT"] >= sortNumber)
                                {
                                    try
                                    {
                                        rowss[idx].BeginEdit();
                                        rowss[idx]["SORT"] = (int)rowss[idx]["SORT"] + 1;
                                        rowss[idx].EndEdit();
                                    }
                                    catch { }
                                }
                            }

                            //メニューの場所を更新
                            rowss = D.T.Tables["MainMenu"].Select("ID = 'KOC020'");
                            // KOC020 is made visible and placed at the freed SORT number. Errors
                            // while editing this row are ignored.
                            if (rowss.Length != 0)
                            {
                                try
                                {
                                    rowss[0].BeginEdit();
                                    rowss[0]["VISIBLE"] = true;
                                    rowss[0]["SORT"] = sortNumber;
                                    rowss[0].EndEdit();
                                }
                                catch { }
                            }
                        }
                    }

                    // D's MainMenu is synced with the reference menu in three passes: delete, then
                    // update, then add. These run after the KOC020 slot was fixed, and before the
                    // SortOrderInsert calls that follow.
                    MenuManager.DeleteMenuData(mainMenuDataSet.Tables["MainMenu"], D.T.Tables["MainMenu"]);
                    MenuManager.UpdateMenuData(mainMenuDataSet.Tables["MainMenu"], D.T.Tables["MainMenu"]);
                    MenuManager.AddMenuData(mainMenuDataSet.Tables["MainMenu"], D.T.Tables["MainMenu"]);

                    // Six SortOrderInsert calls under KIHON, each passing an entry ID together
                    // with a second ID, so their order is set after the XML sync.
                    MenuUtility.SortOrderInsert(D, "KZDAIA", "KZDAIS", "KIHON", "MainMenu");
                    MenuUtility.SortOrderInsert(D, "KZDAZA", "KZDAIZ", "KIHON", "MainMenu");
                    MenuUtility.SortOrderInsert(D, "KZKSA1", "KZTMP1", "KIHON", "MainMenu");
                    MenuUtility.SortOrderInsert(D, "KZKZA1", "KZTMZ1", "KIHON", "MainMenu");
                    MenuUtility.SortOrderInsert(D, "KZKSA2", "KZTMP2", "KIHON", "MainMenu");
                    MenuUtility.SortOrderInsert(D, "KZKZA2", "KZTMZ2", "KIHON", "MainMenu");

                    // If KOB979 is visible, KOB978 is made visible and placed directly after it.
                    DataRow[] rows = D.T.Tables["MainMenu"].Select("ID = 'KOB979' AND VISIBLE = true");
                    if (rows.Length != 0)
                    {
                        int sortNumber = (int)rows[0]["SORT"];

                        // Frees the slot after KOB979 by shifting only the entries with a larger
                        // SORT. For example, with KOB979 at 10, entries 11 and 12 become 12 and
                        // 13, and KOB978 gets 11.
                        rows = D.T.Tables["MainMenu"].Select("KUBUN = 'KEISAN' AND LEVEL = '1'", "SORT");

                        for (int idx = 0; idx < rows.Length; idx++)
                        {
                            if ((int)rows[idx]["SORT"] > sortNumber)
                            {
                                try
                                {
                                    rows[idx].BeginEdit();
                                    rows[idx]["SORT"] = (int)rows[idx]["SORT"] + 1;
                                    rows[idx].EndEdit();
                                }
                                catch { }
                            }
                        }

                        rows = D.T.Tables["MainMenu"].Select("ID = 'KOB978'");

                        if (rows.Length != 0)
                        {
                            try
                            {
                                rows[0].BeginEdit();
                                rows[0]["VISIBLE"] = true;
                                rows[0]["SORT"] = sortNumber + 1;
                                rows[0].EndEdit();
                            }
                            catch { }
                        }
                    }
                    else
                    {
                        // When KOB979 is not visible, the hidden level-1 KEISAN entries first take
                        // their SORT from the reference XML, matched by ID. Entries whose ID is
                        // missing from the XML keep their SORT.
                        DataRow[] sortBySelectRows = D.T.Tables["MainMenu"].Select("KUBUN = 'KEISAN' AND VISIBLE = 'false' AND LEVEL = 1", "SORT");
                        DataRow[] xmlRows = mainMenuDataSet.Tables["MainMenu"].Select("KUBUN = 'KEISAN'");
                        foreach (DataRow sortRow in sortBySelectRows)
                        {
                            foreach (DataRow xmlRow in xmlRows)
                            {
                                if((string)sortRow["ID"] == (string)xmlRow["ID"])
                                {
                                    sortRow.BeginEdit();
                                    sortRow["SORT"] = xmlRow["SORT"];
                                    sortRow.EndEdit();
                                    break;
                                }
                            }
                        }

                        // The same hidden entries are read again in the new SORT order and
                        // renumbered from 1 upward. For example, XML values 5, 9 and 20 become 1,
                        // 2 and 3.
                        int newSortTmp = 0;
                        sortBySelectRows = D.T.Tables["MainMenu"].Select("KUBUN = 'KEISAN' AND VISIBLE = 'false' AND LEVEL = 1", "SORT");
                        foreach (DataRow sortRow in sortBySelectRows)
                        {
                            sortRow.BeginEdit();
                            sortRow["SORT"] = ++newSortTmp;
                            sortRow.EndEdit();
                        }
                    }

                    // After the menu work for a 2022 file, these three KOF fields are set to "1".
                    D["KOF001_T_1_1_28"].SS = "1";
                    D["KOF002_T_1_1_6"].SS = "1";
                    D["KOF002_T_1_1_7"].SS = "1";
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 旧TojikomiデータをMainDataに変換
        /// </summary>
        /// <param name="D"></param>
        private static void MoveToNewDB(DataManager D)
        {
            // Clears all of D.T before the old bound data is moved in by Utility.MoveToNewDB, so
            // nothing left over from the current tables mixes with the migrated data.
            try
            {
                //メインデータをクリア
                D.T.Clear();

                //旧とじ込みデータ変換
                if (!Utility.MoveToNewDB(D, null, true))
                {
                    // A false result from the migration is turned into a LambdaException, which
                    // stops Open before the menu work runs.
                    throw new LambdaException("ConvertMain : DB移行失敗");
                }
            }
            catch
            {
                throw;
            }
        }
        #endregion
        #endregion

        /// <summary>
        /// Copies each cell attribute into the attribute columns of the table's last row, by
        /// VIEWIDX, and returns that row through row_. The table must have at least one row, or the
        /// index count = -1 fails.
        /// </summary>
        public static void SetAttributeDBField(FormMDIBase formMDIBase_, DataTable dataTable_, out DataRow row_)
        {
            DataRow[] rows = dataTable_.Select("", "VIEWIDX");
            int count = rows.Length - 1;
            row_ = rows[count];

            row_.BeginEdit();
            foreach (DataColumn column in dataTable_.Columns)
            {
                // Only columns whose name contains "A_C" are attribute columns, and the matching
                // value column is the part after the first underscore.
                if (column.ColumnName.IndexOf("A_C") != -1)
                {
                    // The cell name is built from the first six characters of the table name, plus
                    // "_D_1_", plus the value column name. For example, table KOC0202 with column
                    // A_C120 looks up "KOC020_D_1_C120".
                    Cell cell = formMDIBase_.GetCell(string.Format("{0}_D_1_{1}", dataTable_.TableName.Substring(0, 6), column.ColumnName.Split('_')[1]));
                    // A cell with an empty FieldName is skipped, so its attribute column keeps its
                    // current value.
                    if (cell.FieldName != "")
                    {
                        row_[column.ColumnName] = (byte)cell.Attribute;
                    }
                }
            }
            row_.EndEdit();
        }

        /// <summary>
        /// 源泉徴収簿兼賃金台帳の明細一覧-有無使用しない 【和暦の作成用関数】
        /// </summary>
        /// <param name="nen_">年</param>
        /// <param name="tuki_">月</param>
        /// <returns>平成31年04月30日以前→"平" 2019年05月１日以降→"令"</returns>
        public static string GengoListNashi_Gengo(int nen_, int tuki_)
        {
            // For a year of 0, this returns an empty string. Otherwise it returns "令" from year 31
            // month 5 onward, and "平" before that. For example, (31, 4) gives "平", while (31, 5)
            // and (33, 1) give "令".
            string gengo = string.Empty;

            if (nen_ != 0)
            {
                //平成31年5月から「令和」
                gengo = (nen_ == 31 && tuki_ >= 5) || (nen_ >= 32) ? "令" : "平";
            }
            return gengo;
        }

        /// <summary>
        /// 源泉徴収簿兼賃金台帳の明細一覧-有無使用しない 【和暦の作成用関数】
        /// </summary>
        /// <param name="gengo_">元号</param>
        /// <param name="nen_">年</param>
        /// <param name="tuki_">月</param>
        /// <returns>令和1年5月1以降 "令"</returns>
        public static string GengoListNashi_Gengo_Junbi(string gengo_, int nen_, int tuki_)
        {
            // The given era is replaced by "令" whenever the year and month are 31/5 or later,
            // whatever era was passed. For example, ("平", 32, 1) gives "令", and ("平", 30, 12)
            // gives "平".
            return (nen_ == 31 && tuki_ >= 5) || (nen_ >= 32) ? "令" : gengo_;
        }

        /// <summary>
        /// 源泉徴収簿兼賃金台帳の明細一覧-有無使用しない 【和暦の作成用関数】
        /// </summary>
        /// <param name="nen_">年</param>
        /// <param name="tuki_">月</param>
        /// <returns>平成31年04月30日以前→"平成"の年 2019年05月１日以降→"令和"の年</returns>
        public static string GengoListNashi_Nen_Str(int nen_, int tuki_)
        {
            // Returns the year as text. From year 31 month 5 onward, 30 is subtracted, so (31, 5)
            // gives "1" and (33, 2) gives "3", while (31, 4) stays "31".
            return (nen_ == 31 && tuki_ >= 5) || (nen_ >= 32) ? (nen_ - 30).ToString() : nen_.ToString();
        }

        /// <summary>
        /// 源泉徴収簿兼賃金台帳の明細一覧-有無使用しない 【和暦の作成用関数】
        /// </summary>
        /// <param name="nen_">年</param>
        /// <param name="tuki_">月</param>
        /// <returns>平成31年04月30日以前→「平成」の年 2019年05月１日以降→「令和」の年</returns>
        public static int GengoListNashi_Nen_Int(int nen_, int tuki_)
        {
            // Integer form of the same rule. For example, (32, 7) gives 2, and (12, 3) gives 12.
            return (nen_ == 31 && tuki_ >= 5) || (nen_ >= 32) ? nen_ - 30 : nen_;
        }

        /// <summary>
        /// 源泉徴収簿兼賃金台帳の明細一覧-有使用する 【和暦の作成用関数】
        /// </summary>
        /// <param name="nen_">年</param>
        /// <param name="tuki_">月</param>
        /// <returns>2019年05月１日以降→"令"</returns>
        public static string GengoListAri_Gengo(string gengo_, int nen_, int tuki_)
        {
            // Converts only when the era given is "平". ("平", 31, 5) becomes "令", while ("令", 2, 1)
            // or any other era is returned as passed.
            return (gengo_ == "平" && nen_ == 31 && tuki_ >= 5) || (gengo_ == "平" && nen_ >= 32) ? "令" : gengo_;
        }

        /// <summary>
        /// 源泉徴収簿兼賃金台帳の明細一覧-有使用する 【和暦の作成用関数】
        /// </summary>
        /// <param name="nen_">年</param>
        /// <param name="tuki_">月</param>
        /// <returns>2019年05月１日以降→「令和」の年</returns>
        public static string GengoListAri_Nen_Str(string gengo_, int nen_, int tuki_)
        {
            // Returns the year as text, subtracting 30 only for a "平" era from 31/5 onward. For
            // example, ("平", 32, 1) gives "2", and ("令", 32, 1) stays "32".
            return (gengo_ == "平" && nen_ == 31 && tuki_ >= 5) || (gengo_ == "平" && nen_ >= 32) ? (nen_ - 30).ToString() : nen_.ToString();
        }

        /// <summary>
        /// 源泉徴収簿兼賃金台帳の明細一覧-有使用する 【和暦の作成用関数】
        /// </summary>
        /// <param name="nen_">年</param>
        /// <param name="tuki_">月</param>
        /// <returns>平成31年04月30日以前→「平成」の年 2019年05月１日以降→「令和」の年</returns>
        public static int GengoListAri_Nen_Int(string gengo_, int nen_, int tuki_)
        {
            // Integer form of the same era-aware rule. For example, ("平", 31, 6) gives 1, and
            // ("平", 31, 4) gives 31.
            return (gengo_ == "平" && nen_ == 31 && tuki_ >= 5) || (gengo_ == "平" && nen_ >= 32) ? nen_ - 30 : nen_;
        }
    }
}
