/*
 * Builds the print job for 外国税額控除に関する明細書(居住者用). It adds the main DrawKOB240 sheet, a DrawKOB240_1
 * continuation sheet for each of KOB2401 and KOB2402 that has entries past VIEWIDX 3, and the
 * DrawKOB241 sheet, which always comes last. The constructor sets IsJiyouA/IsJiyouB on the main
 * sheet, then uses the same flags to decide which continuation sheets to add. When a flag is set,
 * the main sheet hides that table's record-2 rows and prints its column totals over rows after
 * VIEWIDX 2. The continuation sheet pages those rows 25 at a time and prints per-page totals.
 * DrawKOB241 only adjusts zero output and one residence field.
 */
using System;
using System.Data;
using System.Windows.Forms;
using JalvaTia.Lambda;
using JalvaTia.Lambda.Print;
using JalvaTia.DalreVik;


//
// 外国税額控除に関する明細書
// 
namespace JalvaTia.Shotoku35
{
	// 外国税額控除に関する明細書
	internal class PrintGaikokuZeigakuKojo : PrintClass
	{
		// --------------------
		// コンストラクタ
		//
		public PrintGaikokuZeigakuKojo(string id_, DataManager dm_) : base(id_, dm_)
		{
			// Sets the title given to the whole print job.
			DocumentName = "外国税額控除に関する明細書(居住者用)";

			// 外国税額控除に関する明細書
			DrawKOB240  kob240 = new DrawKOB240("KOB240", "ShotokuPrn35.dll", dm_);
			// The flags must be set before the drawers are added, because the continuation sheets
			// are created only when a flag is true.
			if(IsInputJiyou(dm_, "KOB2401"))
				kob240.IsJiyouA = true;
			if(IsInputJiyou(dm_, "KOB2402"))
				kob240.IsJiyouB = true;
			drawClasses.Add(kob240);
			
			// 外国税額控除に関する明細書(自由A)
			if(kob240.IsJiyouA)
				drawClasses.Add(new DrawKOB240_1("KOB240_1", "ShotokuPrn35.dll", dm_));
			// 外国税額控除に関する明細書(自由B)
			if(kob240.IsJiyouB)
				drawClasses.Add(new DrawKOB240_1("KOB240_2", "ShotokuPrn35.dll", dm_));
			// 外国税額控除に関する明細書(所得控除額計算書)
			drawClasses.Add(new DrawKOB241("KOB241", "ShotokuPrn35.dll", dm_));
		}
		// --------------------
		// 入力行数取得
		//
		private bool IsInputJiyou(DataManager dm_, string tableName_)
		{
			// The value -1 survives when every row is empty, so an empty table yields false.
			int		rec = -1;
			DataTable	dt;
			dt = dm_.T.Tables[tableName_];
			// Scans from the highest VIEWIDX down, so the first non-empty row found is the last
			// one entered. The cast needs VIEWIDX to be stored as int.
			foreach(DataRow dr in dt.Select("", "VIEWIDX DESC")) {
				if(FendevioShared.IsEmptyRow(dr, dt) == false) {
					rec = (int)dr["VIEWIDX"];
					break;
				}
			}
			// The threshold is 3 here, unlike the form in the other file. For example, a last
			// entry at VIEWIDX 4 gives true, and one at 3 gives false.
			return (rec > 3);
		}
		// --------------------
		// 入力行数取得
		//
		private bool IsInputJiyou(DataManager dm_, int start_, int end_)
		{
			// Reports whether any KOB240_T_1_{rec}_{col} field, for rec in start_..end_ and col
			// 4..12, holds input, stopping at the first hit. An empty range (start_ > end_)
			// returns false.
			bool		inputF = false;
			string		fieldName;

			for(int rec=start_;rec<=end_;rec++)
			{
				for(int col=4;col<=12;col++)
				{
					fieldName = string.Format("KOB240_T_1_{0}_{1}", rec.ToString(), col);
					// The text rows listed first count any non-empty value. Rows 17, 20 and 48
					// also ignore "0.00" and "0". Every other row ignores only "0".
					switch(rec)
					{
					case 1: // 国外所得原因
					case 2: // 所得の種類
					case 3: // 居住地国名
					case 10: // 所得の種類
					case 18: // 所得の種類
					case 21: // 所得の種類
					case 31: // 所得の種類
					case 32: // 所得の種類
					case 33: // 所得の種類
					case 37: // 所得の種類
					case 49: // 所得の種類
					case 71: // 所得の種類
					case 72: // 所得の種類
					case 73: // 所得の種類
					case 74: // 所得の種類
					case 75: // 所得の種類
					case 76: // 所得の種類
					case 77: // 所得の種類
					case 78: // 所得の種類
					case 79: // 所得の種類
						if(string.IsNullOrEmpty(dm_[fieldName].S) == false)
							inputF = true;
						break;
					case 17: // 所得金額
					case 20: // 所得金額
					case 48: // 所得金額
						if(string.IsNullOrEmpty(dm_[fieldName].S) == false
						&& dm_[fieldName].S != "0.00"
						&& dm_[fieldName].S != "0")
							inputF = true;
						break;
					default:
						if(string.IsNullOrEmpty(dm_[fieldName].S) == false
						&& dm_[fieldName].S != "0")
							inputF = true;
						break;
					}
					// Both breaks are needed to leave the nested loops once input is found.
					if(inputF)
						break;
				}
				if(inputF)
					break;
			}

			return inputF;
		}
		// --------------------
		// 外国税額控除に関する明細書
		//
		public class DrawKOB240 : DrawClass
		{
			/// <summary>
			/// Set by the outer constructor after this object is built, and read by JyokenPrint.
			/// </summary>
			private bool isJiyouA;
			private bool isJiyouB;

