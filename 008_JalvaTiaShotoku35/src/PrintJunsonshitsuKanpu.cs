/*
 * Decides which fields of the loss-and-carryforward statement form get printed. DrawKOZ090 is the
 * only draw class the print class registers, and it works from the form's DataManager. Its
 * constructor attaches four handlers to hooks of the base DrawClass. JyokenPrint and IsInjiSetting
 * set each output record's IsPrint from other fields' values and the record's condition variant.
 * Zero reports whether the amount behind a total field is non-zero, and the two My Number members
 * hand over to ShotokuUtility.
 */
using System;
using JalvaTia.Lambda.Print;
using JalvaTia.Lambda;
using JalvaTia.MahoujinCipher;
using JalvaTia.Common;

namespace JalvaTia.Shotoku35
{
	/// <summary>
	/// 損失金額・繰越控除
	/// </summary>
	class PrintJunsonshitsuKanpu : PrintClass
	{
		/// <summary>
		/// 各呼び出しの判定に合わせて変更を行う
		/// </summary>
		/// <param name="id_"></param>
		/// <param name="dm_"></param>
		public PrintJunsonshitsuKanpu(string id_, DataManager dm_)
			: base(id_, dm_)
		{
			// 帳票生成ロジック
			drawClasses.Add(new DrawKOZ090(id_, "ShotokuPrn35.dll", dm_));
		}

		/// <summary>
		/// (申告書C)損失額の計算書兼純損失の繰越控除帳票定義
		/// </summary>
		public class DrawKOZ090 : DrawClass
		{
			/// <summary>
			/// (申告書C)所得内訳書帳票定義コンストラクタ
			/// </summary>
			/// <param name="id_"></param>
			/// <param name="printdll_"></param>
			/// <param name="dm_"></param>
			public DrawKOZ090(string id_, string printdll_, DataManager dm_)
				: base(id_, printdll_, dm_)
			{
				// Each handler is attached with +=, so it runs alongside any handler the base
				// class has already attached to the same hook.
				onJudgeJyoken += JyokenPrint;
				onJyokenZero += Zero;
				onProcessData += IsInjiSetting;
				onGetMynumber += GetMynumber;
			}

			/// <summary>
			/// 各シートに埋め込むフィールドのプリント有無を判定する。
			/// </summary>
			/// <param name="outrec_"></param>
			/// <param name="dm_"></param>
			/// <param name="recno_"></param>
			private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
			{
				// Fields not listed below keep whatever IsPrint they arrived with. Because outrec_
				// is passed by ref, an assignment here changes the record the caller holds.
				switch ((outrec_.FieldName).ToString())
				{
					// Two layout variants share one field name. The "入力あり" variant prints when
					// either KZKIHO_T_1_1_3 or KZKIHO_T_1_1_4 has text, and the other variant
					// prints only when both are empty. Exactly one of the two ever prints: with ""
					// and "x" only the first does, with "" and "" only the second.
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
					// The phone number prints if any one of its three parts is non-empty.
					case "X_NOZEISHATELtel":				// 電話番号
						// 電話番号のいずれかが入力されているか
						outrec_.IsPrint = (dm_["X_NOZEISHATELtel1"].S != "" || dm_["X_NOZEISHATELtel2"].S != "" || dm_["X_NOZEISHATELtel3"].S != "");
						break;
					case "KZKIHO_T_1_1_6":				// 障害者種別
						// ＪＩＳコードが入力されているか（入力自体ができないようにするため）
						outrec_.IsPrint = (dm_["KZKIHO_T_1_1_6"].S != "" || dm_["KZKIHO_T_1_1_7"].S != "" || dm_["KZKIHO_T_1_1_8"].S != "");
						break;
					// This case can only suppress printing. IsPrint becomes false for a 準確 or 準確修正
					// return when KOF001_T_1_1_20 is 0, and is left unchanged otherwise.
					case "KKIHON_T_2_13_1":				// 被相続人の事業所等の所在地（住所）
						// ＪＩＳコードが入力されているか（入力自体ができないようにするため）
						if ((dm_["KKIHON_T_1_21_1"].S.Equals("準確") || dm_["KKIHON_T_1_21_1"].S.Equals("準確修正")) && dm_["KOF001_T_1_1_20"].I.Equals(0))
						{
							outrec_.IsPrint = false;
						}
						break;
					// Prints only when KOF001_T_1_1_23 is exactly 1.
					case "KOF001_T_1_1_22":     // 郵便番号フラグ
						outrec_.IsPrint = (dm_["KOF001_T_1_1_23"].I.Equals(1));
						break;

					// The "準確" variant needs a 準確 or 準確修正 return with KOF004_T_1_1_1 equal to 1.
					// Every other variant needs a 確定 or 修正 return.
					case "X_NOZEISHANM":              // 納税者名
						outrec_.IsPrint = (outrec_.Jyoken.個別判定要素 == "準確"
							? ((dm_["KKIHON_T_1_21_1"].S.Equals("準確") || dm_["KKIHON_T_1_21_1"].S.Equals("準確修正")) && dm_["KOF004_T_1_1_1"].I.Equals(1))
							: (dm_["KKIHON_T_1_21_1"].S.Equals("確定") || dm_["KKIHON_T_1_21_1"].S.Equals("修正")));
						break;
					case "KODE91_T_26_1_1":  // 納税者電話番号
						outrec_.IsPrint = ((dm_["KKIHON_T_1_21_1"].S.Equals("準確") || dm_["KKIHON_T_1_21_1"].S.Equals("準確修正")) && dm_["KOF004_T_1_1_1"].I.Equals(0));
						break;
					// Unlike KODE91_T_26_1_1 above, this prints for any 準確 or 準確修正 return,
					// whatever KOF004_T_1_1_1 holds.
					case "KODE91_T_26_1_2":
						outrec_.IsPrint = (dm_["KKIHON_T_1_21_1"].S.Equals("準確") || dm_["KKIHON_T_1_21_1"].S.Equals("準確修正"));
						break;
					// There are three variants. "準確被相続人" needs a 準確-type return with flag 0,
					// "準確納税者" needs one with flag 1, and any other variant needs 確定 or 修正. For a
					// given return at most one of them prints.
					case "X_NOZEISHANMKN":    // 納税者名カナ
						outrec_.IsPrint = (outrec_.Jyoken.個別判定要素 == "準確被相続人"
							? ((dm_["KKIHON_T_1_21_1"].S.Equals("準確") || dm_["KKIHON_T_1_21_1"].S.Equals("準確修正")) && dm_["KOF004_T_1_1_1"].I.Equals(0))
							: (outrec_.Jyoken.個別判定要素 == "準確納税者"
							? ((dm_["KKIHON_T_1_21_1"].S.Equals("準確") || dm_["KKIHON_T_1_21_1"].S.Equals("準確修正")) && dm_["KOF004_T_1_1_1"].I.Equals(1))
							: (dm_["KKIHON_T_1_21_1"].S.Equals("確定") || dm_["KKIHON_T_1_21_1"].S.Equals("修正"))));	
						break;
				}
			}

