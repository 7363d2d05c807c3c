/*
 * Builds the print jobs for rows of the KZDAIZ1 table. PrintKZDAIZ creates one DrawKZDAIZ for each
 * chosen row, binds it to the rows with a matching VIEWIDX, and adds it to drawClasses. Each
 * drawer registers JokenPrint on onJudgeJyoken, and that handler rewrites the text of a few named
 * fields.
 */
namespace JalvaTia.Shotoku35
{
	/// <summary>
	/// 申告履歴
	/// </summary>
	internal class PrintKZDAIZ : global::JalvaTia.Lambda.Print.PrintClass
	{
		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="id_">ファンクションID</param>
		/// <param name="dm_">データマネージャー</param>
		public PrintKZDAIZ(string id_, global::JalvaTia.Lambda.DataManager dm_) : base(id_, dm_)
		{
		}

		#region 抽象メソッドのオーバーライド
		/// <summary>
		/// 印刷対象を指定する(選択行指定)
		/// </summary>
		/// <param name="item_">視覚的インデックス</param>
		public override void SetSelectedItems(int item_)
		{
			// A single selection gives exactly one drawer, which uses the print library
			// "ShotokuPrn35.dll".
			DrawKZDAIZ draw = new DrawKZDAIZ(ID, "ShotokuPrn35.dll", DataManager);

			// 帳票クラスに与えるデータを決定
			draw.SetDataRows(item_);

			// 帳票クラスリストに加える
			drawClasses.Add(draw);
		}
		/// <summary>
		/// 印刷対象を指定する(チェック指定)
		/// </summary>
		/// <param name="items_">印刷対象か否か</param>
		public override void SetSelectedItems(bool[] items_)
		{
			// Rows are sorted by VIEWIDX, so entry i of items_ is matched to the i-th row in view
			// order.
			System.Data.DataRow[] rowsTbl;

			// チェックされた申告先のみ
			if (items_.Length > 0)
			{
				// 印刷対象の情報を抽出
				rowsTbl = DataManager.T.Tables["KZDAIZ1"].Select("", "VIEWIDX");

				// Each checked entry gets its own drawer. For example, {true, false, true} yields
				// two drawers, for the first and third rows.
				for (int i = 0; i < items_.Length; i++)
				{
					if (items_[i])
					{
						DrawKZDAIZ draw = new DrawKZDAIZ(ID, "ShotokuPrn35.dll", DataManager);

						// 帳票クラスに与えるデータを決定
						draw.SetDataRows((int)rowsTbl[i]["VIEWIDX"]);

						// 帳票クラスリストに加える
						drawClasses.Add(draw);
					}
				}
			}
			// カレント行のみ
			else
			{
				// An empty check array falls back to view index 1.
				DrawKZDAIZ draw = new DrawKZDAIZ(ID, "ShotokuPrn35.dll", DataManager);

				// 帳票クラスに与えるデータを決定
				draw.SetDataRows(1);

				// 帳票クラスリストに加える
				drawClasses.Add(draw);
			}
		}
		#endregion

		/// <summary>
		/// 申告履歴
		/// </summary>
		private class DrawKZDAIZ : global::JalvaTia.Lambda.Print.DrawClass
		{
			/// <summary>
			/// コンストラクタ
			/// </summary>
			/// <param name="id_">ファンクションID</param>
			/// <param name="printdll_">印刷ライブラリ名 </param>
			/// <param name="dm_">データマネージャー</param>
			public DrawKZDAIZ(string id_, string printdll_, global::JalvaTia.Lambda.DataManager dm_) : base(id_, printdll_, dm_)
			{
				// 抽象メソッドの実装
				onJudgeJyoken += new global::JalvaTia.Lambda.Print.DrawClass.judgeJyoken(JokenPrint);
			}

			#region 抽象メソッドの実装
			/// <summary>
			/// データを指定する
			/// </summary>
			/// <param name="viewIdx_">視覚的インデックス</param>
			public void SetDataRows(int viewIdx_)
			{
				// 帳票に与えるデータを決定
				DataRows = new System.Data.DataRow[1][];
				// The filter puts the index in quotes, so 3 becomes "VIEWIDX = '3'". Every
				// matching row goes into one group, and no match gives an empty array.
				DataRows[0] = DataManager.T.Tables["KZDAIZ1"].Select(string.Format("VIEWIDX = '{0}'", viewIdx_));
			}
			#endregion

			/// <summary>
			/// 項目が印刷できるかチェックする
			/// </summary>
			/// <param name="outrec_">印刷レイアウト情報</param>
			/// <param name="dm_">実データ情報</param>
			/// <param name="recno_">データ行</param>
			private void JokenPrint(ref global::JalvaTia.Lambda.Print.OutRecClass outrec_, global::JalvaTia.Lambda.DataManager dm_, int recno_)
			{				
				// Fields that are not listed keep their text unchanged.
				switch (outrec_.FieldName.ToString())
				{
					case "X_SEIRIBANGO":
						// Converts the text to full-width characters.
						outrec_.Text[0] = Microsoft.VisualBasic.Strings.StrConv(outrec_.Text[0], Microsoft.VisualBasic.VbStrConv.Wide, 0);
						break;
					// The address field is adjusted with a width argument of 48.
					case "KZDAIZ_D_1_C8":
						// 住所編集
						global::JalvaTia.Lambda.Utility.ZeirishiAddressStringAdjust(ref outrec_, 48);
						break;
					// 和暦変換
					case "KZDAIZ_D_1_C203":
					// Like C203, these date fields are passed through GengoFromShort.
					case "KZDAIZ_D_1_C207":
					case "KZDAIZ_D_1_C212":
					case "KZDAIZ_D_1_C218":
					case "KZDAIZ_D_1_C223":
					case "KZDAIZ_D_1_C229":
					case "KZDAIZ_D_1_C234":
						outrec_.Text[0] = global::JalvaTia.Lambda.Utility.GengoFromShort(outrec_.Text[0]);
						break;
				}
			}
		}
    }
}
