/*
 * Prints a stock-transfer income statement on two page types, choosing their form IDs from the
 * document ID. The constructor registers one DrawKOC111 and one DrawKOC112, and each attaches its
 * own handlers to the events it inherits from DrawClass. DrawKOC111 uses those handlers to decide
 * per field whether and how to print, reading other DataManager values. DrawKOC112 works out its
 * page count in its constructor from filled KOC113 entries and KOC1141 records. Its OnDataManager
 * then renumbers the KOC113 field names for each page before handing the record to the base class.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Data;

using JalvaTia;
using JalvaTia.Lambda;
using JalvaTia.DalreVik;
using JalvaTia.Lambda.Print;
using Itec = Infragistics.Win;

namespace JalvaTia.Shotoku35{
	/// <summary>
	/// 株式等に係る譲渡所得金額の計算明細書
	/// </summary>
	internal class PrintKabushiki : PrintClass {
		
		/// <summary>
		/// Each recognised ID group adds the same two draw classes, only with different form IDs:
		/// KOC081/KOC082 for the 080 group and KOC111/KOC112 for the 110 group. Any other ID adds
		/// no draw class and sets no DocumentName here.
		/// </summary>
		public PrintKabushiki(string id_,DataManager dm_):base(id_,dm_){
			switch(id_){
				case "KOC080":
				case "KOC081":
				case "KOC082":
					base.DocumentName = "株式等に係る譲渡所得金額の計算明細書";
					drawClasses.Add(new DrawKOC111("KOC081","ShotokuPrn35.dll",dm_));
					drawClasses.Add(new DrawKOC112("KOC082","ShotokuPrn35.dll",dm_));
					break;
				case "KOC110":
				case "KOC111":
				case "KOC112":
					base.DocumentName = "株式等に係る譲渡所得金額の計算明細書（特権あり）";
					drawClasses.Add(new DrawKOC111("KOC111","ShotokuPrn35.dll",dm_));
					drawClasses.Add(new DrawKOC112("KOC112","ShotokuPrn35.dll",dm_));
					break;
				default:
					break;
			}
		}
		
		public class DrawKOC111 : DrawClass {
			//条件によって印字をしないか
			public DrawKOC111(string id_,string printdll_,DataManager dm_):base(id_,printdll_,dm_){
				// Delegates are multicast and run in the order added, so ZeirishiName adjusts
				// layout before IsInjiSetting may turn printing off.
				this.onJyokenZero += new JyokenZero(this.Zero);
				this.onJudgeJyoken += new judgeJyoken(JyokenPrint);
				this.onProcessData+=new ProcessData(ZeirishiName);
				this.onProcessData+=new ProcessData(IsInjiSetting);
			}
			
			/// <summary>
			/// 各欄がゼロで且つ対応欄もゼロの場合印刷対象外にする
			/// </summary>
			private Boolean Zero(FieldNameClass fieldname_,DataManager dm_,Int32 recno_) {
				// For the _11 and _13 fields of a row, the result is whether that row's _3 and _7
				// columns sum to non-zero. For example, _3 = 0 and _7 = 500 gives 500 != 0, which
				// is true.
				switch (fieldname_.ToString()){
					//２－２
					case "KOC111_T_2_2_11":
					case "KOC111_T_2_2_13":
						return dm_["KOC111_T_2_2_3"].C + dm_["KOC111_T_2_2_7"].C != 0;
					case "KOC111_T_2_3_11":
					case "KOC111_T_2_3_13":
						return dm_["KOC111_T_2_3_3"].C + dm_["KOC111_T_2_3_7"].C != 0;
					case "KOC111_T_2_4_11":
					case "KOC111_T_2_4_13":
						return dm_["KOC111_T_2_4_3"].C + dm_["KOC111_T_2_4_7"].C != 0;
					case "KOC111_T_2_8_11":
					case "KOC111_T_2_8_13":
						return dm_["KOC111_T_2_8_3"].C + dm_["KOC111_T_2_8_7"].C != 0;

					//２－５
					case "KOC111_T_2_5_11":
					case "KOC111_T_2_5_13":
						return dm_["KOC111_T_2_5_3"].C + dm_["KOC111_T_2_5_7"].C != 0;

					//２－６
					case "KOC111_T_2_6_11":
					case "KOC111_T_2_6_13":
						return dm_["KOC111_T_2_6_3"].C + dm_["KOC111_T_2_6_7"].C != 0;

					//２－７
					case "KOC111_T_2_7_11":
					case "KOC111_T_2_7_13":
						return dm_["KOC111_T_2_7_3"].C + dm_["KOC111_T_2_7_7"].C != 0;

					//２－５
					case "KOC111_T_2_5_16":
						return dm_["KOC111_T_2_5_15"].C != 0;
					//２－２の印刷判定
					case "KOC111_T_2_2_103":
						// Under any ID other than KOC111 this case breaks out and returns false.
						// The _16 test is strictly greater than zero, so a negative amount also
						// gives false.
						if(ID.Equals("KOC111")){
							return dm_["KOC111_T_2_2_16"].C > 0;
						}
						break;
					//２－５の印刷判定
					case "KOC111_T_2_5_103":
						if(ID.Equals("KOC111")){
							return dm_["KOC111_T_2_5_16"].C > 0;
						}
						else if(ID.Equals("KOC081")){
							return dm_["KOC111_T_2_5_102"].C != 0;
						}break;
					default:
						break;
				}
				// Reached by every field not listed and by the _103 cases under IDs they do not
				// handle.
				return false;
			}
			/// <summary>
			/// 条件で印刷箇所を指定
			/// </summary>
			private void JyokenPrint(ref OutRecClass outrec_,DataManager dm_,Int32 recno_) {
				switch(outrec_.FieldName.ToString()) {
					case "KOC111_T_2_6_17":
					case "KOC111_T_2_6_18":
						//フォント設定
						if (outrec_.Text[0].Length < 6) {
                            outrec_.Stretch = 1.4f;
						}
						break;
					
					//基本タブ>対象申告書種別が準確で且つ準確の場合のみ印刷
					case "KODE91_T_26_1_1":
						// Prints only when the return type is one of the two listed kinds and
						// KOF004_T_1_1_1 is 0.
						outrec_.IsPrint=(dm_["KKIHON_T_1_21_1"].S.Equals("準確") || dm_["KKIHON_T_1_21_1"].S.Equals("準確修正")) && dm_["KOF004_T_1_1_1"].I.Equals(0);
						break;
					
					//基本タブ>対象申告書種別と個別判定要素で印刷判定
					case "X_NOZEISHANMKN":
						// When 個別判定要素 is "準確", the same rule as KODE91_T_26_1_1 applies. Otherwise
						// the rule matches X_NOZEISHANM below, so which variant prints depends on
						// KOF004_T_1_1_1 being 0 or 1.
						outrec_.IsPrint=outrec_.Jyoken.個別判定要素 == "準確"
						                       ?(((dm_["KKIHON_T_1_21_1"].S.Equals("準確") || dm_["KKIHON_T_1_21_1"].S.Equals("準確修正")) && dm_["KOF004_T_1_1_1"].I.Equals(0)))
						                       :(dm_["KKIHON_T_1_21_1"].S.Equals("確定") || dm_["KKIHON_T_1_21_1"].S.Equals("修正") || ((dm_["KKIHON_T_1_21_1"].S.Equals("準確") || dm_["KKIHON_T_1_21_1"].S.Equals("準確修正")) && dm_["KOF004_T_1_1_1"].I.Equals(1)));
						break;
					//納税者氏名
					case "X_NOZEISHANM":
						outrec_.IsPrint = dm_["KKIHON_T_1_21_1"].S.Equals("確定") || dm_["KKIHON_T_1_21_1"].S.Equals("修正") 
							|| ((dm_["KKIHON_T_1_21_1"].S.Equals("準確") || dm_["KKIHON_T_1_21_1"].S.Equals("準確修正")) == true && dm_["KOF004_T_1_1_1"].I.Equals(1));
						break;
					default:
						break;
				}
			}
			/// <summary>
			/// 納税地の入力で納税地から印刷か氏名から印刷か判定し印刷処理を行う。
			/// </summary>
			/// <param name="outrec_">印刷クラス</param>
			private void ZeirishiName(ref OutRecClass outrec_) {
				// Only the KOC081 form uses the larger font sizes (2.7/3.3 rather than 2.4/2.7).
				Boolean is_kdo=ID.Equals("KOC081");
				
				switch(outrec_.FieldName.ToString()) {
					case "KZKIHO_T_1_1_4":
						//納税地から印刷する場合の設定
						if(String.IsNullOrEmpty(DataManager["KZKIHO_T_1_1_3"].S)) {
							outrec_.Position.LineAlignment=StringAlignment.Near;
						}						
						if(String.IsNullOrEmpty(DataManager["X_ZEIRISHITYOKUSETUZYUNIN"].S)) {
							// Without X_ZEIRISHITYOKUSETUZYUNIN the font becomes 2.7 or 2.4 and
							// any stretch is reset to 1.0.
							outrec_.Font = new Font(outrec_.Font.FontFamily, (Single)(is_kdo ? 2.7 : 2.4)); 
							outrec_.Stretch = 1.0f;
						}
						
						break;
					case "KZKIHO_T_1_1_5":
						//納税地から印刷する場合の設定
						if(String.IsNullOrEmpty(DataManager["KZKIHO_T_1_1_3"].S)) {
							outrec_.Position.LineAlignment=StringAlignment.Near;
						}
						// There are three outcomes. If _4 is empty, the font is enlarged and the
						// text moves left. Otherwise, if X_ZEIRISHITYOKUSETUZYUNIN is empty, the
						// text moves right by 2.9 or 3.0. If both have values, the layout is left
						// unchanged.
						if(String.IsNullOrEmpty(DataManager["KZKIHO_T_1_1_4"].S)) {
							//納税地氏名が入力されていない場合フォントを大きくする
							float f_font = is_kdo ? 3.3f : 2.7f;
							
							outrec_.Font = new Font(outrec_.Font.FontFamily, f_font); 
							outrec_.Stretch=1.0f;
							
							//納税者氏名印字位置調整
							float f = String.IsNullOrEmpty(DataManager["X_ZEIRISHITYOKUSETUZYUNIN"].S) ? 4.1f : 6.5f;
							// For example, with both _4 and X_ZEIRISHITYOKUSETUZYUNIN empty, X is
							// reduced by 4.1; with only _4 empty, it is reduced by 6.5.
							outrec_.Range = new RectangleF(outrec_.Range.X - f, outrec_.Range.Y, outrec_.Range.Width, outrec_.Range.Height);
						}else if(String.IsNullOrEmpty(DataManager["X_ZEIRISHITYOKUSETUZYUNIN"].S)) {
							outrec_.Font = new Font(outrec_.Font.FontFamily, is_kdo ? 3.3f : 2.7f); 
							outrec_.Stretch=1.0f;
							outrec_.Range = new RectangleF(outrec_.Range.X + (is_kdo ? 2.9f : 3.0f), outrec_.Range.Y, outrec_.Range.Width, outrec_.Range.Height);
						}
						break;
					case "X_ZEIRISHITYOKUSETUZYUNIN":
						//納税地から印刷する場合の設定
						if(String.IsNullOrEmpty(DataManager["KZKIHO_T_1_1_3"].S)) {
							outrec_.Position.LineAlignment=StringAlignment.Near;
						}
						
						break;
					default:
						break;
				}
			}
			
			/// <summary>
			/// 印刷をしない項目の設定
			/// </summary>
			/// <param name="outrec_"></param>
			private void IsInjiSetting(ref OutRecClass outrec_) {
				// This handler only ever sets IsPrint to false. Each KOF003 flag controls one
				// group of fields, and a value of 0 hides that group.
				switch(outrec_.FieldName.ToString()) {
					case "KZKIHO_T_1_1_3":
						if(DataManager["KOF003_T_1_1_1"].I.Equals(0)){
							outrec_.IsPrint=false;
						}
						break;
					case "KZKIHO_T_1_1_4":
					case "KZKIHO_T_1_1_5":
					case "X_ZEIRISHITYOKUSETUZYUNIN":
						if(DataManager["KOF003_T_1_1_2"].I.Equals(0)){
							outrec_.IsPrint=false;
						}
						break;
					case "KZKIHO_T_1_1_6"://税務署使用欄年
					case "KZKIHO_T_1_1_7"://月
					case "KZKIHO_T_1_1_8"://日
						if(DataManager["KOF003_T_1_1_3"].I.Equals(0)){
							outrec_.IsPrint=false;
						}
						break;
					default:
						break;
				}
			}
		}
		
		//２枚目（５枚目）
		//KOC082・KOC112
		public class DrawKOC112 : DrawClass {
			/// <summary>
			/// Number of KOC113 entries per page: 5 for KOC082 and 2 otherwise. It is used both for
			/// the page count and for renumbering fields in OnDataManager.
			/// </summary>
			int row1;
			/// <summary>
			/// 頁数の算出
			/// </summary>
			public DrawKOC112(string id_,string printdll_,DataManager dm_):base(id_,printdll_,dm_) {
				this.onJyokenZero += new JyokenZero(this.Zero);
				this.onJudgeJyoken += new judgeJyoken(JyokenPrint);
				// Holds one row set: every KOC1141 row, with no filter applied, sorted by VIEWIDX.
				base.DataRows = new DataRow[1][];
				base.DataRows[0] = dm_.T.Tables["KOC1141"].Select(string.Empty,"VIEWIDX");
				
				
				#region ２頁目
				row1=id_.Equals("KOC082") ? 5 : 2;
				#endregion
				#region ３頁目以降
				// Rows per page for KOC1141 records, equal to row1.
				int j = id_.Equals("KOC082") ? 5 : 2;
				#endregion
				
				//各項目に値が入っているかどうか取得
				int i = 1;
				
				// Scanning from 10 downward makes the first hit the highest filled entry, so i =
				// ceil(fi / row1). For example, fi = 7 gives (7+1)/2 = 4 pages when row1 is 2, and
				// (7+4)/5 = 2 pages when row1 is 5. If no entry is filled, i stays 1.
				for (int fi=10;fi>=1;fi--) {
					if(dm_["KOC113_T_1_11_" + Convert.ToString(fi)].S != "" ||
					   dm_["KOC113_T_1_12_" + Convert.ToString(fi)].S != "" ||
					   dm_["KOC113_T_1_13_" + Convert.ToString(fi)].S != "" ||
					   dm_["KOC113_T_1_1_" + Convert.ToString(fi)].S != "" ||
					   dm_["KOC113_T_1_14_" + Convert.ToString(fi)].S != "" ||
					   dm_["KOC113_T_1_15_" + Convert.ToString(fi)].S != "" ||
					   dm_["KOC113_T_1_16_" + Convert.ToString(fi)].S != "" ||
					   dm_["KOC113_T_1_2_" + Convert.ToString(fi)].C != 0 ||
					   dm_["KOC113_T_1_3_" + Convert.ToString(fi)].C != 0 ||
					   dm_["KOC113_T_1_4_" + Convert.ToString(fi)].C != 0 ||
					   dm_["KOC113_T_1_6_" + Convert.ToString(fi)].C != 0 ||
					   dm_["KOC113_T_1_7_" + Convert.ToString(fi)].C != 0
					  ) {
						i = (fi + (row1 - 1)) / row1;
						break;
					}
				}
				//ＫＯＣ１１４Ｉの枚数
				var j2 = (FendevioShared.RecordCount(dm_.T.Tables["KOC1141"],string.Empty) + (j - 1)) / j;

				// Because i is at least 1, the page count is at least 1.
				base.MaxPageNo = Math.Max(i, j2);
			}
			/// <summary>
			/// DataManagerの処理
			/// </summary>
			public override void OnDataManager(ref OutRecClass outrec_,Int32 recno_) {
				//ＫＯＣ１１３番号の差分加算を取る
				if(outrec_.FieldName.タグ名 == "KOC113" && outrec_.FieldName.要素３ != "11"){
					//３枚目から下記処理(要素３が＋１されないように)
					switch(base.CurPageNo){
						case 1://１頁目
							break;
						case 2://２頁目
							// Shifts the entry index to the second page's entries. For example,
							// row1 = 2 turns 要素３ "1" into "3".
							outrec_.FieldName.要素３ = Convert.ToString(Convert.ToInt32(outrec_.FieldName.要素３) + (base.CurPageNo - 1) * row1);
							break;
						case 3://３頁目
						case 4://４頁目
						case 5://５頁目
							// With five entries per page, two pages already cover all ten KOC113
							// entries, so KOC082 suppresses these fields from page 3 on.
							if(base.ID == "KOC082"){
								//印刷しない項目を差し替えているのでこれ以降加算を行う必要はない
								outrec_.IsPrint = false;
								if(outrec_.FieldName.要素２ == "11" || outrec_.FieldName.要素２ == "12" || outrec_.FieldName.要素２ == "14"){
									outrec_.Jyoken.選択項目 = false;
									outrec_.Jyoken.個別判定要素 = string.Empty;
								}
							}else{
								// For the two-per-page form, page 5 maps 要素３ "1" to 1 + 4×2 = 9.
								outrec_.FieldName.要素３ = Convert.ToString(Convert.ToInt32(outrec_.FieldName.要素３) + (base.CurPageNo - 1) * row1);
							}
							break;
						default:
							//上記対象外は印刷を行わないように、ダミー出力する為の情報をクリアする
							outrec_.IsPrint = false;
							// For suppressed fields with 要素２ 11, 12 or 14, the selection condition
							// and 個別判定要素 are cleared as well as IsPrint.
							if(outrec_.FieldName.要素２ == "11" || outrec_.FieldName.要素２ == "12" || outrec_.FieldName.要素２ == "14"){
								outrec_.Jyoken.選択項目 = false;
								outrec_.Jyoken.個別判定要素 = string.Empty;
							}
							break;
					}
				}
				
				// Runs after the rewrite, and the record is passed by ref, so the base class
				// receives the page-adjusted field name.
				base.OnDataManager(ref outrec_,recno_);
			}

			/// <summary>
			/// 各欄がゼロで且つ対応欄もゼロの場合印刷対象外にする
			/// </summary>
			private Boolean Zero(FieldNameClass fieldname_,DataManager dm_,Int32 recno_) {
				// Returns false for every field.
				return false;
			}
			/// <summary>
			/// 印字条件設定
			/// </summary>
			private void JyokenPrint(ref OutRecClass outrec_,DataManager dm_,Int32 recno_) {
				switch(outrec_.FieldName.ToString()) {
					//金額入力欄
					case "KOC114_D_1_C6":
					case "KOC112_T_2_1_1":
					case "KOC112_T_2_1_2":
					case "KOC112_T_2_1_3":
						// Removing ".00" moves the text left by 1.35 times the font size. For
						// example, a font size of 2.0 shifts it 2.7 to the left.
						if(outrec_.Text[0].IndexOf(".00") != -1){
							outrec_.Text[0] = outrec_.Text[0].Replace(".00",string.Empty);
							outrec_.Range = new RectangleF(outrec_.Range.X - outrec_.Font.Size * 1.35f, outrec_.Range.Y, outrec_.Range.Width, outrec_.Range.Height);
						}
						
						break;
					case "KOC112_T_1_1_1":
						// Here ".00" is removed without moving the text.
						outrec_.Text[0] = outrec_.Text[0].Replace(".00",string.Empty);
						break;
					//令和対応
					case "KOC112_T_2_0_4":
						outrec_.Text[0] = Utility.GengoFromShort(outrec_.Text[0]);
						break;
					//選択スペース
					case "KOC113_T_1_12_1":
					case "KOC113_T_1_12_2":
					case "KOC113_T_1_12_3":
					case "KOC113_T_1_12_4":
					case "KOC113_T_1_12_5":
					case "KOC113_T_1_12_6":
					case "KOC113_T_1_12_7":
					case "KOC113_T_1_12_8":
					case "KOC113_T_1_12_9":
					case "KOC113_T_1_12_10":
						//銀行の場合のみ印刷
						outrec_.IsPrint = (outrec_.Text[0] == "銀行" ? true:false);
						break;
					case "KOC113_T_1_14_1":
					case "KOC113_T_1_14_2":
					case "KOC113_T_1_14_3":
					case "KOC113_T_1_14_4":
					case "KOC113_T_1_14_5":
					case "KOC113_T_1_14_6":
					case "KOC113_T_1_14_7":
					case "KOC113_T_1_14_8":
					case "KOC113_T_1_14_9":
					case "KOC113_T_1_14_10":
						//本店、出張所の場合のみ印刷
						outrec_.IsPrint = (outrec_.Text[0] == "本店" || outrec_.Text[0] == "出張所" ? true:false);
						break;
					default:
						break;
				}
			}
		}
	}
}
