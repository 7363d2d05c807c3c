/*
 * Builds the ordered list of page drawers for the tax-return print from the form ID and the return
 * kind read via Table_KKIHON.GetSinkokuKind. The order of the drawClasses.Add calls is the page
 * order: the OCR sheets, any third or fourth sheets, KOP003, the donation sheets that have rows,
 * then KOA080. DrawKifukinMeisai sizes its pages from detail-table counts. PrintShinkokuJunkaku
 * pages heirs five per page and adjusts single fields through the onJudgeJyoken callback.
 */
using System;
using JalvaTia.Lambda;
using JalvaTia.Lambda.Print;

namespace JalvaTia.Shotoku35
{
	#region 確定申告書
	/// <summary>
	/// 確定申告書（第一表～第四表・付表・別表、KOA021～KOA029F、KOP003/011/012/021/022）の印刷です。
	/// 帳票1枚ごとに、印刷データ（ShotokuPrn35.dll）の様式どおりに描画する DrawClassShinkoku を持ちます。
	/// 申告書（KOA021）は、申告書の OCR 用紙（第一表 KOP011・第二表 KOP012、申告の種類により第三表・第四表）の後に
	/// 給与支払者等別表（KOP003）・寄附金明細（KOP004・KOP005）・KOA080 を持ちます（申告書印刷は OCR 用紙を頁の順に、
	/// 白紙印刷はそれぞれの帳票を選びます）。震災損失の第四表（KOA028）は KOA029F を続けます。
	/// 第二表（KOP012）も給与支払者等別表と寄附金明細を持ちます（白紙印刷の第二表の「別表」「寄附金明細」は
	/// KOP012 の印刷クラスからその頁を取ります）。寄附金明細は、その明細に行があるときだけ持ちます（DrawKifukinMeisai）。
	/// </summary>
	class PrintShinkoku : PrintClass
	{
		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="id_">帳票ID</param>
		/// <param name="dm_">データマネージャ</param>
		public PrintShinkoku(string id_, DataManager dm_)
			: base(id_, dm_)
		{
			// The kind is read once, but only the KOA021 branch and the KOA028 check use it.
			Table_KKIHON.SinkokuKind kind = Table_KKIHON.GetSinkokuKind(dm_);
			if (id_ == "KOP021")
			{
				// The global:: prefix is needed because, inside this namespace, PrintShinkoku
				// would otherwise resolve to the class of that name rather than the namespace
				// holding DrawKOP021.
				this.drawClasses.Add(new global::PrintShinkoku.DrawKOP021(id_, "ShotokuPrn35.dll", dm_));
			}
			else if (id_ == "KOA021")
			{
				foreach (string id in new string[] { "KOP011", "KOP012" })
				{
					this.drawClasses.Add(new DrawClassShinkoku(id, "ShotokuPrn35.dll", dm_));
				}
				// Kinds other than 分離, 損失 and 損失震災 add no sheet after KOP012.
				switch (kind)
				{
					case Table_KKIHON.SinkokuKind.分離:
						this.drawClasses.Add(new DrawClassShinkoku("KOA026", "ShotokuPrn35.dll", dm_));
						break;
					case Table_KKIHON.SinkokuKind.損失:
					case Table_KKIHON.SinkokuKind.損失震災:
						// 損失 adds KOA027 and KOA028; 損失震災 adds those plus KOA027F, KOA028F and
						// KOA029F, in that order.
						foreach (string id in kind == Table_KKIHON.SinkokuKind.損失 ? new string[] { "KOA027", "KOA028" } : new string[] { "KOA027", "KOA028", "KOA027F", "KOA028F", "KOA029F" })
						{
							this.drawClasses.Add(new DrawClassShinkoku(id, "ShotokuPrn35.dll", dm_));
						}
						break;
				}
			}
			else
			{
				this.drawClasses.Add(new DrawClassShinkoku(id_, "ShotokuPrn35.dll", dm_));
				// Printing KOA028 by itself under 損失震災 still appends KOA029F, as KOA021 does.
				if (id_ == "KOA028" && kind == Table_KKIHON.SinkokuKind.損失震災)
				{
					this.drawClasses.Add(new DrawClassShinkoku("KOA029F", "ShotokuPrn35.dll", dm_));
				}
			}
			// 第二表の別表と寄附金明細：申告書と第二表が持ちます
			if (id_ == "KOA021" || id_ == "KOP012")
			{
				this.drawClasses.Add(new DrawClassShinkoku("KOP003", "ShotokuPrn35.dll", dm_));
				foreach (string id in new string[] { "KOP004", "KOP005" })
				{
					DrawKifukinMeisai meisai = new DrawKifukinMeisai(id, "ShotokuPrn35.dll", dm_);
					// A donation sheet with no rows is left out entirely, so none of its pages
					// print; KOP003 is added in every case.
					if (meisai.RowCount > 0)
					{
						this.drawClasses.Add(meisai);
					}
				}
			}
			// KOA080 is added only for KOA021 and comes after the donation sheets.
			if (id_ == "KOA021")
			{
				this.drawClasses.Add(new DrawClassShinkoku("KOA080", "ShotokuPrn35.dll", dm_));
			}
		}
	}