			public bool IsJiyouA
			{
				get { return isJiyouA; }
				set { isJiyouA = value; }
			}
			public bool IsJiyouB
			{
				get { return isJiyouB; }
				set { isJiyouB = value; }
			}

			public DrawKOB240(string id_, string printdll_, DataManager dm_) :
				base(id_, printdll_, dm_)
			{
				onJyokenZero += new JyokenZero(Zero);
				onJudgeJyoken += new judgeJyoken(JyokenPrint);

				//
				// プリント対象テーブルを作成の上、データテーブル配列へ格納
				//
				base.DataRows = new DataRow[2][];
				// Slot 0 holds the KOB2401 rows and slot 1 the KOB2402 rows, both ordered by
				// VIEWIDX.
				base.DataRows[0] = dm_.T.Tables["KOB2401"].Select("", "VIEWIDX");
				base.DataRows[1] = dm_.T.Tables["KOB2402"].Select("", "VIEWIDX");
			}
			// --------------------
			// ゼロ制御
			//
			private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
			{
				// Each listed field returns true when its partner field is nonzero, e.g.
				// KOB240_T_2_3_2 follows KOB240_T_2_1_2. Unlisted fields return false.
				bool zero = false;
				switch(fieldname_.ToString())
				{
				case "KOB240_T_2_3_1": // 外国所得金額●
					zero = (dm_["KOB240_T_2_1_1"].C != 0);
					break;
				case "KOB240_T_2_3_2":
					zero = (dm_["KOB240_T_2_1_2"].C != 0);
					break;
				case "KOB240_T_2_3_3":
					zero = (dm_["KOB240_T_2_1_3"].C != 0);
					break;
				case "KOB240_T_2_6_1": // 外国所得控除額●
					zero = (dm_["KOB240_T_2_4_1"].C != 0);
					break;
				}
				return zero;
			}
			// --------------------
			// 条件印刷
			//
			//   recno_ ： 1(居住者), 2(非居住者), 3(明細書作成者)
			//
			private void JyokenPrint(ref OutRecClass outrec_,
							DataManager dm_, int recno_)
			{
				// データ毎の出力判定
				if(recno_ == 2
				&& outrec_.FieldName._データ種類 == DataKind.データベース)
				{
					// On record 2, database fields whose 要素１ is "1" or "2" are hidden when the
					// matching table's flag is set.
					if(outrec_.FieldName.要素１ == "1")
						outrec_.IsPrint = ! isJiyouA;
					if(outrec_.FieldName.要素１ == "2")
						outrec_.IsPrint = ! isJiyouB;
				}

				// フィールド名単位の判定
				string		tblID;
				switch(outrec_.FieldName.ToString())
				{
				case "X_NOZEISHANM": // 所轄庁
					// Printed for 確定 or 修正, or for 準確/準確修正 when KOF004_T_1_1_1 is 1. The KODE91
					// case needs 0 instead, so at most one of the two prints.
					outrec_.IsPrint =
						dm_["KKIHON_T_1_21_1"].S.Equals("確定")
					 ||	dm_["KKIHON_T_1_21_1"].S.Equals("修正")
					 || ((dm_["KKIHON_T_1_21_1"].S.Equals("準確")
					   || dm_["KKIHON_T_1_21_1"].S.Equals("準確修正"))
					  && dm_["KOF004_T_1_1_1"].I.Equals(1));
					break;
				case "KODE91_T_26_1_1":
					outrec_.IsPrint =
						( dm_["KKIHON_T_1_21_1"].S.Equals("準確") 
						|| dm_["KKIHON_T_1_21_1"].S.Equals("準確修正"))
					 && dm_["KOF004_T_1_1_1"].I.Equals(0);
					break;
				case "KOB240_D_2_C21": // 年度分の番号
					// Rewrites the text through Utility.GengoFromShort.
					outrec_.Text[0] = Utility.GengoFromShort(outrec_.Text[0]);
					break;
				//
				// 自由Ａ、自由Ｂ
				//
				case "KOB2401_C1": // 自由A
					// Shown only when the matching table has a continuation sheet.
					outrec_.IsPrint = IsJiyouA;
					break;
				case "KOB2402_C1": // 自由B
					outrec_.IsPrint = IsJiyouB;
					break;
				case "KOB2401_C27": // 4.外国所得金額から差し引く金額の控除額
				case "KOB2401_C30":
				case "KOB2402_C30":
					// タグ名 picks the table, and with it which flag governs the total.
					tblID = outrec_.FieldName.タグ名;
					outrec_.IsPrint = (tblID == "KOB2401" ? IsJiyouA : IsJiyouB);
					if(outrec_.IsPrint)
					{
						string col = outrec_.FieldName.要素１;
						// Sums the column named by 要素１ over rows with VIEWIDX above 2, which are
						// the rows the continuation sheet pages.
						decimal gaikokuKoujo = Convert.ToDecimal(
							dm_.T.Tables[tblID].Compute(
								string.Format("SUM({0})", col),
								"VIEWIDX > 2"
							)
						);
						// The sign goes to IsMinus and the magnitude goes to the text, e.g. -500
						// prints as "500" with IsMinus set. A total of 0 formats as empty.
						outrec_.IsMinus = (gaikokuKoujo < 0);
						outrec_.Text[0] = string.Format("{0:#,###}", Math.Abs(gaikokuKoujo));
					}
					break;
				}
			}
		}

