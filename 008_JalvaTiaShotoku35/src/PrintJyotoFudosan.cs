/*
 * Prints the land-and-building transfer breakdown form. DrawKOC240 binds the rows of table
 * KOC2401, ordered by VIEWIDX, and works out the page count at five rows per page. Two handlers
 * then decide per field whether it prints. JyokenPrint also rewrites column C12 of the current row
 * into fixed-width half-width text.
 */
using System;
using System.Linq;
using System.Data;
using JalvaTia.Lambda.Print;
using JalvaTia.Lambda;
using JalvaTia.DalreVik;
using Microsoft.VisualBasic;

namespace JalvaTia.Shotoku35
{
    /// <summary>
    /// 譲渡がない場合説明書 譲渡所得の内訳書（土地建物用）使用居住用財産以外
    /// </summary>
    class PrintJyotoFudosan : PrintClass 
    {
        /// <summary>
        /// 各呼び出しの判定に合わせて変更を行う
        /// </summary>
        /// <param name="id_"></param>
        /// <param name="dm_"></param>
        public PrintJyotoFudosan(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            // 帳票生成ロジック
            drawClasses.Add(new DrawKOC240(id_, "ShotokuPrn35.dll", dm_));

        }

        public class DrawKOC240 : JalvaTia.Lambda.Print.DrawClass
        {
            /// <summary>
            /// 各呼び出しの判定に合わせて変更を行う
            /// </summary>
            /// <param name="id_"></param>
            /// <param name="printdll_"></param>
            /// <param name="dm_"></param>
            public DrawKOC240(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                onProcessData += IsInjiSetting;
                onJudgeJyoken += JyokenPrint;

                // There is one row set, holding every KOC2401 row (the filter is empty) sorted by
                // VIEWIDX. JyokenPrint reads DataRows[0][recno_], so recno_ must index into this
                // array.
                DataRows = new DataRow[1][];
                DataRows[0] = dm_.T.Tables["KOC2401"].Select("", "VIEWIDX");


                // Pages are rounded up: 12 records give (12+4)/5 = 3 pages and 5 records give 1
                // page. With zero records MaxPageNo is not assigned and keeps the base class
                // value.
                int maxRecordCount = 5;
                int recordCount = FendevioShared.RecordCount(dm_.T.Tables["KOC2401"], "");

                if (recordCount > 0)
                {
                    MaxPageNo = (recordCount + maxRecordCount - 1) / maxRecordCount;
                }
            }
            /// <summary>
            /// インサツフラグと必要項目を記載する。
            /// </summary>
            private void IsInjiSetting(ref OutRecClass outrec_)
            {
                // Each case only clears IsPrint when its KOF003 flag is 0 and never sets it to
                // true.
                switch ((outrec_.FieldName).ToString())
                {
                    case "KZKIHO_T_1_1_3": // 特定寡婦種別（死別）
                        if (DataManager["KOF003_T_1_1_1"].I.Equals(0))
                        {
                            outrec_.IsPrint = false;
                        }
                        break;

                    case "KZKIHO_T_1_1_4": // 特定寡婦死亡の日付
                    case "KZKIHO_T_1_1_5": // 税理士署名押印欄
                    case "X_ZEIRISHITYOKUSETUZYUNIN": // 署名押印に係る税理士法
                        if (DataManager["KOF003_T_1_1_2"].I.Equals(0))
                        {
                            outrec_.IsPrint = false;
                        }
                        break;
                    case "KZKIHO_T_1_1_6": // 障害者種別
                    case "KZKIHO_T_1_1_7": // 入都・退都
                    case "KZKIHO_T_1_1_8": // 障害事実認定日付
                        if (DataManager["KOF003_T_1_1_3"].I.Equals(0))
                        {
                            outrec_.IsPrint = false;
                        }
                        break;
                }

            }