	/// <summary>
	/// 寄附金明細（KOP004・KOP005）の描画です。第二表の寄附金の明細（KOP004 は特定寄附金 KOA0241、KOP005 は政党等寄附金・
	/// 認定NPO法人・公益社団法人 KOA0242～KOA0244）の行を VIEWIDX の順に、様式の行ループ（#LS/#LE、1頁に明細ごと rowCount 行）で
	/// 描きます。頁は行の最も多い明細に合わせます。
	/// </summary>
	class DrawKifukinMeisai : DrawClassShinkoku
	{
		/// <summary>
		/// 1頁に描く明細ごとの行数（様式の行ループの繰返し数）
		/// </summary>
		private const int rowCount = 10;

		/// <summary>
		/// 描く明細の行数（行の最も多い明細の、入力のある最後の行まで）
		/// </summary>
		public int RowCount { get; private set; }

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="id_">帳票ID（KOP004・KOP005）</param>
		/// <param name="printdll_">印刷データ</param>
		/// <param name="dm_">データマネージャ</param>
		public DrawKifukinMeisai(string id_, string printdll_, DataManager dm_)
			: base(id_, printdll_, dm_)
		{
			// 様式の項目 KOA024_D_n_Cx は n 番目の明細（KOA024n）の行を読みます
			this.DataRows = new System.Data.DataRow[4][];
			// All four tables, KOA0241 to KOA0244, are loaded so the layout can read any of them,
			// even though only some count toward pages.
			for (int n = 1; n <= this.DataRows.Length; n++)
			{
				System.Data.DataTable table = dm_.T.Tables["KOA024" + n];
				this.DataRows[n - 1] = table.Select("", "VIEWIDX");
				// Comparing the two booleans picks the counting tables: for KOP004 only n = 1
				// counts, and for any other ID n = 2, 3 and 4 count.
				if ((n == 1) == (id_ == "KOP004"))
				{
					this.RowCount = Math.Max(this.RowCount, JalvaTia.DalreVik.FendevioShared.RecordCount(table, string.Empty));
				}
			}
			// There is at least one page; a largest count of 23 gives (23 + 9) / 10 = 3 pages.
			this.MaxPageNo = Math.Max(1, (this.RowCount + rowCount - 1) / rowCount);
		}
	}
	#endregion

	#region 準確定申告書付表
	/// <summary>
	/// 準確定申告書付表（TEZ310）の印刷です。
	/// 相続人（TEZ3101 の行、VIEWIDX 順）を明細の行に印字し、行数で頁を送ります。
	/// </summary>
	class PrintShinkokuJunkaku : PrintClass
	{
		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="id_">帳票ID</param>
		/// <param name="dm_">データマネージャ</param>
		public PrintShinkokuJunkaku(string id_, DataManager dm_)
			: base(id_, dm_)
		{
			this.drawClasses.Add(new DrawTEZ310(id_, "ShotokuPrn35.dll", dm_));
		}

		/// <summary>
		/// 準確定申告書付表の描画です（被相続人の項目は DrawClassShinkoku のとおり、相続人は明細の行）。
		/// </summary>
		private class DrawTEZ310 : DrawClassShinkoku
		{
			/// <summary>
			/// 1頁の相続人の行数（入力画面の明細の行数）
			/// </summary>
			private int rowCount = 5;

			public DrawTEZ310(string id_, string printdll_, DataManager dm_)
				: base(id_, printdll_, dm_)
			{
				System.Data.DataTable dt = dm_.T.Tables["TEZ3101"];
				DataRows = new System.Data.DataRow[1][];
				DataRows[0] = dt.Select("", "VIEWIDX");
				int num = JalvaTia.DalreVik.FendevioShared.RecordCount(dt, string.Empty);
				// With no heirs, MaxPageNo keeps the base value; 6 heirs → (6 + 4) / 5 = 2 pages.
				if (num > 0)
				{
					MaxPageNo = (num + (rowCount - 1)) / rowCount;
				}
				// The handler registered here is where this drawer changes a field's IsPrint or
				// Text before it is drawn.
				this.onJudgeJyoken += new judgeJyoken(this.JyokenPrint);
			}

			private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
			{
				switch (outrec_.FieldName.ToString())
				{
					case "TEZ310_D_1_C6":   // 相続人氏名：一緒に申告する相続人は KOF001_T_1_1_24、申告しない相続人（C38 が 1）は KOF001_T_1_1_26 の印字設定
						// A recno_ beyond the loaded rows leaves IsPrint unchanged.
						if (recno_ < DataRows[0].Length)
						{
							// The boxed C38 value is unboxed to byte, so the column must be typed
							// byte or the cast throws.
							outrec_.IsPrint = dm_[(byte)DataRows[0][recno_]["C38"] == 1 ? "KOF001_T_1_1_26" : "KOF001_T_1_1_24"].I == 1;
						}
						break;
					case "TEZ310_D_1_C21":  // 相続分の分母
						// A non-empty denominator gets a ／ prefix, so 3 prints as ／3; an empty one
						// stays blank.
						if (outrec_.Text[0] != string.Empty)
						{
							outrec_.Text[0] = "／" + outrec_.Text[0];
						}
						break;
				}
			}
		}
	}
	#endregion
}

namespace PrintShinkoku
{
	/// <summary>
	/// 確定申告書 KOP021 の描画です（白紙印刷でカラー指定のあるもの）。
	/// </summary>
	public class DrawKOP021 : JalvaTia.Shotoku35.DrawClassShinkoku
	{
		/// <summary>
		/// Adds nothing to DrawClassShinkoku; it only gives KOP021 its own type.
		/// </summary>
		public DrawKOP021(string id_, string printdll_, JalvaTia.Lambda.DataManager dm_)
			: base(id_, printdll_, dm_)
		{
		}
	}
}