		// --------------------
		// 外国税額控除に関する明細書（自由A・自由B）
		//
		public class DrawKOB240_1 : DrawClass
		{
			/// <summary>
			/// Rows up to VIEWIDX 2 are skipped, and each page covers 25 rows.
			/// </summary>
			int row1 = 2;
			int rowJiyo = 25;

			public DrawKOB240_1(string id_, string printdll_, DataManager dm_) :
				base(id_, printdll_, dm_)
			{
				onJudgeJyoken += new judgeJyoken(JyokenPrint);

				// Turns "KOB240_1" into the table name "KOB2401".
				string kobID = id_.Replace("_", "");

				//
				// プリント対象テーブルを作成の上、データテーブル配列へ格納
				//
				base.DataRows = new DataRow[1][];
				base.DataRows[0] = dm_.T.Tables[kobID].Select("", "VIEWIDX");

				// MaxPageNo
				int recCount = FendevioShared.RecordCount(dm_.T.Tables[kobID], "");
				// Ceiling of (records − 2) / 25. For example, 20 records give (18 + 24) / 25 = 1
				// page, and 52 give 2.
				base.MaxPageNo = (recCount - row1 + (rowJiyo - 1) ) / rowJiyo;
			}
			// --------------------
			// フィールド単位の条件印刷
			//
			private void JyokenPrint(ref OutRecClass outrec_,
							DataManager dm_, int recno_)
			{
				switch(outrec_.FieldName.ToString())
				{
				case "X_NOZEISHANM": // 所轄庁
					outrec_.IsPrint =
						dm_["KKIHON_T_1_21_1"].S.Equals("確定")
					 ||	dm_["KKIHON_T_1_21_1"].S.Equals("修正")
					 || ((dm_["KKIHON_T_1_21_1"].S.Equals("準確")
					   || dm_["KKIHON_T_1_21_1"].S.Equals("準確修正"))
					  && dm_["KOF004_T_1_1_1"].I.Equals(1));
					break;
				case "KODE91_T_26_1_1":
					outrec_.IsPrint =
						(dm_["KKIHON_T_1_21_1"].S.Equals("準確") 
						||dm_["KKIHON_T_1_21_1"].S.Equals("準確修正"))
					 && dm_["KOF004_T_1_1_1"].I.Equals(0);
					break;
				case "KOB240_D_1_C21": // 年度分の番号
					// The conversion is applied only on the KOB240_2 sheet. The KOB240_1 sheet
					// prints the text unchanged.
					if(base.ID == "KOB240_2")
						outrec_.Text[0] = Utility.GengoFromShort(outrec_.Text[0]);
					break;
				case "PRINT_PageCount":
					outrec_.Text[0] = string.Format("{0}/{1}", CurPageNo, MaxPageNo);
					break;
				case "KOB2401_C27":
				case "KOB2401_C30":
				case "KOB2402_C30":
					string tblID = outrec_.FieldName.タグ名;
					string col = outrec_.FieldName.要素１;
					// Page 1 gives start 2 and sums VIEWIDX 3–27. Page 2 gives start 27 and sums
					// 28–52.
					int start = row1 + (CurPageNo - 1) * rowJiyo;
					decimal gaikokuKoujo = Convert.ToDecimal(
						dm_.T.Tables[tblID].Compute(
							string.Format("Sum({0})", col),
							string.Format("VIEWIDX > {0} AND VIEWIDX <= {1}", 
									start, start + rowJiyo)
						)
					);
					outrec_.IsMinus = (gaikokuKoujo < 0);
					outrec_.Text[0] = string.Format("{0:#,###}", Math.Abs(gaikokuKoujo));
					break;
				}
			}
		}