			/// <summary>
			/// インサツフラグと必要項目を記載する。
			/// </summary>
			private void IsInjiSetting(ref OutRecClass outrec_)
			{
				// Each case here can only set IsPrint to false when its KOF003 flag is 0. It never
				// turns a field back on, so a field already suppressed elsewhere stays suppressed.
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
			/// Zero判定を行う
			/// </summary>
			/// <param name="fieldname_"></param>
			/// <param name="dm_"></param>
			/// <param name="recno_"></param>
			/// <returns></returns>
			private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
			{
				// Field names without a case return false.
				bool ret = false;
				switch (fieldname_.ToString())
				{
					case "KOZ090_T_2_2_1":    // B	損失金額・土地等に係る不動産所得の損失 ／区分別の合後
						ret = (dm_["KOZ090_T_2_1_1"].C != decimal.Zero);
						break;
					case "KOZ090_T_2_2_2":    // B	損失金額・土地等に係る事業所得等の損失 ／区分別の合後
						ret = (dm_["KOZ090_T_2_1_2"].C != decimal.Zero);
						break;
					case "KOZ090_T_2_2_3":    // B	損失金額・土地等に係る山林所得の損失 ／区分別の合後
						ret = (dm_["KOZ090_T_2_1_3"].C != decimal.Zero);
						break;

					case "KOZ090_T_4_1_1":    // D	純損失の繰越控除金額／損益通算前又は前年分からの繰越分 ／区分別の合前
					case "KOZ090_T_4_2_1":    // D	純損失の繰越控除金額／本年申告分 ／区分別の合前
						ret = (dm_["KOZ090_T_3_1_1"].C != decimal.Zero);
						break;
					case "KOZ090_T_4_1_2":    // D	純損失の繰越控除金額／損益通算前又は前年分からの繰越分 ／区分別の合後
					case "KOZ090_T_4_2_2":    // D	純損失の繰越控除金額／本年申告分 ／区分別の合後
						ret = (dm_["KOZ090_T_3_1_2"].C != decimal.Zero);
						break;
					case "KOZ090_T_4_1_3":    // D	純損失の繰越控除金額／損益通算前又は前年分からの繰越分 ／区分別の合計
					case "KOZ090_T_4_2_3":    // D	純損失の繰越控除金額／本年申告分 ／区分別の合計
						ret = (dm_["KOZ090_T_3_1_3"].C != decimal.Zero);
						break;
					// The total tests the sum, not each part. With 100, -100 and 0 the sum is 0,
					// so the result is false even though two parts are non-zero.
					case "KOZ090_T_4_3_1":    // D	純損失の繰越控除金額／合計
						ret = ((dm_["KOZ090_T_3_1_1"].C + dm_["KOZ090_T_3_1_2"].C + dm_["KOZ090_T_3_1_3"].C) != decimal.Zero);
						break;
				}
				return ret;
			}

			/// <summary>
			/// Passes this draw's own DataManager, cast to DataManager, to the shared helper and
			/// returns the helper's string.
			/// </summary>
			private string GetMynumber(ref OutRecClass outrec_, string id_, CipherDataManager cipherD_)
			{
				return ShotokuUtility.GetMynumber(ref outrec_, id_, (DataManager)DataManager);
			}

			/// <summary>
			/// Masking of the My Number field is handed over to ShotokuUtility, keyed by this
			/// draw's ID.
			/// </summary>
			protected override void onMyNumberPrintIsPrintSetting(ref OutRecClass outrec_, string str_, int recno_)
			{
				ShotokuUtility.MaskMynumberPRINT(ID, ref outrec_, DataManager);
			}
		}
	}
}