            /// <summary>
            /// 各シートに埋め込むフィールドのプリント有無を判定する。
            /// </summary>
            /// <param name="outrec_"></param>
            /// <param name="dm_"></param>
            /// <param name="recno_"></param>
            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {

                switch ((outrec_.FieldName).ToString())
                {
                    // For a 準確 or 準確修正 return, KOF004_T_1_1_1 picks between the two fields: 1
                    // prints the name here, 0 prints the phone case below. A 確定 or 修正 return
                    // always prints the name.
                    case "X_NOZEISHANM":              // 納税者名
                        outrec_.IsPrint = (dm_["KKIHON_T_1_21_1"].S.Equals("確定")
                            || dm_["KKIHON_T_1_21_1"].S.Equals("修正")
                            || ((dm_["KKIHON_T_1_21_1"].S.Equals("準確") || dm_["KKIHON_T_1_21_1"].S.Equals("準確修正")) && dm_["KOF004_T_1_1_1"].I.Equals(1)));
                        break;
                    case "KODE91_T_26_1_1":  // 納税者電話番号
                        outrec_.IsPrint = ((dm_["KKIHON_T_1_21_1"].S.Equals("準確") || dm_["KKIHON_T_1_21_1"].S.Equals("準確修正")) && dm_["KOF004_T_1_1_1"].I.Equals(0));
                        break;
                    // The "準確" variant prints for a 準確-type return with flag 0. The other variant
                    // uses the same rule as the name field above. At most one prints.
                    case "X_NOZEISHANMKN":    // 納税者名カナ
                        outrec_.IsPrint = (outrec_.Jyoken.個別判定要素 == "準確" 
                                ? ((dm_["KKIHON_T_1_21_1"].S.Equals("準確") || dm_["KKIHON_T_1_21_1"].S.Equals("準確修正")) && dm_["KOF004_T_1_1_1"].I.Equals(0)) 
                                : (dm_["KKIHON_T_1_21_1"].S.Equals("確定") || dm_["KKIHON_T_1_21_1"].S.Equals("修正")
                            || ((dm_["KKIHON_T_1_21_1"].S.Equals("準確") || dm_["KKIHON_T_1_21_1"].S.Equals("準確修正")) && dm_["KOF004_T_1_1_1"].I.Equals(1))));
                        break;
                    // The two variants are complementary: "入力あり" needs KZKIHO_T_1_1_3 or
                    // KZKIHO_T_1_1_4 filled, and the other needs both empty.
                    case "KZKIHO_T_1_1_5": // 税理士署名押印欄
                    case "X_ZEIRISHITYOKUSETUZYUNIN":    // 署名押印に係る税理士法
                        // 入力ありの場合
                        if (outrec_.Jyoken.個別判定要素 == "入力あり")
                        {
                            outrec_.IsPrint = (dm_["KZKIHO_T_1_1_3"].S != "" || dm_["KZKIHO_T_1_1_4"].S != "");
                        }
                        else
                        {
                            outrec_.IsPrint = (dm_["KZKIHO_T_1_1_3"].S == "" && dm_["KZKIHO_T_1_1_4"].S == "");
                        }
                        break;
                    // The field's own value counts as one of the three tested, so a value in it
                    // alone is enough to print it.
                    case "KKIHON_T_1_7_2":    // 居住用に該当する期間
                        // 事業所名称、記号・番号、所在地のいづれかが入力されているか
                        outrec_.IsPrint = (dm_["KKIHON_T_1_7_1"].S != "" || dm_["KKIHON_T_1_7_2"].S != "" || dm_["KKIHON_T_1_7_3"].S != "");
                        break;
                    case "KZKIHO_T_1_1_6":    // 障害者種別
                        // ＪＩＳコードが入力されているか（入力自体ができないようにするため）
                        outrec_.IsPrint = (dm_["KZKIHO_T_1_1_6"].S != "" || dm_["KZKIHO_T_1_1_7"].S != "" || dm_["KZKIHO_T_1_1_8"].S != "");
                        break;
                    case "KOC240_D_1_C12":
                        {
                            // 全角空白を半角に変換し、固定桁数まで右側を埋める
                            string c12 = Strings.StrConv(DataRows[0][recno_]["C12"].ToString().Replace("\u3000", "  "), VbStrConv.Narrow, 0);
                            // PadRight only adds spaces. Text already at or over 固定桁数 is kept as
                            // it is, not cut.
                            outrec_.Text[0] = c12.PadRight(outrec_.OutFormat.固定桁数);
                        }
                        break;
                }

            }
        }
    }
}