		// --------------------
		// 所得控除額計算書(ＫＯＢ２４１)
		//
		public class DrawKOB241 : DrawClass
		{
			// --------------------
			// constructor
			//
			public DrawKOB241(string id_, string printdll_, DataManager dm_) : 
										base(id_, printdll_, dm_)
			{
				// Registers only hooks and sets no DataRows.
				onJyokenZero += new JyokenZero(Zero);
				onJudgeJyoken += new judgeJyoken(JyokenPrint);
			}
			// --------------------
			// ゼロ出力制御
			//
			private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
			{
				bool zero = false;
				switch(fieldname_.ToString())
				{
				case "KOB240_T_5_13_4": // 控除額
				case "KOB240_T_5_13_5":
				case "KOB240_T_5_13_6":
				case "KOB240_T_5_13_7":
				case "KOB240_T_5_13_8":
				case "KOB240_T_5_13_9":
				case "KOB240_T_5_13_10":
				case "KOB240_T_5_13_11":
				case "KOB240_T_5_13_12":
				case "KOB240_T_5_13_13":
				case "KOB240_T_5_13_14":
				case "KOB240_T_5_13_15":
				case "KOB240_T_5_13_16":
				case "KOB240_T_5_13_17":
				case "KOB240_T_5_13_19":
				case "KOB240_T_5_13_20":
					// Each listed field follows the KOB240_T_5_11 field that has the same 要素３ and
					// returns true when that field is nonzero.
					zero = (dm_["KOB240_T_5_11_" + fieldname_.要素３].C != 0);
					break;
				// 人的控除額
				case "KOB240_T_5_16_6":
				case "KOB240_T_5_16_9":
				case "KOB240_T_5_16_13":
				case "KOB240_T_5_16_17":
					// Same rule as above, but the partner comes from the KOB240_T_5_14 fields.
					zero = (dm_["KOB240_T_5_14_" + fieldname_.要素３].C != 0);
					break;
				case "KOB240_T_5_1_6": // 所得者区分
				case "KOB240_T_5_1_11": // 障害者区分
				case "KOB240_T_6_1_3": // 特定親族区分
				case "KOB240_T_6_1_4": // 配偶者区分
				case "KOB240_T_6_1_8": // 配偶者区分
					// All five of these fields depend on KOB240_T_5_1_5 being nonzero.
					zero = (dm_["KOB240_T_5_1_5"].C != 0);
					break;
				case "KOB240_T_6_1_5": // 生計を一にする配偶者区分
					// True when KOB240_T_6_1_11 is less than KOB240_T_6_1_3, e.g. 1 against 2
					// gives true.
					zero = (dm_["KOB240_T_6_1_11"].C < dm_["KOB240_T_6_1_3"].C);
					break;
				}
				return zero;
			}
			// --------------------
			// フィールド単位の条件印刷
			//
			private void JyokenPrint(ref OutRecClass outrec_,
							DataManager dm_, int recno_)
			{
				switch(outrec_.FieldName.ToString())
				{
				case "KOB240_T_5_1_13": // 居住地
					// A matching layout item prints "○" and any other layout item is hidden. Text
					// other than these two values is left as is.
					switch(outrec_.Text[0])
					{
					case "指定都市":
						if(outrec_.Jyoken.個別判定要素 == "指定都市")
							outrec_.Text[0] = "○";
						else
							outrec_.IsPrint = false;
						break;
					case "一般市":
						if(outrec_.Jyoken.個別判定要素 == "一般市")
							outrec_.Text[0] = "○";
						else
							outrec_.IsPrint = false;
						break;
					}
					break;
				}
			}
		}
	}
}
