/*
 * Two ICalculate classes share the KOA1521 table. CalculateKOA152D1 fills each row's derived
 * columns from C12, a depreciation-method string, together with C13 and C7. CalculateKOA152 sums
 * columns 3 of two grids, sets "T" markers, and totals C18, C19, C20, C22 and C23 over all KOA1521
 * rows into KOA152_T_3 fields. D1 may rewrite C18, C20, C22 and C23, so D1 must run first for
 * those totals to be current. Every rounding step rounds down when KKIHON_T_1_26_1 is 0 and up
 * otherwise.
 */
using System;
using System.Data;
using JalvaTia.Lambda;
using JalvaTia.VelsaLia;

namespace JalvaTia.Shotoku35 {
	/// <summary>
	/// 決算調整 減価償却費の計算
    /// </summary>
    public class CalculateKOA152 : ICalculate {
		/// <summary>
		/// ICalculateを実装する関数
		/// </summary>
		public string FormName {get { return "KOA152"; }}

        /// <summary>
        /// ICalculateを実装する関数
        /// </summary>
        /// <param name="D"></param>
        public void Calculate(DataManager D, System.EventArgs eventArgs_) {
			try{
				//合計
				decimal zogen = 0;
				decimal kyusyu = 0;
				decimal futsuGokei = 0;
				decimal tokubetsuGokei = 0;
				decimal syokyakuGokei = 0;
				decimal ninyoGokei = 0;
				decimal kurikoshiGokei = 0;
				// Rows 1 to 5 of column 3 in each of the two grids are summed into row 6. KOA151
				// later reads those row-6 totals.
				for(int i=1;i<=5;i++) {
					zogen += D[String.Format("KOA152_T_1_3_{0}",i)].C;
					kyusyu += D[String.Format("KOA152_T_2_3_{0}",i)].C;
				}
				D["KOA152_T_1_3_6"].C = zogen;
				D["KOA152_T_2_3_6"].C = kyusyu;
				//摘要
				for(int i=1;i<=4;i++) {
					// Each of rows 1 to 4 gets "T" when its column-5 integer is 0, and an empty
					// string otherwise.
					D[String.Format("KOA152_T_1_6_{0}",i)].S = D[String.Format("KOA152_T_1_5_{0}",i)].I == 0 ? "T" : "" ;
					D[String.Format("KOA152_T_2_6_{0}",i)].S = D[String.Format("KOA152_T_2_5_{0}",i)].I == 0 ? "T" : "" ;
				}
				//サブフォームの値を読み込み
				//合計値
                foreach (DataRow dr in D.T.Tables["KOA1521"].Rows){
					// Each cell is cast directly to decimal, so a DBNull or a value of another
					// type throws. The catch below then rethrows it as a LambdaException.
					futsuGokei += (decimal)dr["C18"];
					tokubetsuGokei += (decimal)dr["C19"];
					syokyakuGokei += (decimal)dr["C20"];
					ninyoGokei += (decimal)dr["C22"];
					kurikoshiGokei += (decimal)dr["C23"];
				}
				// An empty KOA1521 table leaves all five totals at 0.
				D["KOA152_T_3_1_1"].C = futsuGokei;
				D["KOA152_T_3_1_2"].C = tokubetsuGokei;
				D["KOA152_T_3_2_1"].C = syokyakuGokei;
				D["KOA152_T_3_3_1"].C = ninyoGokei;
				D["KOA152_T_3_3_2"].C = kurikoshiGokei;
			}catch(Exception e){
				throw new LambdaException("KOA151 Calc Error",e);
			}
		}
	}
	
	/// <summary>
    /// 決算調整 減価償却費の計算
    /// </summary>
    public class CalculateKOA152D1 : ICalculate {
        /// <summary>
        /// ICalculateを実装する関数
        /// </summary>
        public string FormName { get { return "KOA1521"; } }

