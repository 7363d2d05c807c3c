/*
 * Prints the residential-property transfer form through its single draw class, DrawKOC070. Its
 * constructor attaches three handlers to base DrawClass hooks. JyokenPrint chooses between layout
 * variants of the taxpayer name, the era-year fields and the signature fields, and it can replace
 * the address text with two lines. IsInjiSetting suppresses fields whose KOF003 flags are 0. Zero
 * reports whether one total field's source amount is non-zero.
 */
using JalvaTia.Lambda;
using JalvaTia.Lambda.Print;
using System;

namespace JalvaTia.Shotoku35
{
    /// <summary>
    /// 使見分居住
    /// </summary>
    class PrintKyojyuyouZaisanJyoto : PrintClass
    {
        /// <summary>
        /// 各呼び出しの判定に合わせて変更を行う
        /// </summary>
        /// <param name="id_"></param>
        /// <param name="dm_"></param>
        public PrintKyojyuyouZaisanJyoto(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            // 帳票生成ロジック
            drawClasses.Add(new DrawKOC070(id_, "ShotokuPrn35.dll", dm_));

        }

        public class DrawKOC070 : JalvaTia.Lambda.Print.DrawClass
        {
            public DrawKOC070(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                // The handlers are attached with +=, so base-class handlers on the same hooks, if
                // any, still run.
                onJudgeJyoken += JyokenPrint;
                onProcessData += IsInjiSetting;
                onJyokenZero += Zero;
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
                    // The name prints for 確定 or 修正, or for a 準確-type return with KOF004_T_1_1_1
                    // equal to 1. The phone case below covers the same return types with the flag
                    // at 0, so the two never print together.
                    case "X_NOZEISHANM":              // 納税者名
                        outrec_.IsPrint = (dm_["KKIHON_T_1_21_1"].S.Equals("確定")
                            || dm_["KKIHON_T_1_21_1"].S.Equals("修正")
                            || ((dm_["KKIHON_T_1_21_1"].S.Equals("準確") || dm_["KKIHON_T_1_21_1"].S.Equals("準確修正")) && dm_["KOF004_T_1_1_1"].I.Equals(1)));
                        break;
                    case "KODE91_T_26_1_1":  // 納税者電話番号
                        outrec_.IsPrint = ((dm_["KKIHON_T_1_21_1"].S.Equals("準確") || dm_["KKIHON_T_1_21_1"].S.Equals("準確修正")) && dm_["KOF004_T_1_1_1"].I.Equals(0));
                        break;
                    case "X_NOZEISHANMKN":    // 納税者名カナ
                        // The "準確" variant takes the flag-0 case and the other variant takes the
                        // same cases as the name field. At most one prints.
                        outrec_.IsPrint = (outrec_.Jyoken.個別判定要素 == "準確"
                                ? ((dm_["KKIHON_T_1_21_1"].S.Equals("準確") || dm_["KKIHON_T_1_21_1"].S.Equals("準確修正")) && dm_["KOF004_T_1_1_1"].I.Equals(0))
                                : (dm_["KKIHON_T_1_21_1"].S.Equals("確定") || dm_["KKIHON_T_1_21_1"].S.Equals("修正")
                            || ((dm_["KKIHON_T_1_21_1"].S.Equals("準確") || dm_["KKIHON_T_1_21_1"].S.Equals("準確修正")) && dm_["KOF004_T_1_1_1"].I.Equals(1))));
                        break;
                    // The variant is picked by the length of the text already set. Variant "1"
                    // prints for one character and every other variant prints for two. For example
                    // "5" prints only in variant "1" and "12" only in the others. Empty text, or
                    // text of three or more characters, prints in neither.
                    case "KOC070_T_1_2_14": //令和
                        if (outrec_.Jyoken.個別判定要素 == "1")
                        {
                            outrec_.IsPrint = (outrec_.Text[0].Length == 1);
                        }
                        else
                        {
                            outrec_.IsPrint = (outrec_.Text[0].Length == 2);
                        }
                        break;
                    // Same length rule as KOC070_T_1_2_14.
                    case "KOC070_T_1_3_14": //令和
                        if (outrec_.Jyoken.個別判定要素 == "1")
                        {
                            outrec_.IsPrint = (outrec_.Text[0].Length == 1);
                        }
                        else
                        {
                            outrec_.IsPrint = (outrec_.Text[0].Length == 2);
                        }
                        break;
                    // Same length rule as KOC070_T_1_2_14.
                    case "KOC070_T_2_2_17": //令和
                        if (outrec_.Jyoken.個別判定要素 == "1")
                        {
                            outrec_.IsPrint = (outrec_.Text[0].Length == 1);
                        }
                        else
                        {
                            outrec_.IsPrint = (outrec_.Text[0].Length == 2);
                        }
                        break;
                    // Same length rule as KOC070_T_1_2_14.
                    case "KOC070_T_2_3_17": //令和
                        if (outrec_.Jyoken.個別判定要素 == "1")
                        {
                            outrec_.IsPrint = (outrec_.Text[0].Length == 1);
                        }
                        else
                        {
                            outrec_.IsPrint = (outrec_.Text[0].Length == 2);
                        }
                        break;
                    // Exactly one variant prints: "入力あり" when either KZKIHO_T_1_1_3 or
                    // KZKIHO_T_1_1_4 has text, and the other variant when both are empty.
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
                    // The field's own value is one of the three checked.
                    case "KKIHON_T_1_7_2":    // 居住用に該当する期間
                        // 事業所名称、記号・番号、所在地のいづれかが入力されているか
                        outrec_.IsPrint = (dm_["KKIHON_T_1_7_1"].S != "" || dm_["KKIHON_T_1_7_2"].S != "" || dm_["KKIHON_T_1_7_3"].S != "");
                        break;
                    case "KZKIHO_T_1_1_6":    // 障害者種別
                        // ＪＩＳコードが入力されているか（入力自体ができないようにするため）
                        outrec_.IsPrint = (dm_["KZKIHO_T_1_1_6"].S != "" || dm_["KZKIHO_T_1_1_7"].S != "" || dm_["KZKIHO_T_1_1_8"].S != "");
                        break;
                    // The comparison is an exact string match. When the two addresses are equal,
                    // Text is left as it came in.
                    case "X_NOZEISHAADR":  // 住所
                        // 返戻送付先住所と住所が違う場合下部に表示
                        if (dm_["X_NOZEISHAADR"].S != dm_["KKIHON_T_1_5_1"].S)
                        {
                            outrec_.Text = new string[2];
                            outrec_.Text[0] = dm_["X_NOZEISHAADR"].S;
                            outrec_.Text[1] = dm_["KKIHON_T_1_5_1"].S;
                            // Writes into the record's existing IsJustify array, so that array
                            // must already have at least two elements.
                            outrec_.IsJustify[1] = true;
                        }
                        break;
                }
            }

            /// <summary>
            /// インサツフラグと必要項目を記載する。
            /// </summary>
            private void IsInjiSetting(ref OutRecClass outrec_)
            {
                // Each case only sets IsPrint to false when its KOF003 flag is 0. It never
                // restores printing.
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
            /// Returns true only for KOC130_T_1_2_7 when KOC130_T_1_2_4 is non-zero. Every other
            /// field name returns false.
            /// </summary>
            private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                bool ret = false;

                switch (fieldname_.ToString())
                {
                    case "KOC130_T_1_2_7":	//譲渡収入金額_居住用_合計_居住用財産を譲渡した場合の譲渡所得の特別控除額（税額計算書転記）
                        ret = (dm_["KOC130_T_1_2_4"].C != decimal.Zero);
                        break;
                }
                return ret;
            }
        }
    }
}
