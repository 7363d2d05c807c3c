/*
 * Builds the print job for one form: a main DrawKOB975 sheet plus up to two DrawKOB975_1
 * continuation sheets. The constructor checks whether KOB9751 and KOB9752 have entered rows past
 * VIEWIDX 4 and stores the results as IsJiyo1/IsJiyo2 on the main sheet. It then adds one
 * continuation sheet for each flag that is set. Each drawer registers a print-decision hook and a
 * zero-control hook with its DrawClass base. The main sheet uses the flags to hide that table's
 * record-3 rows and to show the table's column totals. Each continuation sheet pages the table's
 * rows 25 at a time and sums each page.
 */
using System;
using System.Data;
using System.Windows.Forms;
using JalvaTia.Lambda;
using JalvaTia.Lambda.Print;
using JalvaTia.DalreVik;

namespace JalvaTia.Shotoku35
{
	internal class PrintBunpaiTyousei : PrintClass
	{
		// --------------------
		// コンストラクタ
		//
		public PrintBunpaiTyousei(string id_, DataManager dm_)
			: base(id_, dm_)
		{
			DrawKOB975 kob975 = new DrawKOB975(id_, "ShotokuPrn35.dll", dm_);
			// The flags must be set here, before the drawers are added, because the continuation
			// sheets below are created only when a flag is true.
			if(IsInputJiyou(dm_, "KOB9751"))
				kob975.IsJiyo1 = true;
			if(IsInputJiyou(dm_, "KOB9752"))
				kob975.IsJiyo2 = true;
			drawClasses.Add(kob975);

			// Sheets are added in a fixed order: the main sheet, then KOB975_1, then KOB975_2.
			if(kob975.IsJiyo1)
				drawClasses.Add(new DrawKOB975_1("KOB975_1", "ShotokuPrn35.dll", dm_));
			if(kob975.IsJiyo2)
				drawClasses.Add(new DrawKOB975_1("KOB975_2", "ShotokuPrn35.dll", dm_));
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
			// one entered. The unboxing cast needs VIEWIDX to be stored as int.
			foreach(DataRow dr in dt.Select("", "VIEWIDX DESC")) {
				if(FendevioShared.IsEmptyRow(dr, dt) == false) {
					rec = (int)dr["VIEWIDX"];
					break;
				}
			}
			// True only when input reaches past row 4. For example, a last entry at VIEWIDX 6
			// gives true, and one at 4 gives false.
			return (rec > 4);
		}
		// --------------------
		// 本表
		//
		public class DrawKOB975 : DrawClass
		{
			/// <summary>
			/// Set by the outer constructor after this object is built, and read by JyokenPrint
			/// while printing.
			/// </summary>
			private bool isJiyo1;
			private bool isJiyo2;

			public bool IsJiyo1
			{
				get { return isJiyo1; }
				set { isJiyo1 = value; }
			}
			public bool IsJiyo2
			{
				get { return isJiyo2; }
				set { isJiyo2 = value; }
			}