        /// <summary>
        /// ICalculateを実装する関数
        /// </summary>
        /// <param name="D"></param>
        public void Calculate(DataManager D, System.EventArgs eventArgs_) {
            // Each row's writes are grouped between BeginEdit and EndEdit. Later steps read
            // columns written earlier for the same row, such as C27, C16 and C17.
            foreach (DataRow dr in D.T.Tables["KOA1521"].Rows){
                dr.BeginEdit();
                try{
					//和暦
					dr["C28"] = Utility.GengoNo(dr["C4"].ToString());
					//取得価額入力時
					string shung = dr["C12"].ToString();
					// C13 must hold an int and C7 a decimal, or these casts throw.
					int XKikan = (int)dr["C13"];
					decimal XTokaKa = (decimal)dr["C7"];
					if(Utility.DataFieldInputCheck(dr,"C8")){
						if(shung == "250%定率" || shung == "200%定率"){
							// C7 is multiplied by Utility.GetHosyoRate, and the flag selects the
							// 200% table. The product is rounded to a whole number; for example,
							// 12345.6 becomes 12345 or 12346.
							decimal kari = XTokaKa * Utility.GetHosyoRate(XKikan,shung == "200%定率");
							dr["C8"] = D["KKIHON_T_1_26_1"].I == 0 ? Utility.RoundDown(kari,0) : Utility.RoundUp(kari,0);
						}else{
							// Any other method string gets C8 = 0.
							dr["C8"] = 0;
						}
					}
					//導出項目取得
					string Kot = "";
					//償却区分
					if(shung == "250%定率" || shung == "200%定率")
					{
						// C27 becomes "改定" only when C10 is positive and C8 is greater than C10
						// times the rate for this period, after rounding.
						if((decimal)dr["C10"] > 0){
							decimal XKaki1 = (decimal)dr["C10"]*Utility.GetTeirituSyokyakuRate(XKikan,true,0,shung == "200%定率");
							XKaki1 = D["KKIHON_T_1_26_1"].I == 0 ? Utility.RoundDown(XKaki1,0) : Utility.RoundUp(XKaki1,0);
							if((decimal)dr["C8"] > XKaki1){
								Kot = "改定";
							}
						}
					}else if(shung == "旧定率"||shung == "旧定額"){
						// C27 becomes "均等" when C10 is positive and no more than 5% of C7, rounded
						// down. For example, C7 = 1,000,000 gives a limit of 50,000, so C10 =
						// 50,000 qualifies and C10 = 50,001 does not.
						if((decimal)dr["C10"]>0 && (decimal)dr["C10"]<=Utility.RoundDown(XTokaKa*0.05M,0)){
							Kot = "均等";
						}
					}
					//摘要2
					dr["C27"] = Kot;
					//当期償却基礎額
					if(Utility.DataFieldInputCheck(dr,"C11")){
						decimal kindo = 0;
						switch(shung){
							case "250%定率":
							case "200%定率":
								// This reads the C27 value just written above, so the marker has
								// to be computed before C11.
								kindo = dr["C27"].ToString() == "改定" ? (decimal)dr["C9"] : (decimal)dr["C10"];
								break;
							case "旧定率":
								kindo = dr["C27"].ToString() == "均等" ? Utility.RoundDown(XTokaKa * 0.05M,0) : (decimal)dr["C10"];
								break;
							case "旧定額":
								// For 旧定額 without "均等", C11 is 90% of C7, rounded down. For
								// example, 1,000,000 gives 900,000.
								kindo = dr["C27"].ToString() == "均等" ? Utility.RoundDown(XTokaKa * 0.05M,0) : Utility.RoundDown(XTokaKa * 0.9M,0);
								break;
							case "定額法":
							case "一括":
							case "無形新":
							case "無形旧":
							case "繰延":
							case "リース":
								// These six methods use C7 unchanged. A method string not listed
								// here gives C11 = 0.
								kindo = XTokaKa;
								break;
						}
						dr["C11"] = kindo;
					}
					//償却率
					if(Utility.DataFieldInputCheck(dr,"C16")){
						decimal ritu = 0;
						switch(shung){
							case "旧定率":
								// A "均等" row gets a rate of 0. That makes C14 zero, but the "均等"
								// branch of C18 does not use C14.
								ritu = dr["C27"].ToString() == "均等" ? 0 : Utility.GetTeirituSyokyakuRate(XKikan,false,0,false);
								break;
							case "250%定率":
							case "200%定率":
								ritu = Utility.GetTeirituSyokyakuRate(XKikan,true,0,shung == "200%定率");
								break;
							case "旧定額":
							case "無形旧":
								ritu = dr["C27"].ToString() == "均等" ? 0 : Utility.GetTeigakuSyokyakuRate(XKikan,false);
								break;
							case "定額法":
							case "無形新":
								ritu = Utility.GetTeigakuSyokyakuRate(XKikan,true);
								break;
						}
						dr["C16"] = ritu;
					}
					//改定償却率
					if(Utility.DataFieldInputCheck(dr,"C17")){
						// Only the 250% and 200% methods get a revised rate; every other method
						// gets 0.
						dr["C17"] = shung == "250%定率" || shung == "200%定率" ? Utility.GetKaiteiSyokyakuRate(XKikan,shung == "200%定率") : 0;
					}
					//適用率
					if(Utility.DataFieldInputCheck(dr,"C14")){
						decimal teki = 0;
						switch(shung){
							case "一括":
							case "繰延":
							case "リース":
								teki = 0;
								break;
							case "250%定率":
							case "200%定率":
								// This uses C16 and C17 as they stand in the row, whether they
								// were recomputed above or were left as already stored.
								teki = dr["C27"].ToString() == "改定" ? (decimal)dr["C17"] : (decimal)dr["C16"];
								break;
							default:
								teki = (decimal)dr["C16"];
								break;
						}
						dr["C14"] = teki;
					}
					//普通償却額
					if(Utility.DataFieldInputCheck(dr,"C18")){
						decimal hutsu = 0;
						decimal keikan = 0;
						switch(shung){
							case "旧定率":
							case "旧定額":
								if(dr["C27"].ToString() == "均等"){
									// For "均等", the yearly amount is (C11 − 1) / 5, prorated by
									// C15 / 12. For example, C11 = 50,000 and C15 = 12 give
									// 9,999.8, which rounds to 9,999 or 10,000. The result is then
									// capped at C10 − 1, and that cap is never below 0.
									keikan = D["KKIHON_T_1_26_1"].I == 0 ? Utility.RoundDown(((decimal)dr["C11"] - 1)/5 * (int)dr["C15"]/12,0) : Utility.RoundUp(((decimal)dr["C11"] - 1)/5 * (int)dr["C15"]/12,0);
									hutsu = Math.Min(keikan,Utility.NegativeToZero((decimal)dr["C10"] - 1));
								}else{
									keikan= D["KKIHON_T_1_26_1"].I == 0 ? Utility.RoundDown((decimal)dr["C11"] * (decimal)dr["C14"] * (int)dr["C15"]/12,0) : Utility.RoundUp((decimal)dr["C11"] * (decimal)dr["C14"] * (int)dr["C15"]/12,0);
									// Otherwise the amount is C11 × C14 × C15 / 12, capped at C10
									// minus 5% of C7, and that cap is floored at 0.
									hutsu = Math.Min(keikan,Utility.NegativeToZero((decimal)dr["C10"] - Utility.RoundDown(XTokaKa * 0.05M,0)));
								}
								break;
							case "一括":
								// 一括 takes one third of C7 without using C15, capped at C10.
								keikan= D["KKIHON_T_1_26_1"].I == 0 ? Utility.RoundDown(XTokaKa / 3,0) : Utility.RoundUp(XTokaKa / 3,0);
								hutsu = Math.Min(keikan,(decimal)dr["C10"]);
								break;
							case "無形新":
							case "無形旧":
								keikan = D["KKIHON_T_1_26_1"].I == 0 ? Utility.RoundDown((decimal)dr["C11"] * (decimal)dr["C14"] * (int)dr["C15"]/12,0) : Utility.RoundUp((decimal)dr["C11"] * (decimal)dr["C14"] * (int)dr["C15"]/12,0);
								hutsu = Math.Min(keikan,(decimal)dr["C10"]);
								break;
							case "繰延":
							case "リース":
								// The amount is C11 spread over C13 × 12 months and multiplied by
								// C15. When C13 is 0 the result is 0, which avoids dividing by
								// zero. For example, C11 = 600,000, C13 = 5 and C15 = 12 give
								// 120,000.
								keikan = XKikan*12 == 0 ? 0 : D["KKIHON_T_1_26_1"].I == 0 ? Utility.RoundDown((decimal)dr["C11"] * (int)dr["C15"]/(XKikan*12),0) : Utility.RoundUp((decimal)dr["C11"] * (int)dr["C15"]/(XKikan*12),0);
								hutsu = Math.Min(keikan,(decimal)dr["C10"]);
								break;
							case "定額法":
							case "250%定率":
							case "200%定率":
								keikan = D["KKIHON_T_1_26_1"].I == 0 ? Utility.RoundDown((decimal)dr["C11"] * (int)dr["C15"] * (decimal)dr["C14"]/12,0) : Utility.RoundUp((decimal)dr["C11"] * (int)dr["C15"] * (decimal)dr["C14"]/12,0);
								// The cap of C10 − 1 always leaves at least 1 of the book value,
								// unless C10 is already below 1.
								hutsu = Math.Min(keikan,Utility.NegativeToZero((decimal)dr["C10"] - 1));
								break;
						}
						dr["C18"] = hutsu;
					}
					//特別償却額
					if(Utility.DataFieldInputCheck(dr,"C20")){
						// C20 is C18 plus C19. It uses C18 as it stands when the C18 step was
						// skipped.
						dr["C20"] =(decimal)dr["C18"] + (decimal)dr["C19"];
					}
					//普通認容額
					if(Utility.DataFieldInputCheck(dr,"C22")){
						// C21 is used as a percentage of C20. For example, C20 = 80,000 and C21 =
						// 50 give 40,000.
						dr["C22"] = D["KKIHON_T_1_26_1"].I == 0 ? Utility.RoundDown((decimal)dr["C20"] * (decimal)dr["C21"]/100,0) : Utility.RoundUp((decimal)dr["C20"] * (decimal)dr["C21"]/100,0);
					}
					//翌期繰越額
					if(Utility.DataFieldInputCheck(dr,"C23")){
						// C23 is C10 minus C20. It goes negative when C20 is larger than C10.
						dr["C23"] = (decimal)dr["C10"] - (decimal)dr["C20"];
					}
					//翌期レ点普償却額
					decimal chuoreiten = 0;
					if(shung == "250%定率" || shung == "200%定率"){
						// Only the 250% and 200% methods get C25 = C23 × C16, rounded. Every other
						// method stores 0.
						chuoreiten = (decimal)dr["C23"] * (decimal)dr["C16"];
						chuoreiten = D["KKIHON_T_1_26_1"].I == 0 ? Utility.RoundDown(chuoreiten,0) : Utility.RoundUp(chuoreiten,0);
					}
					dr["C25"] = chuoreiten;
					//摘要1
					string sashu = "";
					// C26 gets a label by method. For 旧定額 and 旧定率 the label is blank when C27 is
					// "均等", and any unlisted method also gets a blank.
					switch(shung){
						case "定額法":
							sashu = "定額法";
							break;
						case "250%定率":
						case "200%定率":
							sashu = "定率法";
							break;
						case "旧定額":
							sashu = dr["C27"].ToString() == "均等" ? "" : "旧定額";
							break;
						case "旧定率":
							sashu = dr["C27"].ToString() == "均等" ? "" : "旧定率";
							break;
						case "無形新":
						case "無形旧":
							sashu = "無形";
							break;
						case "一括":
						case "繰延":
							sashu = "";
							break;
						case "リース":
							sashu = "リース";
							break;
					}
					dr["C26"] = sashu;
                }catch(Exception e){
                    // A failure in any row stops the loop, and the error is rethrown as a
                    // LambdaException.
                    throw new LambdaException("KOA152D1 Calc Error",e);
                }
				dr.EndEdit();
            }
        }
    }
}