			public DrawKOB975(string id_, string printdll_, DataManager dm_)
				: base(id_, printdll_, dm_)
			{
				onJudgeJyoken += new judgeJyoken(JyokenPrint);
				onJyokenZero += new JyokenZero(Zero);

				//
				// プリント対象テーブルを作成の上、データテーブル配列へ格納
				//
				base.DataRows = new DataRow[2][];
				// Slot 0 holds the KOB9751 rows and slot 1 the KOB9752 rows, both ordered by
				// VIEWIDX. Zero indexes these slots by recno_.
				base.DataRows[0] = dm_.T.Tables["KOB9751"].Select("", "VIEWIDX");
				base.DataRows[1] = dm_.T.Tables["KOB9752"].Select("", "VIEWIDX");
			}
			// --------------------
			// 条件印刷
			//
			private void JyokenPrint(ref OutRecClass outrec_,
							DataManager dm_, int recno_)
			{
				// データ毎の出力判定
				if(recno_ == 3
				&& outrec_.FieldName._データ種類 == DataKind.データベース)
				{
					// On record 3, database fields whose 要素１ is "1" or "2" are hidden when the
					// matching table's continuation flag is set. The field-name switch below can
					// still override this.
					if(outrec_.FieldName.要素１ == "1")
						outrec_.IsPrint = !isJiyo1;
					if(outrec_.FieldName.要素１ == "2")
						outrec_.IsPrint = !isJiyo2;
				}

				// フィールド名単位の判定
				string		tblID;
				switch(outrec_.FieldName.ToString())
				{
				case "X_NOZEISHANM": // 所轄庁
					// Printed for 確定 or 修正, or for 準確/準確修正 when KOF004_T_1_1_1 is 1.
					// KODE91_T_26_1_1 below needs 準確/準確修正 with 0, so at most one of the two
					// prints.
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
						|| dm_["KKIHON_T_1_21_1"].S.Equals("準確修正"))
					 && dm_["KOF004_T_1_1_1"].I.Equals(0);
					break;
				case "PRINT_BESSHI1":
					outrec_.IsPrint = isJiyo1;
					break;
				case "PRINT_BESSHI2":
					outrec_.IsPrint = isJiyo2;
					break;
				case "KOB9751_C5":
				case "KOB9751_C9":
				case "KOB9751_C10":
				case "KOB9752_C4":
				case "KOB9752_C6":
				case "KOB9752_C12":
					// タグ名 names the source table, so the total shows only when that table has a
					// continuation sheet.
					tblID = outrec_.FieldName.タグ名;
					outrec_.IsPrint = (tblID == "KOB9751" ? isJiyo1 : isJiyo2);
					if(outrec_.IsPrint == false)
						break;
					string col = outrec_.FieldName.要素１;
					// Sums the column named by 要素１ over rows with VIEWIDX above 3, which are the
					// same rows the continuation sheet pages.
					decimal buppai = Convert.ToDecimal(
						dm_.T.Tables[tblID].Compute(
							string.Format("SUM({0})", col),
							"VIEWIDX > 3"
						)
					);
					// The sign goes to IsMinus and the text holds the magnitude, so -12345 prints
					// as "12,345" with IsMinus set. A total of 0 formats as an empty string under
					// "#,###".
					outrec_.IsMinus = (buppai < 0);
					outrec_.Text[0] = string.Format("{0:#,###}", Math.Abs(buppai));
					break;
				case "KOB975_D_1_C1":
				case "KOB975_D_1_C2":
				case "KOB975_D_2_C1":
				case "KOB975_D_2_C2":
					// Stretch 1.0 is forced only when the text is at most 20 bytes as measured by
					// ShotokuUtility.GetStringByteSize.
					if(ShotokuUtility.GetStringByteSize(outrec_.Text[0]) <= 20)
						outrec_.Stretch = 1.0f;
					break;
				}
			}
			// --------------------
			// ゼロ制御
			//
			private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
			{
				// Returns true when the value a field depends on is nonzero. Fields not listed
				// return false.
				bool zero = false;
				decimal val;
				switch(fieldname_.ToString())
				{
				case "KOB975_D_1_C8":
					// Row fields read the same recno_ row from slot 0 or slot 1. For example,
					// KOB975_D_1_C8 follows C5 of KOB9751.
					val = (decimal)base.DataRows[0][recno_]["C5"];
					zero = (val != 0);
					break;
				case "KOB975_D_1_C9":
					val = (decimal)base.DataRows[0][recno_]["C7"];
					zero = (val != 0);
					break;
				case "KOB975_D_2_C7":
					val = (decimal)base.DataRows[1][recno_]["C4"];
					zero = (val != 0);
					break;
				case "KOB975_T_3_1_7":
					// Header fields depend on a sibling field's C value instead of a table row.
					zero = (dm_["KOB975_T_3_1_4"].C != 0);
					break;
				case "KOB975_T_3_1_8":
					zero = (dm_["KOB975_T_3_1_3"].C != 0);
					break;
				case "KOB975_T_3_1_9":
					zero = (dm_["KOB975_T_3_1_5"].C != 0);
					break;
				}
				return zero;
			}
		}
		// --------------------
		// 【付表】
		//
		public class DrawKOB975_1 : DrawClass
		{
			/// <summary>
			/// Rows up to VIEWIDX row1 are skipped, and each page covers rowJiyo rows.
			/// </summary>
			int row1 = 3;
			int rowJiyo = 25;
			// --------------------
			// constructor
			//
			public DrawKOB975_1(string id_, string printdll_, DataManager dm_)
				: base(id_, printdll_, dm_)
			{
				onJudgeJyoken += new judgeJyoken(JyokenPrint);
				onJyokenZero += new JyokenZero(Zero);

				// Turns the sheet ID into its table name, e.g. "KOB975_1" becomes "KOB9751".
				string kobID = id_.Replace("_", "");

				//
				// プリント対象テーブルを作成の上、データテーブル配列へ格納
				//
				base.DataRows = new DataRow[1][];
				base.DataRows[0] = dm_.T.Tables[kobID].Select("", "VIEWIDX");

				// MaxPageNo
				int recCount = FendevioShared.RecordCount(dm_.T.Tables[kobID], "");
				// Ceiling of (records − row1) / rowJiyo. For example, 30 records give (27 + 24) /
				// 25 = 2 pages, and 28 give 1.
				base.MaxPageNo = (recCount - row1 + (rowJiyo - 1)) / rowJiyo;
			}
			// --------------------
			// フィールド単位の条件印刷
			//
			private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
			{
				switch(outrec_.FieldName.ToString())
				{
				case "X_NOZEISHANM": // 所轄庁
					outrec_.IsPrint =
						dm_["KKIHON_T_1_21_1"].S.Equals("確定")
					 || dm_["KKIHON_T_1_21_1"].S.Equals("修正")
					 || ((dm_["KKIHON_T_1_21_1"].S.Equals("準確")
					   || dm_["KKIHON_T_1_21_1"].S.Equals("準確修正"))
					  && dm_["KOF004_T_1_1_1"].I.Equals(1));
					break;
				case "KODE91_T_26_1_1":
					outrec_.IsPrint =
						(dm_["KKIHON_T_1_21_1"].S.Equals("準確")
						|| dm_["KKIHON_T_1_21_1"].S.Equals("準確修正"))
					 && dm_["KOF004_T_1_1_1"].I.Equals(0);
					break;
				case "PRINT_PageCount":
					// Prints "current/total", e.g. "2/3".
					outrec_.Text[0] = string.Format("{0}/{1}", CurPageNo, MaxPageNo);
					break;
				case "KOB9751_C5":
				case "KOB9751_C9":
				case "KOB9751_C10":
				case "KOB9752_C4":
				case "KOB9752_C6":
				case "KOB9752_C12":
					string col = outrec_.FieldName.要素１;
					string tblID = outrec_.FieldName.タグ名;
					int recCount = FendevioShared.RecordCount(dm_.T.Tables[tblID], "");

					// Page N covers VIEWIDX start+1 through start+25. For example, page 2 gives
					// start 28 and covers rows 29–53.
					int start = row1 + (CurPageNo - 1) * rowJiyo;
					decimal buppai = Convert.ToDecimal(
						dm_.T.Tables[tblID].Compute(
							string.Format("SUM({0})", col),
							string.Format("VIEWIDX > {0} AND VIEWIDX <= {1}",
									start, start + rowJiyo)
						)
					);
					outrec_.IsMinus = (buppai < 0);
					outrec_.Text[0] = string.Format("{0:#,###}", Math.Abs(buppai));
					break;
				case "KOB975_D_1_C1":
				case "KOB975_D_1_C2":
					if(ShotokuUtility.GetStringByteSize(outrec_.Text[0]) <= 20)
						outrec_.Stretch = 1.0f;
					break;
				}
			}
			// --------------------
			// ゼロ制御
			//
			private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
			{
				bool zero = false;
				decimal val;
				switch(fieldname_.ToString())
				{
				case "KOB975_D_1_C8":
					// Reads the recno_ row of this sheet's single table. KOB975_D_1_C7 follows C4.
					val = (decimal)base.DataRows[0][recno_]["C5"];
					zero = (val != 0);
					break;
				case "KOB975_D_1_C9":
					val = (decimal)base.DataRows[0][recno_]["C7"];
					zero = (val != 0);
					break;
				case "KOB975_D_1_C7":
					val = (decimal)base.DataRows[0][recno_]["C4"];
					zero = (val != 0);
					break;
				}
				return zero;
			}
		}
	}
}
